/*
 * Code-behind for a toggle text editor bound to a GuiToggleText through DataContext. The font
 * button lets the user pick a font asset, test-renders the toggle's current text with it, and
 * stores the name only if that render succeeds. The region drop-down rebuilds its list when it
 * opens. The colour picker shares colours with the project palette: it shows them on open, holds
 * the latest pick, and adds that pick on close. Its text boxes select all their text on a double
 * or triple click.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
	/// <summary>
	/// Interaction logic for GuiToggleTextEditor.xaml
	/// </summary>
	public partial class GuiToggleTextEditor : UserControl
	{
        private ColorItem _SelectedColour = null;
        
        public GuiToggleTextEditor()
		{
			this.InitializeComponent();
		}

        private void ComboBox_DropDownOpened(object sender, System.EventArgs e)
        {
            GuiToggleText ctl = this.DataContext as GuiToggleText;
            ctl.RefreshRegionList();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AssetManager _AssetManager = (AssetManager)Application.Current.FindResource("AssetManager");
            // A null name, or one whose local asset file does not exist, leaves the font unchanged
            // and shows no message.
            string _fontname = _AssetManager.OpenFile(RALVAVELFileType.Font);
            if ((_fontname != null) && File.Exists(_AssetManager.GetLocalAssetFileName(_fontname)))
            {
                GuiToggleText ctl = this.DataContext as GuiToggleText;

                //do a test to try and load it make sure it is really a font file
                bool FontLoaded = false;
                try
                {
                    // Building a GlyphRun makes WPF read the font file and map ctl.Text to glyphs,
                    // so a file that is not a usable font throws here.
                    Glyphs glyph = new Glyphs();
                    glyph.FontUri = new System.Uri(_AssetManager.GetLocalAssetFileName(_fontname));
                    glyph.UnicodeString = ctl.Text;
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
                    // FontLoaded is set only in the catch block, so the name reaches FontString
                    // only when the test render threw nothing.
                    if (!FontLoaded)
                        ctl.FontString = _fontname;
                }
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            ColorPicker cp = sender as ColorPicker;
            // Each change overwrites the held colour, and clearing the picker sets it to null, so
            // Closed then adds nothing.
            _SelectedColour = cp.SelectedColor.HasValue ? new ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if(_SelectedColour != null)
            {
                GuiToggleText ctl = this.DataContext as GuiToggleText;
                if (ctl.ParentScreen != null)
                {
                    ctl.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker cp = sender as ColorPicker;
            GuiToggleText ctl = this.DataContext as GuiToggleText;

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
