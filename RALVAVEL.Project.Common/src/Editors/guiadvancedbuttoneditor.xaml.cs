/*
 * Lets the user edit a GuiButton held in DataContext, with each handler reading that object and
 * writing its properties directly. Image and font choices go through the application's
 * AssetManager resource, and a chosen font is kept only after a test glyph run built from it
 * succeeds. Three colour-picker handlers share _SelectedColour: Opened loads the project palette,
 * SelectedColorChanged records the pick, and Closed adds it to the project's colours. The TextBox
 * handlers select the whole text on double and triple clicks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;
using System.IO;

using Xceed.Wpf.Toolkit;

using RALVAVEL.Common;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiAdvancedButtonEditor.xaml
    /// </summary>
    public partial class GuiAdvancedButtonEditor : UserControl
    {
        /// <summary>
        /// Last colour picked, or null after the picker's selection is cleared. It is set on each
        /// change and read when a picker closes, and it is never reset, so closing a picker again
        /// without a change re-submits the same colour.
        /// </summary>
        ColorItem _SelectedColour;

        public GuiAdvancedButtonEditor()
        {
            InitializeComponent();            
        }
        


        /// <summary>
        /// A file name returned by the asset manager becomes GuiButton.Bitmap, while a null return
        /// clears both Bitmap and the loaded BitmapImage.
        /// </summary>
        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string bitmap = assetMgr.OpenFile(RALVAVELFileType.Image);

            if (bitmap != null)
            {
                GuiButton GUI = this.DataContext as GuiButton;
                GUI.Bitmap = bitmap;
            }
            else
            {
                GuiButton GUI = this.DataContext as GuiButton;
                GUI.Bitmap = null;
                GUI.BitmapImage = null;
            }
        }

        /// <summary>
        /// Assigns the fixed string "{x:None}" to Bitmap rather than null, and leaves BitmapImage
        /// as it is.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            GuiButton GUI = this.DataContext as GuiButton;
            GUI.Bitmap = "{x:None}";
        }


        /// <summary>
        /// The font is tested before it is stored: its local file must exist, and building a
        /// GlyphRun from it with the button's current text must not throw. Only then is the
        /// asset-manager name, not the local path, written to ButtonFontString. A failed test shows
        /// a message and keeps the old font.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");
            string font = assetMgr.OpenFile(RALVAVELFileType.Font);
            if (font != null)
            {
                string @FontFile = assetMgr.GetLocalAssetFileName(font);
                if (System.IO.File.Exists(@FontFile))
                {
                    GuiButton GUI = this.DataContext as GuiButton;

                    bool fault = false;
                    try
                    {
                        System.Windows.Documents.Glyphs glyphs = new System.Windows.Documents.Glyphs();
                        glyphs.FontUri = new System.Uri(@FontFile);
                        glyphs.UnicodeString = GUI.Text;
                        System.Windows.Media.GlyphRun glyphRun = glyphs.ToGlyphRun();
                    }
                    catch
                    {
                        fault = true;
                        System.Windows.MessageBox.Show("Problem Loading Font.  Please restart the Designer and try again.", "Load Font Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    }

                    if (!fault)
                        GUI.ButtonFontString = font;

                }
            }
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiButton GUI = this.DataContext as GuiButton;
            GUI.RefreshRegionList();
        }
               


        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Nullable<Color>> e)
        {
            ColorPicker cp = sender as ColorPicker;
            _SelectedColour = cp.SelectedColor.HasValue ? new ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiButton g = this.DataContext as GuiButton;
                if(g.ParentScreen != null)
                    g.ParentScreen.Parent.AddProjectColour(_SelectedColour);
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker cp = sender as ColorPicker;
            GuiButton g = this.DataContext as GuiButton;
            if (g.ParentScreen != null)
                cp.AvailableColors = g.ParentScreen.Parent.ProjectColours;
        }



        #region Public Delegated Events



        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        /// <summary>
        /// A ClickCount of 3 is caught in the preview phase, before the TextBox handles the press
        /// itself.
        /// </summary>
        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 3)
            {
                TextBox tb = sender as TextBox;
                tb.SelectAll();
            }
        }

        #endregion        
    }
}
