using System;
using System.Windows.Data;

namespace RALVAVEL.Project.Common
{
  public class LineBorderConverter : IValueConverter
  {
    /// <summary>
    /// Shifts the bound double by -10. ConvertBack adds the 10 back so a round trip is exact.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      //Necessary for arrow position in line
      double x;
      x = (Double)value;
      x -= 10;
      return (x);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      //Necessary for arrow position in line
      double x;
      x = (Double)value;
      x += 10;
      return (x);
    }
  }
}
