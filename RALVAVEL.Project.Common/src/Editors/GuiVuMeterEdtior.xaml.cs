/*
 * Code-behind for a WPF editor bound to a GuiVUMeter, following the same pattern as the other
 * element editors. Text boxes select all on a double click or a triple press. The colour picker
 * handlers work through _SelectedColour: SelectedColorChanged caches the pick and Closed passes it
 * to the project's AddProjectColour, while Opened fills the palette from ProjectColours.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiVuMeterEdtior.xaml
    /// </summary>
    public partial class GuiVuMeterEdtior : UserControl
    {
        /// <summary>
        /// Cached pick from the most recent SelectedColorChanged; it is read only when the picker
        /// closes.
        /// </summary>
        Xceed.Wpf.Toolkit.ColorItem _SelectedColour;

        public GuiVuMeterEdtior()
        {
            InitializeComponent();
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // MouseDoubleClick covers two clicks, so this preview handler catches the third press
            // of a rapid series.
            if (e.ClickCount == 3)
            {
                (sender as TextBox).SelectAll();
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color?> e)
        {
            Xceed.Wpf.Toolkit.ColorPicker colorPicker = sender as Xceed.Wpf.Toolkit.ColorPicker;

            _SelectedColour = colorPicker.SelectedColor.HasValue ? new Xceed.Wpf.Toolkit.ColorItem(colorPicker.SelectedColor.Value, colorPicker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            // A null cache, meaning no colour is selected, adds nothing.
            if (_SelectedColour != null)
            {
                GuiVUMeter g = DataContext as GuiVUMeter;

                if (g.ParentScreen != null)
                {
                    g.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            Xceed.Wpf.Toolkit.ColorPicker colorPicker = sender as Xceed.Wpf.Toolkit.ColorPicker;

            GuiVUMeter g = DataContext as GuiVUMeter;
            if (g.ParentScreen != null)
            {
                colorPicker.AvailableColors = g.ParentScreen.Parent.ProjectColours;
            }
        }
    }
}
