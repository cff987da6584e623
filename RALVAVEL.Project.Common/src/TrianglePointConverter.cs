/*
 * Builds point collections for WPF shapes from multi-binding inputs: full, half and inner
 * triangles in one of four rotations, a four-point trace polyline, and a three-point needle. Each
 * converter reads its inputs from the values array by position and unboxes each one to an exact
 * type (double, int, byte or TriangleRotation). A mismatched boxed type throws. Each call returns
 * a new PointCollection, and every ConvertBack throws NotSupportedException.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace RALVAVEL.Project.Common
{
  public class TrianglePointConverter : IMultiValueConverter
  {
    #region IMultiValueConverter Members

    public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Width and height must arrive as boxed doubles; a boxed int throws on unboxing.
      double width = (double)values[0];
      double height = (double)values[1];
      double inset = 0;
      TriangleRotation rotation = TriangleRotation.Up;
      System.Windows.Media.PointCollection PC = new System.Windows.Media.PointCollection();

      PC.Clear();

      // With two values the triangle is Up with no inset. With three, the third value is the
      // rotation. With four, the third is the inset and the fourth is the rotation. Any other
      // count keeps inset 0 and Up.
      if (values.Count() == 4)
      {
        inset = (double)values[2];
        rotation = (TriangleRotation)values[3];
      }
      else if (values.Count() == 3)
        rotation = (TriangleRotation)values[2];

      // Every vertex is pulled in by inset from the edges. Example Up, 20x10, inset 1: (1,9),
      // (19,9), (10,1). An unlisted rotation yields an empty collection.
      switch (rotation)
      {
        case TriangleRotation.Up:
          PC.Add(new System.Windows.Point(inset, height - inset));
          PC.Add(new System.Windows.Point(width - inset, height - inset));
          PC.Add(new System.Windows.Point(width / 2, inset));
          break;
        case TriangleRotation.Down:
          PC.Add(new System.Windows.Point(inset, inset));
          PC.Add(new System.Windows.Point(width - inset, inset));
          PC.Add(new System.Windows.Point(width / 2, height - inset));
          break;
        case TriangleRotation.Left:
          PC.Add(new System.Windows.Point(width - inset, inset));
          PC.Add(new System.Windows.Point(width - inset, height - inset));
          PC.Add(new System.Windows.Point(inset, height / 2));
          break;
        case TriangleRotation.Right:
          PC.Add(new System.Windows.Point(inset, inset));
          PC.Add(new System.Windows.Point(inset, height - inset));
          PC.Add(new System.Windows.Point(width - inset, height / 2));
          break;
      }

      return PC;
    }

    public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException("Convert Back Not Implemented");
    }

    #endregion
  }

  public class HalfTriangleConverter : IMultiValueConverter
  {
    public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      double width = (double)values[0];
      double height = (double)values[1];
      double inset = (double)values[2];
      TriangleRotation rotation = (TriangleRotation)values[3];
      System.Windows.Media.PointCollection PC = new System.Windows.Media.PointCollection();

      PC.Clear();

      // Up is confined to the top half, with its base at height/2 - inset over the middle half of
      // the width; for 40x20 with inset 1 the points are (11,9), (29,9) and (20,1).
      switch (rotation)
      {
        case TriangleRotation.Up:
          PC.Add(new System.Windows.Point(inset + (width / 4), ((height) / 2) - inset));
          PC.Add(new System.Windows.Point(((width * 3) / 4) - inset, ((height) / 2) - inset));
          PC.Add(new System.Windows.Point(width / 2, inset));
          break;
        // Down gives four points, a trapezoid from a full-width top edge narrowing to the middle
        // half at height/2; for 40x20 with inset 1 the points are (1,1), (39,1), (29,9) and
        // (11,9).
        case TriangleRotation.Down:
          PC.Add(new System.Windows.Point(inset, inset));
          PC.Add(new System.Windows.Point(width - inset, inset));
          PC.Add(new System.Windows.Point(((width * 3) / 4) - inset, (height / 2) - inset));
          PC.Add(new System.Windows.Point(inset + (width / 4), ((height) / 2) - inset));
          break;
        // Left and Right are right triangles over the top half, with a vertical side at one edge
        // running from inset down to height/2 and a horizontal side along height/2.
        case TriangleRotation.Left:
          PC.Add(new System.Windows.Point(width - inset, inset));
          PC.Add(new System.Windows.Point(width - inset, height / 2));
          PC.Add(new System.Windows.Point(inset, height / 2));
          break;
        case TriangleRotation.Right:
          PC.Add(new System.Windows.Point(inset, inset));
          PC.Add(new System.Windows.Point(inset, height / 2));
          PC.Add(new System.Windows.Point(width - inset, height / 2));
          break;
      }

      return PC;
    }

    public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException("Convert Back Not Implemented");
    }
  }

  public class InnerTrianglePointConverter : IMultiValueConverter
  {
    public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      double width = (double)values[0];
      double height = (double)values[1];
      double inset = (double)values[2];
      TriangleRotation rotation = (TriangleRotation)values[3];
      // The inset grows by twice ps, and the base vertices are then pushed back out by ps. For Up
      // on 40x20 with inset 1, the inset becomes 7 and the points are (7,16), (33,16) and (20,7).
      // The full triangle gives (1,19), (39,19) and (20,1) for the same input, so the inner one
      // lies within it.
      double ps = 3;
      inset += ps * 2;

      System.Windows.Media.PointCollection PC = new System.Windows.Media.PointCollection();

      PC.Clear();
      switch (rotation)
      {
        case TriangleRotation.Up:
          PC.Add(new System.Windows.Point(inset, height - inset + ps));
          PC.Add(new System.Windows.Point(width - inset, height - inset + ps));
          PC.Add(new System.Windows.Point(width / 2, inset));
          break;
        case TriangleRotation.Down:
          PC.Add(new System.Windows.Point(inset, inset - ps));
          PC.Add(new System.Windows.Point(width - inset, inset - ps));
          PC.Add(new System.Windows.Point(width / 2, height - inset));
          break;
        case TriangleRotation.Left:
          // For Left and Right, both base vertices move ps outward on both axes, while the apex
          // keeps the enlarged inset.
          PC.Add(new System.Windows.Point(width - inset + ps, inset - ps));
          PC.Add(new System.Windows.Point(width - inset + ps, height - inset + ps));
          PC.Add(new System.Windows.Point(inset, height / 2));
          break;
        case TriangleRotation.Right:
          PC.Add(new System.Windows.Point(inset - ps, inset - ps));
          PC.Add(new System.Windows.Point(inset - ps, height - inset + ps));
          PC.Add(new System.Windows.Point(width - inset, height / 2));
          break;
      }

      return PC;
    }

    public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException("Convert Back Not Implemented");
    }
  }

  public class TraceLineConverter : IMultiValueConverter
  {
    public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      int x = (int)values[0];
      int y = (int)values[1];
      double w = (double)values[2];
      double h = (double)values[3];

      System.Windows.Media.PointCollection PC = new System.Windows.Media.PointCollection();
      PC.Clear();
      // The polyline climbs to 2/5 height, dips back to 3/5, then reaches the top-right corner;
      // for w 100 and h 50 the points are (0,50), (40,20), (60,30) and (100,0).
      PC.Add(new System.Windows.Point(0, h));
      PC.Add(new System.Windows.Point(2 * w / 5, 2 * h / 5));
      PC.Add(new System.Windows.Point(3 * w / 5, 3 * h / 5));
      PC.Add(new System.Windows.Point(w, 0));

      return PC;
    }

    public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException("Convert Back Not Implemented");
    }
  }

  public class TraceLine25Converter : IMultiValueConverter
   {
    public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      double w = (double)values[0];
      double h = (double)values[1];
      int s = (int)values[2];
      int o = (int)values[3];
      int p = (int)values[4];

      System.Windows.Media.PointCollection PC = new System.Windows.Media.PointCollection();
      PC.Clear();
      // s shifts the start right, o raises the bottom, and w/p/2 pulls both ends in by half of one
      // p-th of the width. For w 100, h 50, s 10, o 5 and p 4 the points are (22.5,45), (46,18),
      // (64,27) and (87.5,0).
      PC.Add(new System.Windows.Point(s + w / p / 2, h - o));
      PC.Add(new System.Windows.Point(s + 2 * (w - s) / 5, 2 * (h - o) / 5));
      PC.Add(new System.Windows.Point(s + 3 * (w - s) / 5, 3 * (h - o) / 5));
      PC.Add(new System.Windows.Point(w - w / p / 2, 0));

      return PC;
    }

    public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException("Convert Back Not Implemented");
    }
  }

  public class NeedlePointConverter : IMultiValueConverter
  {
    public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      double w = (double)values[0];
      double h = (double)values[1];
      // The third value must be a boxed byte, and b / 2 below is integer division, so a b of 5
      // counts as 2.
      byte b = (byte)values[2];

      System.Windows.Media.PointCollection PC = new System.Windows.Media.PointCollection();
      PC.Clear();
      // The needle is a downward spike from the vertical center to 90% of the height; for w 100, h
      // 100 and b 6 the points are (47,50), (50,90) and (53,50).
      PC.Add(new System.Windows.Point((w / 2) - (b / 2), h / 2));
      PC.Add(new System.Windows.Point(w / 2, (h / 2) * 1.8));
      PC.Add(new System.Windows.Point((w / 2) + (b / 2), h / 2));

      return PC;
    }

    public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException("Convert Back Not Implemented");
    }
  }
}
