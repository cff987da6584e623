using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace RALVAVEL.Project.Controls
{
    public partial class NineSlicePreviewWindow : Window
    {
        #region Dependency Properties
        /// <summary>
        /// FilePath names the nine-slice config file; ImagePath is taken from that file's first
        /// line.
        /// </summary>
        public static readonly DependencyProperty FilePathProperty = DependencyProperty.Register("FilePath",
                                                                                                        typeof(string),
                                                                                                        typeof(NineSlicePreviewWindow),
                                                                                                        new PropertyMetadata(null));

        public static readonly DependencyProperty ImagePathProperty = DependencyProperty.Register("ImagePath",
                                                                                                        typeof(string),
                                                                                                        typeof(NineSlicePreviewWindow),
                                                                                                        new PropertyMetadata(null));

        /// <summary>
        /// Output size in pixels, 64 by default. It is Int16, so text above 32767 or non-numeric
        /// text never reaches the property.
        /// </summary>
        public static readonly DependencyProperty ImageWidthProperty = DependencyProperty.Register("ImageWidth",
                                                                                                        typeof(Int16),
                                                                                                        typeof(NineSlicePreviewWindow),
                                                                                                        new PropertyMetadata((Int16)64));

        public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register("ImageHeight",
                                                                                                        typeof(Int16),
                                                                                                        typeof(NineSlicePreviewWindow),
                                                                                                        new PropertyMetadata((Int16)64));
        #endregion

        #region Properties
        public string FilePath
        {
            get { return (string)GetValue(FilePathProperty); }
            set { SetValue(FilePathProperty, value); }
        }

        public string ImagePath
        {
            get { return (string)GetValue(ImagePathProperty); }
            set { SetValue(ImagePathProperty, value); }
        }

        public Int16 ImageWidth
        {
            get { return (Int16)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }

        public Int16 ImageHeight
        {
            get { return (Int16)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }
        #endregion

        #region Variables
        /// <summary>
        /// Border sizes in pixels from the config file. Corners keep these sizes in the output;
        /// only the edges and the middle stretch.
        /// </summary>
        public Int32 TopHeight, BotHeight, LeftWidth, RightWidth;

        // rectangles for the input image from which we will read the image data
        public Int32Rect InputTopLeftRect = new Int32Rect();
        public Int32Rect InputTopMidRect = new Int32Rect();
        public Int32Rect InputTopRightRect = new Int32Rect();
        public Int32Rect InputMidLeftRect = new Int32Rect();
        public Int32Rect InputMidMidRect = new Int32Rect();
        public Int32Rect InputMidRightRect = new Int32Rect();
        public Int32Rect InputBotLeftRect = new Int32Rect();
        public Int32Rect InputBotMidRect = new Int32Rect();
        public Int32Rect InputBotRightRect = new Int32Rect();

        // rectangles for the output that we will write to the output image component
        public Int32Rect OutputTopLeftRect = new Int32Rect();
        public Int32Rect OutputTopMidRect = new Int32Rect();
        public Int32Rect OutputTopRightRect = new Int32Rect();
        public Int32Rect OutputMidLeftRect = new Int32Rect();
        public Int32Rect OutputMidMidRect = new Int32Rect();
        public Int32Rect OutputMidRightRect = new Int32Rect();
        public Int32Rect OutputBotLeftRect = new Int32Rect();
        public Int32Rect OutputBotMidRect = new Int32Rect();
        public Int32Rect OutputBotRightRect = new Int32Rect();
        #endregion

        #region Constructor
        /// <summary>
        /// The order is required. Reading the file sets ImagePath and the borders, the input
        /// rectangles need both, the output rectangles need the borders and the size, and the build
        /// needs all of them.
        /// </summary>
        public NineSlicePreviewWindow(String file_path)
        {
            FilePath = file_path;

            InitializeComponent();

            // Set data context so that the bindings are valid
            this.DataContext = this;

            // Read the nine slicing file
            ReadNineSliceFile();

            // Calculate all of the input rectangles
            UpdateInputRectangles();

            // Calculate the output rectangles
            UpdateOutputRectangles();

            // Build the nine slice image from the input image
            BuildNineSliceImage();
        }
        #endregion

        /// <summary>
        /// Rebuilds only when at least one middle pixel remains in each direction. For example,
        /// borders of 10 and 10 need a width of 21 or more. Otherwise the previous image stays
        /// shown.
        /// </summary>
        private void TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if(ImageWidth > LeftWidth + RightWidth
                && ImageHeight > TopHeight + BotHeight)
            {
                // Recalculate the output rectangles
                UpdateOutputRectangles();

                // Draw the nine slice
                BuildNineSliceImage();
            }
        }

        #region Build Rectangles
        private void ReadNineSliceFile()
        {
            // Define buffer and buffer size
            char[] separator = { '\n' };

            // Convert the file to a FileStream
            var fs = new System.IO.FileStream(FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);

            // Create a byte array of file stream length
            byte[] data_bytes = new byte[fs.Length];

            // Read block of bytes from stream into the byte array
            fs.Read(data_bytes, 0, data_bytes.Length);

            // Close output file
            fs.Close();

            // Convert bytes to string representation
            var data_string = System.Text.Encoding.Default.GetString(data_bytes);

            // Split the raw datastring into each string based on the end-line character
            var file_lines = data_string.Split(separator, StringSplitOptions.RemoveEmptyEntries);

            // Set all of the height and width values we extract from the nine slice config file
            ImagePath = file_lines[0].Remove(0, 7).TrimEnd('\r'); // BITMAP_
            // "top_12" gives 12. Fewer than five lines throws IndexOutOfRangeException,
            // non-numeric text throws FormatException, and a value outside Int16 throws
            // OverflowException.
            TopHeight = Convert.ToInt16(file_lines[1].Remove(0, 4)); // top_
            BotHeight = Convert.ToInt16(file_lines[2].Remove(0, 7)); // bottom_
            LeftWidth = Convert.ToInt16(file_lines[3].Remove(0, 5)); // left_
            RightWidth = Convert.ToInt16(file_lines[4].Remove(0, 6)); // right_
        }

        private void UpdateInputRectangles()
        {
            // Get the data for the source image
            System.Windows.Media.Imaging.BitmapImage input_image = new BitmapImage(new Uri(ImagePath));

            // Source grid. For a 48-wide image with left and right widths of 8, the columns start
            // at 0, 8 and 40 with widths 8, 32 and 8; rows follow the same pattern with the top
            // and bottom heights.
            InputTopLeftRect = new Int32Rect(0, 0, LeftWidth, TopHeight);
            InputTopMidRect = new Int32Rect(LeftWidth, 0, input_image.PixelWidth - LeftWidth - RightWidth, TopHeight);
            InputTopRightRect = new Int32Rect(input_image.PixelWidth - RightWidth, 0, RightWidth, TopHeight);
            InputMidLeftRect = new Int32Rect(0, TopHeight, LeftWidth, input_image.PixelHeight - TopHeight - BotHeight);
            InputMidMidRect = new Int32Rect(LeftWidth, TopHeight, input_image.PixelWidth - LeftWidth - RightWidth, input_image.PixelHeight - TopHeight - BotHeight);
            InputMidRightRect = new Int32Rect(input_image.PixelWidth - RightWidth, TopHeight, RightWidth, input_image.PixelHeight - TopHeight - BotHeight);
            InputBotLeftRect = new Int32Rect(0, input_image.PixelHeight - BotHeight, LeftWidth, BotHeight);
            InputBotMidRect = new Int32Rect(LeftWidth, input_image.PixelHeight - BotHeight, input_image.PixelWidth - LeftWidth - RightWidth, BotHeight);
            InputBotRightRect = new Int32Rect(input_image.PixelWidth - RightWidth, input_image.PixelHeight - BotHeight, RightWidth, BotHeight);
        }

        private void UpdateOutputRectangles()
        {    
            // Same grid over the requested size. With ImageWidth 64 and borders of 8, the middle
            // column is 48 wide at x=8 and the right column starts at x=56.
            OutputTopLeftRect = new Int32Rect(0, 0, LeftWidth, TopHeight);
            OutputTopMidRect = new Int32Rect(LeftWidth, 0, ImageWidth - LeftWidth - RightWidth, TopHeight);
            OutputTopRightRect = new Int32Rect(ImageWidth - RightWidth, 0, RightWidth, TopHeight);
            OutputMidLeftRect = new Int32Rect(0, TopHeight, LeftWidth, ImageHeight - TopHeight - BotHeight);
            OutputMidMidRect = new Int32Rect(LeftWidth, TopHeight, ImageWidth - LeftWidth - RightWidth, ImageHeight - TopHeight - BotHeight);
            OutputMidRightRect = new Int32Rect(ImageWidth - RightWidth, TopHeight, RightWidth, ImageHeight - TopHeight - BotHeight);
            OutputBotLeftRect = new Int32Rect(0, ImageHeight - BotHeight, LeftWidth, BotHeight);
            OutputBotMidRect = new Int32Rect(LeftWidth, ImageHeight - BotHeight, ImageWidth - LeftWidth - RightWidth, BotHeight);
            OutputBotRightRect = new Int32Rect(ImageWidth - RightWidth, ImageHeight - BotHeight, RightWidth, BotHeight);
        }
        #endregion

        #region Nine Slicing
        private void BuildNineSliceImage()
        {
            // Get the input image
            BitmapImage input_image = new BitmapImage(new Uri(ImagePath));

            // Get the color format of the output image
            PixelFormat format = input_image.Format;

            // Create a writeable output image
            WriteableBitmap output_nine_slice = new WriteableBitmap(ImageWidth, ImageHeight, 96, 96, format, input_image.Palette);

            // Draw the rectangles from the input image into the output image
            DrawNineSliceRect(input_image, output_nine_slice, format, InputTopLeftRect, OutputTopLeftRect);
            // The nine regions do not overlap, so the order of these calls does not change the
            // result.
            DrawNineSliceRect(input_image, output_nine_slice, format, InputTopMidRect, OutputTopMidRect);
            DrawNineSliceRect(input_image, output_nine_slice, format, InputTopRightRect, OutputTopRightRect);
            DrawNineSliceRect(input_image, output_nine_slice, format, InputMidLeftRect, OutputMidLeftRect);
            DrawNineSliceRect(input_image, output_nine_slice, format, InputMidMidRect, OutputMidMidRect);
            DrawNineSliceRect(input_image, output_nine_slice, format, InputMidRightRect, OutputMidRightRect);
            DrawNineSliceRect(input_image, output_nine_slice, format, InputBotLeftRect, OutputBotLeftRect);
            DrawNineSliceRect(input_image, output_nine_slice, format, InputBotMidRect, OutputBotMidRect);
            DrawNineSliceRect(input_image, output_nine_slice, format, InputBotRightRect, OutputBotRightRect);

            // Show the nine slice
            OutputImage.Source = output_nine_slice;
        }

        private void DrawNineSliceRect(BitmapImage input_image, WriteableBitmap output_nine_slice, PixelFormat format, Int32Rect input_rect, Int32Rect output_rect)
        {
            // Calculate the stride in our input and in our target output
            Int32 input_rect_stride = (int)Math.Ceiling(format.BitsPerPixel / 8d * input_rect.Width);
            // Bytes per row, rounded up. At 32 bits per pixel a 48-pixel row is 192 bytes.
            Int32 output_rect_stride = (int)Math.Ceiling(format.BitsPerPixel / 8d * output_rect.Width);

            var input_pixels = new Byte[input_rect_stride * input_rect.Height];
            // Each buffer holds exactly one region. When the byte counts and strides match, a single
            // direct copy is used; otherwise the source is tiled.
            var output_pixels = new Byte[output_rect_stride * output_rect.Height];

            // if we the input rectangle and output rectangles are the same size
            if (input_pixels.Length == output_pixels.Length && input_rect_stride == output_rect_stride)
            {
                // Just blit the image
                input_image.CopyPixels(input_rect, output_pixels, input_rect_stride, 0);
            }
            else
            {
                // Keep tracking our pixel position
                Int32 output_pixel_index = 0;

                // As we fall off of the input rectangle, wrap back to the top
                Int32 input_pixel_index_reset = 0;

                // Have a drawing rectangle that only draws one line at a time
                Int32Rect draw_rect = input_rect;
                // Copies one source row at a time so that rows can repeat.
                draw_rect.Height = 1;

                // iterate through the height of our target rectangle
                for (int h = 0; h < output_rect.Height; h++)
                {
                    // Keep tracking our pixel position
                    Int32 last_pixel_index = 0;

                    // Copy the line to the draw rectangle's start
                    draw_rect.Y = input_rect.Y + input_pixel_index_reset;

                    // Pixel repeat for every full piece of the input rectangle
                    for (int i = 0; i < output_rect.Width / input_rect.Width; i++)
                    {
                        // blit a line of our source
                        input_image.CopyPixels(draw_rect, output_pixels, input_rect_stride, output_pixel_index + last_pixel_index);

                        // advance the pixel position
                        last_pixel_index += input_rect_stride;
                    }

                    // If there is a remainder to the steps needed to stretch the drawing rect
                    if (output_rect.Width % input_rect.Width > 0)
                    {
                        // Use a Width rect which is the remainder of the per-repeat width and our output rect's width
                        var width_rect = draw_rect;
                        // Tail after the whole repeats. For a 32-wide source and a 48-wide target,
                        // one full copy is made, then 16 pixels here.
                        width_rect.Width = output_rect.Width % input_rect.Width;

                        // blit a line of our source
                        if (output_pixel_index + last_pixel_index < output_pixels.Length)
                        {
                            // Writes only when the offset still lies inside the output buffer.
                            input_image.CopyPixels(width_rect, output_pixels, input_rect_stride, output_pixel_index + last_pixel_index);
                        }
                    }

                    // Increment our output pixel index incase we are continuing writing rows
                    output_pixel_index += output_rect_stride;

                    // Track when we need to set the input scan line back to the top
                    input_pixel_index_reset++;
                    // Wraps to the first source row, so the rows repeat vertically. A 4-row source
                    // filling 10 rows uses rows 0,1,2,3,0,1,2,3,0,1.
                    if (input_pixel_index_reset >= input_rect.Height)
                    {
                        input_pixel_index_reset = 0;
                    }
                }
            }

            // Copy the Bytemap as we've built it to the destination image
            output_nine_slice.WritePixels(output_rect, output_pixels, output_rect_stride, 0);
        }
        #endregion
    }
}
