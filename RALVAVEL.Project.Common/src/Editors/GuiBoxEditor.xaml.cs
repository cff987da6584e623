/*
 * Code-behind for the editor of a GuiBox, read from DataContext. The handlers share one colour
 * pick across three picker events. Opened loads the project colour list, SelectedColorChanged
 * records the pick, and Closed adds that pick to the project. The text boxes select all their text
 * on a double or triple click.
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
    /// Interaction logic for GuiBoxEditor.xaml
    /// </summary>
    public partial class GuiBoxEditor : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// This holds the pick between SelectedColorChanged and Closed. It stays set after Closed,
        /// so a later close with no new pick passes the same item again.
        /// </summary>
        private ColorItem _SelectedColour;

        public GuiBoxEditor()
        {
            InitializeComponent();
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Nullable<Color>> e)
        {
            ColorPicker picker = sender as ColorPicker;
            // A cleared picker gives a null pick, which Closed then skips.
            _SelectedColour = picker.SelectedColor.HasValue ? new ColorItem((Color)picker.SelectedColor, picker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiBox gButton = this.DataContext as GuiBox;

                if (gButton.ParentScreen != null)
                {
                    // The project is reached through the box's parent screen. Without one, the
                    // pick is not kept.
                    gButton.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker picker = sender as ColorPicker;
            GuiBox gButton = this.DataContext as GuiBox;

            if (gButton.ParentScreen != null)
            {
                // The project list replaces the picker's available colours each time the picker
                // opens.
                picker.AvailableColors = gButton.ParentScreen.Parent.ProjectColours;
            }
        }
        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            TextBox t = sender as TextBox;
            t.SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // ClickCount 3 marks a triple click, which selects all the text as a double click
            // does.
            if (e.ClickCount == 3)
            {
                TextBox t = sender as TextBox;
                t.SelectAll();
            }
        }
    }
}
