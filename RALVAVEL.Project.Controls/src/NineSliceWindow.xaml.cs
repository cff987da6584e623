/*
 * Edits a nine-slice definition: which bitmap to use, the four cut distances, and the scale and
 * transparent-colour settings. The window binds to its own dependency properties and loads any
 * existing definition for the asset name it is given. Drag handlers move the cut-line thumbs, and
 * swap the paired cuts when they end up crossed. Changes rebuild OutputList as text lines and
 * write them straight to OutputFilePath. The Generate and Preview buttons write the same lines
 * again before opening the output folder or a preview window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Markup;
using Microsoft.Win32;
using System.IO;
using System.Text;

using RALVAVEL.Project.Common;
using RALVAVEL.Project.Controls;

namespace RALVAVEL.Project.Controls
{
    public partial class NineSliceWindow : Window
    {
        /// <summary>
        /// Canvas size starts at 64 by 64 and is replaced by the bitmap's size once UpdateCanvas
        /// runs; the drag clamps and line swaps use it as their bounds.
        /// </summary>
        public static readonly DependencyProperty CanvasWidthProperty =
            DependencyProperty.Register("CanvasWidth", typeof(int),
            typeof(NineSliceWindow), new PropertyMetadata(64));

        public static readonly DependencyProperty CanvasHeightProperty =
            DependencyProperty.Register("CanvasHeight", typeof(int),
            typeof(NineSliceWindow), new PropertyMetadata(64));

        /// <summary>
        /// Defaults to 2.0; no code in this class reads it.
        /// </summary>
        public static readonly DependencyProperty ZoomProperty =
            DependencyProperty.Register("Zoom", typeof(double),
            typeof(NineSliceWindow), new PropertyMetadata(2.0));

        /// <summary>
        /// Path to the source bitmap; it is written after "BITMAP " on the first output line.
        /// </summary>
        public static readonly DependencyProperty InputFilePathProperty =
            DependencyProperty.Register("InputFilePath", typeof(string),
            typeof(NineSliceWindow));

        public static readonly DependencyProperty OutputFilePathProperty =
            DependencyProperty.Register("OutputFilePath", typeof(string),
            typeof(NineSliceWindow));

        /// <summary>
        /// Each cut is a distance measured inward from its own edge, default 10, so BottomCut
        /// counts up from the bottom and RightCut counts in from the right.
        /// </summary>
        public static readonly DependencyProperty TopCutProperty =
            DependencyProperty.Register("TopCut", typeof(int),
            typeof(NineSliceWindow), new PropertyMetadata(10));
        public static readonly DependencyProperty BottomCutProperty =
            DependencyProperty.Register("BottomCut", typeof(int),
            typeof(NineSliceWindow), new PropertyMetadata(10));
        public static readonly DependencyProperty LeftCutProperty =
            DependencyProperty.Register("LeftCut", typeof(int),
            typeof(NineSliceWindow), new PropertyMetadata(10));
        public static readonly DependencyProperty RightCutProperty =
            DependencyProperty.Register("RightCut", typeof(int),
            typeof(NineSliceWindow), new PropertyMetadata(10));

        /// <summary>
        /// When set, UpdateOutputText adds a bare VSCALE line (HorScale adds HSCALE); neither flag
        /// is read back by ReadNineSliceFile.
        /// </summary>
        public static readonly DependencyProperty VertScaleProperty =
            DependencyProperty.Register("VertScale", typeof(bool),
            typeof(NineSliceWindow), new PropertyMetadata(false));
        public static readonly DependencyProperty HorScaleProperty =
            DependencyProperty.Register("HorScale", typeof(bool),
            typeof(NineSliceWindow), new PropertyMetadata(false));

        /// <summary>
        /// Only the R, G and B bytes are written out; alpha is dropped.
        /// </summary>
        public static readonly DependencyProperty TransparentColourProperty =
            DependencyProperty.Register("TransparentColour", typeof(System.Windows.Media.Color),
            typeof(NineSliceWindow), new PropertyMetadata(System.Windows.Media.Colors.White));

        /// <summary>
        /// Holds the lines last built by UpdateOutputText; CreateNineSliceFile writes exactly these
        /// lines, in this order.
        /// </summary>
        public static readonly DependencyProperty OutputListProperty =
            DependencyProperty.Register("OutputList", typeof(List<string>),
            typeof(NineSliceWindow), new PropertyMetadata(new List<string>()));

        /// <summary>
        /// Asset name passed to Load, kept as given rather than as the resolved path.
        /// </summary>
        private string _Filename = null;

        public int CanvasWidth
        {
            get { return (int)GetValue(CanvasWidthProperty); }

            set { SetValue(CanvasWidthProperty, value); }
        }
        public int CanvasHeight
        {
            get { return (int)GetValue(CanvasHeightProperty); }

            set { SetValue(CanvasHeightProperty, value); }
        }
        public double Zoom
        {
            get { return (double)GetValue(ZoomProperty); }

            set { SetValue(ZoomProperty, value); }
        }
        public string InputFilePath
        {
            get { return (string)GetValue(InputFilePathProperty); }

            set { SetValue(InputFilePathProperty, value); }
        }
        public string OutputFilePath
        {
            get { return (string)GetValue(OutputFilePathProperty); }

            set { SetValue(OutputFilePathProperty, value); }
        }
        public int TopCut
        {
            get { return (int)GetValue(TopCutProperty); }

            set { SetValue(TopCutProperty, value); }
        }
        public int BottomCut
        {
            get { return (int)GetValue(BottomCutProperty); }

            set { SetValue(BottomCutProperty, value); }
        }
        public int LeftCut
        {
            get { return (int)GetValue(LeftCutProperty); }

            set { SetValue(LeftCutProperty, value); }
        }
        public int RightCut
        {
            get { return (int)GetValue(RightCutProperty); }

            set { SetValue(RightCutProperty, value); }
        }

        public bool VertScale
        {
            get { return (bool)GetValue(VertScaleProperty); }

            set { SetValue(VertScaleProperty, value); }
        }
        public bool HorScale
        {
            get { return (bool)GetValue(HorScaleProperty); }

            set { SetValue(HorScaleProperty, value); }
        }

        public System.Windows.Media.Color TransparentColour
        {
            get { return (System.Windows.Media.Color)GetValue(TransparentColourProperty); }

            set { SetValue(TransparentColourProperty, value); }
        }

        public List<string> OutputList
        {
            get { return (List<string>)GetValue(OutputListProperty); }

            set { SetValue(OutputListProperty, value); }
        }

        /// <summary>
        /// Load runs before DataContext is set, so the values it reads in are already in place when
        /// the bindings first evaluate.
        /// </summary>
        public NineSliceWindow(string nineslice_file)
        {
            InitializeComponent();
            Load(nineslice_file);
            DataContext = this;
        }

        /// <summary>
        /// If the asset manager has no local file for the name, nothing is read and OutputFilePath
        /// stays null, which makes Generate, Preview and every automatic write do nothing until a
        /// save path is chosen.
        /// </summary>
        public void Load(string nineslice_file)
        {
            _Filename = nineslice_file;
            // The AssetManager must be registered under this key in the application resources;
            // otherwise FindResource throws.
            AssetManager AssetManager = (AssetManager)Application.Current.FindResource("AssetManager");
            string asset_filepath = AssetManager.GetLocalAssetFileName(_Filename);
            // The found file becomes both the source that is read and the target that later writes
            // overwrite.
            if (File.Exists(asset_filepath))
            {
                OutputFilePath = asset_filepath;
                ReadNineSliceFile(OutputFilePath);
            }
        }

        /// <summary>
        /// Expects at least five lines in the order BITMAP, TOP, BOTTOM, LEFT, RIGHT; a shorter
        /// file throws on the missing index, and a number outside the Int16 range throws on
        /// conversion.
        /// </summary>
        private void ReadNineSliceFile(string file_path)
        {
            char[] delimiter = new char[] { '\n' };
            FileStream stream = new FileStream(file_path, FileMode.Open);

            byte[] byteData = new byte[stream.Length];
            stream.Read(byteData, 0, byteData.Length);
            stream.Close();

            // Decoded with the system default code page, which matches the encoding
            // CreateNineSliceFile writes with.
            string stringData = Encoding.Default.GetString(byteData);
            // Splitting on '\n' alone leaves a trailing '\r' on CRLF lines, and blank lines are
            // dropped, so the five expected lines need not be consecutive.
            string[] lines = stringData.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

            // Strips the 7-character "BITMAP " prefix and the trailing '\r'. Without the prefix
            // the whole line is kept, '\r' included.
            InputFilePath = lines[0].StartsWith("BITMAP ") ? lines[0].Remove(0, 7).TrimEnd('\r') : lines[0];
            // Each prefix is removed by its length ("TOP " is 4, "BOTTOM " 7, "LEFT " 5, "RIGHT "
            // 6), and the leftover '\r' is accepted by the integer parse as trailing white space.
            TopCut = Convert.ToInt16(lines[1].Remove(0, 4));
            BottomCut = Convert.ToInt16(lines[2].Remove(0, 7));
            LeftCut = Convert.ToInt16(lines[3].Remove(0, 5));
            RightCut = Convert.ToInt16(lines[4].Remove(0, 6));

            // Scale and Transparency of Inputted File Does Not Carry Over to Created File
        }

        // Dragging Top Cutter Line
        private void TopLine_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Holds the reference to the line
            Thumb linethumb = sender as Thumb;

            // Manually translates the line according to the mouse drag direction
            double yadjust = Canvas.GetTop(linethumb) + e.VerticalChange;

            // Stops the line from going beyond the canvas
            if (yadjust < 0)
            {
                yadjust = 0;
            }

            if (yadjust > CanvasHeight)
            {
                yadjust = CanvasHeight;
            }

            // Repositions the line
            Canvas.SetTop(linethumb, yadjust);
        }

        /// <summary>
        /// The test reads the TopCut and BottomCut properties, not the thumb's canvas position.
        /// Example: height 64, top 50, bottom 20 gives 50 &gt; 44, so the lines are swapped.
        /// </summary>
        private void TopLine_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Checks if Cutting Lines Have Been Dragged Beyond Each Other
            // Eg Top Cut is Lower Than Bottom Cut
            // New Cut Lines Will Be Swapped
            if (TopCut > CanvasHeight - BottomCut)
            {
                SwapVerticalLines();
            }
        }

        // Dragging Bottom Cutter Line
        private void BottomLine_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Thumb linethumb = sender as Thumb;

            //adjust the Thumb's position relative to the Canvas according to the vertical drag.
            double yadjust = Canvas.GetBottom(linethumb) - e.VerticalChange;
            // Because Canvas.Bottom counts up from the bottom edge, dragging down lowers it.
            // Example: Bottom 10 dragged down by 15 gives -5, which is clamped to 0.
            if (yadjust < 0)
            {
                yadjust = 0;
            }

            if (yadjust > CanvasHeight)
            {
                yadjust = CanvasHeight;
            }

            //Move the Thumb to the new location.
            Canvas.SetBottom(linethumb, yadjust);
        }

        private void BottomLine_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Checks if Cutting Lines Have Been Dragged Beyond Each Other
            // Eg Top Cut is Lower Than Bottom Cut
            // New Cut Lines Will Be Swapped
            if (BottomCut > CanvasHeight - TopCut)
            {
                SwapVerticalLines();
            }
        }

        // Dragging Left Cutter Line
        private void LeftLine_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Thumb linethumb = sender as Thumb;

            //adjust the Thumb's position relative to the Canvas according to the horizontal drag.
            double xadjust = Canvas.GetLeft(linethumb) + e.HorizontalChange;
            // Kept within 0 to CanvasWidth, the same way the vertical lines are kept within the
            // canvas height.
            if (xadjust < 0)
            {
                xadjust = 0;
            }

            if (xadjust > CanvasWidth)
            {
                xadjust = CanvasWidth;
            }

            //Move the Thumb to the new location.
            Canvas.SetLeft(linethumb, xadjust);
        }

        private void LeftLine_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Checks if Cutting Lines Have Been Dragged Beyond Each Other
            // Eg Left Cut is Further Right Than Right Cut
            // New Cut Lines Will Be Swapped
            if (LeftCut > CanvasWidth - RightCut)
            {
                SwapHorizontalLines();
            }
        }

        // Dragging Right Cutter Line
        private void RightLine_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Thumb linethumb = sender as Thumb;

            //adjust the Thumb's position relative to the Canvas according to the horizontal drag.
            double xadjust = Canvas.GetRight(linethumb) - e.HorizontalChange;
            if (xadjust < 0)
            {
                xadjust = 0;
            }

            if (xadjust > CanvasWidth)
            {
                xadjust = CanvasWidth;
            }

            //Move the Thumb to the new location.
            Canvas.SetRight(linethumb, xadjust);
        }

        private void RightLine_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Checks if Cutting Lines Have Been Dragged Beyond Each Other
            // Eg Left Cut is Further Right Than Right Cut
            // New Cut Lines Will Be Swapped
            if (RightCut > CanvasWidth - LeftCut)
            {
                SwapHorizontalLines();
            }
        }

        private void Line_MouseEnter(object sender, MouseEventArgs e)
        {
            // OverrideCursor is application-wide; on leave it is set to Arrow, which stays in
            // force as an override.
            Mouse.OverrideCursor = Cursors.Hand;
        }

        private void Line_MouseLeave(object sender, MouseEventArgs e)
        {
            Mouse.OverrideCursor = Cursors.Arrow;
        }

        /// <summary>
        /// The canvas is resized before the text is rebuilt, and the rebuild also rewrites the
        /// output file on every edit.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateCanvas();
            UpdateOutputText();
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            UpdateOutputText();
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            UpdateOutputText();
        }

        /// <summary>
        /// If the dialog is cancelled, the current path is assigned back unchanged. Picking a path
        /// writes nothing by itself; the file is written on the next edit, Generate or Preview.
        /// </summary>
        private void OutputButton_Click(object sender, RoutedEventArgs e)
        {
            // new SFD object
            string savefilename = OutputFilePath;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "nsl";
            sfd.Filter = "Nine-Slice File|*.nsl;";
            sfd.ValidateNames = true;

            // show save file dialog
            bool? result = sfd.ShowDialog();

            // if they saved a file
            if (result == true && result != null)
            {
                // filename getting
                savefilename = sfd.FileName;
            }

            // Update paths
            OutputFilePath = savefilename;
        }

        /// <summary>
        /// Changing the path does not redraw the canvas directly; UpdateCanvas only runs from the
        /// text-changed handler.
        /// </summary>
        private void InputButton_Click(object sender, RoutedEventArgs e)
        {
            // new OFD object
            string openfilename = InputFilePath;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "bmp";
            ofd.Filter = "Image File|*.bmp;*.jpg;*.png";

            // show open file dialog
            bool? result = ofd.ShowDialog();

            // if they opened a file
            if (result == true && result != null)
            {
                // filename getting
                openfilename = ofd.FileName;
            }

            // Update paths
            InputFilePath = openfilename;
        }

        /// <summary>
        /// Writes whatever OutputList holds, which may be the initial list if no edit has rebuilt
        /// it yet.
        /// </summary>
        private void GenerateButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(OutputFilePath))
            {
                return;
            }
            CreateNineSliceFile();
            // Hands the output file's parent folder to the shell so it opens in a file browser.
            System.Diagnostics.Process.Start(Directory.GetParent(OutputFilePath).ToString());
        }

        private void PreviewButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(OutputFilePath))
            {
                return;
            }
            CreateNineSliceFile();
            // The preview reads the file from disk, so the write just before it has to finish
            // first.
            NineSlicePreviewWindow previewwindow = new NineSlicePreviewWindow(OutputFilePath);
            previewwindow.Show();
        }

        /// <summary>
        /// Skipped when no bitmap path is set, leaving the previous canvas size in place.
        /// </summary>
        private void UpdateCanvas()
        {
            if (string.IsNullOrEmpty(InputFilePath))
            {
                return;
            }
            Image inputimage = new Image();
            // GetFullPath resolves a relative path against the current working directory, because
            // Uri needs an absolute path here.
            inputimage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(Path.GetFullPath(InputFilePath)));
            // BitmapImage size is in device-independent units, so it equals the pixel size only
            // for 96-DPI images; the cast truncates any fraction.
            CanvasWidth = (int)inputimage.Source.Width;
            CanvasHeight = (int)inputimage.Source.Height;
        }

        /// <summary>
        /// Each new distance is taken from the opposite edge. Example: height 64, top 50, bottom 20
        /// gives a new top of 44 and a new bottom of 64 - 50 - 1 = 13.
        /// </summary>
        private void SwapVerticalLines()
        {
            int newTop = CanvasHeight - BottomCut;
            // Both values are computed before either is assigned, because each depends on the
            // other's old value.
            int newBottom = CanvasHeight - TopCut - 1;
            BottomCut = newBottom;
            TopCut = newTop;
        }

        /// <summary>
        /// Same swap across the width. Example: width 64, left 40, right 30 gives left 34 and right
        /// 23.
        /// </summary>
        private void SwapHorizontalLines()
        {
            int newLeft = CanvasWidth - RightCut;
            int newRight = CanvasWidth - LeftCut - 1;
            LeftCut = newLeft;
            RightCut = newRight;
        }

        /// <summary>
        /// Replaces OutputList with a new list instead of editing the old one in place, then writes
        /// the file right away.
        /// </summary>
        private void UpdateOutputText()
        {
            List<string> outputlist = new List<string>();
            // The label words must match the prefix lengths that ReadNineSliceFile strips; the two
            // scale lines sit between RIGHT and the colour lines only when their flags are set.
            outputlist.Add("BITMAP " + InputFilePath + "\r\n");
            outputlist.Add("TOP " + TopCut.ToString() + "\r\n");
            outputlist.Add("BOTTOM " + BottomCut.ToString() + "\r\n");
            outputlist.Add("LEFT " + LeftCut.ToString() + "\r\n");
            outputlist.Add("RIGHT " + RightCut.ToString() + "\r\n");
            if (VertScale == true)
            {
                outputlist.Add("VSCALE\r\n");
            }
            if (HorScale == true)
            {
                outputlist.Add("HSCALE\r\n");
            }
            outputlist.Add("TRANS-R " + TransparentColour.R + "\r\n");
            outputlist.Add("TRANS-G " + TransparentColour.G + "\r\n");
            // The last line has no trailing CRLF.
            outputlist.Add("TRANS-B " + TransparentColour.B);
            OutputList = outputlist;

            // Create nine slice file
            CreateNineSliceFile();
        }

        /// <summary>
        /// Does nothing when no output path is set.
        /// </summary>
        private void CreateNineSliceFile()
        {
            if (string.IsNullOrEmpty(OutputFilePath))
            {
                return;
            }
            // FileMode.Create truncates any existing file, so the old contents are fully replaced.
            FileStream stream = new FileStream(OutputFilePath, FileMode.Create);
            foreach (string line in OutputList)
            {
                // The lines already carry their own CRLF endings, so they are written back to back
                // with no separator.
                stream.Write(Encoding.Default.GetBytes(line), 0, Encoding.Default.GetByteCount(line));
            }
            stream.Close();
        }
    }
}
