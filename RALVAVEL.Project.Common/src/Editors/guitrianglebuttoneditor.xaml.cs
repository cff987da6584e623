/*
 * Code-behind for a triangle button editor bound to a GuiTriangleButton through DataContext.
 * Clicking the image border opens an image asset picker and stores the chosen name in Bitmap; if
 * no name comes back, it clears both Bitmap and BitmapImage. A menu item sets Bitmap to a fixed
 * string instead. The font button test-renders the button's text with the chosen font before
 * storing the name in ButtonFontString. The region list is rebuilt each time its drop-down opens,
 * and picked colours join the project palette when the picker closes.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
	/// <summary>
	/// Interaction logic for GuiTriangleButtonEditor.xaml
	/// </summary>
	public partial class GuiTriangleButtonEditor : UserControl
    {
        private ColorItem _SelectedColour = null;

        public GuiTriangleButtonEditor()
		{
			this.InitializeComponent();
		}

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager _AssetManager = (AssetManager)Application.Current.FindResource("AssetManager");
            // A null result is treated as clearing the image, so this handler changes Bitmap on
            // both paths.
            string _filename = _AssetManager.OpenFile(RALVAVELFileType.Image); 
            if (_filename != null)
            {
                GuiTriangleButton ctl = this.DataContext as GuiTriangleButton;
                ctl.Bitmap = _filename;
            }
            else
            {
                GuiTriangleButton ctl = this.DataContext as GuiTriangleButton;
                ctl.Bitmap = null;
                // BitmapImage is cleared here along with Bitmap, while the menu item below changes
                // Bitmap only.
                ctl.BitmapImage = null;
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            GuiTriangleButton ctl = this.DataContext as GuiTriangleButton;
            // This assigns the literal string shown, not null, and leaves BitmapImage as it was.
            ctl.Bitmap = "{x:None}";
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AssetManager _AssetManager = (AssetManager)Application.Current.FindResource("AssetManager");
            string _fontname = _AssetManager.OpenFile(RALVAVELFileType.Font);
            // The name is checked both for null and for an existing local file before any load is
            // tried; if either check fails, nothing happens.
            if ((_fontname != null) && File.Exists(_AssetManager.GetLocalAssetFileName(_fontname)))
            {
                GuiTriangleButton ctl = this.DataContext as GuiTriangleButton;

                //do a test to try and load it make sure it is really a font file
                bool FontLoaded = false;
                try
                {
                    Glyphs glyph = new Glyphs();
                    glyph.FontUri = new System.Uri(_AssetManager.GetLocalAssetFileName(_fontname));
                    glyph.UnicodeString = ctl.Text;
                    // ToGlyphRun reads the font and maps ctl.Text to glyphs, so a file that is not
                    // a usable font throws inside the try.
                    GlyphRun gr = glyph.ToGlyphRun();
                }
                catch
                {
                    //catch any error and fail the test
                    FontLoaded = true;
                    MessageBox.Show("Problem Loading Font.  Please restart the Designer and try again.", "Load Font Error", MessageBoxButton.OK, MessageBoxImage.Stop);
                }
                finally
                {
                    // The flag is set only by the catch block, so ButtonFontString changes only
                    // after a render that threw nothing.
                    if (!FontLoaded)
                        ctl.ButtonFontString = _fontname;
                }
            }
        }


        private void ComboBox_DropDownOpened(object sender, System.EventArgs e)
        {
            GuiTriangleButton ctl = this.DataContext as GuiTriangleButton;
            // The region list is rebuilt on every opening, and ctl is used without a null check.
            ctl.RefreshRegionList();
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            ColorPicker cp = sender as ColorPicker;
            _SelectedColour = cp.SelectedColor.HasValue ? new ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiTriangleButton ctl = this.DataContext as GuiTriangleButton;
                if (ctl.ParentScreen != null)
                {
                    ctl.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker cp = sender as ColorPicker;
            GuiTriangleButton ctl = this.DataContext as GuiTriangleButton;

            if (ctl.ParentScreen != null)
                cp.AvailableColors = ctl.ParentScreen.Parent.ProjectColours;
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 3)
                (sender as TextBox).SelectAll();
        }

    }
}
