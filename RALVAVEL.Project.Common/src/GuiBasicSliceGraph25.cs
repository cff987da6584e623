/*
 * Builds a slider-type image graph that renders its own foreground and background bitmaps and
 * writes the slider setup into the project script. GenerateResources queues render steps on
 * TimedRenderer that share captured locals and must run in the queued order: base map, "Down"
 * state capture, "Up" state capture, then saving both PNGs as project artifacts. AllocateResources
 * fills the resource tokens that GenerateInitCode later reads, so it has to run first. The editor
 * controls are built lazily and bound to this instance, and Report only produces output for the
 * text report type.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RALVAVEL.ModuleCommands;
using RALVAVEL.Script;


using RALVAVEL.Project.Common.Editors;
using System.Threading;

namespace RALVAVEL.Project.Common
{
    [Category("Graphs")]
    public class GuiBasicSliceGraph25 : GuiBasicSliceGraph, IGTT25ObjectProvider, IGetGuiElement,IReportProvider
    {
        // Editor
        GuiBasicSliceGraph25Editor _Editor = null;
        /// <summary>
        /// Built on first read of EventEditor and reused afterwards.
        /// </summary>
        public UserControl _EventEditor = null;

        // Resource IDs
        GTTResourceToken EventToken = null;
        GTTResourceToken GraphToken = null;
        GTTResourceToken BitmapBackgroundToken = null;
        GTTResourceToken BitmapForegroundToken = null;

        public override UserControl EventEditor
        {
            get
            {
                // Built only once, so every caller gets the same UserControl. The IsChecked
                // binding is two-way by default, so toggling the checkbox writes
                // SendSliderChangeEvents back to this instance.
                if (_EventEditor == null)
                {
                    _EventEditor = new UserControl();

                    CheckBox sendEventsCheckBox = new CheckBox();
                    sendEventsCheckBox.Content = "Send Slider Change Events";
                    sendEventsCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding
                    {
                        Source = this,
                        Path = new PropertyPath("SendSliderChangeEvents")
                    });

                    _EventEditor.Content = sendEventsCheckBox;
                    _EventEditor.DataContext = this;
                }
                return _EventEditor;
            }
        }

        /// <summary>
        /// Defaults to true, so a new graph emits change events unless the user unchecks the box.
        /// </summary>
        public static readonly DependencyProperty SendSliderChangeEventsProperty =
           DependencyProperty.Register("SendSliderChangeEvents", typeof(Boolean), typeof(GuiBasicSliceGraph25), new PropertyMetadata(true));

        public bool SendSliderChangeEvents
        {
            get { return (bool)GetValue(SendSliderChangeEventsProperty); }
            set { SetValue(SendSliderChangeEventsProperty, value); }
        }

        /// <summary>
        /// Defaults to false. GenerateInitCode sets touch Off only in that case and otherwise
        /// leaves the slider's touch setting untouched.
        /// </summary>
        public static readonly DependencyProperty IsTouchEnabledProperty =
          DependencyProperty.Register("IsTouchEnabled", typeof(Boolean), typeof(GuiBasicSliceGraph25), new PropertyMetadata(false));

        public bool IsTouchEnabled
        {
            get { return (bool)GetValue(IsTouchEnabledProperty); }
            set { SetValue(IsTouchEnabledProperty, value); }
        }

        /// <summary>
        /// Defaults to HORIZONTAL and is copied directly into the slider's Direction during init
        /// code generation.
        /// </summary>
        public static readonly DependencyProperty sliderOrientationProperty =
                                DependencyProperty.Register("sliderOrientation",typeof(eSliderDirection),typeof(GuiBasicSliceGraph25),
                                                             new PropertyMetadata(eSliderDirection.HORIZONTAL));

        public  eSliderDirection sliderOrientation
        {
            get { return (eSliderDirection)GetValue(sliderOrientationProperty); }
            set { SetValue(sliderOrientationProperty, value); }
        }

        public GuiBasicSliceGraph25()
            : base()
        {
            Description = "Image Graph (GTT2.5)";
        }

        public override UserControl Editor
        {
            get
            {
                if (_Editor == null)
                {
                    _Editor = new GuiBasicSliceGraph25Editor();
                    _Editor.DataContext = this;
                }
                return _Editor;
            }
        }

        /// <summary>
        /// In the default unchecked context, an auto ID of -1 cast to UInt16 becomes 65535.
        /// </summary>
        public UInt16 GetGTT25ObjectID()
        {
            return (UInt16)PreferedBarID;
        }

        public void SetGTT25ObjectID(UInt16 value)
        {
            PreferedBarID = value;
        }

        /// <summary>
        /// Adds nothing to the base paste handling.
        /// </summary>
        public override void OnPostPaste()
        {
            base.OnPostPaste();
        }
        /// <summary>
        /// Writes a tab-indented block, for example "ObjectID: Auto" when PreferedBarID is -1,
        /// followed by value, range and the shared 2.5 property docs.
        /// </summary>
        private void ReportText(TextWriter writer)
        {
            writer.WriteLine("\t" + Description + " (" + this.ElementName + ")");
            if (PreferedBarID == -1)
            {
                writer.WriteLine("\t\tObjectID: Auto");
            }
            else
            {
                writer.WriteLine("\t\tObjectID: " + PreferedBarID);
            }
            writer.WriteLine("\t\tValue: " + DefaultValue);
            writer.WriteLine("\t\tMinValue: " + MinValue);
            writer.WriteLine("\t\tMaxValue: " + MaxValue);
            Write25PropDocs(writer);
        }
        #region
        /// <summary>
        /// All three tags use the same cast object ID, so they share the -1 to 65535 behaviour of
        /// GetGTT25ObjectID.
        /// </summary>
        public List<ObjectDocumentationTag> GetDocumentationTags()
        {
            return new List<ObjectDocumentationTag>()
            {
                new ObjectDocumentationTag(ePropertyID.Slider_Maximum,(UInt16)PreferedBarID),
                new ObjectDocumentationTag(ePropertyID.Slider_Value,(UInt16)PreferedBarID),
                new ObjectDocumentationTag(ePropertyID.Slider_Minimum,(UInt16)PreferedBarID),
            };
        }

        public List<MethodDocumentationTag> GetMethodTags()
        {
            return new List<MethodDocumentationTag>();
        }
        #endregion
        /// <summary>
        /// Report support
        /// </summary>
        public void Report(Report.ReportType type, TextWriter writer)
        {
            // Arduino and C code reports write nothing, and any other report type falls through
            // the switch with no output.
            switch (type)
            {
                case RALVAVEL.Project.Common.Report.ReportType.Text:
                    {
                        ReportText(writer);
                    }
                    break;
                case RALVAVEL.Project.Common.Report.ReportType.Arduino_Code:
                case RALVAVEL.Project.Common.Report.ReportType.C_Code:
                    break;
            }
        }

       
        public override bool GenerateResources(GTTProject project,Screen screen)
        {
            BitmapSource BaseMap=null;
            Canvas canvas=null;
            BitmapSource state1_map=null;
            BitmapSource state2_map= null;
            AutoResetEvent ar = new AutoResetEvent(false);

            // First step: draws the screen's base map with this control in its Background pass and
            // snapshots the whole canvas.
            TimedRenderer.Enqeue(() =>
            {
                canvas = project.MakeCanvas();
                screen.RenderPass = eRenderPass.BaseMap;
                screen.ToCanvas(canvas, project);
                this.RenderPass = eRenderPass.Background;
                BaseMap = RasterTools.TakeSnapShot_32BPP(canvas, true);
                screen.EmptyCanvas(canvas);
            });

            // Switches both this control and the screen to the Control pass and sets the "Down"
            // look, so the next render captures that state.
            TimedRenderer.Enqeue(() =>  // prepare state-1
            {
                state1_map = null;
                this.RenderPass = eRenderPass.Control;
                screen.RenderPass = eRenderPass.Control;
                this.State = "Down";
             
               
            });
            // Queued with project.GenerateLongDelay. The snapshot is taken of this control itself,
            // not the canvas, so the foreground image has the control's size.
            TimedRenderer.Enqeue(() =>  // render state-1
            {
                canvas = project.MakeCanvas();

                screen.ToCanvas(canvas, project);
                state1_map = RasterTools.TakeSnapShot_32BPP(this, false); 
                screen.EmptyCanvas(canvas);
            }, project.GenerateLongDelay);
            TimedRenderer.Enqeue(() =>  // prepare state-2
            {
                this.State = "Up";
               
            });
            // Renders the "Up" state and snapshots the whole canvas, from which only the control's
            // rectangle is cut out later.
            TimedRenderer.Enqeue(() =>  // render state-2
            {
                canvas = project.MakeCanvas();
               
                screen.ToCanvas(canvas, project);
                state2_map = RasterTools.TakeSnapShot_32BPP(canvas, true);
                screen.EmptyCanvas(canvas);
            }, project.GenerateLongDelay);

            TimedRenderer.Enqeue(() =>  // store the state-1 image and the state-2 region as bitmaps
            {
           
                Console.WriteLine("Make Region");
                // Puts the control back in its "Idle" state before the images are written.
                this.State = "Idle";
                
                AssetManager asset = (AssetManager)Application.Current.FindResource("AssetManager");
                // Each snapshot must be larger than 1 pixel in both dimensions. Otherwise no file
                // is saved and no artifact is added, but ar is still set.
                if (state1_map.Width > 1 
                        && state1_map.Height>1 
                        && state2_map.Width>1 
                        && state2_map.Height >1
                        )
                {
                    RasterTools.SaveNativeColorFormat(state1_map, asset.GetOutputFilename(project, screen, this.ForeImageName(screen)), RasterTools.SaveFormats.png);
                    // Cuts the control's rectangle out of the full-canvas image, so Left 10, Top
                    // 20, Width 100, Height 30 keeps the 100x30 area starting at (10,20).
                    RasterTools.SaveRegion(state2_map, new Rect(this.Left, this.Top, Width, Height), asset.GetOutputFilename(project, screen,this.BackImageName(screen)), RasterTools.SaveFormats.png);
                    project.Artifacts.Add(asset.GetOutputFilename(project, screen, this.BackImageName(screen)));
                    project.Artifacts.Add(asset.GetOutputFilename(project, screen, this.ForeImageName(screen)));
                    
                }
                ar.Set();
                
            });

            return true;
        }

            /// <summary>
            /// This function creates the slice template file which explains how the produced image is divided in to 3x3 grid
            /// image.
            /// </summary>
        private void CreateNineSliceFile(String slice_name,String image_name,int top,int bottom ,int left,int right)
        {
            List<String> text = new List<string>();
            text.Add("BITMAP " + image_name + "\r\n");
            text.Add("TOP " + top+ "\r\n");
            text.Add("BOTTOM " + bottom + "\r\n");
            text.Add("LEFT " + left+ "\r\n");
            text.Add("RIGHT " + right);
            // FileMode.Create overwrites an existing file. Every line ends in CRLF except the
            // RIGHT line, and the text is encoded with the system default code page.
            FileStream fs = new FileStream(slice_name, FileMode.Create);
           foreach(String ln in text)
            {
                fs.Write(Encoding.Default.GetBytes(ln), 0, Encoding.Default.GetByteCount(ln));
            }
            fs.Close();
        }


        public override bool AllocateResources(GTTProject project, Screen screen)
        {
            AssetManager asset = (AssetManager)Application.Current.FindResource("AssetManager");

            // The slider asks for PreferedBarID. Both bitmaps are keyed by the same BackImageName
            // and ForeImageName that GenerateResources uses for the output files.
            GraphToken = project.ResourceAllocator.AllocateResource(eObjectType.Slider, screen, (UInt16)PreferedBarID);
            BitmapBackgroundToken = project.ResourceAllocator.AllocateBitmap(screen, BackImageName(screen), 0);
            BitmapForegroundToken = project.ResourceAllocator.AllocateBitmap(screen, ForeImageName(screen), 0);
            // The event graph resource is allocated whether or not SendSliderChangeEvents is set.
            EventToken = project.ResourceAllocator.AllocateResource(eObjectType.EventGraph, screen, 0);

            return true;
        }
        public override bool GenerateInitCode(GTTProject project, Screen screen, ScriptWriter script)
        {
            AssetManager asset = (AssetManager)Application.Current.FindResource("AssetManager");

            // Updates to the slider object found by the allocated ID are bracketed by BeginUpdate
            // and EndUpdate.
            ScriptWriter.SliderImpl _Graph = script.Objects.Slider.Get(GraphToken.ID);
            _Graph.BeginUpdate();


            // A zero-sized button leaves the bitmaps as the only visual parts of the slider.
            _Graph.ButtonWidth = 0;
            _Graph.ButtonHeight = 0;

            if (IsTouchEnabled == false)
            {
                _Graph.EnableTouch = eOnOff.Off;
            }


            
            // Position is narrowed to Int16 and size to UInt16, so values outside those ranges
            // wrap instead of failing.
            _Graph.Top = (Int16)this.Top;
            _Graph.Left = (Int16)this.Left;
            _Graph.Width = (UInt16)this.Width;
            _Graph.Height = (UInt16)this.Height;
            // TYPE2 is the style that uses the two bitmap object IDs set just below.
            _Graph.Style = eSliderStyle.TYPE2;
            

            _Graph.ObjID_BitmapBackGround = BitmapBackgroundToken.ID;
            _Graph.ObjID_BitmapForeGround = BitmapForegroundToken.ID;
            _Graph.Direction = this.sliderOrientation;
            _Graph.Minimum = this.MinValue;
            _Graph.Maximum = this.MaxValue;
            _Graph.Value = DefaultValue;

            // Wires the slider's VALUE_CHANGED event to the event graph, whose node 1 is a
            // SLIDER25_OnChange node.
            if (SendSliderChangeEvents == true)
            {
                ScriptWriter.EventGraphImpl _EventGraph = script.Objects.EventGraph.Get(EventToken.ID);
                _EventGraph.CreateNode(1, eEventNodeType.SLIDER25_OnChange);
                _Graph.SetEventHandler(eEventID.VALUE_CHANGED, EventToken.ID);
            }
            _Graph.EndUpdate();
            return true;
        }
    }
}
