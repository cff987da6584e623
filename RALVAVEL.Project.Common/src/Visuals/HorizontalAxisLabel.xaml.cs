/*
 * Draws a horizontal chart axis as tick lines and text labels on the canvas AxisCanvas. Every
 * registered property except HorizontalAxisFontString uses OnValueChanged, which calls
 * UpdateVisual to clear the canvas and rebuild every tick and label; a Foreground change does the
 * same. HorizontalAxisFontString instead asks the application's AssetManager resource for a font
 * file and, if that file exists, writes its path into HorizontalAxisFontURI, whose own change then
 * triggers the rebuild.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;

namespace RALVAVEL.Project.Common.Visuals
{
    /// <summary>
    /// Interaction logic for HorizontalAxisLabel.xaml
    /// </summary>
    public partial class HorizontalAxisLabel : UserControl
    {
        #region Dependancy Properties

        public float MinValue
        {
            get { return (float)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }
        public static readonly DependencyProperty MinValueProperty
            = DependencyProperty.Register("MinValue", typeof(float), typeof(HorizontalAxisLabel),
            new PropertyMetadata(0f, OnValueChanged));

        public float MaxValue
        {
            get { return (float)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }
        public static readonly DependencyProperty MaxValueProperty
            = DependencyProperty.Register("MaxValue", typeof(float), typeof(HorizontalAxisLabel),
            new PropertyMetadata(7f, OnValueChanged));

        public int RotationAngle
        {
            get { return (int)GetValue(RotationAngleProperty); }
            set { SetValue(RotationAngleProperty, value); }
        }
        public static readonly DependencyProperty RotationAngleProperty
            = DependencyProperty.Register("RotationAngle", typeof(int), typeof(HorizontalAxisLabel),
            new PropertyMetadata(0, OnValueChanged));

        /// <summary>
        /// Number of equal slots across AxisLabelWidth, each AxisLabelWidth / Datapoints wide; zero
        /// or less makes the drawing loop run no times, so nothing is drawn.
        /// </summary>
        public int Datapoints
        {
            get { return (int)GetValue(DatapointsProperty); }
            set { SetValue(DatapointsProperty, value); }
        }
        public static readonly DependencyProperty DatapointsProperty
            = DependencyProperty.Register("Datapoints", typeof(int), typeof(HorizontalAxisLabel),
            new PropertyMetadata(8, OnValueChanged));

        /// <summary>
        /// Labels separated by line breaks; must not be null, since UpdateVisual calls Split on it.
        /// </summary>
        public string DataLabels
        {
            get { return (string)GetValue(DataLabelsProperty); }
            set { SetValue(DataLabelsProperty, value); }
        }
        public static readonly DependencyProperty DataLabelsProperty
            = DependencyProperty.Register("DataLabels", typeof(string), typeof(HorizontalAxisLabel),
            new PropertyMetadata("", OnValueChanged));

        /// <summary>
        /// Step between labelled slots and the number of slots each label's border spans; zero
        /// suppresses all drawing.
        /// </summary>
        public ushort AxisLabelFrequency
        {
            get { return (ushort)GetValue(AxisLabelFrequencyProperty); }
            set { SetValue(AxisLabelFrequencyProperty, value); }
        }
        public static readonly DependencyProperty AxisLabelFrequencyProperty
            = DependencyProperty.Register("AxisLabelFrequency", typeof(ushort), typeof(HorizontalAxisLabel),
            new PropertyMetadata((ushort)1, OnValueChanged));

        public double AxisFontSize
        {
            get { return (double)GetValue(AxisFontSizeProperty); }
            set { SetValue(AxisFontSizeProperty, value); }
        }
        public static readonly DependencyProperty AxisFontSizeProperty
            = DependencyProperty.Register("AxisFontSize", typeof(double), typeof(HorizontalAxisLabel),
            new PropertyMetadata(6.0, OnValueChanged));

        public string HorizontalAxisFontString
        {
            get { return (string)GetValue(HorizontalAxisFontStringProperty); }
            set { SetValue(HorizontalAxisFontStringProperty, value); }
        }
        public static readonly DependencyProperty HorizontalAxisFontStringProperty
            = DependencyProperty.Register("HorizontalAxisFontString", typeof(string), typeof(HorizontalAxisLabel),
            new PropertyMetadata(null, AxisFontChangeHandler));

        public string HorizontalAxisFontURI
        {
            get { return (string)GetValue(HorizontalAxisFontURIProperty); }
            set { SetValue(HorizontalAxisFontURIProperty, value); }
        }
        /// <summary>
        /// Every rebuild turns this into a Uri for each label, so it needs a value that Uri
        /// accepts; the constructor replaces the null default before any label is drawn.
        /// </summary>
        public static readonly DependencyProperty HorizontalAxisFontURIProperty
            = DependencyProperty.Register("HorizontalAxisFontURI", typeof(string), typeof(HorizontalAxisLabel),
            new PropertyMetadata(null, OnValueChanged));

        public Color AxisFontColour
        {
            get { return (Color)GetValue(AxisFontColourProperty); }
            set { SetValue(AxisFontColourProperty, value); }
        }
        public static readonly DependencyProperty AxisFontColourProperty
            = DependencyProperty.Register("AxisFontColour", typeof(Color), typeof(HorizontalAxisLabel),
            new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFEEF0F2"), OnValueChanged));

        public double AxisLabelWidth
        {
            get { return (double)GetValue(AxisLabelWidthProperty); }
            set { SetValue(AxisLabelWidthProperty, value); }
        }
        public static readonly DependencyProperty AxisLabelWidthProperty
            = DependencyProperty.Register("AxisLabelWidth", typeof(double), typeof(HorizontalAxisLabel),
            new PropertyMetadata((double)20, OnValueChanged));

        /// <summary>
        /// Total height; the label area gets this minus AxisTickHeight, clamped at zero, and zero
        /// or less suppresses all drawing.
        /// </summary>
        public double AxisLabelHeight
        {
            get { return (double)GetValue(AxisLabelHeightProperty); }
            set { SetValue(AxisLabelHeightProperty, value); }
        }
        public static readonly DependencyProperty AxisLabelHeightProperty
            = DependencyProperty.Register("AxisLabelHeight", typeof(double), typeof(HorizontalAxisLabel),
            new PropertyMetadata((double)10, OnValueChanged));

        /// <summary>
        /// Added to every slot's x position, so it shifts the whole axis right.
        /// </summary>
        public int AxisVerticalMargin
        {
            get { return (int)GetValue(AxisVerticalMarginProperty); }
            set { SetValue(AxisVerticalMarginProperty, value); }
        }
        public static readonly DependencyProperty AxisVerticalMarginProperty
            = DependencyProperty.Register("AxisVerticalMargin", typeof(int), typeof(HorizontalAxisLabel),
            new PropertyMetadata(5, OnValueChanged));

        public ushort AxisTickWidth
        {
            get { return (ushort)GetValue(AxisTickWidthProperty); }
            set { SetValue(AxisTickWidthProperty, value); }
        }
        public static readonly DependencyProperty AxisTickWidthProperty
            = DependencyProperty.Register("AxisTickWidth", typeof(ushort), typeof(HorizontalAxisLabel),
            new PropertyMetadata((ushort)1, OnValueChanged));

        public ushort AxisTickHeight
        {
            get { return (ushort)GetValue(AxisTickHeightProperty); }
            set { SetValue(AxisTickHeightProperty, value); }
        }
        public static readonly DependencyProperty AxisTickHeightProperty
            = DependencyProperty.Register("AxisTickHeight", typeof(ushort), typeof(HorizontalAxisLabel),
            new PropertyMetadata((ushort)2, OnValueChanged));
        #endregion
        /// <summary>
        /// InitializeComponent must run first because UpdateVisual uses AxisCanvas. Assigning the
        /// font path already triggers one rebuild; the explicit handler calls with empty event args
        /// then apply the defaults and try to resolve the font name, keeping the fallback path if
        /// that fails.
        /// </summary>
        public HorizontalAxisLabel()
        {
            InitializeComponent();
            HorizontalAxisFontURI = "c:\\windows\\fonts\\arial.ttf";
            OnValueChanged(this, new DependencyPropertyChangedEventArgs());
            AxisFontChangeHandler(this, new DependencyPropertyChangedEventArgs());            
        }

        /// <summary>
        /// Foreground belongs to the base control and has no callback here, so its changes are
        /// caught by this override.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ForegroundProperty)
            {
                UpdateVisual();
            }
        }

        #region Dependancy Property Handlers
        /// <summary>
        /// Shared by most properties; the cast guard ignores any object that is not this control.
        /// </summary>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var axisLabel = d as HorizontalAxisLabel;
            if (axisLabel != null)
            {
                axisLabel.UpdateVisual();
            }
        }

        /// <summary>
        /// The resource is looked up on every call. Any exception, such as a missing AssetManager
        /// entry or a name that cannot be resolved, is swallowed and leaves the current font path
        /// unchanged; a path is only accepted if the file exists.
        /// </summary>
        private static void AxisFontChangeHandler(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AssetManager am = (AssetManager)Application.Current.Resources["AssetManager"];
            var axisLabel = d as HorizontalAxisLabel;
            if (axisLabel != null)
            {
                try
                {
                    string FontURI = am.GetFontAssetFilename(axisLabel.HorizontalAxisFontString).ToString();
                    FileInfo fi = new FileInfo(FontURI);
                    if (fi.Exists)
                    {
                        axisLabel.HorizontalAxisFontURI = FontURI;
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        #region Private Methods

        private void UpdateVisual()
        {
            // Clearing first means repeated property changes never pile up old ticks or labels.
            AxisCanvas.Children.Clear();
            if (AxisLabelFrequency > 0 && AxisLabelHeight > 0)
            {
                // Splits on CR and LF separately and drops empty entries, so a CRLF pair or a
                // blank line does not use up a label.
                string[] Labels = DataLabels.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Datapoints; i = i + AxisLabelFrequency)
                {
                    // Slot centre. With defaults (width 20, 8 datapoints, margin 5) each slot is
                    // 2.5 wide, so i = 0 gives 5 + 0 + 1.25 = 6.25 and i = 1 gives 8.75.
                    double d = (AxisVerticalMargin + i * AxisLabelWidth / Datapoints) 
                        + (AxisLabelWidth / Datapoints)/2;
                    // With defaults the border is 10 - 2 = 8 high and 2.5 * 1 = 2.5 wide; a larger
                    // frequency widens it so the label can use the skipped slots.
                    var border = new Border
                    {
                        Height = Math.Max(0,AxisLabelHeight - AxisTickHeight),
                        Width = Math.Max(0, (AxisLabelWidth / Datapoints) * AxisLabelFrequency)
                    };
                    var label = new Glyphs
                    {
                        FontUri = new Uri(HorizontalAxisFontURI),
                        FontRenderingEmSize = AxisFontSize,
                        Fill = new SolidColorBrush(AxisFontColour),
                        HorizontalAlignment = HorizontalAlignment.Center,
                        VerticalAlignment = VerticalAlignment.Top
                    };
                    // When there are fewer label lines than slots, the slot index is shown
                    // instead.
                    if (i < Labels.Count())
                    {
                        label.UnicodeString = Labels[i];
                    }
                    else
                    {
                        label.UnicodeString = i.ToString();
                    }
                    // LayoutTransform rather than RenderTransform, so the rotated text's bounds
                    // are measured inside the border.
                    label.LayoutTransform = new RotateTransform(RotationAngle);

                    border.Child = label;
                    AxisCanvas.Children.Add(border);

                    // The border sits just under the tick and is centred on x = d; the tick runs
                    // from y = 0 to AxisTickHeight at that same x.
                    Canvas.SetTop(border, AxisTickHeight);
                    Canvas.SetLeft(border, d - border.Width / 2);
                    var line = new Line();
                    line.Stroke = new SolidColorBrush(AxisFontColour);
                    line.StrokeThickness = AxisTickWidth;
                    line.X1 = line.X2 = d;
                    line.Y1 = 0;
                    line.Y2 = AxisTickHeight;
                    AxisCanvas.Children.Add(line);
                }
            }
        }
        #endregion

    }
}
