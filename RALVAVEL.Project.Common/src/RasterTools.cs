using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Snapshots of visuals and the bitmap files made from them for the module. Pixels are handled
    /// as 32-bit BGRA; "native" colour is what the module shows, 5 bits red and blue, 6 bits green.
    /// </summary>
    public static class RasterTools
    {
        public enum SaveFormats
        {
            bmp,
            png
        }

        /// <summary>
        /// One pixel, in straight (not premultiplied) alpha.
        /// </summary>
        public struct NativeColor
        {
            public byte R;
            public byte G;
            public byte B;
            public byte A;
        }

        /// <summary>
        /// Renders a visual at 96 dpi into a bitmap the size of the visual, drawn from its own 0,0
        /// (an element inside a canvas comes out without its offset). With layout true, or when
        /// the element has not been laid out yet (a canvas made off screen), it is measured and
        /// arranged first.
        /// </summary>
        public static BitmapSource TakeSnapShot(Visual visual, bool layout)
        {
            Size size = new Size(1, 1);
            FrameworkElement element = visual as FrameworkElement;
            if (element != null)
            {
                if (layout || !element.IsArrangeValid)
                {
                    element.Measure(new Size(double.IsNaN(element.Width) ? double.PositiveInfinity : element.Width,
                        double.IsNaN(element.Height) ? double.PositiveInfinity : element.Height));
                    element.Arrange(new Rect(element.DesiredSize));
                    element.UpdateLayout();
                }
                size = new Size(element.ActualWidth, element.ActualHeight);
            }
            int width = Math.Max(1, (int)Math.Ceiling(size.Width));
            int height = Math.Max(1, (int)Math.Ceiling(size.Height));

            Rect area = new Rect(0, 0, width, height);
            DrawingVisual dv = new DrawingVisual();
            using (DrawingContext dc = dv.RenderOpen())
            {
                VisualBrush brush = new VisualBrush(visual)
                {
                    Stretch = Stretch.None,
                    AlignmentX = AlignmentX.Left,
                    AlignmentY = AlignmentY.Top,
                    ViewboxUnits = BrushMappingMode.Absolute,
                    Viewbox = area
                };
                dc.DrawRectangle(brush, null, area);
            }
            RenderTargetBitmap bmp = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            bmp.Render(dv);
            return bmp;
        }

        /// <summary>
        /// TakeSnapShot converted to straight-alpha Bgra32.
        /// </summary>
        public static BitmapSource TakeSnapShot_32BPP(Visual visual, bool layout)
        {
            return To32BPP(TakeSnapShot(visual, layout));
        }

        /// <summary>
        /// Cuts a rectangle out of the bitmap as Bgra32. The rectangle is taken in whole pixels
        /// and clipped to the bitmap.
        /// </summary>
        public static BitmapSource GetPartialImage_32BPP(BitmapSource bmp, Rect region)
        {
            region.Intersect(new Rect(0, 0, bmp.PixelWidth, bmp.PixelHeight));
            if (region.IsEmpty)
            {
                region = new Rect(0, 0, 0, 0);
            }
            int x = (int)region.X;
            int y = (int)region.Y;
            Int32Rect cut = new Int32Rect(x, y,
                Math.Max(1, Math.Min(bmp.PixelWidth - x, (int)Math.Round(region.Width))),
                Math.Max(1, Math.Min(bmp.PixelHeight - y, (int)Math.Round(region.Height))));
            return new CroppedBitmap(To32BPP(bmp), cut);
        }

        /// <summary>
        /// The smallest rectangle holding every pixel that differs between two snapshots of the
        /// same size; an empty rectangle (0,0,0,0) when nothing changed.
        /// </summary>
        public static Rect FindChangedRegion(BitmapSource a, BitmapSource b)
        {
            NativeColor[] pa = GetNativePixels(a);
            NativeColor[] pb = GetNativePixels(b);
            int width = Math.Min(a.PixelWidth, b.PixelWidth);
            int height = Math.Min(a.PixelHeight, b.PixelHeight);
            int minX = int.MaxValue, minY = int.MaxValue, maxX = -1, maxY = -1;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (!pa[y * a.PixelWidth + x].Equals(pb[y * b.PixelWidth + x]))
                    {
                        minX = Math.Min(minX, x);
                        minY = Math.Min(minY, y);
                        maxX = Math.Max(maxX, x);
                        maxY = Math.Max(maxY, y);
                    }
                }
            }
            if (maxX < 0)
            {
                return new Rect(0, 0, 0, 0);
            }
            return new Rect(minX, minY, maxX - minX + 1, maxY - minY + 1);
        }

        public static void SaveRegion(BitmapSource bmp, Rect region, string filename, SaveFormats format)
        {
            Save(GetPartialImage_32BPP(bmp, region), filename, format);
        }

        /// <summary>
        /// Writes the bitmap as BMP (24 bit, no alpha) or PNG (with alpha). With refitPalette the
        /// picture is first fitted to the module's colours by ordered dither with error diffusion.
        /// </summary>
        public static void Save(BitmapSource bmp, string filename, SaveFormats format, bool refitPalette = false)
        {
            if (refitPalette)
            {
                bmp = DitherTools.Ordered4x4ErrorDiff(bmp);
            }
            BitmapEncoder encoder;
            if (format == SaveFormats.bmp)
            {
                encoder = new BmpBitmapEncoder();
                bmp = new FormatConvertedBitmap(bmp, PixelFormats.Bgr24, null, 0);
            }
            else
            {
                encoder = new PngBitmapEncoder();
            }
            encoder.Frames.Add(BitmapFrame.Create(bmp));
            using (FileStream stream = new FileStream(filename, FileMode.Create))
            {
                encoder.Save(stream);
            }
        }

        /// <summary>
        /// Saves the bitmap with each colour cut to the module's native depth (the low 3 bits of
        /// red and blue and the low 2 of green cleared); alpha is kept.
        /// </summary>
        public static void SaveNativeColorFormat(BitmapSource bmp, string filename, SaveFormats format)
        {
            NativeColor[] pixels = GetNativePixels(bmp);
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i].R &= 0xF8;
                pixels[i].G &= 0xFC;
                pixels[i].B &= 0xF8;
            }
            Save(BitmapSource.Create(bmp.PixelWidth, bmp.PixelHeight, 96.0d, 96.0d, PixelFormats.Bgra32, null,
                NativePixelsToUints(pixels), bmp.PixelWidth * 4), filename, format);
        }

        /// <summary>
        /// Writes a 1x1 fully transparent PNG, the stand-in picture for a button that draws
        /// nothing.
        /// </summary>
        public static void MakeTransparentPng(string filename)
        {
            Save(BitmapSource.Create(1, 1, 96.0d, 96.0d, PixelFormats.Bgra32, null, new uint[] { 0 }, 4), filename, SaveFormats.png);
        }

        /// <summary>
        /// The pixels row by row, top-left first.
        /// </summary>
        public static NativeColor[] GetNativePixels(BitmapSource bmp)
        {
            BitmapSource source = To32BPP(bmp);
            byte[] data = new byte[source.PixelWidth * source.PixelHeight * 4];
            source.CopyPixels(data, source.PixelWidth * 4, 0);
            NativeColor[] pixels = new NativeColor[source.PixelWidth * source.PixelHeight];
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i].B = data[i * 4];
                pixels[i].G = data[i * 4 + 1];
                pixels[i].R = data[i * 4 + 2];
                pixels[i].A = data[i * 4 + 3];
            }
            return pixels;
        }

        /// <summary>
        /// Packs pixels as 0xAARRGGBB, the memory layout of a 32-bit BGRA bitmap.
        /// </summary>
        public static uint[] NativePixelsToUints(NativeColor[] pixels)
        {
            uint[] result = new uint[pixels.Length];
            for (int i = 0; i < pixels.Length; i++)
            {
                result[i] = ((uint)pixels[i].A << 24) | ((uint)pixels[i].R << 16) | ((uint)pixels[i].G << 8) | pixels[i].B;
            }
            return result;
        }

        static BitmapSource To32BPP(BitmapSource bmp)
        {
            if (bmp.Format == PixelFormats.Bgra32)
            {
                return bmp;
            }
            return new FormatConvertedBitmap(bmp, PixelFormats.Bgra32, null, 0);
        }
    }
}
