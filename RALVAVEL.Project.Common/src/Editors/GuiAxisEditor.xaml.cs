/*
 * Code-behind for an editor bound to a GuiAxis, linking its colour picker to the project palette
 * and making its text boxes select all on double or triple click. The picker takes the project
 * colours when opened, records each pick, and adds the last pick to the project when closed.
 */
using RALVAVEL;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiAxisEditor.xaml
    /// </summary>
    public partial class GuiAxisEditor : UserControl
    {
        /// <summary>
        /// Colour held from the last SelectedColorChanged until the picker closes; null means no
        /// colour.
        /// </summary>
        private Xceed.Wpf.Toolkit.ColorItem _SelectedColour;

        public GuiAxisEditor()
        {
            InitializeComponent();
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 3)
                (sender as TextBox).SelectAll();
        }


        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            var cp = sender as Xceed.Wpf.Toolkit.ColorPicker;
            // A cleared selection sets the field to null, so the next close adds nothing.
            this._SelectedColour = cp.SelectedColor.HasValue ? new Xceed.Wpf.Toolkit.ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            var cp = sender as Xceed.Wpf.Toolkit.ColorPicker;
            var axis = (this.DataContext as GuiAxis);
            // Only an axis on a screen can reach the project colours; otherwise the picker keeps
            // its defaults.
            if (axis.ParentScreen != null)
                cp.AvailableColors = axis.ParentScreen.Parent.ProjectColours;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (this._SelectedColour != null)
            {
                var axis = (this.DataContext as GuiAxis);
                if (axis.ParentScreen != null)
                {
                    // The field is not reset here, so a repeated close adds the same colour again.
                    axis.ParentScreen.Parent.AddProjectColour(this._SelectedColour);
                }
            }
        }
    }
}
