/*
 * Code-behind for an editor bound to a GuiTriangleButton, applying picked images, fonts and
 * colours to that object. Files come from the AssetManager resource: an image sets Bitmap, and a
 * font sets ButtonFontString only if its local file exists and renders the button text. Colours
 * flow from the project palette into the picker when it opens, and the last picked colour is added
 * back to the project when it closes.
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
    /// Interaction logic for GuiAdvancedTriangleButtonEditor.xaml
    /// </summary>
    public partial class GuiAdvancedTriangleButtonEditor : UserControl
    {
        /// <summary>
        /// Holds the picker's current colour between SelectedColorChanged and Closed; null when no
        /// colour is selected.
        /// </summary>
        private Xceed.Wpf.Toolkit.ColorItem _SelectedColour;

        public GuiAdvancedTriangleButtonEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null result from OpenFile clears both Bitmap and BitmapImage; a path sets only Bitmap.
        /// </summary>
        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assets = (AssetManager)Application.Current.FindResource("AssetManager");

            string path = assets.OpenFile(RALVAVELFileType.Image);

            if (path != null)
            {
                var curRegion = (this.DataContext as GuiTriangleButton);
                curRegion.Bitmap = path;
            }
            else
            {
                var curRegion = (this.DataContext as GuiTriangleButton);
                curRegion.Bitmap = null;
                curRegion.BitmapImage = null;
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            var curRegion = (this.DataContext as GuiTriangleButton);
            // Sets the literal marker string, unlike the null set when no file is chosen.
            curRegion.Bitmap = "{x:None}";
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AssetManager assets = (AssetManager)Application.Current.FindResource("AssetManager");

            var path = assets.OpenFile(RALVAVELFileType.Font);

            if (path != null)
            {
                // The returned path is mapped to a local file name, and nothing happens if that
                // file does not exist.
                if (System.IO.File.Exists(assets.GetLocalAssetFileName(path)))
                {
                    var curRegion = (this.DataContext as GuiTriangleButton);


                    var test = false;
                    try
                    {
                        // Rendering the button text with the new font makes a load failure surface
                        // here as an exception, which shows the message and leaves
                        // ButtonFontString as it was.
                        new Glyphs() { FontUri = new Uri(assets.GetLocalAssetFileName(path)), UnicodeString = curRegion.Text }.ToGlyphRun();
                    }
                    catch
                    {
                        test = true;
                        MessageBox.Show("Problem Loading Font.  Please restart the Designer and try again.", "Load Font Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }

                    if (!test)
                    {
                        curRegion.ButtonFontString = path;
                    }
                }
            }
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            var curRegion = (this.DataContext as GuiTriangleButton);
            // The region list is refreshed on every drop-down open.
            curRegion.RefreshRegionList();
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
                var curRegion = (this.DataContext as GuiTriangleButton);
                if (curRegion.ParentScreen != null)
                {
                    // Added only when a colour is held and the button sits on a screen; the held
                    // colour stays set for later closes.
                    curRegion.ParentScreen.Parent.AddProjectColour(this._SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            var cp = sender as Xceed.Wpf.Toolkit.ColorPicker;
            var curRegion = (this.DataContext as GuiTriangleButton);
            if (curRegion.ParentScreen != null)
            {
                // The picker lists the project colours only when the button has a parent screen.
                cp.AvailableColors = curRegion.ParentScreen.Parent.ProjectColours;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Triple clicks select all; double clicks are handled separately.
            if (e.ClickCount == 3)
                (sender as TextBox).SelectAll();
        }
    }
}
