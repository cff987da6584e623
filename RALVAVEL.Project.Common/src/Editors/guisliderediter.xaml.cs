/*
 * Code-behind for a slider editor bound to a GuiSlider through DataContext. Opening the region
 * drop-down first asks the slider to rebuild its region list. The colour picker shows the project
 * palette when it opens, holds the latest pick, and adds that pick to the palette when it closes.
 * Its text boxes select all their text on a double or triple click.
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
	/// Interaction logic for GuiSliderEditor.xaml
	/// </summary>
	public partial class GuiSliderEditor : UserControl
	{
        private ColorItem _SelectedColour = null;

        public GuiSliderEditor()
		{
			this.InitializeComponent();
		}



        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            // The cast result is used without a null check, so DataContext must be a GuiSlider
            // whenever the drop-down opens.
            GuiSlider ctl = this.DataContext as GuiSlider;
            ctl.RefreshRegionList();
        }


        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            ColorPicker cp = sender as ColorPicker;
            // Only the latest pick is kept; it reaches the palette when the picker closes. A cleared
            // picker keeps none.
            _SelectedColour = cp.SelectedColor.HasValue ? new ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiSlider ctl = this.DataContext as GuiSlider;
                if (ctl.ParentScreen != null)
                {
                    ctl.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker cp = sender as ColorPicker;
            GuiSlider ctl = this.DataContext as GuiSlider;

            // Without a parent screen, the picker keeps whatever AvailableColors it already had.
            if (ctl.ParentScreen != null)
                cp.AvailableColors = ctl.ParentScreen.Parent.ProjectColours;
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
    }
}
