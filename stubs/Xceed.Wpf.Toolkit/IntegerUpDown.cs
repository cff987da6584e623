// Stands in for the Xceed WPF toolkit (Xceed.Wpf.Toolkit): a spinner for int values.
using System.Windows;

namespace Xceed.Wpf.Toolkit
{
    public class IntegerUpDown : UpDownBase<int>
    {
        static IntegerUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(IntegerUpDown), new FrameworkPropertyMetadata(typeof(IntegerUpDown)));
            IncrementProperty.OverrideMetadata(typeof(IntegerUpDown), new PropertyMetadata(1));
        }

        protected override int Add(int value, int increment)
        {
            return value + increment;
        }

        protected override int Subtract(int value, int increment)
        {
            return value - increment;
        }
    }
}
