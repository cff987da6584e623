/*
 * Defines a user control whose eight dependency properties repeat those of FlatGauge and Gauge
 * name for name. TickWidth defaults to 4 and TickSpacing to 27, and all other defaults are the
 * same. The static registrations run once when the type is first used, and the wrappers forward to
 * GetValue and SetValue. The constructor only loads the markup, and nothing in the class reads
 * these values itself.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;

namespace RALVAVEL.Project.Common.Visuals
{
    /// <summary>
    /// Interaction logic for MetroGauge.xaml
    /// </summary>
    public partial class MetroGauge : UserControl
    {
        /// <summary>
        /// Parsing the hex default runs during static initialization. A colour set later through
        /// the wrapper or a binding replaces it only for that instance.
        /// </summary>
        public static readonly DependencyProperty BackgroundColourProperty = DependencyProperty.Register("BackgroundColour", typeof(Color), typeof(MetroGauge), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFBABABF")));

        public static readonly DependencyProperty FaceColourProperty = DependencyProperty.Register("FaceColour", typeof(Color), typeof(MetroGauge), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FF5D5D5D")));

        public static readonly DependencyProperty TickColourProperty = DependencyProperty.Register("TickColour", typeof(Color), typeof(MetroGauge), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFEEF0F2")));

        /// <summary>
        /// A byte default needs the explicit cast. Without it the literal is an int, and
        /// registration throws because the default does not match typeof(byte).
        /// </summary>
        public static readonly DependencyProperty TickWidthProperty = DependencyProperty.Register("TickWidth", typeof(byte), typeof(MetroGauge), new PropertyMetadata((byte)4));

        public static readonly DependencyProperty TickSpacingProperty = DependencyProperty.Register("TickSpacing", typeof(byte), typeof(MetroGauge), new PropertyMetadata((byte)27));

        /// <summary>
        /// The f suffix keeps the angle defaults typed as float for the same type match. With the
        /// defaults the end lies 270 past the start, and nothing here enforces any order between
        /// them.
        /// </summary>
        public static readonly DependencyProperty AngleStartProperty = DependencyProperty.Register("AngleStart", typeof(float), typeof(MetroGauge), new PropertyMetadata(45f));

        public static readonly DependencyProperty AngleEndProperty = DependencyProperty.Register("AngleEnd", typeof(float), typeof(MetroGauge), new PropertyMetadata(315f));

        public static readonly DependencyProperty CornerSizeProperty = DependencyProperty.Register("CornerSize", typeof(double), typeof(MetroGauge), new PropertyMetadata((double)2));


        /// <summary>
        /// Setting through this wrapper and setting BackgroundColourProperty from markup both end
        /// in SetValue. Because markup bypasses the wrapper, validation added to this setter would
        /// be skipped.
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


        public MetroGauge()
        {
            InitializeComponent();
        }
    }
}
