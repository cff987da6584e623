/*
 * Code-behind for the GuiRectangleEditor control, whose DataContext is a GuiRectangle25. Its
 * colour picker shows the project colours when opened. When it closes, the last colour chosen is
 * added to those colours, held in _SelectedColour between SelectedColorChanged and Closed. Text
 * boxes select all their text on a double or triple click.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiRectangleEditor.xaml
    /// </summary>
    public partial class GuiRectangleEditor : UserControl
    {
        public GuiRectangleEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Last picked colour with its display text, or null once the picker was cleared.
        /// </summary>
        ColorItem _SelectedColour = null;
        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            ColorPicker colourPicker = sender as ColorPicker;
            // The picker's colour text is stored alongside the colour value in the ColorItem.
            _SelectedColour = colourPicker.SelectedColor.HasValue ? new ColorItem( colourPicker.SelectedColor.Value, colourPicker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            // A cleared picker leaves the field null, so nothing is added.
            if (_SelectedColour != null)
            {
                GuiRectangle25 obj = this.DataContext as GuiRectangle25;
                if (obj.ParentScreen != null)                                   //When Deleting an item the Parent Screen is sometimes released before this is called!!
                    obj.ParentScreen.Parent.AddProjectColour(_SelectedColour);
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker colourPicker = sender as ColorPicker;
            GuiRectangle25 obj = this.DataContext as GuiRectangle25;
            // The picker's colour list is replaced with the project colours held by the parent
            // screen's Parent; with no parent screen it is left as it was.
            if (obj.ParentScreen != null)
                colourPicker.AvailableColors = obj.ParentScreen.Parent.ProjectColours;
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // ClickCount of 3 is a triple click; the double click goes through
            // TextBox_MouseDoubleClick.
            if (e.ClickCount == 3)
                ((TextBox)sender).SelectAll();
        }
    }
}
