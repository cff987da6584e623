/*
 * Turns a control's width, height and corner radius, supplied by a multi-binding, into a frozen
 * rounded-rectangle geometry that starts at the origin and matches that size. Converting back is
 * not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace RALVAVEL.Project.Views.Converters
{
    public class BorderClipConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Values must arrive in the order width, height, CornerRadius. Any other count or type
            // returns DependencyProperty.UnsetValue, which the binding treats as "no value"
            // instead of an error.
            if ((values.Length == 3) && (values[0] is Double) &&
                (values[1] is Double) && (values[2] is CornerRadius))
            {
                Double actualWidth = (Double)values[0];
                Double actualHeight = (Double)values[1];

                // Avoid NaN in geometry code below
                if ((actualWidth < Double.Epsilon) || (actualHeight < Double.Epsilon))
                {
                    return Geometry.Empty;
                }

                // Only TopLeft is used, as both the X and Y radius, so for a 100x40 control with
                // radius 8 every corner is rounded by 8 and the other three corners have no
                // effect.
                CornerRadius cornerRadius = (CornerRadius)values[2];

                // The actual rectangle of the control 
                RectangleGeometry geometry =
                    new RectangleGeometry(
                        new Rect(0, 0, actualWidth, actualHeight),
                        cornerRadius.TopLeft,
                        cornerRadius.TopLeft);

                // Freezing makes the geometry read-only, so WPF can share it and use it across
                // threads.
                geometry.Freeze();
                return geometry;
            }
            return DependencyProperty.UnsetValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
