/*
 * Shifts an integer position by 5 for binding. Convert adds 5 and ConvertBack subtracts 5, so they
 * undo each other; for example, 12 becomes 17 and back. The input first goes through Int16
 * conversion.
 */
using System;
using System.Windows.Data;

namespace RALVAVEL.Project.Common
{
  public class LinePositionConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      //Necessary for arrow position in line
      int x;
      x = System.Convert.ToInt16(value);
      x += 5;
      return (x);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      //Necessary for arrow position in line
      int x;
      x = System.Convert.ToInt16(value);
      x -= 5;
      return (x);
    }
  }
}
