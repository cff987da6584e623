/*
 * Code-behind for an editor whose DataContext is a GuiRawButton25. Its button lets the user choose
 * a font asset and checks that WPF can render the button's text in it before storing it. The
 * colour picker handlers share _SelectedColour: a change records the pick, closing adds it to the
 * parent project's colours, and opening offers those colours. Text boxes select all text on double
 * or triple clicks.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Microsoft.WindowsAPICodePack.Dialogs;

using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors {
        public partial class GuiRawButtonEditor : System.Windows.Controls.UserControl {
        #region Fields

        private ColorItem _SelectedColour;

        #endregion

        #region Constructors and Destructors

        public GuiRawButtonEditor() {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The AssetManager is looked up by key in the application resources, so it must be
        /// registered there before this button is clicked.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e) {
            AssetManager aMngr = (AssetManager)Application.Current.FindResource("AssetManager");
            string newFileName = aMngr.OpenFile(RALVAVELFileType.Font);

            if (newFileName != null) {
                // The name returned by OpenFile is checked through its local asset path, and that
                // same path is loaded below.
                if (File.Exists(aMngr.GetLocalAssetFileName(newFileName))) {
                    GuiRawButton25 thisButton = (this.DataContext as GuiRawButton25);

					// Stays false unless building the glyph run succeeds, so a font that fails to
					// load never replaces the current one.
					bool isFontValid = false;
                    try {
                        var glyphs = new System.Windows.Documents.Glyphs {
                            FontUri = new System.Uri(aMngr.GetLocalAssetFileName(newFileName)),
                            UnicodeString = thisButton.Text
                        };
                        // Building the glyph run makes WPF read the font file and lay out the
                        // button's text in it, which raises an exception if that cannot be done.
                        System.Windows.Media.GlyphRun temp = glyphs.ToGlyphRun();
						isFontValid = true;
                    } catch (Exception ex) {
                        // On failure the user is told, and ButtonFontString keeps its previous
                        // value.
                        System.Windows.MessageBox.Show("Problem Loading Font.  Please restart the Designer and try again.", "Load Font Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }

					if (isFontValid) {
						// Stores the asset name from OpenFile, not the local path that was loaded.
						thisButton.ButtonFontString = newFileName;
					}
                }
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<System.Nullable<System.Windows.Media.Color>> e) {
            ColorPicker picker = sender as ColorPicker;
            this._SelectedColour = picker.SelectedColor.HasValue ? new ColorItem(picker.SelectedColor.Value, picker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, System.Windows.RoutedEventArgs e) {
            // Only a non-null pick is added, and a repeated close without a new pick passes the
            // same colour again.
            if (this._SelectedColour != null) {
                GuiRawButton25 thisButton = this.DataContext as GuiRawButton25;
                if (thisButton.ParentScreen != null) {
                    thisButton.ParentScreen.Parent.AddProjectColour(this._SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, System.Windows.RoutedEventArgs e) {
            ColorPicker picker = sender as ColorPicker;
            GuiRawButton25 thisButton = this.DataContext as GuiRawButton25;
            if (thisButton.ParentScreen != null)
                picker.AvailableColors = thisButton.ParentScreen.Parent.ProjectColours;
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            TextBox textbox = sender as TextBox;

            textbox.SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if (e.ClickCount == 3) {
                TextBox textbox = sender as TextBox;
                textbox.SelectAll();
            }
        }

        #endregion
    }
}
