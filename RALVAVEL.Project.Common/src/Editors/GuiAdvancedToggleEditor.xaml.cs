/*
 * Code-behind for an editor whose DataContext is a GuiToggle. Opening the region drop-down asks
 * the toggle to refresh its region list first. The colour picker handlers share _SelectedColour: a
 * change records the pick, and closing the picker hands it to the parent project's colours, which
 * opening the picker offers as choices. Double and triple clicks in a text box select all of its
 * text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors {
        public partial class GuiAdvancedToggleEditor : System.Windows.Controls.UserControl {
        #region Fields

        /// <summary>
        /// Holds the most recent pick, or null after the picker is cleared, until the picker
        /// closes.
        /// </summary>
        private ColorItem _SelectedColour;

        #endregion

        #region Constructors and Destructors

        public GuiAdvancedToggleEditor() {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs each time the list opens, so the refresh happens just before the items are shown.
        /// </summary>
        private void ComboBox_DropDownOpened(object sender, EventArgs e) {
            GuiToggle guiButton = this.DataContext as GuiToggle;
            guiButton.RefreshRegionList();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
        }

        private void ColorPicker_SelectedColorChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<System.Nullable<System.Windows.Media.Color>> e) {
            ColorPicker picker = sender as ColorPicker;
            this._SelectedColour = picker.SelectedColor.HasValue ? new ColorItem(picker.SelectedColor.Value, picker.SelectedColorText) : null;
        }

        /// <summary>
        /// Only a non-null pick is added, and only when the toggle has a parent screen. The same
        /// colour is passed again if the picker closes twice without a new pick.
        /// </summary>
        private void ColorPicker_Closed(object sender, System.Windows.RoutedEventArgs e) {
            if (this._SelectedColour != null) {
                GuiToggle thisButton = this.DataContext as GuiToggle;
                if (thisButton.ParentScreen != null) {
                    thisButton.ParentScreen.Parent.AddProjectColour(this._SelectedColour);
                }
            }
        }

        /// <summary>
        /// When there is no parent screen, the picker keeps whatever colours it already offered.
        /// </summary>
        private void ColorPicker_Opened(object sender, System.Windows.RoutedEventArgs e) {
            ColorPicker picker = sender as ColorPicker;
            GuiToggle thisButton = this.DataContext as GuiToggle;
            if (thisButton.ParentScreen != null) {
                picker.AvailableColors = thisButton.ParentScreen.Parent.ProjectColours;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            TextBox textbox = sender as TextBox;
            textbox.SelectAll();
        }

        /// <summary>
        /// ClickCount 3 is a triple click; double clicks are handled by the MouseDoubleClick
        /// handler.
        /// </summary>
        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if (e.ClickCount == 3) {
                TextBox textbox = sender as TextBox;
                textbox.SelectAll();
            }
        }

        #endregion
    }
}
