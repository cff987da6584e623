/*
 * Two-way converters between WPF VerticalAlignment and the project's text and label vertical
 * alignment enums. Top, Bottom and Center map to their namesakes in both directions. Anything else
 * falls back to Center.
 */
using System;
using System.Windows.Data;

namespace RALVAVEL.Project.Common
{
  public class VerticalAlignmentToValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // The value is unboxed to this exact enum, so a null or differently typed bound value throws
      // rather than reaching the default branch.
      eTextVerticalAlignment v = (eTextVerticalAlignment)value;

      switch (v)
      {
        case eTextVerticalAlignment.Top: return global::System.Windows.VerticalAlignment.Top;
        case eTextVerticalAlignment.Bottom: return global::System.Windows.VerticalAlignment.Bottom;
        case eTextVerticalAlignment.Center: return global::System.Windows.VerticalAlignment.Center;
        // Enum values other than Top, Bottom and Center display as Center.
        default: return global::System.Windows.VerticalAlignment.Center;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Stretch and any other unlisted WPF value come back as Center, so they do not survive a
      // round trip.
      global::System.Windows.VerticalAlignment v = (global::System.Windows.VerticalAlignment)value;

      switch (v)
      {
        case global::System.Windows.VerticalAlignment.Top: return eTextVerticalAlignment.Top;
        case global::System.Windows.VerticalAlignment.Bottom: return eTextVerticalAlignment.Bottom;
        case global::System.Windows.VerticalAlignment.Center: return eTextVerticalAlignment.Center;
        default: return eTextVerticalAlignment.Center;
      }
    }
  }

  /// <summary>
  /// Same mapping as VerticalAlignmentToValueConverter, applied to the label vertical alignment
  /// enum instead of the text one.
  /// </summary>
  public class AdvancedVerticalAlignmentToValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // The cast requires a boxed eLabelVerticalAlignment; a text alignment value throws here.
      eLabelVerticalAlignment v = (eLabelVerticalAlignment)value;

      switch (v)
      {
        case eLabelVerticalAlignment.Top: return global::System.Windows.VerticalAlignment.Top;
        case eLabelVerticalAlignment.Bottom: return global::System.Windows.VerticalAlignment.Bottom;
        case eLabelVerticalAlignment.Center: return global::System.Windows.VerticalAlignment.Center;
        default: return global::System.Windows.VerticalAlignment.Center;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Stretch converts back to Center, as in the text version.
      global::System.Windows.VerticalAlignment v = (global::System.Windows.VerticalAlignment)value;

      switch (v)
      {
        case global::System.Windows.VerticalAlignment.Top: return eLabelVerticalAlignment.Top;
        case global::System.Windows.VerticalAlignment.Bottom: return eLabelVerticalAlignment.Bottom;
        case global::System.Windows.VerticalAlignment.Center: return eLabelVerticalAlignment.Center;
        default: return eLabelVerticalAlignment.Center;
      }
    }
  }
}
