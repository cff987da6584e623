// Stands in for the Xceed WPF toolkit (Xceed.Wpf.Toolkit): a spinner for double values.
using System.Windows;

namespace Xceed.Wpf.Toolkit
{
    public class DoubleUpDown : UpDownBase<double>
    {
        static DoubleUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DoubleUpDown), new FrameworkPropertyMetadata(typeof(DoubleUpDown)));
            // Minimum and Maximum stay null in this stub; the toolkit defaults them to double's
            // full range.
            IncrementProperty.OverrideMetadata(typeof(DoubleUpDown), new PropertyMetadata(1d));
        }

        protected override double Add(double value, double increment)
        {
            return value + increment;
        }

        protected override double Subtract(double value, double increment)
        {
            return value - increment;
        }
    }
}
