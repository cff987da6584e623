/*
 * Code-behind for an editor whose DataContext is a GuiToggleText. Opening the combo box refreshes
 * the region list. The font button picks a font file through the AssetManager and applies it only
 * after a test shows the current Text can be laid out in that font. The colour picker handlers
 * work with the project colours through _SelectedColour: SelectedColorChanged writes it and Closed
 * reads it. Text boxes select all their text on a double or triple click.
 */
using RALVAVEL.ModuleCommands.Raw;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;
using Xceed.Wpf.Toolkit;
using System.ComponentModel;
using RALVAVEL.Script;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiRawToggleEditor.xaml
    /// </summary>
    public partial class GuiRawToggleEditor : UserControl
    {
        public GuiRawToggleEditor()
        {
            InitializeComponent();
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            // The region list is refreshed before the drop-down shows its items.
            GuiToggleText gui = this.DataContext as GuiToggleText;
            gui.RefreshRegionList();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AssetManager assetmgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string fileName = assetmgr.OpenFile(RALVAVELFileType.Font);
            if (fileName != null)   // Cancelled
            {
                // Only a font whose local asset file exists is considered; otherwise the click
                // does nothing.
                if (System.IO.File.Exists(assetmgr.GetLocalAssetFileName(fileName)))
                {
                    GuiToggleText gui = this.DataContext as GuiToggleText;

                    //  Make sure everything in the string is in the font
                    bool fontError = false;
                    try
                    {
                        // The test builds a Glyphs element in memory from the local font file and
                        // the current Text; ToGlyphRun makes it load the font and map the string
                        // to glyphs.
                        Glyphs glyphTest = new Glyphs()
                        {
                            FontUri = new Uri(assetmgr.GetLocalAssetFileName(fileName)),
                            UnicodeString = gui.Text,
                        };

                        // The glyph run itself is not used; only whether the call throws matters.
                        GlyphRun glyphRunNew = glyphTest.ToGlyphRun();
                    }
                    catch
                    {
                        // Any exception rejects the font: the user sees a message and FontString
                        // keeps its previous value.
                        fontError = true;
                        System.Windows.MessageBox.Show("Problem Loading Font.  Please restart the Designer and try again.", "Load Font Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }

                    if (!fontError)
                    {
                        // Reached only when the glyph test succeeded, so the new font can lay out
                        // the current Text.
                        gui.FontString = fileName;
                    }
                }
            }
        }

        /// <summary>
        /// Last colour chosen, or null after the picker was cleared; ColorPicker_Closed reads it.
        /// </summary>
        ColorItem _SelectedColour = null;
        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            ColorPicker colourPicker = sender as ColorPicker;
            _SelectedColour = colourPicker.SelectedColor.HasValue ? new ColorItem(colourPicker.SelectedColor.Value, colourPicker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            // If the picker was cleared or no colour was chosen yet, nothing is added to the
            // project colours.
            if (_SelectedColour != null)
            {
                GuiToggleText obj = this.DataContext as GuiToggleText;
                if (obj.ParentScreen != null)                                   //When Deleting an item the Parent Screen is sometimes released before this is called!!
                    obj.ParentScreen.Parent.AddProjectColour(_SelectedColour);
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker colourPicker = sender as ColorPicker;
            GuiToggleText obj = this.DataContext as GuiToggleText;
            // Without a parent screen the picker keeps its existing AvailableColors.
            if (obj.ParentScreen != null)
                colourPicker.AvailableColors = obj.ParentScreen.Parent.ProjectColours;
        }


        private void TextBox_MouseDoubleClick(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void TextBox_PreviewMouseDown(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // ClickCount of 3 is a triple click; the double click goes through
            // TextBox_MouseDoubleClick.
            if (e.ClickCount == 3)
                ((TextBox)sender).SelectAll();
        }
    }
}
