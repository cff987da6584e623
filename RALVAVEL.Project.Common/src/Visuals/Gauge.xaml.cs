/*
 * Defines a user control with the same eight dependency properties, types and colour, angle and
 * corner defaults as FlatGauge, differing only in TickWidth 5 and TickSpacing 15. Each value is
 * stored by the WPF property system and read or written through a thin typed wrapper. The class
 * holds no other state and registers no change callbacks. Registration happens once per type, when
 * the static fields initialize before the first instance is built.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;

namespace RALVAVEL.Project.Common.Visuals
{
    /// <summary>
    /// Interaction logic for Gauge.xaml
    /// </summary>
    public partial class Gauge : UserControl
    {
        public static readonly DependencyProperty BackgroundColourProperty = DependencyProperty.Register("BackgroundColour", typeof(Color), typeof(Gauge), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFBABABF")));

        public static readonly DependencyProperty FaceColourProperty = DependencyProperty.Register("FaceColour", typeof(Color), typeof(Gauge), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FF5D5D5D")));

        public static readonly DependencyProperty TickColourProperty = DependencyProperty.Register("TickColour", typeof(Color), typeof(Gauge), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFEEF0F2")));

        /// <summary>
        /// Register throws if the default's runtime type differs from typeof(byte), hence the
        /// explicit cast on the literal.
        /// </summary>
        public static readonly DependencyProperty TickWidthProperty = DependencyProperty.Register("TickWidth", typeof(byte), typeof(Gauge), new PropertyMetadata((byte)5));

        /// <summary>
        /// As a byte, a value above 255 cannot be assigned through the wrapper, and a boxed int
        /// passed to SetValue directly would be rejected as the wrong type.
        /// </summary>
        public static readonly DependencyProperty TickSpacingProperty = DependencyProperty.Register("TickSpacing", typeof(byte), typeof(Gauge), new PropertyMetadata((byte)15));

        public static readonly DependencyProperty AngleStartProperty = DependencyProperty.Register("AngleStart", typeof(float), typeof(Gauge), new PropertyMetadata(45f));

        public static readonly DependencyProperty AngleEndProperty = DependencyProperty.Register("AngleEnd", typeof(float), typeof(Gauge), new PropertyMetadata(315f));

        /// <summary>
        /// No coerce or validate callback is given, so a negative CornerSize is stored unchanged.
        /// </summary>
        public static readonly DependencyProperty CornerSizeProperty = DependencyProperty.Register("CornerSize", typeof(double), typeof(Gauge), new PropertyMetadata((double)2));


        public Color BackgroundColour
        {
            get
            {
                return (Color)GetValue(BackgroundColourProperty);
            }
            set
            {
                SetValue(BackgroundColourProperty, value);
            }
        }

        public Color FaceColour
        {
            get
            {
                return (Color)GetValue(FaceColourProperty);
            }
            set
            {
                SetValue(FaceColourProperty, value);
            }
        }

        public Color TickColour
        {
            get
            {
                return (Color)GetValue(TickColourProperty);
            }
            set
            {
                SetValue(TickColourProperty, value);
            }
        }

        /// <summary>
        /// GetValue returns the local, styled or default value in WPF precedence order, so with
        /// nothing set this yields 5.
        /// </summary>
        public byte TickWidth
        {
            get
            {
                return (byte)GetValue(TickWidthProperty);
            }
            set
            {
                SetValue(TickWidthProperty, value);
            }
        }

        public byte TickSpacing
        {
            get
            {
                return (byte)GetValue(TickSpacingProperty);
            }
            set
            {
                SetValue(TickSpacingProperty, value);
            }
        }

        public float AngleStart
        {
            get
            {
                return (float)GetValue(AngleStartProperty);
            }
            set
            {
                SetValue(AngleStartProperty, value);
            }
        }

        public float AngleEnd
        {
            get
            {
                return (float)GetValue(AngleEndProperty);
            }
            set
            {
                SetValue(AngleEndProperty, value);
            }
        }

        public double CornerSize
        {
            get
            {
                return (double)GetValue(CornerSizeProperty);
            }
            set
            {
                SetValue(CornerSizeProperty, value);
            }
        }


        /// <summary>
        /// InitializeComponent loads the markup half of this partial class. The dependency
        /// properties already hold their defaults before it runs, so bindings in the markup read
        /// those defaults until values are set.
        /// </summary>
        public Gauge()
        {
            InitializeComponent();
        }

    }
}
