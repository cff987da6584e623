/*
 * Shows a connected module's screen in a window bound to itself. ReadScreen pulls the full screen
 * rectangle as BGR565 pixels and writes them into ScreenBitmap, which UpdateLiveView must first
 * size to ScreenWidth by ScreenHeight. TakeScreenshot has the module save an image file, and
 * LoadScreenshot reads that file back in chunks and displays it. These methods take the device as
 * an argument rather than reading the GTT property.
 */
namespace RALVAVEL.Project.Controls
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;

    /// <summary>
    /// Interaction logic for LiveViewControl.xaml
    /// </summary>
    public partial class LiveViewControl : Window
    {
        public static readonly DependencyProperty ScreenWidthProperty = DependencyProperty.Register("ScreenWidth", typeof(double), typeof(LiveViewControl), new PropertyMetadata(100.0));        
        public static readonly DependencyProperty ScreenHeightProperty = DependencyProperty.Register("ScreenHeight", typeof(double), typeof(LiveViewControl), new PropertyMetadata(100.0));
        /// <summary>
        /// The default bitmap is 80 by 48 pixels; UpdateLiveView replaces it with one of the
        /// configured size.
        /// </summary>
        public static readonly DependencyProperty ScreenBitmapProperty = DependencyProperty.Register("ScreenBitmap", typeof(WriteableBitmap), typeof(LiveViewControl), new PropertyMetadata(new WriteableBitmap(80, 48, 96, 96, PixelFormats.Bgr565, null)));
        public static readonly DependencyProperty GTTProperty = DependencyProperty.Register("GTT", typeof(UsbGTT), typeof(LiveViewControl), new PropertyMetadata(null));
        /// <summary>
        /// File name on the module, shared by TakeScreenshot and LoadScreenshot.
        /// </summary>
        private static string _Filename = "liveview.bmp";

        public double ScreenWidth
        {
            get
            {
                return (double)GetValue(ScreenWidthProperty);
            }
            set
            {
                SetValue(ScreenWidthProperty, value);
            }
        }

        public double ScreenHeight
        {
            get
            {
                return (double)GetValue(ScreenHeightProperty);
            }
            set
            {
                SetValue(ScreenHeightProperty, value);
            }
        }

        public WriteableBitmap ScreenBitmap
        {
            get
            {
                return (WriteableBitmap)GetValue(ScreenBitmapProperty);
            }
            set
            {
                SetValue(ScreenBitmapProperty, value);
            }
        }

        public UsbGTT GTT
        {
            get
            {
                return (UsbGTT)GetValue(GTTProperty);
            }
            set
            {
                SetValue(GTTProperty, value);
            }
        }

        public LiveViewControl()
        {
            this.DataContext = this;
            InitializeComponent();
        }

        public void UpdateLiveView()
        {
            // Truncates both sizes to int. Call this after any size change, because ReadScreen
            // writes a full ScreenWidth by ScreenHeight rectangle into the current bitmap.
            this.ScreenBitmap = new WriteableBitmap((int)this.ScreenWidth, (int)this.ScreenHeight, 96, 96, PixelFormats.Bgr565, null);
            this.ScreenImage.Source = this.ScreenBitmap;
        }

        public void ReadScreen(UsbGTT gtt)
        {
            // Two bytes per BGR565 pixel, so an 800 by 480 screen needs 768,000 bytes.
            byte[] screen_data = new byte[(int)this.ScreenWidth * (int)this.ScreenHeight * 2];

            // Bytes per row: (16 + 7) / 8 = 2 per pixel times the width, which is 1,600 for a
            // width of 800.
            int stride = (PixelFormats.Bgr565.BitsPerPixel + 7) / 8 * (int)this.ScreenWidth;
            Int32Rect screenRect = new Int32Rect(0, 0, (int)this.ScreenWidth, (int)this.ScreenHeight);

            try
            {
                Driver.BuffersGroup.ReadScreenRectangleReturn readData = gtt.Buffers.ReadScreenRectangle(0, 0, (ushort)this.ScreenWidth, (ushort)this.ScreenHeight, ePixelFormat.BGR565);
                screen_data = readData.Data;
                // A failed status or a thrown exception shows a message and returns before
                // WritePixels, so the previous image stays on screen.
                if (readData.Result != eStatusCode.Success)
                {
                    MessageBox.Show(readData.Result.ToString(), "Error Reading Screen!", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Error Reading Screen!", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            this.ScreenBitmap.WritePixels(screenRect, screen_data, stride, 0);
            this.ScreenImage.Source = this.ScreenBitmap;
        }

        public void TakeScreenshot(UsbGTT gtt)
        {
            gtt.gtt25.GTTModule_ScreenShot(_Filename);
        }

        /// <summary>
        /// Each read length is a ushort, so the file is read in chunks of at most 65,535 bytes. A
        /// 100,000-byte file takes reads of 65,535 and then 34,465 bytes.
        /// </summary>
        public void LoadScreenshot(UsbGTT gtt)
        {
            Driver.gtt25Group.FileSystem_GetFileSizeReturn getFileSizeReturn = null;
            getFileSizeReturn = gtt.gtt25.FileSystem_GetFileSize(_Filename);
            // A null size reply skips loading and keeps the current image.
            if (getFileSizeReturn != null)
            {
                uint fileSize = getFileSizeReturn.Size;
                byte[] fileData = new byte[fileSize];
                uint offset = 0;
                while (offset < fileSize)
                {
                    ushort chunk = (ushort)Math.Min(fileSize - offset, ushort.MaxValue);
                    Driver.gtt25Group.FileSystem_FileReadReturn readFileReturn = gtt.gtt25.FileSystem_FileRead(_Filename, offset, chunk);
                    // An empty reply ends the loop early, and the buffer is then cut to the bytes
                    // actually received.
                    if (readFileReturn.FileData == null || readFileReturn.FileData.Length == 0)
                    {
                        break;
                    }
                    // Copies no more than the bytes still expected, even if a reply is longer than
                    // asked.
                    int copyLength = (int)Math.Min((uint)readFileReturn.FileData.Length, fileSize - offset);
                    Array.Copy(readFileReturn.FileData, 0, fileData, offset, copyLength);
                    offset += (uint)copyLength;
                }
                if (offset < fileSize)
                {
                    Array.Resize(ref fileData, (int)offset);
                }
                if (fileData.Length > 0)
                {
                    // The bytes go into a MemoryStream rewound to its start, and BitmapImage
                    // decodes whatever image format they hold.
                    MemoryStream ms = new MemoryStream(fileData);
                    BitmapImage bi = new BitmapImage();
                    bi.BeginInit();
                    ms.Seek(0, SeekOrigin.Begin);
                    bi.StreamSource = ms;
                    bi.EndInit();
                    ScreenImage.Source = bi;
                }
            }
        }
    }
}
