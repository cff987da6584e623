/*
 * Holds an image slider's editor settings: a value range that defaults to 0 to 100 starting at 50,
 * a preferred region ID, track, button and fill images, thicknesses and fill margins. The three
 * image path strings are what gets persisted. A change to any of them rebuilds all three
 * BitmapImage properties through the application's AssetManager resource, and so does PostLoad
 * after loading. RefreshRegionList fills AvailableRegions from the screen's parent while keeping
 * the chosen ID, and the name methods derive output file names from ElementName.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Base of the image sliders: value range, the track, button and fill images, and the names
    /// of the files a build writes for them.
    /// </summary>
    public class GuiBasicSlider : GuiElement
    {
        public GuiBasicSlider()
        {
            Description = "Image Slider";
            IconPath = "Icons\\S_Slider.ico";
            // Description and IconPath are set on the GuiElement base; snapping to device pixels
            // keeps the image edges on whole pixels.
            this.SnapsToDevicePixels = true;
        }

        #region IDs and values
        /// <summary>
        /// Not persisted, and null until RefreshRegionList fills it with what the screen's parent
        /// returns for this screen and preferred ID.
        /// </summary>
        public static readonly DependencyProperty AvailableRegionsProperty = DependencyProperty.Register("AvailableRegions", typeof(List<IDItem>), typeof(GuiBasicSlider), new PropertyMetadata(null));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<IDItem> AvailableRegions
        {
            get { return (List<IDItem>)GetValue(AvailableRegionsProperty); }
            set { SetValue(AvailableRegionsProperty, value); }
        }

        // -1 is "Auto".
        public static readonly DependencyProperty PreferedRegionIDProperty = DependencyProperty.Register("PreferedRegionID", typeof(int), typeof(GuiBasicSlider), new PropertyMetadata(-1));
        /// <summary>
        /// An int so the -1 Auto default fits; RefreshRegionList passes it to the parent when
        /// listing regions and restores it afterwards.
        /// </summary>
        public int PreferedRegionID
        {
            get { return (int)GetValue(PreferedRegionIDProperty); }
            set { SetValue(PreferedRegionIDProperty, value); }
        }

        /// <summary>
        /// Together with MinValue and MaxValue, the defaults make a 0 to 100 slider starting at 50.
        /// The three are independent properties with no coercion between them.
        /// </summary>
        public static readonly DependencyProperty DefaultValueProperty = DependencyProperty.Register("DefaultValue", typeof(short), typeof(GuiBasicSlider), new PropertyMetadata((short)50));
        public short DefaultValue
        {
            get { return (short)GetValue(DefaultValueProperty); }
            set { SetValue(DefaultValueProperty, value); }
        }

        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue", typeof(short), typeof(GuiBasicSlider), new PropertyMetadata((short)0));
        public short MinValue
        {
            get { return (short)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register("MaxValue", typeof(short), typeof(GuiBasicSlider), new PropertyMetadata((short)100));
        public short MaxValue
        {
            get { return (short)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }
        #endregion

        #region images
        /// <summary>
        /// All three path properties share ImageChangeHandler, so changing any one reloads all
        /// three images.
        /// </summary>
        public static readonly DependencyProperty TrackImageStringProperty = DependencyProperty.Register("TrackImageString", typeof(string), typeof(GuiBasicSlider), new PropertyMetadata(null, ImageChangeHandler));
        public string TrackImageString
        {
            get { return (string)GetValue(TrackImageStringProperty); }
            set { SetValue(TrackImageStringProperty, value); }
        }

        public static readonly DependencyProperty TrackImageProperty = DependencyProperty.Register("TrackImage", typeof(BitmapImage), typeof(GuiBasicSlider), new PropertyMetadata(null));
        /// <summary>
        /// Hidden from designer serialization because the image is rebuilt from TrackImageString,
        /// so only the path is saved.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BitmapImage TrackImage
        {
            get { return (BitmapImage)GetValue(TrackImageProperty); }
            set { SetValue(TrackImageProperty, value); }
        }

        public static readonly DependencyProperty ButtonImageStringProperty = DependencyProperty.Register("ButtonImageString", typeof(string), typeof(GuiBasicSlider), new PropertyMetadata(null, ImageChangeHandler));
        public string ButtonImageString
        {
            get { return (string)GetValue(ButtonImageStringProperty); }
            set { SetValue(ButtonImageStringProperty, value); }
        }

        public static readonly DependencyProperty ButtonImageProperty = DependencyProperty.Register("ButtonImage", typeof(BitmapImage), typeof(GuiBasicSlider), new PropertyMetadata(null));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BitmapImage ButtonImage
        {
            get { return (BitmapImage)GetValue(ButtonImageProperty); }
            set { SetValue(ButtonImageProperty, value); }
        }

        public static readonly DependencyProperty FillImageStringProperty = DependencyProperty.Register("FillImageString", typeof(string), typeof(GuiBasicSlider), new PropertyMetadata(null, ImageChangeHandler));
        public string FillImageString
        {
            get { return (string)GetValue(FillImageStringProperty); }
            set { SetValue(FillImageStringProperty, value); }
        }

        public static readonly DependencyProperty FillImageProperty = DependencyProperty.Register("FillImage", typeof(BitmapImage), typeof(GuiBasicSlider), new PropertyMetadata(null));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BitmapImage FillImage
        {
            get { return (BitmapImage)GetValue(FillImageProperty); }
            set { SetValue(FillImageProperty, value); }
        }
        #endregion

        #region geometry
        // Button size across the track, in pixels.
        public static readonly DependencyProperty ButtonThicknessProperty = DependencyProperty.Register("ButtonThickness", typeof(double), typeof(GuiBasicSlider), new PropertyMetadata(20.0));
        public double ButtonThickness
        {
            get { return (double)GetValue(ButtonThicknessProperty); }
            set { SetValue(ButtonThicknessProperty, value); }
        }

        /// <summary>
        /// Defaults to 10.0, half of ButtonThickness's default of 20.0.
        /// </summary>
        public static readonly DependencyProperty TrackThicknessProperty = DependencyProperty.Register("TrackThickness", typeof(double), typeof(GuiBasicSlider), new PropertyMetadata(10.0));
        public double TrackThickness
        {
            get { return (double)GetValue(TrackThicknessProperty); }
            set { SetValue(TrackThicknessProperty, value); }
        }

        public static readonly DependencyProperty IsFilledProperty = DependencyProperty.Register("IsFilled", typeof(bool), typeof(GuiBasicSlider), new PropertyMetadata(false));
        public bool IsFilled
        {
            get { return (bool)GetValue(IsFilledProperty); }
            set { SetValue(IsFilledProperty, value); }
        }

        // Nine-slice margins of the fill image.
        public static readonly DependencyProperty FillLeftMarginProperty = DependencyProperty.Register("FillLeftMargin", typeof(double), typeof(GuiBasicSlider), new PropertyMetadata(0.0));
        /// <summary>
        /// Every margin defaults to 0, which leaves the fill image with no fixed border.
        /// </summary>
        public double FillLeftMargin
        {
            get { return (double)GetValue(FillLeftMarginProperty); }
            set { SetValue(FillLeftMarginProperty, value); }
        }

        public static readonly DependencyProperty FillRightMarginProperty = DependencyProperty.Register("FillRightMargin", typeof(double), typeof(GuiBasicSlider), new PropertyMetadata(0.0));
        public double FillRightMargin
        {
            get { return (double)GetValue(FillRightMarginProperty); }
            set { SetValue(FillRightMarginProperty, value); }
        }

        public static readonly DependencyProperty FillTopMarginProperty = DependencyProperty.Register("FillTopMargin", typeof(double), typeof(GuiBasicSlider), new PropertyMetadata(0.0));
        public double FillTopMargin
        {
            get { return (double)GetValue(FillTopMarginProperty); }
            set { SetValue(FillTopMarginProperty, value); }
        }

        public static readonly DependencyProperty FillBottomMarginProperty = DependencyProperty.Register("FillBottomMargin", typeof(double), typeof(GuiBasicSlider), new PropertyMetadata(0.0));
        public double FillBottomMargin
        {
            get { return (double)GetValue(FillBottomMarginProperty); }
            set { SetValue(FillBottomMarginProperty, value); }
        }
        #endregion

        /// <summary>
        /// Reloads each image from its path string; a path that does not load leaves it null.
        /// </summary>
        private static void ImageChangeHandler(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // When the key is missing, am is null, so every non-null path fails inside Load's try
            // and gives a null image.
            AssetManager am = (AssetManager)Application.Current.Resources["AssetManager"];
            GuiBasicSlider s = d as GuiBasicSlider;
            // All three images are reassigned on every call, whichever path changed.
            s.TrackImage = Load(am, s.TrackImageString);
            s.ButtonImage = Load(am, s.ButtonImageString);
            s.FillImage = Load(am, s.FillImageString);
        }

        private static BitmapImage Load(AssetManager am, string name)
        {
            try
            {
                // A null path gives no image and never reaches the AssetManager. Exceptions from
                // mapping the path to a global URI or from building the BitmapImage are caught and
                // also give null.
                return name == null ? null : new BitmapImage(am.ProjectToGlobalURI(name));
            }
            catch
            {
                return null;
            }
        }

        public override void PostLoad()
        {
            // The hidden images are not saved, so after loading they are rebuilt from the path
            // strings. The event arguments are never read, so an empty struct is passed.
            ImageChangeHandler(this, default(DependencyPropertyChangedEventArgs));
            base.PostLoad();
        }

        public void RefreshRegionList()
        {
            // The ID is read before the list is replaced and written back afterwards, so
            // PreferedRegionID ends with the value it had even if replacing AvailableRegions
            // changes it in the meantime.
            int tmp = this.PreferedRegionID;
            // Needs ParentScreen and its Parent to be non-null. The current preferred ID and true
            // go to GetAvailableLocalRegions along with the screen.
            this.AvailableRegions = this.ParentScreen.Parent.GetAvailableLocalRegions(this.ParentScreen, this.PreferedRegionID, true);
            this.PreferedRegionID = tmp;
        }

        #region build file names, e.g. "Slider_1_track.bmp"
        /// <summary>
        /// Like every name method here, this ignores the screen argument and appends a fixed suffix
        /// to ElementName.
        /// </summary>
        public string BackImageName(Screen screen)
        {
            return ElementName + "_back.bmp";
        }

        /// <summary>
        /// The track and back names end in .bmp, while the button and fill names end in .png.
        /// </summary>
        public string TrackImageName(Screen screen)
        {
            return ElementName + "_track.bmp";
        }

        public string ButtonImageName(Screen screen)
        {
            return ElementName + "_button.png";
        }

        public string FillImageName(Screen screen)
        {
            return ElementName + "_fill.png";
        }

        /// <summary>
        /// Each .nsl name pairs with an image name for the same part and differs only in suffix.
        /// For example, an ElementName of Slider_1 gives Slider_1_track.nsl next to
        /// Slider_1_track.bmp.
        /// </summary>
        public string TrackName(Screen screen)
        {
            return ElementName + "_track.nsl";
        }

        public string ButtonName(Screen screen)
        {
            return ElementName + "_button.nsl";
        }

        public string FillName(Screen screen)
        {
            return ElementName + "_fill.nsl";
        }
        #endregion
    }
}
