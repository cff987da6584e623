/*
 * Maps the combined trace type-and-direction enum to the trace type enum and back, pairing Bar,
 * Box, Line and Step with their namesakes. Any other combined value, including the direction
 * members, converts to Bar, so a direction does not survive a round trip through this converter.
 */
using System;
using System.Windows.Data;

namespace RALVAVEL.Project.Common
{
  public class TraceTypeToValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      eTraceTypeandDirection v = (eTraceTypeandDirection)value;

      switch (v)
      {
        case eTraceTypeandDirection.Bar: return eTraceType.Bar;
        case eTraceTypeandDirection.Box: return eTraceType.Box;
        case eTraceTypeandDirection.Line: return eTraceType.Line;
        case eTraceTypeandDirection.Step: return eTraceType.Step;
        // Direction members such as TopLeft have no case here and become Bar.
        default: return eTraceType.Bar;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      eTraceType v = (eTraceType)value;

      switch (v)
      {
        case eTraceType.Bar: return eTraceTypeandDirection.Bar;
        case eTraceType.Box: return eTraceTypeandDirection.Box;
        case eTraceType.Line:return eTraceTypeandDirection.Line;
        case eTraceType.Step: return eTraceTypeandDirection.Step;
        default: return eTraceTypeandDirection.Bar;
      }
    }
  }
}
