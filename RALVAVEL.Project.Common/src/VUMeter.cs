/*
 * VUMeter builds a pair of bitmaps for a segmented level meter: one with each block in its on
 * color and one with each block in its off color. Callers fill Sections and set sizing, direction
 * and theme, then call Generate. Generate expands each section into one color per block and
 * reverses the order for right-to-left and bottom-to-top meters. It then hands the lists to the
 * horizontal or vertical renderer, each of which draws into a DrawingVisual and rasterizes it into
 * a RenderTargetBitmap at 96 DPI. The two bitmaps come back together in a VuResult.
 */
namespace RALVAVEL.Project.Common
{
    #region using

    using System.Collections.Generic;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    #endregion

    /// <summary>
    /// Vu Meter Class
    /// </summary>
    public class VUMeter
    {
        /// <summary>
        /// Gets or sets BlockWidth.
        /// </summary>
        public int BlockWidth { get; set; }

        /// <summary>
        /// Gets or sets BlockHeight.
        /// </summary>
        public int BlockHeight { get; set; }

        /// <summary>
        /// Gets or sets BlockSpacing.
        /// </summary>
        public int BlockSpacing { get; set; }

        /// <summary>
        /// Gets or sets BackgroundColor.
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// Gets or sets Direction.
        /// </summary>
        public VuDirection Direction { get; set; }

        /// <summary>
        /// Gets or sets Theme.
        /// </summary>
        public string Theme { get; set; }

        /// <summary>
        /// Gets or sets Sections.
        /// </summary>
        public List<VuBlockSection> Sections { get; set; }

        /// <summary>
        /// VU Meter constructor.
        /// </summary>
        public VUMeter()
        {
            // Sections starts empty, so with no sections added there are no blocks to draw and the
            // computed strip length is zero.
            this.Sections = new List<VuBlockSection>();

            // Defaults are 8 by 16 blocks with 3 pixels between them on black, filled left to
            // right; Theme stays null, so no overlay is drawn.
            this.Direction = VuDirection.LeftToRight;
            this.BlockWidth = 8;
            this.BlockHeight = 16;
            this.BlockSpacing = 3;
            this.BackgroundColor = Colors.Black;
        }

        /// <summary>
        /// Generate VU Meter
        /// </summary>
        /// <returns>Returns VU Meter result.</returns>
        public VuResult Generate()
        {
            // These lists run in parallel: index i holds the on and off color of the same block,
            // so the two bitmaps line up block for block.
            List<Color> colors = new List<Color>();
            List<Color> colorsOff = new List<Color>();

            VuResult result = new VuResult();

            // Any exception while building or rendering is discarded, and whichever bitmap fields
            // were not yet assigned stay null in the returned result.
            try
            {
                // Example: a section with 3 green blocks followed by one with 2 red blocks gives
                // five entries: green, green, green, red, red.
                foreach (VuBlockSection sect in this.Sections)
                {
                    for (int blockCount = 0; blockCount < sect.Blocks; blockCount++)
                    {
                        colors.Add(sect.OnColor);
                        colorsOff.Add(sect.OffColor);
                    }
                }

                // Reversing moves the first section to the far end. In the example, RightToLeft
                // draws red, red, green, green, green from the left edge, and BottomToTop places
                // the green blocks in the bottom rows because rows are drawn from the top down.
                if (this.Direction == VuDirection.RightToLeft || this.Direction == VuDirection.BottomToTop)
                {
                    colors.Reverse();
                    colorsOff.Reverse();
                }

                // TopToBottom and BottomToTop take the vertical renderer, where BlockWidth sets
                // the whole bitmap width.
                if (this.Direction == VuDirection.LeftToRight || this.Direction == VuDirection.RightToLeft)
                {
                    result.BitmapOn = MakeVUMeterHorizontal(this.BlockWidth, this.BlockSpacing, this.BlockHeight, this.BackgroundColor, colors, this.Theme);
                    result.BitmapOff = MakeVUMeterHorizontal(this.BlockWidth, this.BlockSpacing, this.BlockHeight, this.BackgroundColor, colorsOff, this.Theme);
                }
                else
                {
                    result.BitmapOn = MakeVUMeterVertical(this.BlockWidth, this.BlockSpacing, this.BlockHeight, this.BackgroundColor, colors, this.Theme);
                    result.BitmapOff = MakeVUMeterVertical(this.BlockWidth, this.BlockSpacing, this.BlockHeight, this.BackgroundColor, colorsOff, this.Theme);
                }
            }
            catch
            {
            }

            return result;
        }

