/*
 * Holds an image graph's editor settings: a value range that defaults to 0 to 100 starting at 50,
 * a bar ID, and a background and a foreground image. Only the two path strings are persisted. Each
 * change to either string rebuilds both BitmapImage properties through the application's
 * AssetManager resource, and so does PostLoad after loading. The two name methods turn ElementName
 * into output file names.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Base of the image graphs: a value range drawn as a foreground image over a background
    /// image, and the names of the files a build writes for them.
    /// </summary>
    public class GuiBasicSliceGraph : GuiElement
    {
        public GuiBasicSliceGraph()
        {
            Description = "Image Graph";
            IconPath = "Icons\\D_Image_Graph.ico";
            // Lines the rendering up with whole device pixels so the image edges do not blur
            // across pixel boundaries.
            this.SnapsToDevicePixels = true;
        }

        // -1 is "Auto".
        public static readonly DependencyProperty PreferedBarIDProperty = DependencyProperty.Register("PreferedBarID", typeof(int), typeof(GuiBasicSliceGraph), new PropertyMetadata(-1));
        /// <summary>
        /// An int rather than a ushort, so the -1 Auto default fits.
        /// </summary>
        public int PreferedBarID
        {
            get { return (int)GetValue(PreferedBarIDProperty); }
            set { SetValue(PreferedBarIDProperty, value); }
        }

        public static readonly DependencyProperty DefaultValueProperty = DependencyProperty.Register("DefaultValue", typeof(short), typeof(GuiBasicSliceGraph), new PropertyMetadata((short)50));
        public short DefaultValue
        {
            get { return (short)GetValue(DefaultValueProperty); }
            set { SetValue(DefaultValueProperty, value); }
        }

        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue", typeof(short), typeof(GuiBasicSliceGraph), new PropertyMetadata((short)0));
        public short MinValue
        {
            get { return (short)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register("MaxValue", typeof(short), typeof(GuiBasicSliceGraph), new PropertyMetadata((short)100));
        public short MaxValue
        {
            get { return (short)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        /// <summary>
        /// Changing this path runs ImageChangeHandler, which reloads both images, not just this
        /// one.
        /// </summary>
        public static readonly DependencyProperty BackgroundImageStringProperty = DependencyProperty.Register("BackgroundImageString", typeof(string), typeof(GuiBasicSliceGraph), new PropertyMetadata(null, ImageChangeHandler));
        public string BackgroundImageString
        {
            get { return (string)GetValue(BackgroundImageStringProperty); }
            set { SetValue(BackgroundImageStringProperty, value); }
        }

        public static readonly DependencyProperty BackgroundImageProperty = DependencyProperty.Register("BackgroundImage", typeof(BitmapImage), typeof(GuiBasicSliceGraph), new PropertyMetadata(null));
        /// <summary>
        /// Hidden from designer serialization because the image is rebuilt from
        /// BackgroundImageString, so only the path is stored.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BitmapImage BackgroundImage
        {
            get { return (BitmapImage)GetValue(BackgroundImageProperty); }
            set { SetValue(BackgroundImageProperty, value); }
        }

        public static readonly DependencyProperty ForegroundImageStringProperty = DependencyProperty.Register("ForegroundImageString", typeof(string), typeof(GuiBasicSliceGraph), new PropertyMetadata(null, ImageChangeHandler));
        public string ForegroundImageString
        {
            get { return (string)GetValue(ForegroundImageStringProperty); }
            set { SetValue(ForegroundImageStringProperty, value); }
        }

        public static readonly DependencyProperty ForegroundImageProperty = DependencyProperty.Register("ForegroundImage", typeof(BitmapImage), typeof(GuiBasicSliceGraph), new PropertyMetadata(null));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BitmapImage ForegroundImage
        {
            get { return (BitmapImage)GetValue(ForegroundImageProperty); }
            set { SetValue(ForegroundImageProperty, value); }
        }

        /// <summary>
        /// Reloads both images from their path strings; a path that does not load leaves it null.
        /// </summary>
        private static void ImageChangeHandler(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The indexer returns null when the key is absent; Load then fails inside its try for
            // any non-null path, and that image becomes null.
            AssetManager am = (AssetManager)Application.Current.Resources["AssetManager"];
            GuiBasicSliceGraph g = d as GuiBasicSliceGraph;
            // Both properties are reassigned on every call, whichever string changed, so each
            // image matches its current path.
            g.BackgroundImage = Load(am, g.BackgroundImageString);
            g.ForegroundImage = Load(am, g.ForegroundImageString);
        }

        private static BitmapImage Load(AssetManager am, string name)
        {
            try
            {
                // A null path gives no image without touching the AssetManager. Any exception from
                // mapping the project path to a global URI, or from building the BitmapImage, is
                // swallowed and also yields null.
                return name == null ? null : new BitmapImage(am.ProjectToGlobalURI(name));
            }
            catch
            {
                return null;
            }
        }

        public override void PostLoad()
        {
            // A loaded element has its path strings set but not the hidden images, so they are
            // rebuilt here. The handler never reads its event arguments, so an empty struct is
            // passed.
            ImageChangeHandler(this, default(DependencyPropertyChangedEventArgs));
            base.PostLoad();
        }

        /// <summary>
        /// Writes PreferedBarID back to itself, as the image gauge does with its ID.
        /// </summary>
        public void RefreshRegionList()
        {
            int id = this.PreferedBarID;
            this.PreferedBarID = id;
        }

        // Files a build writes, e.g. "Graph_1_back.png".
        public string BackImageName(Screen screen)
        {
            // The screen argument is not used; the name depends only on ElementName and always
            // ends in .png.
            return ElementName + "_back.png";
        }

        public string ForeImageName(Screen screen)
        {
            return ElementName + "_fore.png";
        }
    }
}
