/*
 * Packs every value of a multi-binding, in binding order, into a new CompositeCollection, so
 * several sources can feed one items list. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace RALVAVEL.Project.Views.Converters
{
    public class CollectionCombiningConverter : IMultiValueConverter
    {

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var combined = new CompositeCollection();
            for (int i = 0; i < values.Length; i++)
            {
                // Each binding value becomes exactly one item, whatever its type; with no values
                // the result is an empty collection.
                combined.Add(values[i]);
            }
            return combined;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
