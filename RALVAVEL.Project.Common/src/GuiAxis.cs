/*
 * Defines an axis element for the screen designer whose orientation, tick appearance and tick
 * spacing are held as dependency properties with defaults. The settings are edited through a
 * GuiAxisEditor that gets the element as its DataContext; dropping the element gives it a fixed
 * starting size.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.ComponentModel;
using RALVAVEL.Project.Common.Editors;

namespace RALVAVEL.Project.Common
{
    [Category("Basic Tools")]
    public class GuiAxis : GuiElement
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(
            "Orientation", typeof(eBargraphOrientation), typeof(GuiAxis), new PropertyMetadata(eBargraphOrientation.MaxSpan_Positive));

        /// <summary>
        /// The default colour is parsed once from its hex string when the type is initialized.
        /// </summary>
        public static readonly DependencyProperty TickColourProperty = DependencyProperty.Register(
        "TickColour", typeof(Color), typeof(GuiAxis), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFEEF0F2")));

        public static readonly DependencyProperty TickWidthProperty = DependencyProperty.Register(
            "TickWidth", typeof(int), typeof(GuiAxis), new PropertyMetadata(2));

        public static readonly DependencyProperty TickIncrementProperty = DependencyProperty.Register(
            "TickIncrement", typeof(int), typeof(GuiAxis), new PropertyMetadata(10));

        public static readonly DependencyProperty MinorTickLengthProperty = DependencyProperty.Register(
            "MinorTickLength", typeof(int), typeof(GuiAxis), new PropertyMetadata(10));

        public static readonly DependencyProperty MajorTickLengthProperty = DependencyProperty.Register(
            "MajorTickLength", typeof(int), typeof(GuiAxis), new PropertyMetadata(25));

        public static readonly DependencyProperty MajorMinorIncrementProperty = DependencyProperty.Register(
            "MajorMinorIncrement", typeof(int), typeof(GuiAxis), new PropertyMetadata(4));

        public static readonly DependencyProperty ImageStretchProperty = DependencyProperty.Register(
          "ImageStretch", typeof(Stretch), typeof(GuiAxis), new PropertyMetadata(Stretch.None));

        public static readonly DependencyProperty InvertTicksProperty = DependencyProperty.Register(
            "InvertTicks", typeof(bool), typeof(GuiAxis), new PropertyMetadata(false));

        /// <summary>
        /// Creates the editor up front, so the Editor getter normally returns this instance rather
        /// than building one.
        /// </summary>
        public GuiAxis()
        {
            this.Description = "Axis";
            this.IconPath = "Icons\\D_Axis.ico";
            this._Editor = new GuiAxisEditor();
            this._Editor.DataContext = this;
        }

        public eBargraphOrientation Orientation
        {
            get { return (eBargraphOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }


        public Color TickColour
        {
            get { return (Color)GetValue(TickColourProperty); }
            set { SetValue(TickColourProperty, value); }
        }

        public int TickWidth
        {
            get { return (int)GetValue(TickWidthProperty); }
            set { SetValue(TickWidthProperty, value); }
        }

        public int TickIncrement
        {
            get { return (int)GetValue(TickIncrementProperty); }
            set { SetValue(TickIncrementProperty, value); }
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

        public Stretch ImageStretch
        {
            get { return (Stretch)GetValue(ImageStretchProperty); }
            set { SetValue(ImageStretchProperty, value); }
        }

        public bool InvertTicks
        {
            get { return (bool)GetValue(InvertTicksProperty); }
            set { SetValue(InvertTicksProperty, value); }
        }

        public override void PostDrop()
        {
            // Sets the starting size to 202 by 50 before the base drop handling runs.
            this.Width = 202;
            this.Height = 50;
            base.PostDrop();
        }

        //Element-Specific UI Tools
        private GuiAxisEditor _Editor;

        /// <summary>
        /// Rebuilds the editor only if the field is null, binding it to this element again.
        /// </summary>
        public override UserControl Editor
        {
            get
            {
                if (this._Editor == null)
                {
                    this._Editor = new GuiAxisEditor();
                    this._Editor.DataContext = this;
                }
                return _Editor;
            }
        }

        /// <summary>
        /// No event or link editing for axes: each getter returns a new empty control.
        /// </summary>
        public override UserControl EventEditor
        {
            get
            {
                return new UserControl();
            }
        }

        public override UserControl LinkEditor
        {
            get
            {
                return new UserControl();
            }
        }

        /// <summary>
        /// Accepts every drag effect over the element without calling the base handler.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs e)
        {
            e.Effects = DragDropEffects.All;
        }

        /// <summary>
        /// Builds a bitmap file name from the element name; for ElementName "Axis1" the result is
        /// "Axis1_axis.bmp".
        /// </summary>
        private string BackgroundName()
        {
            return this.ElementName + "_axis.bmp";
        }
 
    }
}
