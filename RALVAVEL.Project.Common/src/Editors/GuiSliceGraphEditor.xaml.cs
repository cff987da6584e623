/*
 * Code-behind for the editor of a GuiSliceGraph, read from DataContext in each handler. The colour
 * picker handlers form a sequence. Opened loads the project colour list, SelectedColorChanged
 * records the pick, and Closed passes the recorded pick to the project. The combo box refreshes
 * the region list before opening, and the text boxes select all their text on a double or triple
 * click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiSliceGraphEditor.xaml
    /// </summary>
    public partial class GuiSliceGraphEditor : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// This holds the pick between SelectedColorChanged and Closed. It is not cleared
        /// afterwards, so a later close without a new pick passes the same item again.
        /// </summary>
        private ColorItem _SelectedColour;

        public GuiSliceGraphEditor()
        {
            InitializeComponent();
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiSliceGraph g = this.DataContext as GuiSliceGraph;
            // The region list is rebuilt just before the drop-down shows its items.
            g.RefreshRegionList();
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Nullable<Color>> e)
        {
            ColorPicker picker = sender as ColorPicker;
            // A null value here means no colour is selected, and Closed then stores nothing.
            _SelectedColour = picker.SelectedColor.HasValue ? new ColorItem((Color)picker.SelectedColor, picker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiSliceGraph gButton = this.DataContext as GuiSliceGraph;

                if (gButton.ParentScreen != null)
                {
                    // The pick reaches the project through the graph's parent screen, and only
                    // when that screen exists.
                    gButton.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker picker = sender as ColorPicker;
            GuiSliceGraph gButton = this.DataContext as GuiSliceGraph;

            // Every opening reloads the available colours from the project, so colours stored by
            // other editors appear.
            if (gButton.ParentScreen != null)
                picker.AvailableColors = gButton.ParentScreen.Parent.ProjectColours;
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            TextBox t = sender as TextBox;
            t.SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // ClickCount 3 catches a triple click, which selects all the text as the double-click
            // handler does.
            if (e.ClickCount == 3)
            {
                TextBox t = sender as TextBox;
                t.SelectAll();
            }
        }
    }
}
