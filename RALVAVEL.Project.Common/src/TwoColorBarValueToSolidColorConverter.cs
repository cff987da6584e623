/*
 * Picks a fully opaque bar color by linear interpolation between two colors, according to where a
 * value sits between a minimum and a maximum.
 */
using System;

namespace RALVAVEL.Project.Common
{
  public class TwoColorBarValueToSolidColorConverter : System.Windows.Data.IMultiValueConverter
  {
    #region IMultiValueConverter Members

    public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // The first three inputs must be boxed shorts and the last two boxed Colors, because each
      // one is unboxed to an exact type.
      short value = (short)values[0];
      short min = (short)values[1];
      short max = (short)values[2];
      // A channel may fall as well as rise, because the gap is taken as a signed short: R going
      // from 200 to 0 at the midpoint gives 100.
      System.Windows.Media.Color mincolor = (System.Windows.Media.Color)values[3];
      System.Windows.Media.Color maxcolor = (System.Windows.Media.Color)values[4];

      // Each channel moves from mincolor by (value-min)/(max-min) of the gap. Example: value 50, min 0,
      // max 100, R from 0 to 200 gives 100.
      return new System.Windows.Media.Color()
      {
        A = 255,
        R = (byte)(((float)(value - min) / (max - min)) * (short)(maxcolor.R - mincolor.R) + mincolor.R),
        G = (byte)(((float)(value - min) / (max - min)) * (short)(maxcolor.G - mincolor.G) + mincolor.G),
        B = (byte)(((float)(value - min) / (max - min)) * (short)(maxcolor.B - mincolor.B) + mincolor.B)
      };
    }

    public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException("Convert Back Not Implemented");
    }

    #endregion
  }
}
