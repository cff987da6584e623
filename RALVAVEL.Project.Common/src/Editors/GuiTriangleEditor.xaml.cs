/*
 * Code-behind for a WPF editor bound to a GuiTriangle through its DataContext. Opening the colour
 * picker loads the palette from ParentScreen.Parent.ProjectColours, and each colour change caches
 * the pick in _SelectedColour. Closing the picker passes that cached colour to AddProjectColour.
 * Text boxes select all their text on a double click or a third rapid press.
 */
namespace RALVAVEL.Project.Common.Editors
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using Xceed.Wpf.Toolkit;

    public partial class GuiTriangleEditor : UserControl
    {
        /// <summary>
        /// Shared between the colour handlers; null when the picker has no selected colour.
        /// </summary>
        Xceed.Wpf.Toolkit.ColorItem _SelectedColour;

        public GuiTriangleEditor()
        {
            InitializeComponent();
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color?> e)
        {
            Xceed.Wpf.Toolkit.ColorPicker colorPicker = sender as Xceed.Wpf.Toolkit.ColorPicker;

            // The ColorItem keeps the picker's text for the colour together with its value.
            _SelectedColour = colorPicker.SelectedColor.HasValue ? new Xceed.Wpf.Toolkit.ColorItem(colorPicker.SelectedColor.Value, colorPicker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiTriangle g = DataContext as GuiTriangle;

                if (g.ParentScreen != null)
                {
                    g.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            Xceed.Wpf.Toolkit.ColorPicker colorPicker = sender as Xceed.Wpf.Toolkit.ColorPicker;

            GuiTriangle g = DataContext as GuiTriangle;
            // Without a parent screen the picker keeps whatever palette it already had.
            if (g.ParentScreen != null)
            {
                colorPicker.AvailableColors = g.ParentScreen.Parent.ProjectColours;
            }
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
