/*
 * Draws a dial's ticks on a canvas by moving rectangles away from the canvas origin and rotating
 * them about it. UpdateVisual first lays a colour band of thin bars every half degree across the
 * sweep from AngleStart to AngleEnd, shading from red at the start to green at the end. It then
 * draws Foreground ticks every TickSpacing degrees on top. Each registered property and Foreground
 * share one rebuild that clears the canvas and redraws everything.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Media;

namespace RALVAVEL.Project.Common.Visuals
{
    /// <summary>
    /// Interaction logic for DialTicks.xaml
    /// </summary>
    public partial class DialTicks : UserControl
    {
        public static readonly DependencyProperty AngleStartProperty = DependencyProperty.Register("AngleStart",
            typeof(float),
            typeof(DialTicks),
            new PropertyMetadata(0.0f, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty AngleEndProperty = DependencyProperty.Register("AngleEnd",
            typeof(float),
            typeof(DialTicks),
            new PropertyMetadata(360.0f, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty TickSpacingProperty = DependencyProperty.Register("TickSpacing",
            typeof(float),
            typeof(DialTicks),
            new PropertyMetadata(5f, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty TickStartProperty = DependencyProperty.Register("TickStart",
            typeof(float),
            typeof(DialTicks),
            new PropertyMetadata(0.9f, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty TickLengthProperty = DependencyProperty.Register("TickLength",
            typeof(float),
            typeof(DialTicks),
            new PropertyMetadata(0.1f, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty TickWidthProperty = DependencyProperty.Register("TickWidth",
            typeof(float),
            typeof(DialTicks),
            new PropertyMetadata(5f, new PropertyChangedCallback(OnValueChanged)));

        public DialTicks()
        {
            InitializeComponent();
            UpdateVisual();
        }

        /// <summary>
        /// Only the ticks use Foreground and the band colours are fixed, but the whole dial is
        /// redrawn.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ForegroundProperty)
                UpdateVisual();
        }

        /// <summary>
        /// Wraps an angle into the range from 0 up to mod by adding mod until it is non-negative:
        /// -30 gives 330 and 400 gives 40.
        /// </summary>
        float fMod(float f, float mod)
        {
            while (f < 0)
                f += mod;

            return f % mod;
        }

        public float AngleStart
        {
            get { return (float)GetValue(AngleStartProperty); }
            set { SetValue(AngleStartProperty, value); }
        }

        /// <summary>
        /// Blends channel by channel, with Factor weighting C1 and the remainder weighting C2.
        /// Results are truncated to bytes at full opacity, so Green and Red at 0.5 give (127, 64,
        /// 0).
        /// </summary>
        private Color ColorMix(Color C1, Color C2, float Factor)
        {
            float C1R = C1.R * Factor;
            float C1G = C1.G * Factor;
            float C1B = C1.B * Factor;
            float C2R = C2.R * (1f - Factor);
            float C2G = C2.G * (1f - Factor);
            float C2B = C2.B * (1f - Factor);
            return Color.FromRgb((byte)(C1R+C2R), (byte)(C1G+C2G), (byte)(C1B+C2B));
            
        }

        private void UpdateVisual()
        {
            TickCanvas.Children.Clear();
            // start
            float start = fMod(AngleStart, 360f);
            float end = fMod(AngleEnd, 360f);
            // Adding 360 lets the sweep cross zero, so start 300 and end 60 run from 300 to 420.
            // Raw angles exactly 360 apart, such as the defaults 0 and 360, both wrap to 0 and
            // become a full circle from 0 to 360.
            if (end < start || Math.Abs(AngleStart - AngleEnd) == 360)
                end += 360;
            // A full circle at half-degree steps draws 721 bars. Equal start and end draw a single
            // red bar.
            for (float i = start; i <= end; i += 0.5f)
            {
                Rectangle R2 = new Rectangle();
                R2.SnapsToDevicePixels = true;
                R2.Width = 2;
                // The band is six tick lengths long, which is 60 with the default TickLength of
                // 0.1. It starts half as far out as the ticks.
                R2.Height = 100 * this.TickLength * 6;
                // Factor 0 at start gives red. It reaches 1, which is green, at end.
                float factor = end > start ? (i - start) / (end - start) : 0f;
                R2.Fill = new SolidColorBrush(ColorMix(Colors.Green, Colors.Red, factor));
                TransformGroup TG2 = new TransformGroup();
                // Translating before rotating moves the bar out along the unrotated vertical axis,
                // then swings it by i degrees about the canvas origin.
                TG2.Children.Add(new TranslateTransform(-1, (50f * this.TickStart)));
                TG2.Children.Add(new RotateTransform(i));
                R2.RenderTransform = TG2;
                TickCanvas.Children.Add(R2);
            }
            // for forground
            while (start <= end)
            {
                Rectangle R = new Rectangle();
                R.Width = TickWidth;
                R.Height = 100 * TickLength;
                R.Fill = this.Foreground;
                TransformGroup TG = new TransformGroup();
                // The half-width offset here uses float division, so the tick is centred on its
                // angle. With the defaults it spans 90 to 100 units from the origin.
                TG.Children.Add(new TranslateTransform((-this.TickWidth / 2), (100f * this.TickStart)));
                TG.Children.Add(new RotateTransform(start));
                R.RenderTransform = TG;
                TickCanvas.Children.Add(R);
                // Stepping the local start leaves AngleStart untouched. With the defaults, ticks
                // fall every 5 degrees from 0 to 360, and the last lands on the first.
                start += TickSpacing;
            }
        }

        /// <summary>
        /// Shared by all six registered properties, so each changed value rebuilds both the band
        /// and the ticks.
        /// </summary>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DialTicks DT = d as DialTicks;
            DT.UpdateVisual();
        }

        public float AngleEnd
        {
            get { return (float)GetValue(AngleEndProperty); }
            set { SetValue(AngleEndProperty, value); }
        }

        public float TickSpacing
        {
            get { return (float)GetValue(TickSpacingProperty); }
            set { SetValue(TickSpacingProperty, value); }
        }

        public float TickStart
        {
            get { return (float)GetValue(TickStartProperty); }
            set { SetValue(TickStartProperty, value); }
        }

        public float TickLength
        {
            get { return (float)GetValue(TickLengthProperty); }
            set { SetValue(TickLengthProperty, value); }
        }

        public float TickWidth
        {
            get { return (float)GetValue(TickWidthProperty); }
            set { SetValue(TickWidthProperty, value); }
        }
    }
}
