/*
 * Pairs a description with child elements; ToString returns the description, which item lists show
 * by default.
 */
namespace RALVAVEL.Project.Controls
{
    using RALVAVEL.Project.Common;
    using System.Windows;
    using System.Windows.Controls;

    public class WidgetboxElement
    {
        public string Description { get; set; }
        public GuiElementCollection Children { get; set; }
        public override string ToString()
        {
            return Description;
        }
    }
}
