/*
 * Code-behind for the editor of a GuiButton, taken from DataContext in every handler. The border
 * click chooses an image through the application's AssetManager, and a menu item sets the bitmap
 * to a fixed literal. The font button accepts a chosen font only after a trial glyph build with
 * the button's text succeeds. The colour handlers load the project colours on Opened, record the
 * pick on SelectedColorChanged, and store it on Closed. Other handlers refresh the region list and
 * select all text on a double or triple click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Effects;
using System.Drawing.Imaging;
using System.IO;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiButtonEditor.xaml
    /// </summary>
    public partial class GuiButtonEditor : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// This is the latest colour pick. It is set by SelectedColorChanged, read by Closed, and
        /// never reset.
        /// </summary>
        private ColorItem _SelectedColour;

        public GuiButtonEditor()
        {
            InitializeComponent();
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // FindResource throws if no application resource is keyed "AssetManager".
            AssetManager manager = (AssetManager)System.Windows.Application.Current.FindResource("AssetManager");

            string tmpFileName = manager.OpenFile(RALVAVELFileType.Image);
            if (tmpFileName != null)
            {
                GuiButton g = this.DataContext as GuiButton;
                // Only the file-name property is set here. The bitmap image is assigned directly
                // only when it is cleared below.
                g.Bitmap = tmpFileName;
            }
            else
            {
                GuiButton g = this.DataContext as GuiButton;
                // With no name from OpenFile, both the name and the image are cleared.
                g.Bitmap = null;
                g.BitmapImage = null;
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            GuiButton g = this.DataContext as GuiButton;
            // This assigns the literal string as the bitmap name, rather than null as the border
            // handler does.
            g.Bitmap = "{x:None}";
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AssetManager manager = (AssetManager)System.Windows.Application.Current.FindResource("AssetManager");

            string tmpFileName = manager.OpenFile(RALVAVELFileType.Font);
            // The font is used only if a name came back and the path from GetLocalAssetFileName
            // exists on disk. Otherwise nothing changes, which differs from the image handler,
            // where a null name clears the value.
            if ((tmpFileName != null) && (File.Exists(manager.GetLocalAssetFileName(tmpFileName))))
            {
                GuiButton g = this.DataContext as GuiButton;
                bool _ErrorDetected = false;
                // A Glyphs element pointed at the chosen font and the button's current text serves
                // as a trial render.
                Glyphs test = new Glyphs()
                {
                    FontUri = new Uri(manager.GetLocalAssetFileName(tmpFileName)),
                    UnicodeString = g.Text
                };

                try
                {
                    // ToGlyphRun builds the glyph run from the font and text, and any exception it
                    // throws lands in the catch below.
                    test.ToGlyphRun();
                }
                catch
                {
                    // The flag keeps the failed font from being stored. The user sees the message,
                    // and the button keeps its previous font.
                    _ErrorDetected = true;
                    System.Windows.MessageBox.Show("Problem Loading Font.  Please restart the Designer and try again.",
                                "Load Font Error",
                                MessageBoxButton.OK,
                                MessageBoxImage.Error);
                }

                if (!_ErrorDetected)
                {
                    // The asset name returned by OpenFile is stored, not the local path used for
                    // the trial.
                    g.ButtonFontString = tmpFileName;
                }
            }
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiButton g = this.DataContext as GuiButton;
            // The region list is refreshed as the drop-down opens, so the choices are current.
            g.RefreshRegionList();
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Nullable<Color>> e)
        {
            ColorPicker picker = sender as ColorPicker;
            // The pick pairs the colour with the picker's text, or is null when the picker has no
            // colour.
            _SelectedColour = picker.SelectedColor.HasValue ? new ColorItem((Color)picker.SelectedColor, picker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiButton gButton = this.DataContext as GuiButton;

                if (gButton.ParentScreen != null)
                {
                    // Without a parent screen there is no project to add the colour to, so the
                    // pick is dropped.
                    gButton.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker picker = sender as ColorPicker;
            GuiButton gButton = this.DataContext as GuiButton;

            if (gButton.ParentScreen != null)
            {
                // The project colour list becomes the picker's available colours each time the
                // picker opens.
                picker.AvailableColors = gButton.ParentScreen.Parent.ProjectColours;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            TextBox t = sender as TextBox;
            t.SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // MouseDoubleClick handles the second click. ClickCount 3 here extends select-all to a
            // triple click.
            if (e.ClickCount == 3)
            {
                TextBox t = sender as TextBox;
                t.SelectAll();
            }
        }
    }
}
