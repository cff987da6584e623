// Stands in for the Xceed WPF toolkit (Xceed.Wpf.Toolkit): a named colour as listed by ColorPicker.
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit
{
    public class ColorItem
    {
        public ColorItem(Color? color, string name)
        {
            Color = color;
            Name = name;
        }

        public Color? Color { get; set; }

        public string Name { get; set; }
    }
}
