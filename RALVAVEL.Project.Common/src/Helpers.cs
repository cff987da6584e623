/*
 * General-purpose helpers for finding application resources, reading a stream as text, growing
 * rectangles, snapping values to a step, and finding visual-tree ancestors.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;

namespace RALVAVEL.Project.Common
{
    public static class Helpers
    {
        public static T GetResource<T>(string resourceName) where T : class
        {
            // Returns null when the resource is missing or is not of type T.
            return Application.Current.TryFindResource(resourceName) as T;
        }

        public static string GetAsString(this Stream stream)
        {
            // The stream must be seekable. Reading always starts at the beginning, and the
            // caller's position is restored afterwards. The reader is not disposed, because
            // disposing it would close the stream.
            var Position = stream.Position;

            stream.Position = 0;
            StreamReader reader = new StreamReader(stream);

            var text = reader.ReadToEnd();
            stream.Position = Position;

            return text;

        }

        /// <summary>
        /// Rect is a struct, so the caller's value is unchanged and the grown rectangle is
        /// returned. For Rect(0,0,10,10): x = -5 gives X = -5 and Width = 15, while x = 15 gives
        /// Width = 16, leaving Right at 16.
        /// </summary>
        public static Rect ExpandToInclude(this Rect Result, double x, double y)
        {
            if (x < Result.X)
            {
                Result.Width += Result.X - x;
                Result.X = x;
            }

            if (y < Result.Y)
            {
                Result.Height += Result.Y - y;
                Result.Y = y;
            }

            if (x > Result.Right)
            {
                Result.Width = x - Result.X + 1;
            }


            if (y > Result.Bottom)
            {
                Result.Height = y - Result.Y + 1;
            }

            return Result;
        }

        /// <summary>
        /// Grows the rectangle to cover the other rectangle's top-left and bottom-right corners.
        /// Because of the +1 in the single-point version, it can end up one unit past rect2's far
        /// edges.
        /// </summary>
        public static Rect ExpandToInclude(this Rect Result, Rect rect2)
        {
            Result = Result.ExpandToInclude(rect2.X, rect2.Y);
            Result = Result.ExpandToInclude(rect2.Right, rect2.Bottom);

            return Result;
        }

        public static double Quant(this double val, double quant)
        {
            // The cast truncates toward zero. With a step of 2, 7.3 becomes 6 and -7.3 becomes -6.
            return (int)(val / quant) * quant;
        }

        public static T FindAnchestor<T>(this DependencyObject current) where T : DependencyObject
        {
            // The starting object itself is tested first. The method returns null once the root is
            // passed without finding a match.
            do
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            while (current != null);
            return null;
        }
    }
}
