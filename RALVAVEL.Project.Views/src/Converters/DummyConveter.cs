/*
 * Places an image and its text in a two-by-two grid, based on an eImageAlignment value. The
 * binding's ConverterParameter picks which property to produce: a row, a column, a span or an
 * alignment. The image and text cells mirror each other, so the text always sits opposite the
 * image. With a Left image, for example, the image is in column 0, the text in column 1 aligned
 * right, and both span one column. Converting back returns the value unchanged.
 */
using System;
using System.Windows.Data;
using RALVAVEL.Project.Common;
using System.Windows;

namespace RALVAVEL.Project.Views.Converters
{
    public class DummyConveter : IValueConverter
    {
        /// <summary>
        /// The numbering starts at 1, so parameter "1" means ImageRow and "10" means
        /// TextVerticalAlignment. Any other number matches no case.
        /// </summary>
        private enum ConvertorMode
        {
            ImageRow = 1,
            ImageColumn,
            TextRow,
            TextColum,
            RowSpan,
            ColumnSpan,
            ImageHorizontalAlignment,
            ImageVerticalAlignment,
            TextHorizontalAlignment,
            TextVerticalAlignment
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value must be an eImageAlignment; a null or other type makes this cast
            // throw.
            var m = (eImageAlignment)value;
            // The parameter must be a string holding an integer; anything else throws here, before
            // any mode is chosen.
            ConvertorMode t = (ConvertorMode)int.Parse((string)parameter);
            switch (t)
            {
                // Left and Right put the image beside the text, so each cell spans one column. Any
                // other alignment stacks them, so the cell spans both columns.
                case ConvertorMode.ColumnSpan:
                    switch (m)
                    {
                        case eImageAlignment.Left: return 1;
                        case eImageAlignment.Right: return 1;
                        default: return 2;
                    }
                   
                // Top and Bottom stack the image and text, so each cell spans one row. Any other
                // alignment places them side by side over both rows.
                case ConvertorMode.RowSpan:
                    switch (m)
                    {
                        case eImageAlignment.Top: return 1;
                        case eImageAlignment.Bottom: return 1;
                        default: return 2;
                    }
                // The image goes to row 1 only for Bottom; every other alignment keeps it in row
                // 0.
                case ConvertorMode.ImageRow:
                    switch (m)
                    {
                        case eImageAlignment.Top: return 0;
                        case eImageAlignment.Bottom: return 1;
                        default: return 0;
                    }
                case ConvertorMode.ImageColumn:
                    switch (m)
                    {
                        case eImageAlignment.Left: return 0;
                        case eImageAlignment.Right: return 1;
                        default: return 0;
                    }
                // This is the mirror of ImageRow: a Top image pushes the text down to row 1, and
                // everything else leaves it in row 0.
                case ConvertorMode.TextRow:
                    switch (m)
                    {
                        case eImageAlignment.Top: return 1;
                        case eImageAlignment.Bottom: return 0;
                        case eImageAlignment.Center: return 0;
                        default: return 0;
                    }
                case ConvertorMode.TextColum:
                    switch (m)
                    {
                        case eImageAlignment.Left: return 1;
                        case eImageAlignment.Right: return 0;
                        case eImageAlignment.Center: return 0;
                        default: return 0;
                    }
                case ConvertorMode.ImageHorizontalAlignment:
                    switch (m)
                    {
                        case eImageAlignment.Left: return HorizontalAlignment.Left;
                        case eImageAlignment.Right: return HorizontalAlignment.Right;
                        case eImageAlignment.Center: return HorizontalAlignment.Center;
                        default: return HorizontalAlignment.Center;
                    }
                case ConvertorMode.ImageVerticalAlignment:
                    switch (m)
                    {
                        case eImageAlignment.Top: return VerticalAlignment.Top;
                        case eImageAlignment.Bottom: return VerticalAlignment.Bottom;
                        case eImageAlignment.Center: return VerticalAlignment.Center;
                        default: return VerticalAlignment.Center;
                    }
                // The text is aligned toward the image. A Left image gives the text right
                // alignment, so it hugs the image across the column boundary.
                case ConvertorMode.TextHorizontalAlignment:
                    switch (m)
                    {
                        case eImageAlignment.Left: return HorizontalAlignment.Right;
                        case eImageAlignment.Right: return HorizontalAlignment.Left;
                        case eImageAlignment.Center: return HorizontalAlignment.Center;
                        default: return HorizontalAlignment.Center;
                    }
                case ConvertorMode.TextVerticalAlignment:
                    switch (m)
                    {
                        case eImageAlignment.Top: return VerticalAlignment.Bottom;
                        case eImageAlignment.Bottom: return VerticalAlignment.Top;
                        case eImageAlignment.Center: return VerticalAlignment.Center;
                        default: return VerticalAlignment.Center;
                    }
            }
            // This is reached only for a parameter outside 1 to 10, and then returns the integer 0
            // whatever the target type.
            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }

   

}
