/*
 * Code-behind for the editor panel of a GuiBarGraph, which each handler gets by casting
 * DataContext. The colour handlers run in order. Opened loads the project colour list into the
 * picker. SelectedColorChanged records the latest pick in _SelectedColour. Closed passes that pick
 * to the project so it joins the list. The text-box handlers select all the text on a double or
 * triple click.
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
    /// Interaction logic for GuiBarGraphEditor.xaml
    /// </summary>
    public partial class GuiBarGraphEditor : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Latest colour pick, kept between picker events so that Closed can store it. It is null
        /// when the picker has no selected colour. It is not reset after Closed, so closing again
        /// without a new pick passes the same item again.
        /// </summary>
        private ColorItem _SelectedColour;

        public GuiBarGraphEditor()
        {
            InitializeComponent();
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiBarGraph g = this.DataContext as GuiBarGraph;
            // The region list is rebuilt just before the drop-down opens, so the items shown
            // reflect the current state of the graph.
            g.RefreshRegionList();
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Nullable<Color>> e)
        {
            ColorPicker picker = sender as ColorPicker;
            // The ColorItem pairs the colour with the picker's text for it, so the stored entry
            // keeps a display name.
            _SelectedColour = picker.SelectedColor.HasValue ? new ColorItem((Color)picker.SelectedColor, picker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiBarGraph gButton = this.DataContext as GuiBarGraph;

                // When the graph has no parent screen there is no project to reach, so the pick is
                // not stored.
                if (gButton.ParentScreen != null)
                {
                    gButton.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker picker = sender as ColorPicker;
            GuiBarGraph gButton = this.DataContext as GuiBarGraph;

            if (gButton.ParentScreen != null)
            {
                // Replaces the picker's available colours with the project list, so colours stored
                // by any editor appear here.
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
            // MouseDoubleClick handles the second click. A ClickCount of 3 here also selects all
            // the text on a triple click.
            if (e.ClickCount == 3)
            {
                TextBox t = sender as TextBox;
                t.SelectAll();
            }
        }
    }
}
