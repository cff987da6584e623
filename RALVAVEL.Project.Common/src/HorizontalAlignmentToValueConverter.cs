/*
 * Two-way converters between WPF HorizontalAlignment and the project's text and label horizontal
 * alignment enums, with one class for each enum. Left, Right and Center map to their namesakes in
 * both directions. Any other value falls back to Center.
 */
using System;
using System.Windows.Data;

namespace RALVAVEL.Project.Common
{
  public class HorizontalAlignmentToValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // The value is unboxed to this exact enum, so a null or differently typed bound value throws
      // here instead of reaching the default branch.
      eTextHorizontalAlignment v = (eTextHorizontalAlignment)value;
      
      switch (v)
      {
        case eTextHorizontalAlignment.Left: return global::System.Windows.HorizontalAlignment.Left;
        case eTextHorizontalAlignment.Right: return global::System.Windows.HorizontalAlignment.Right;
        case eTextHorizontalAlignment.Center: return global::System.Windows.HorizontalAlignment.Center;
        // Enum values other than Left, Right and Center display as Center.
        default: return global::System.Windows.HorizontalAlignment.Center;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Stretch and any other unlisted WPF value fall to the default and come back as Center, so
      // they do not survive a round trip.
      global::System.Windows.HorizontalAlignment v = (global::System.Windows.HorizontalAlignment)value;

      switch (v)
      {
        case global::System.Windows.HorizontalAlignment.Left: return eTextHorizontalAlignment.Left;
        case global::System.Windows.HorizontalAlignment.Right: return eTextHorizontalAlignment.Right;
        case global::System.Windows.HorizontalAlignment.Center: return eTextHorizontalAlignment.Center;
        default: return eTextHorizontalAlignment.Center;
      }
    }
  }


  //Convert Enum values to Horizontal Alignment
  public class AdvancedHorizontalAlignmentToValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Same mapping as the text converter above, applied to the label alignment enum; the cast
      // requires a boxed eLabelHorizontalAlignment.
      eLabelHorizontalAlignment v = (eLabelHorizontalAlignment)value;

      switch (v)
      {
        case eLabelHorizontalAlignment.Left: return global::System.Windows.HorizontalAlignment.Left;
        case eLabelHorizontalAlignment.Right: return global::System.Windows.HorizontalAlignment.Right;
        case eLabelHorizontalAlignment.Center: return global::System.Windows.HorizontalAlignment.Center;
        default: return global::System.Windows.HorizontalAlignment.Center;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Stretch converts back to Center, as in the text version.
      global::System.Windows.HorizontalAlignment v = (global::System.Windows.HorizontalAlignment)value;

      switch (v)
      {
        case global::System.Windows.HorizontalAlignment.Left: return eLabelHorizontalAlignment.Left;
        case global::System.Windows.HorizontalAlignment.Right: return eLabelHorizontalAlignment.Right;
        case global::System.Windows.HorizontalAlignment.Center: return eLabelHorizontalAlignment.Center;
        default: return eLabelHorizontalAlignment.Center;
      }
    }
  }
}
