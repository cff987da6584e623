/*
 * Code-behind for an editor whose DataContext is a GuiAdvancedColourBar, which every handler reads
 * through a cast. The colour handlers share _SelectedColour: a change stores the pick, and closing
 * the picker adds it to the parent project's colours, which opening the picker loads as its
 * choices. The text box handlers select all text on double and triple clicks, and the button sets
 * the bar's label font from a chosen font asset.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors {
        public partial class GuiAdvancedColourBarGraphEditor : System.Windows.Controls.UserControl {
        #region Fields

        /// <summary>
        /// Last colour picked, or null when the picker was cleared. It is written on every change
        /// and read only when the picker closes, so only the final pick reaches the project.
        /// </summary>
        private ColorItem _SelectedColour;

        #endregion

        #region Constructors and Destructors

        public GuiAdvancedColourBarGraphEditor() {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        private void ColorPicker_SelectedColorChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<System.Nullable<System.Windows.Media.Color>> e) {
            ColorPicker picker = sender as ColorPicker;
            this._SelectedColour = picker.SelectedColor.HasValue ? new ColorItem(picker.SelectedColor.Value, picker.SelectedColorText) : null;
        }

        /// <summary>
        /// The field is not cleared after use, so closing the picker again without a new pick
        /// passes the same colour again. With no parent screen nothing is added.
        /// </summary>
        private void ColorPicker_Closed(object sender, System.Windows.RoutedEventArgs e) {
            if (this._SelectedColour != null) {
                GuiAdvancedColourBar thisButton = this.DataContext as GuiAdvancedColourBar;
                if (thisButton.ParentScreen != null) {
                    thisButton.ParentScreen.Parent.AddProjectColour(this._SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, System.Windows.RoutedEventArgs e) {
            ColorPicker picker = sender as ColorPicker;
            GuiAdvancedColourBar thisButton = this.DataContext as GuiAdvancedColourBar;
            if (thisButton.ParentScreen != null) {
                picker.AvailableColors = thisButton.ParentScreen.Parent.ProjectColours;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            TextBox textbox = sender as TextBox;

            textbox.SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // PreviewMouseDown tunnels, so this handler sees the third click of a triple click
            // before the TextBox handles it.
            if (e.ClickCount == 3) {
                TextBox textbox = sender as TextBox;
                textbox.SelectAll();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e) {
            AssetManager aMngr = (AssetManager)Application.Current.FindResource("AssetManager");
            // A null name, meaning no file was chosen, leaves the font unchanged. The bar stores
            // the name that OpenFile returns, not the local path that is checked for existence.
            string newFileName = aMngr.OpenFile(RALVAVELFileType.Font);

            if (newFileName != null) {
                if (System.IO.File.Exists(aMngr.GetLocalAssetFileName(newFileName))) {
                    GuiAdvancedColourBar thisBar = (this.DataContext as GuiAdvancedColourBar);
                    thisBar.LabelFontString = newFileName;
                }
            }
        }

        #endregion
    }
}
