/*
 * Code-behind for a triangle toggle editor bound to a GuiTriangleToggle through DataContext.
 * Opening the region drop-down first asks the toggle to rebuild its region list. The colour picker
 * loads the project palette when it opens. When it closes, it adds the last colour picked to that
 * palette through the parent screen's owner. Its text boxes select all their text on a double or
 * triple click.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
	/// <summary>
	/// Interaction logic for GuiTriangleToggleEditor.xaml
	/// </summary>
	public partial class GuiTriangleToggleEditor : UserControl
    {
        private ColorItem _SelectedColour = null;

		public GuiTriangleToggleEditor()
		{
			this.InitializeComponent();
		}

        private void ComboBox_DropDownOpened(object sender, System.EventArgs e)
        {
            GuiTriangleToggle ctl = this.DataContext as GuiTriangleToggle;
            ctl.RefreshRegionList();
        }


        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            ColorPicker cp = sender as ColorPicker;
            // Only the latest pick is kept until the picker closes; a cleared picker keeps none.
            _SelectedColour = cp.SelectedColor.HasValue ? new ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiTriangleToggle ctl = this.DataContext as GuiTriangleToggle;
                // With no parent screen the pick is not added, but the held colour stays in the
                // field and is added on a later close once a parent screen exists.
                if (ctl.ParentScreen != null)
                {
                    ctl.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker cp = sender as ColorPicker;
            GuiTriangleToggle ctl = this.DataContext as GuiTriangleToggle;

            if (ctl.ParentScreen != null)
                cp.AvailableColors = ctl.ParentScreen.Parent.ProjectColours;
        }


        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A ClickCount of 3 catches a triple click.
            if (e.ClickCount == 3)
                (sender as TextBox).SelectAll();
        }

    }
}
