/*
 * Code-behind for an editor whose DataContext is a GuiToggleText, turning control events into
 * changes on that object. Image and font choices go through the AssetManager application resource:
 * images set the normal or toggled bitmap path, and a font is stored only after it renders the
 * current text. The colour picker works in three steps: Opened loads the project palette,
 * SelectedColorChanged records the pick, and Closed adds that pick to the project colours.
 */
using RALVAVEL.ModuleCommands;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiAdvancedToggleTextEditor.xaml
    /// </summary>
    public partial class GuiAdvancedToggleTextEditor : UserControl
    {
        /// <summary>
        /// Last colour picked, or null when the picker has no colour; it carries the choice from
        /// the change event to the close event and is not cleared afterwards.
        /// </summary>
        private Xceed.Wpf.Toolkit.ColorItem _SelectedColour;

        #region Constructor

        public GuiAdvancedToggleTextEditor()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Sets the normal-state image from a file chosen through the AssetManager; a null result
        /// clears both the path and the loaded BitmapImage, while a path only sets Bitmap.
        /// </summary>
        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assets = (AssetManager)Application.Current.FindResource("AssetManager");

            string path = assets.OpenFile(RALVAVELFileType.Image);

            if (path != null)
            {
                var curRegion = (this.DataContext as GuiToggleText);
                curRegion.Bitmap = path;
            }
            else
            {
                var curRegion = (this.DataContext as GuiToggleText);
                curRegion.Bitmap = null;
                curRegion.BitmapImage = null;
            }
        }

        /// <summary>
        /// Same flow as Border_MouseLeftButtonDown, applied to ToggledBitmap and
        /// ToggledBitmapImage.
        /// </summary>
        private void Toggled_Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assets = (AssetManager)Application.Current.FindResource("AssetManager");

            string path = assets.OpenFile(RALVAVELFileType.Image);

            if (path != null)
            {
                var curRegion = (this.DataContext as GuiToggleText);
                curRegion.ToggledBitmap = path;
            }
            else
            {
                var curRegion = (this.DataContext as GuiToggleText);
                curRegion.ToggledBitmap = null;
                curRegion.ToggledBitmapImage = null;
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            var curRegion = (this.DataContext as GuiToggleText);
            // Assigns this literal marker string rather than null, so it differs from the clearing
            // done when no file is returned.
            curRegion.Bitmap = "{x:None}";
        }

        private void Toggled_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            var curRegion = (this.DataContext as GuiToggleText);
            curRegion.ToggledBitmap = "{x:None}";
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            var curRegion = (this.DataContext as GuiToggleText);
            // Rebuilds the region list each time the drop-down opens, before its items are shown.
            curRegion.RefreshRegionList();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

            AssetManager assets = (AssetManager)Application.Current.FindResource("AssetManager");

            var path = assets.OpenFile(RALVAVELFileType.Font);

            if (path != null)
            {
                // Only a path whose local asset file exists is tried; otherwise nothing changes
                // and no message appears.
                if (System.IO.File.Exists(assets.GetLocalAssetFileName(path)))
                {
                    var curRegion = (this.DataContext as GuiToggleText);


                    var test = false;
                    try
                    {
                        // Building a glyph run from the font and the region's current text forces
                        // the font file to load, so a failing font throws here, before FontString
                        // is touched.
                        new Glyphs() { FontUri = new Uri(assets.GetLocalAssetFileName(path)), UnicodeString = curRegion.Text }.ToGlyphRun();
                    }
                    catch
                    {
                        test = true;
                        MessageBox.Show("Problem Loading Font.  Please restart the Designer and try again.", "Load Font Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }

                    if (!test)
                    {
                        // Stores the path as returned by OpenFile, not the local file name that
                        // was tested.
                        curRegion.FontString = path;
                    }
                }
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            var cp = sender as Xceed.Wpf.Toolkit.ColorPicker;
            this._SelectedColour = cp.SelectedColor.HasValue ? new Xceed.Wpf.Toolkit.ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (this._SelectedColour != null)
            {
                var curRegion = (this.DataContext as GuiToggleText);
                if (curRegion.ParentScreen != null)
                {
                    // Because the field is not reset, closing again without a new pick passes the
                    // same colour once more.
                    curRegion.ParentScreen.Parent.AddProjectColour(this._SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            var cp = sender as Xceed.Wpf.Toolkit.ColorPicker;
            var curRegion = (this.DataContext as GuiToggleText);
            if (curRegion.ParentScreen != null)
            {
                // Without a parent screen the picker keeps whatever AvailableColors it already
                // had.
                cp.AvailableColors = curRegion.ParentScreen.Parent.ProjectColours;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A ClickCount of 3 catches a triple click; double clicks are handled by
            // TextBox_MouseDoubleClick.
            if (e.ClickCount == 3)
                (sender as TextBox).SelectAll();
        }
    }
}
