/*
 * Aligns a label within its cell based on a TriangleRotation value. It is chosen by a numeric
 * ConverterParameter: "1" for horizontal alignment, "2" for vertical. Up and Down triangles centre
 * the text horizontally and push it to the bottom or top. Left and Right triangles centre it
 * vertically and push it right or left. Converting back returns the value unchanged.
 */
using System;
using System.Windows.Data;
using RALVAVEL.Project.Common;
using System.Windows;
namespace RALVAVEL.Project.Views.Converters
{
    public class TriangleTextConveter : IValueConverter
    {
        private enum ConvertorMode
        {
             /// <summary>
             /// The numbering starts at 1, so the parameter "1" selects horizontal alignment and
             /// "2" selects vertical alignment.
             /// </summary>
             TextHorizontalAlignment = 1,
             TextVerticalAlignment
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value must be a TriangleRotation and the parameter an integer string;
            // otherwise a cast or int.Parse throws.
            var m = (TriangleRotation)value;
            ConvertorMode t = (ConvertorMode)int.Parse((string)parameter);
            switch (t)
            {
                // A Left rotation gives Right alignment and a Right rotation gives Left alignment,
                // so the text sits on the side opposite the triangle's direction.
                case ConvertorMode.TextHorizontalAlignment:
                    switch (m)
                    {
                        case TriangleRotation.Up: return HorizontalAlignment.Center;
                        case TriangleRotation.Down: return HorizontalAlignment.Center;
                        case TriangleRotation.Left: return HorizontalAlignment.Right;
                        case TriangleRotation.Right: return HorizontalAlignment.Left;
                        default: return HorizontalAlignment.Center;
                    }
                case ConvertorMode.TextVerticalAlignment:
                    switch (m)
                    {
                        case TriangleRotation.Up: return VerticalAlignment.Bottom;
                        case TriangleRotation.Down: return VerticalAlignment.Top;
                        case TriangleRotation.Left: return VerticalAlignment.Center;
                        case TriangleRotation.Right: return VerticalAlignment.Center;
                        default: return VerticalAlignment.Center;
                    }
            }

            // Any parameter other than 1 or 2 ends here and yields the integer 0.
            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
