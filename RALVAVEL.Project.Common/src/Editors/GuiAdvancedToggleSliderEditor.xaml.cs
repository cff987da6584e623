/*
 * Code-behind for an editor whose DataContext is a GuiToggleSlider. A checkbox keeps the slider
 * square by binding its Width to its own Height, and releases that binding when it is unchecked.
 * The colour picker handlers share _SelectedColour: a change stores the pick, closing adds it to
 * the parent project's colours, and opening offers those colours. The region drop-down refreshes
 * the slider's region list on opening, and text boxes select all text on double or triple clicks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors {
        public partial class GuiAdvancedToggleSliderEditor : System.Windows.Controls.UserControl {
        #region Fields

        private ColorItem _SelectedColour;

        #endregion

        #region Constructors and Destructors

        public GuiAdvancedToggleSliderEditor() {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        private void ComboBox_DropDownOpened(object sender, EventArgs e) {
            GuiToggleSlider guiButton = this.DataContext as GuiToggleSlider;
            guiButton.RefreshRegionList();
        }

        /// <summary>
        /// The binding's source and target are the same object, so Height drives Width. Because the
        /// binding is TwoWay with a PropertyChanged trigger, editing Width also writes straight
        /// back to Height.
        /// </summary>
        private void EqualChkBx_Checked(object sender, RoutedEventArgs e) {
            GuiToggleSlider GuiButton = this.DataContext as GuiToggleSlider;
            Binding b = new Binding();
            b.Path = new System.Windows.PropertyPath("Height");
            b.Source = GuiButton;
            b.Mode = BindingMode.TwoWay;
            b.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(GuiButton, FrameworkElement.WidthProperty, b);

        }

        /// <summary>
        /// ClearBinding removes Width's local value, which would drop it back to its default.
        /// Copying Height afterwards keeps the square: with Height 40 the slider stays 40 by 40 and
        /// then sizes freely.
        /// </summary>
        private void EqualChkBx_Unchecked(object sender, RoutedEventArgs e) {
            GuiToggleSlider GuiButton = this.DataContext as GuiToggleSlider;
            BindingOperations.ClearBinding(GuiButton, FrameworkElement.WidthProperty);
            GuiButton.Width = GuiButton.Height;
        }

        private void ColorPicker_SelectedColorChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<System.Nullable<System.Windows.Media.Color>> e) {
            ColorPicker picker = sender as ColorPicker;
            this._SelectedColour = picker.SelectedColor.HasValue ? new ColorItem(picker.SelectedColor.Value, picker.SelectedColorText) : null;
        }

        /// <summary>
        /// Adds the final pick, if any, to the project's colours once the picker closes, and only
        /// when the slider has a parent screen.
        /// </summary>
        private void ColorPicker_Closed(object sender, System.Windows.RoutedEventArgs e) {
            if (this._SelectedColour != null) {
                GuiToggleSlider thisButton = this.DataContext as GuiToggleSlider;
                if (thisButton.ParentScreen != null) {
                    thisButton.ParentScreen.Parent.AddProjectColour(this._SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, System.Windows.RoutedEventArgs e) {
            ColorPicker picker = sender as ColorPicker;
            GuiToggleSlider thisButton = this.DataContext as GuiToggleSlider;
            if (thisButton.ParentScreen != null) {
                // The picker's choices are replaced by the project's list; they stay unchanged
                // when there is no parent screen.
                picker.AvailableColors = thisButton.ParentScreen.Parent.ProjectColours;
            }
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
