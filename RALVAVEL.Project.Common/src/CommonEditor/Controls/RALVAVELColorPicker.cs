/*
 * Extends the Xceed colour picker so its palette is the project's colour list and a picked colour
 * is added to that list. Each selection change caches the colour and its text as a ColorItem.
 * Opening the popup loads the project's colours into AvailableColors, and closing it hands the
 * cached item to the project. Both steps act only when DataContext is a GuiElement with a
 * ParentScreen.
 */
using RALVAVEL.Project.Common;
using System;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.CommonEditor.Controls
{
    public class RALVAVELColorPicker : ColorPicker
    {
        ColorItem _SelectedColor;

        public RALVAVELColorPicker()
        {
            SelectedColorChanged += new System.Windows.RoutedPropertyChangedEventHandler<Nullable<System.Windows.Media.Color>>(RALVAVELColorPicker_SelectedColorChanged);
            Opened += new System.Windows.RoutedEventHandler(ColorPicker_Opened);
            Closed += new System.Windows.RoutedEventHandler(ColorPicker_Closed);
            this.Style = Helpers.GetResource<System.Windows.Style>("CustomColourPicker");
        }

        void RALVAVELColorPicker_SelectedColorChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<Nullable<System.Windows.Media.Color>> e)
        {
            // A cleared selection resets the cache to null, so the next close adds no colour.
            _SelectedColor = SelectedColor.HasValue ? new ColorItem(SelectedColor.Value, SelectedColorText) : null;
        }

        void ColorPicker_Opened(object sender, System.Windows.RoutedEventArgs e)
        {
            ColorPicker box = sender as ColorPicker;

            // The data context is a GuiElement. (Graph data plots, which reached their element
            // through their parent's parent, belong to another version and are not in this tree.)
            GuiElement le = this.DataContext as GuiElement;
            if (le != null && le.ParentScreen != null)
            {
                box.AvailableColors = le.ParentScreen.Parent.ProjectColours;
            }


        }

        void ColorPicker_Closed(object sender, System.Windows.RoutedEventArgs e)
        {
            // The cache is not reset after use, so closing again without a new pick hands the same
            // item over again.
            if (_SelectedColor != null)
            {
                GuiElement le = this.DataContext as GuiElement;
                if (le != null && le.ParentScreen != null)
                {
                    le.ParentScreen.Parent.AddProjectColour(_SelectedColor);
                }
            }
        }
    }
}
