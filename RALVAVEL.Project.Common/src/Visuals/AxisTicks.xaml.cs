/*
 * Draws bargraph axis ticks as rectangles on a canvas sized to BarWidth by BarHeight. Every
 * registered property shares one change callback, and Foreground changes are caught as well, so
 * any change clears the canvas and rebuilds all ticks through UpdateVisual. UpdateVisual works out
 * how far ticks run along the axis, then steps by TickSpacing. For each tick it picks a major or
 * minor length, clamps it to the canvas and offsets it to the edge chosen by Orientation and
 * InvertTicks.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Media;
using RALVAVEL;

namespace RALVAVEL.Project.Common.Visuals
{
    /// <summary>
    /// Interaction logic for AxisTicks.xaml
    /// </summary>
    public partial class AxisTicks : UserControl
    {
        public static readonly DependencyProperty TickWidthProperty = DependencyProperty.Register("TickWidth",
            typeof(int),
            typeof(AxisTicks),
            new PropertyMetadata(2, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty TickSpacingProperty = DependencyProperty.Register("TickSpacing",
            typeof(int),
            typeof(AxisTicks),
            new PropertyMetadata(10, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty MinorTickLengthProperty = DependencyProperty.Register("MinorTickLength",
            typeof(int),
            typeof(AxisTicks),
            new PropertyMetadata(5, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty MajorTickLengthProperty = DependencyProperty.Register("MajorTickLength",
            typeof(int),
            typeof(AxisTicks),
            new PropertyMetadata(10, new PropertyChangedCallback(OnValueChanged)));

        /// <summary>
        /// The default of 10 makes ticks 0, 11, 22 and so on major. With the default spacing of 10,
        /// those fall at positions 0, 110 and 220.
        /// </summary>
        public static readonly DependencyProperty MajorMinorIncrementProperty = DependencyProperty.Register("MajorMinorIncrement",
            typeof(int),
            typeof(AxisTicks),
            new PropertyMetadata(10, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation",
            typeof(eBargraphOrientation),
            typeof(AxisTicks),
            new PropertyMetadata(eBargraphOrientation.Right, new PropertyChangedCallback(OnValueChanged)));

        /// <summary>
        /// The default is cast to UInt16 because WPF rejects metadata whose default value does not
        /// match the registered property type.
        /// </summary>
        public static readonly DependencyProperty BarWidthProperty = DependencyProperty.Register("BarWidth",
            typeof(UInt16), typeof(AxisTicks),
            new PropertyMetadata((UInt16)1, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty BarHeightProperty = DependencyProperty.Register("BarHeight",
            typeof(UInt16), typeof(AxisTicks),
            new PropertyMetadata((UInt16)1, new PropertyChangedCallback(OnValueChanged)));

        public static readonly DependencyProperty InvertTicksProperty = DependencyProperty.Register("InvertTicks",
            typeof(bool),
            typeof(AxisTicks),
            new PropertyMetadata(false, new PropertyChangedCallback(OnValueChanged)));

        
        /// <summary>
        /// InitializeComponent must come first because UpdateVisual needs TickCanvas from the XAML.
        /// The first drawing uses the defaults, and each later property change redraws.
        /// </summary>
        public AxisTicks()
        {
            InitializeComponent();
            UpdateVisual();
        }

        /// <summary>
        /// Foreground is inherited from Control rather than registered here, so its changes are
        /// caught here. Each tick's Fill is taken from Foreground only when the ticks are drawn, so
        /// the ticks must be rebuilt to show the new brush.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ForegroundProperty)
                UpdateVisual();
        }

        public void UpdateVisual()
        {
            int tickPos = 0;
            int MinorCount = 0;
            int VEnd = 0;
            double x = 0;
            double y = 0;
            double w = 0;

            MinorCount = MajorMinorIncrement;

            TickCanvas.Children.Clear();
            TickCanvas.Width = BarWidth;
            TickCanvas.Height = BarHeight;

            // If Orientation matches none of these four values, VEnd stays 0 and no ticks are
            // drawn.
            if (Orientation == eBargraphOrientation.Down || Orientation == eBargraphOrientation.Up)
            {
                // Rounds BarHeight down to a multiple of TickSpacing, then extends it by TickWidth
                // if that much room remains. Height 105, spacing 10 and width 2 give 102, so a
                // tick is drawn at 100. Height 101 gives 100, so the last tick is at 90.
                VEnd = BarHeight / TickSpacing;
                VEnd *= TickSpacing;
                if (BarHeight - VEnd >= TickWidth)
                {
                    VEnd += TickWidth;
                }
            }
            else if (Orientation == eBargraphOrientation.Left || Orientation == eBargraphOrientation.Right)
            {
                // Here the rounding uses TickWidth: BarWidth 105 with TickWidth 2 gives 104, so
                // with spacing 10 the ticks fall at 0, 10 and so on up to 100.
                VEnd = BarWidth / TickWidth;
                VEnd *= TickWidth;
                if (BarWidth - VEnd >= TickWidth)
                {
                    VEnd += TickWidth;
                }
            }

            // Ticks sit at 0, TickSpacing, 2*TickSpacing and so on, strictly below VEnd. A
            // TickSpacing of zero or less never advances tickPos.
            while (tickPos < VEnd)
            {
                Rectangle R = new Rectangle();
                R.Fill = this.Foreground;
                // MinorCount starts at MajorMinorIncrement, so the tick at position 0 is major.
                // After a major tick the count restarts at 0 and each minor tick adds one, so a
                // major tick follows every MajorMinorIncrement minor ones.
                if (MinorCount >= MajorMinorIncrement)
                {
                    // Tick length runs across the axis and thickness along it. A horizontal axis
                    // gets tall ticks TickWidth wide, and a vertical axis gets wide ticks
                    // TickWidth tall.
                    R.Height = (Orientation == eBargraphOrientation.Left || Orientation == eBargraphOrientation.Right) ? MajorTickLength : TickWidth;
                    R.Width = (Orientation == eBargraphOrientation.Down || Orientation == eBargraphOrientation.Up) ? MajorTickLength : TickWidth;
                    MinorCount = 0;
                }
                else
                {
                    R.Height = (Orientation == eBargraphOrientation.Left || Orientation == eBargraphOrientation.Right) ? MinorTickLength : TickWidth;
                    R.Width = (Orientation == eBargraphOrientation.Down || Orientation == eBargraphOrientation.Up) ? MinorTickLength : TickWidth;
                    MinorCount++;
                }
                // Keeps a tick no longer than the bar is thick: a major length of 10 on a canvas 8
                // high becomes 8.
                R.Height = (R.Height > TickCanvas.Height) ? TickCanvas.Height : R.Height;
                R.Width = (R.Width > TickCanvas.Width) ? TickCanvas.Width : R.Width;
                if (Orientation == eBargraphOrientation.Down || Orientation == eBargraphOrientation.Up)
                {
                    w = R.Width;
                    x = InvertTicks ? 0 : BarWidth - w;
                    // Half of TickWidth uses integer division and centres the tick on its
                    // position. Down counts from the top and Up mirrors from the bottom. With
                    // TickWidth 2, tickPos 20 and BarHeight 100, Down gives y 19 and Up gives 81.
                    y = (Orientation == eBargraphOrientation.Down) ? tickPos - (TickWidth / 2) : BarHeight + ((TickWidth / 2) - tickPos);
                }
                else
                {
                    w = R.Height;
                    x = (Orientation == eBargraphOrientation.Right) ? tickPos - (TickWidth / 2) : BarWidth + ((TickWidth / 2) - tickPos);
                    y = InvertTicks ? 0 : BarHeight - w;
                }
                // Ticks are placed by a render transform rather than Canvas.Left and Top, so each
                // one lays out at the canvas origin and is only shifted when drawn.
                TransformGroup TG = new TransformGroup();
                TG.Children.Add(new TranslateTransform(x, y));
                R.RenderTransform = TG;
                TickCanvas.Children.Add(R);
                tickPos += TickSpacing;
            }


        }

        /// <summary>
        /// Shared by all nine registered properties, so setting several of them rebuilds the ticks
        /// once per changed value.
        /// </summary>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AxisTicks AT = d as AxisTicks;
            AT.UpdateVisual();
        }

        public int TickWidth
        {
            get { return (int)GetValue(TickWidthProperty); }
            set { SetValue(TickWidthProperty, value); }
        }

        public int TickSpacing
        {
            get { return (int)GetValue(TickSpacingProperty); }
            set { SetValue(TickSpacingProperty, value); }
        }

        public int MinorTickLength
        {
            get { return (int)GetValue(MinorTickLengthProperty); }
            set { SetValue(MinorTickLengthProperty, value); }
        }

        public int MajorTickLength
        {
            get { return (int)GetValue(MajorTickLengthProperty); }
            set { SetValue(MajorTickLengthProperty, value); }
        }

        public int MajorMinorIncrement
        {
            get { return (int)GetValue(MajorMinorIncrementProperty); }
            set { SetValue(MajorMinorIncrementProperty, value); }
        }

        public eBargraphOrientation Orientation
        {
            get { return (eBargraphOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public ushort BarWidth
        {
            get { return (ushort)GetValue(BarWidthProperty); }
            set { SetValue(BarWidthProperty, value); }
        }

        public ushort BarHeight
        {
            get { return (ushort)GetValue(BarHeightProperty); }
            set { SetValue(BarHeightProperty, value); }
        }

        public bool InvertTicks
        {
            get { return (bool)GetValue(InvertTicksProperty); }
            set { SetValue(InvertTicksProperty, value); }
        }
    }
}
