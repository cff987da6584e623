/*
 * Code-behind for an editor bound to a GuiTriangleToggle, covering region selection, colours and
 * text selection. Opening the drop-down refreshes the region list, and the colour picker shows the
 * project palette on open, remembers the picked colour, and adds it to the project on close.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiAdvancedTriangleToggleEditor.xaml
    /// </summary>
    public partial class GuiAdvancedTriangleToggleEditor : UserControl
    {
        /// <summary>
        /// Picked colour, or null when the picker has none; kept until the next change.
        /// </summary>
        private Xceed.Wpf.Toolkit.ColorItem _SelectedColour;

        public GuiAdvancedTriangleToggleEditor()
        {
            InitializeComponent();
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            var curRegion = (this.DataContext as GuiTriangleToggle);
            curRegion.RefreshRegionList();
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            var cp = sender as Xceed.Wpf.Toolkit.ColorPicker;
            // Only records the colour; the project is not updated until the picker closes.
            this._SelectedColour = cp.SelectedColor.HasValue ? new Xceed.Wpf.Toolkit.ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (this._SelectedColour != null)
            {
                var curRegion = (this.DataContext as GuiTriangleToggle);
                if (curRegion.ParentScreen != null)
                {
                    // Skipped when no colour is held or the toggle has no parent screen.
                    curRegion.ParentScreen.Parent.AddProjectColour(this._SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            var cp = sender as Xceed.Wpf.Toolkit.ColorPicker;
            var curRegion = (this.DataContext as GuiTriangleToggle);
            if (curRegion.ParentScreen != null)
            {
                // With no parent screen the picker's existing colour list is left unchanged.
                cp.AvailableColors = curRegion.ParentScreen.Parent.ProjectColours;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A ClickCount of 3 marks a triple click.
            if (e.ClickCount == 3)
                (sender as TextBox).SelectAll();
        }

    }
}
