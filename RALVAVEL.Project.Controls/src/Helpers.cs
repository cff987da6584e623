using System.Windows;
using System.Windows.Media;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Extension methods for walking the WPF visual tree.
    /// </summary>
    static class Helpers
    {
        // This helper method helps find the specified child of a visual
        public static T FindChild<T>(this DependencyObject parent, string childName)
            where T : DependencyObject
        {
            // Confirm parent is valid.
            if (parent == null)
                return null;

            // Depth-first search that returns the first match in visual-tree order, or null when
            // nothing matches.
            T foundChild = null;
            // Enumerate children of the visual object.
            for (int i = 0, count = VisualTreeHelper.GetChildrenCount(parent); i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);

                // Confirm whether the child handle valid.
                var castedChild = child as T;
                // Only children of another type are searched recursively. A child of type T is
                // never descended into, even when its name does not match.
                if (castedChild == null)
                {
                    // If the child is not of the request child type child
                    foundChild = FindChild<T>(child, childName);

                    // If we find a childm break and return it.
                    if (foundChild != null)
                        break;
                }
                else if (!string.IsNullOrEmpty(childName))
                {
                    // With a name given, the child must also be a FrameworkElement with that exact
                    // Name. A null or empty name takes the first T found.
                    var frameworkElement = child as FrameworkElement;
                    // If the child's name is set for search
                    if (frameworkElement == null || frameworkElement.Name != childName)
                        continue;

                    // if the child's name is of the request name
                    foundChild = (T)child;
                    break;
                }
                else
                {
                    // Set the return value, in case the child is of the correct type.
                    foundChild = (T)child;
                    break;
                }
            }

            return foundChild;
        }
    }
}
