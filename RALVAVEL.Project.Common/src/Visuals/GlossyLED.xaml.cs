/*
 * Defines a user control with two dependency properties, a plate colour defaulting to red and a
 * corner radius defaulting to 50, each behind a typed wrapper. The constructor only loads the
 * markup, and the class keeps no other state.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;

namespace RALVAVEL.Project.Common.Visuals
{
    /// <summary>
    /// Interaction logic for GlossyLED.xaml
    /// </summary>
    public partial class GlossyLed : UserControl
    {
        public static readonly DependencyProperty PlateColorProperty = DependencyProperty.Register("PlateColor", typeof(Color), typeof(GlossyLed), new PropertyMetadata(Colors.Red));

        /// <summary>
        /// The literal is cast to double so the default's type matches the registered type, which
        /// Register requires.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(double), typeof(GlossyLed), new PropertyMetadata((double)50));


        public Color PlateColor
        {
            get
            {
                return (Color)GetValue(PlateColorProperty);
            }
            set
            {
                SetValue(PlateColorProperty, value);
            }
        }

        public double CornerRadius
        {
            get
            {
                return (double)GetValue(CornerRadiusProperty);
            }
            set
            {
                SetValue(CornerRadiusProperty, value);
            }
        }
        public GlossyLed()
        {
            InitializeComponent();
        }
    }
}