        private static System.Windows.Media.Imaging.BitmapSource MakeVUMeterHorizontal(int BlockWidth, int BlockSpacing, int Height, Color Background, List<Color> blockColors, string Theme)
        {
            // Only a negative height is replaced by 1; a height of zero passes through unchanged.
            if (Height < 0)
            {
                Height = 1;
            }

            // Each block takes its width plus the gap after it, so the strip length includes a
            // trailing gap: with the defaults, 5 blocks give (8 + 3) * 5 = 55 pixels.
            int blockStride = BlockWidth + BlockSpacing;
            int blockCount = blockColors.Count;

            int width = blockStride * blockCount;
            DrawingVisual drawingVisual = new DrawingVisual();

            using (DrawingContext context = drawingVisual.RenderOpen())
            {
                // The background is painted over a fixed 1000 by 1000 area, and the bitmap size
                // set below crops it to the strip.
                context.DrawRectangle(new SolidColorBrush(Background), new Pen(), new System.Windows.Rect(0, 0, 1000, 1000));

                for (int i = 0; i < blockCount; i++)
                {
                    // Block i starts at i * blockStride, so with the defaults block 2 starts at x
                    // = 22.
                    context.DrawRectangle(new SolidColorBrush(blockColors[i]), new Pen(), new System.Windows.Rect(i * blockStride, 0, BlockWidth, Height));

                    // Theme is compared as an exact, case-sensitive string, and any other value
                    // leaves plain blocks. Glossy lays a translucent white vertical fade over the
                    // block that is strongest near the top.
                    if (Theme == "Glossy")
                    {
                        LinearGradientBrush gradient = new LinearGradientBrush((Color)ColorConverter.ConvertFromString("#bbFFFFFF"), (Color)ColorConverter.ConvertFromString("#33FFFFFF"), new System.Windows.Point(0.494, 0.028), new System.Windows.Point(0.494, 0.889));
                        context.DrawRectangle(gradient, new Pen(), new System.Windows.Rect(i * blockStride, 0, BlockWidth, Height));
                    }

                    if (Theme == "Metro")
                    {
                        // Metro lays a radial brush over the block: translucent white out to 60
                        // percent of the radius, blending into the background color at the edge.
                        GradientStopCollection gsc = new GradientStopCollection();
                        gsc.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#33FFFFFF"), 0.6));
                        gsc.Add(new GradientStop(Background, 1.0));
                        RadialGradientBrush gradient = new RadialGradientBrush(gsc);

                        context.DrawRectangle(gradient, new Pen(), new System.Windows.Rect(i * blockStride, 0, BlockWidth, Height));
                    }
                }
            }

            {
                // The target is sized in pixels at 96 DPI, so one drawing unit maps to one pixel.
                RenderTargetBitmap bmp = new RenderTargetBitmap(width, Height, 96, 96, PixelFormats.Default);
                bmp.Render(drawingVisual);
                return bmp;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "GTT.Project.Common.VUMeter.MakeVUMeterVertical(System.Int32,System.Int32,System.Int32,System.Windows.Media.Color,System.Collections.Generic.List`1<System.Windows.Media.Color>)", Justification = "This code will not be translated")]
        private static System.Windows.Media.Imaging.BitmapSource MakeVUMeterVertical(int BlockWidth, int BlockSpacing, int BlockHeight, Color Background, List<Color> Colors, string Theme)
        {
            // This mirrors the horizontal renderer with the axes swapped: only a negative
            // BlockWidth is replaced by 1, and the bitmap is exactly one block wide.
            if (BlockWidth < 0)
            {
                BlockWidth = 1;
            }

            // Example: with the defaults, 5 blocks give (16 + 3) * 5 = 95 pixels of height, and
            // block i starts at y = 19 * i.
            int rowStride = BlockHeight + BlockSpacing;
            int blockCount = Colors.Count;

            int height = rowStride * Colors.Count;
            DrawingVisual drawingVisual = new DrawingVisual();

            using (DrawingContext context = drawingVisual.RenderOpen())
            {
                context.DrawRectangle(new SolidColorBrush(Background), new Pen(), new System.Windows.Rect(0, 0, 1000, 1000));

                for (int i = 0; i < blockCount; i++)
                {
                    context.DrawRectangle(new SolidColorBrush(Colors[i]), new Pen(), new System.Windows.Rect(0, i * rowStride, BlockWidth, BlockHeight));

                    if (Theme == "Glossy")
                    {
                        LinearGradientBrush gradient = new LinearGradientBrush((Color)ColorConverter.ConvertFromString("#bbFFFFFF"), (Color)ColorConverter.ConvertFromString("#33FFFFFF"), new System.Windows.Point(0.494, 0.028), new System.Windows.Point(0.494, 0.889));
                        context.DrawRectangle(gradient, new Pen(), new System.Windows.Rect(0, i * rowStride, BlockWidth, BlockHeight));
                    }

                    if (Theme == "Metro")
                    {
                        GradientStopCollection gsc = new GradientStopCollection();
                        gsc.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#33FFFFFF"), 0.6));
                        gsc.Add(new GradientStop(Background, 1.0));
                        RadialGradientBrush gradient = new RadialGradientBrush(gsc);

                        context.DrawRectangle(gradient, new Pen(), new System.Windows.Rect(0, i * rowStride, BlockWidth, BlockHeight));
                    }
                }
            }

            {
                RenderTargetBitmap bmp = new RenderTargetBitmap(BlockWidth, height, 96, 96, PixelFormats.Default);
                bmp.Render(drawingVisual);
                return bmp;
            }
        }
    }

    /// <summary>
    /// VU Meter Result
    /// </summary>
    public class VuResult
    {
        /// <summary>
        /// Bar ON Color Bitmap.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource BitmapOn;

        /// <summary>
        /// Bar OFF Color Bitmap.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource BitmapOff;
    }
}
