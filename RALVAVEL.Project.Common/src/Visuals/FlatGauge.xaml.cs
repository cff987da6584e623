/*
 * Declares a WPF user control with eight styling settings (colours, tick sizes, two angles and a
 * corner size). Each setting is registered as a dependency property with a default and exposed
 * through a typed wrapper, so markup, styles and bindings can set it. The constructor only loads
 * the control's markup. Nothing in this class reads the values, reacts to changes or checks
 * ranges. Its defaults match Gauge and MetroGauge except for TickWidth 8 and TickSpacing 27.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;

namespace RALVAVEL.Project.Common.Visuals
{
    /// <summary>
    /// Interaction logic for FlatGauge.xaml
    /// </summary>
    public partial class FlatGauge : UserControl
    {
        /// <summary>
        /// The default colour is parsed from a hex string while the class's static fields
        /// initialize. A string ColorConverter could not parse would throw there and make the whole
        /// type unusable.
        /// </summary>
        public static readonly DependencyProperty BackgroundColourProperty = DependencyProperty.Register("BackgroundColour", typeof(Color), typeof(FlatGauge), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFBABABF")));

        public static readonly DependencyProperty FaceColourProperty = DependencyProperty.Register("FaceColour", typeof(Color), typeof(FlatGauge), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FF5D5D5D")));

        public static readonly DependencyProperty TickColourProperty = DependencyProperty.Register("TickColour", typeof(Color), typeof(FlatGauge), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFEEF0F2")));

        /// <summary>
        /// The default is cast to byte because Register rejects metadata whose default type differs
        /// from the property type, and a plain 8 would box as int and fail. As bytes, TickWidth and
        /// TickSpacing are limited to 0 through 255.
        /// </summary>
        public static readonly DependencyProperty TickWidthProperty = DependencyProperty.Register("TickWidth", typeof(byte), typeof(FlatGauge), new PropertyMetadata((byte)8));

        public static readonly DependencyProperty TickSpacingProperty = DependencyProperty.Register("TickSpacing", typeof(byte), typeof(FlatGauge), new PropertyMetadata((byte)27));

        /// <summary>
        /// No change or validation callback is registered for either angle, so any float is stored
        /// as given, even an end below the start. The defaults 45 and 315 are 270 apart.
        /// </summary>
        public static readonly DependencyProperty AngleStartProperty = DependencyProperty.Register("AngleStart", typeof(float), typeof(FlatGauge), new PropertyMetadata(45f));

        public static readonly DependencyProperty AngleEndProperty = DependencyProperty.Register("AngleEnd", typeof(float), typeof(FlatGauge), new PropertyMetadata(315f));

        public static readonly DependencyProperty CornerSizeProperty = DependencyProperty.Register("CornerSize", typeof(double), typeof(FlatGauge), new PropertyMetadata((double)2));


        /// <summary>
        /// The name passed to Register must stay equal to this wrapper's name, since XAML and
        /// bindings find the property by that name. They also call SetValue directly and skip this
        /// setter, so logic added here would not run for them.
        /// </summary>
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


        public FlatGauge()
        {
            InitializeComponent();
        }
    }
}
