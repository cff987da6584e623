/*
 * Code-behind for a WPF editor bound to a GuiToggle through its DataContext. The colour picker
 * handlers share the _SelectedColour field. Opening the picker loads the palette from
 * ParentScreen.Parent, each colour change caches the pick, and closing hands the cached colour to
 * AddProjectColour. The region combo box refreshes its list just before it drops down, and text
 * boxes select all their text on a double or triple click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiToggleEditor.xaml
    /// </summary>
    public partial class GuiToggleEditor : UserControl
    {
        /// <summary>
        /// Last colour chosen in the picker, or null when the picker has no colour; it keeps its
        /// value between openings.
        /// </summary>
        Xceed.Wpf.Toolkit.ColorItem _SelectedColour;

        public GuiToggleEditor()
        {
            InitializeComponent();
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiToggle g = DataContext as GuiToggle;
            g.RefreshRegionList();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color?> e)
        {
            Xceed.Wpf.Toolkit.ColorPicker colorPicker = sender as Xceed.Wpf.Toolkit.ColorPicker;

            _SelectedColour = colorPicker.SelectedColor.HasValue ? new Xceed.Wpf.Toolkit.ColorItem(colorPicker.SelectedColor.Value, colorPicker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            // A colour is offered to the project only if SelectedColorChanged cached one and the
            // toggle sits on a screen.
            if (_SelectedColour != null)
            {
                GuiToggle g = DataContext as GuiToggle;

                if (g.ParentScreen != null)
                {
                    g.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            Xceed.Wpf.Toolkit.ColorPicker colorPicker = sender as Xceed.Wpf.Toolkit.ColorPicker;

            GuiToggle g = DataContext as GuiToggle;
            if (g.ParentScreen != null)
                colorPicker.AvailableColors = g.ParentScreen.Parent.ProjectColours;
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 3)
            {
                (sender as TextBox).SelectAll();
            }
        }
    }
}
