/*
 * Maps the combined trace type-and-direction enum to the direction enum and back. Each direction
 * pairs with its namesake, except that Bar stands for BottomLeft in both directions. BottomLeft is
 * also the result for any combined value without a direction case.
 */
using System;
using System.Windows.Data;

namespace RALVAVEL.Project.Common
{
  public class TraceDirectionToValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      eTraceTypeandDirection v = (eTraceTypeandDirection)value;

      switch (v)
      {
        // Bar is the member paired with BottomLeft, so converting BottomLeft back yields Bar.
        case eTraceTypeandDirection.Bar: return eTraceDirection.BottomLeft;
        case eTraceTypeandDirection.BottomRight: return eTraceDirection.BottomRight;
        case eTraceTypeandDirection.TopLeft: return eTraceDirection.TopLeft;
        case eTraceTypeandDirection.TopRight: return eTraceDirection.TopRight;
        case eTraceTypeandDirection.LeftDown: return eTraceDirection.LeftDown;
        case eTraceTypeandDirection.LeftUp: return eTraceDirection.LeftUp;
        case eTraceTypeandDirection.RightDown: return eTraceDirection.RightDown;
        case eTraceTypeandDirection.RightUp: return eTraceDirection.RightUp;
        // Combined values with no case here, such as Box, Line or Step, read as BottomLeft.
        default: return eTraceDirection.BottomLeft;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      eTraceDirection v = (eTraceDirection)value;

      switch (v)
      {
        case eTraceDirection.BottomLeft: return eTraceTypeandDirection.Bar;
        case eTraceDirection.BottomRight: return eTraceTypeandDirection.BottomRight;
        case eTraceDirection.TopLeft: return eTraceTypeandDirection.TopLeft;
        case eTraceDirection.TopRight: return eTraceTypeandDirection.TopRight;
        case eTraceDirection.LeftDown: return eTraceTypeandDirection.LeftDown;
        case eTraceDirection.LeftUp: return eTraceTypeandDirection.LeftUp;
        case eTraceDirection.RightUp: return eTraceTypeandDirection.RightUp;
        case eTraceDirection.RightDown: return eTraceTypeandDirection.RightDown;
        // Unlisted directions come back as Bar, the same member that BottomLeft maps to.
        default: return eTraceTypeandDirection.Bar;
      }
    }
  }
}
