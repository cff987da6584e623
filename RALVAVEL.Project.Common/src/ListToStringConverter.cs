/*
 * Binds a list of strings to a string property and back. Each direction throws unless the binding
 * target is exactly the expected type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace RALVAVEL.Project.Common
{
  [ValueConversion(typeof(List<string>), typeof(String))]
  public class ListToStringConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (targetType != typeof(String))
        throw new InvalidOperationException("The target must be a String");
      // Elements are joined with no separator, so ["ab","cd"] gives "abcd".
      return String.Join("", ((List<string>)value).ToArray());
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (targetType != typeof(List<String>))
        throw new InvalidOperationException("The target must be a List<string>");
      char[] delimiters = new char[] { '\n', '\r' };
      List<string> result = new List<string>();

      // Splitting on both \r and \n and dropping empty entries turns "a\r\nb\n\nc" into
      // ["a","b","c"], so blank lines are lost.
      foreach (string s in ((String)value).Split(delimiters, StringSplitOptions.RemoveEmptyEntries))
      {
        result.Add(s);
      }
      return result;
    }
  }

}
