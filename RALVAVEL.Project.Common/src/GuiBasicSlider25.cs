/*
 * Defines an image-based slider element for a screen designer, along with a helper that builds
 * toggle event graphs. The slider renders its own look in several visual states, crops those
 * snapshots into image files and nine-slice descriptors, and records every output path in the
 * project's artifacts. AllocateResources stores five resource tokens in fields, and
 * GenerateInitCode later reads those tokens to configure the slider script object, so allocation
 * has to run first. GenerateResources only queues work on TimedRenderer; the queued steps share
 * captured local bitmaps, and the last step depends on snapshots taken by the earlier ones.
 * ToggleHelpers wires one graph that reacts to a value read from a button region and a second that
 * reacts to key events, and both switch between two named screens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.IO;
using System.Windows.Media.Imaging;
using RALVAVEL.Project.Common.Editors;
using RALVAVEL.Script;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// The Category attribute places this element under "Sliders". The class adds image rendering,
    /// reporting and script generation on top of GuiBasicSlider.
    /// </summary>
    [Category("Sliders")]
    public class GuiBasicSlider25 : GuiBasicSlider, IGTT25ObjectProvider, IGetGuiElement, IReportProvider
    {
        /// <summary>
        /// Holds the editor once it has been created, so every read of Editor returns the same
        /// control instance.
        /// </summary>
        private GuiBasicSlider25Editor _Editor = null;

        /// <summary>
        /// Runs the base constructor first and then replaces Description, so this text overrides
        /// anything the base class set.
        /// </summary>
        public GuiBasicSlider25()
          : base()
        {
            Description = "Image Slider (RALVAVEL2.5)";
        }

        public override UserControl Editor
        {
            get
            {
                // The editor is created on first access. Its DataContext is set to this element so
                // the editor's bindings resolve against the slider's properties.
                if (_Editor == null)
                {
                    _Editor = new GuiBasicSlider25Editor();
                    _Editor.DataContext = this;
                }
                return _Editor;
            }
        }

        /// <summary>
        /// Casts PreferedRegionID to UInt16. In the default unchecked context, the "Auto" value -1
        /// becomes 65535.
        /// </summary>
        public UInt16 GetGTT25ObjectID()
        {
            return (UInt16)PreferedRegionID;
        }

        /// <summary>
        /// Stores the ID straight into PreferedRegionID, so a later GetGTT25ObjectID returns the
        /// same value.
        /// </summary>
        public void SetGTT25ObjectID(UInt16 value)
        {
            PreferedRegionID = value;
        }

        public override void OnPostPaste()
        {
            base.OnPostPaste();
        }

        /// <summary>
        /// Writes one tab-indented line with the description and element name, then the ID, value
        /// and range lines indented by two tabs. For example, ID 7 with range 0–100 prints
        /// "ObjectID: 7", then "MinValue: 0" and "MaxValue: 100".
        /// </summary>
        private void ReportText(TextWriter writer)
        {
            writer.WriteLine("\t" + Description + " (" + ElementName + ")");
            // -1 stands for an automatically assigned ID, so the report prints "Auto" instead of
            // the number.
            if (PreferedRegionID == -1)
            {
                writer.WriteLine("\t\tObjectID: Auto");
            }
            else
            {
                writer.WriteLine("\t\tObjectID: " + PreferedRegionID);
            }

            writer.WriteLine("\t\tValue: " + DefaultValue);
            writer.WriteLine("\t\tMinValue: " + MinValue);
            writer.WriteLine("\t\tMaxValue: " + MaxValue);
            // The shared property documentation follows the slider-specific lines.
            Write25PropDocs(writer);
        }

        /// <summary>
        /// Returns a new list on each call, with value, maximum and minimum tags. All three use the
        /// same ushort cast of PreferedRegionID as GetGTT25ObjectID.
        /// </summary>
        public List<ObjectDocumentationTag> GetDocumentationTags()
        {
            return new List<ObjectDocumentationTag>()
            {
                new ObjectDocumentationTag(ePropertyID.Slider_Value, (ushort)PreferedRegionID),
                new ObjectDocumentationTag(ePropertyID.Slider_Maximum, (ushort)PreferedRegionID),
                new ObjectDocumentationTag(ePropertyID.Slider_Minimum, (ushort)PreferedRegionID)
            };
        }
        /// <summary>
        /// Returns a new empty list on each call; the slider declares no method tags.
        /// </summary>
        public List<MethodDocumentationTag> GetMethodTags()
        {
            return new List<MethodDocumentationTag>();
        }
        /// <summary>
        /// Only the Text report type writes anything to the writer.
        /// </summary>
        public void Report(Report.ReportType type, TextWriter writer)
        {
            switch (type)
            {
                case RALVAVEL.Project.Common.Report.ReportType.Text:
                    ReportText(writer);
                    break;
                case RALVAVEL.Project.Common.Report.ReportType.C_Code:
                    break;
                case RALVAVEL.Project.Common.Report.ReportType.Arduino_Code:
                    break;
            }
        }

        /// <summary>
        /// Writes a five-line text descriptor that names a bitmap and its four margins. The first
        /// four lines end in CRLF and the last has no line break; for example, margins 2,3,4,5 give
        /// "TOP 2", "BOTTOM 3", "LEFT 4" and "RIGHT 5". FileMode.Create overwrites any existing
        /// file at that path.
        /// </summary>
        private void CreateNineSliceFile(string slice_name, string image_name, int top, int bottom, int left, int right)
        {
            var fileRows = new List<string>();
            fileRows.Add("BITMAP " + image_name + "\r\n");
            fileRows.Add("TOP " + top + "\r\n");
            fileRows.Add("BOTTOM " + bottom + "\r\n");
            fileRows.Add("LEFT " + left + "\r\n");
            fileRows.Add("RIGHT " + right);

            FileStream stream = new FileStream(slice_name, FileMode.Create);

            foreach (var row in fileRows)
            {
                // Each row is encoded with Encoding.Default, and the byte count comes from the
                // same encoding so that it matches the array GetBytes returns.
                stream.Write(Encoding.Default.GetBytes(row), 0, Encoding.Default.GetByteCount(row));
            }
            stream.Close();
        }

        /// <summary>
        /// Wraps SendSliderChangeEventsProperty, which defaults to true. The event editor's
        /// checkbox binds to this property, and GenerateInitCode reads it to decide whether to
        /// attach a change handler.
        /// </summary>
        public bool SendSliderChangeEvents
        {
            get { return (bool)GetValue(SendSliderChangeEventsProperty); }
            set { SetValue(SendSliderChangeEventsProperty, value); }
        }

        /// <summary>
        /// Returns true right away, before any queued step has run. The four bitmaps and the canvas
        /// are captured locals shared by the closures, so each step reads what earlier steps
        /// assigned. The steps must stay in this order: background, Down, Up, Fill, then the final
        /// save.
        /// </summary>
        public override bool GenerateResources(GTTProject project, Screen screen)
        {
            Canvas canvas = null;

            BitmapSource state0_map = null;
            BitmapSource state1_map = null;
            BitmapSource state2_map = null;
            BitmapSource state3_map = null;


            // Renders the screen's base-map pass onto a fresh canvas and snapshots the whole
            // canvas (flag true). The result is the background, with the slider at its Left/Top
            // position inside it.
            TimedRenderer.Enqeue(() =>
            {
                canvas = project.MakeCanvas();

                screen.RenderPass = eRenderPass.BaseMap;
                screen.ToCanvas(canvas, project);

                RenderPass = eRenderPass.Background;
                state0_map = RasterTools.TakeSnapShot_32BPP(canvas, true);
                screen.EmptyCanvas(canvas);
            });

            // Switches this element and the screen to the control pass and sets State to "Down".
            // The next step then captures the button look.
            TimedRenderer.Enqeue(() =>
            {
                state1_map = null;
                RenderPass = eRenderPass.Control;
                screen.RenderPass = eRenderPass.Control;
                State = "Down";
            });
            // Queued with project.GenerateLongDelay. Unlike state0, this snapshot is taken from
            // this control (flag false), so its origin is the slider's own top-left corner.
            TimedRenderer.Enqeue(() =>
            {
                canvas = project.MakeCanvas();
                screen.ToCanvas(canvas, project);
                state1_map = RasterTools.TakeSnapShot_32BPP(this, false);
                screen.EmptyCanvas(canvas);
            }, project.GenerateLongDelay);

            // The "Up" state supplies the track image, captured by the next delayed step.
            TimedRenderer.Enqeue(() =>
            {
                State = "Up";
            });
            TimedRenderer.Enqeue(() =>
            {
                canvas = project.MakeCanvas();
                screen.ToCanvas(canvas, project);
                state2_map = RasterTools.TakeSnapShot_32BPP(this, false);
                screen.EmptyCanvas(canvas);
            }, project.GenerateLongDelay);

            // The "Fill" state supplies the fill image, captured by the following delayed step
            // into state3_map.
            TimedRenderer.Enqeue(() =>
            {
                state3_map = null;
                RenderPass = eRenderPass.Control;
                screen.RenderPass = eRenderPass.Control;

                State = "Fill";
            });
            TimedRenderer.Enqeue(() =>
            {
                canvas = project.MakeCanvas();
                screen.ToCanvas(canvas, project);
                state3_map = RasterTools.TakeSnapShot_32BPP(this, false);
                screen.EmptyCanvas(canvas);
            }, project.GenerateLongDelay);


            // Runs after every capture step. It puts State back to "Idle", then crops and saves
            // each image through the AssetManager's output paths.
            TimedRenderer.Enqeue(() =>
            {
                Console.WriteLine("Make Region");

                State = "Idle";
                AssetManager manager = Application.Current.FindResource("AssetManager") as AssetManager;
                // The button strip is cut from the middle of the Down snapshot, across the
                // slider's short axis. Vertical example: Width 40 and ButtonThickness 20 give x =
                // 10, which yields a 20 × Height strip.
                switch (sliderOrientation)
                {
                    case eSliderDirection.VERTICAL:
                        {

                            RasterTools.SaveNativeColorFormat(
                                RasterTools.GetPartialImage_32BPP(state1_map,
                                    new Rect((Width - ButtonThickness) / 2.0, 0, ButtonThickness, Height)),
                                manager.GetOutputFilename(project, screen, ButtonImageName(screen)), RasterTools.SaveFormats.png);

                            // The track is saved as BMP with refitPalette, while the button and
                            // fill go through SaveNativeColorFormat as PNG.
                            RasterTools.Save(
                                RasterTools.GetPartialImage_32BPP(state2_map,
                                    new Rect(0, 0, Width, Height)),
                                    manager.GetOutputFilename(project, screen, TrackImageName(screen)), RasterTools.SaveFormats.bmp, refitPalette: true);

                            // The fill image is written only when IsFilled is set.
                            if (IsFilled)
                            {
                                RasterTools.SaveNativeColorFormat(
                                    RasterTools.GetPartialImage_32BPP(state3_map,
                                        new Rect(0, 0, Width, Height)),
                                        manager.GetOutputFilename(project, screen, FillImageName(screen)), RasterTools.SaveFormats.png);
                            }

                            break;
                        }
                    // Horizontal sliders take a strip centred vertically instead. Example: Height
                    // 30 and ButtonThickness 10 give y = 10, which yields a Width × 10 strip.
                    case eSliderDirection.HORIZONTAL:
                        {

                            RasterTools.SaveNativeColorFormat(
                                RasterTools.GetPartialImage_32BPP(state1_map,
                                    new Rect(0, (Height - ButtonThickness) / 2.0, Width, ButtonThickness)),
                                    manager.GetOutputFilename(project, screen, ButtonImageName(screen)), RasterTools.SaveFormats.png);

                            RasterTools.Save(
                                RasterTools.GetPartialImage_32BPP(state2_map,
                                    new Rect(0, 0, Width, Height)),
                                    manager.GetOutputFilename(project, screen, TrackImageName(screen)), RasterTools.SaveFormats.bmp, refitPalette: true);

                            if (IsFilled)
                            {
                                RasterTools.SaveNativeColorFormat(
                                    RasterTools.GetPartialImage_32BPP(state3_map,
                                        new Rect(0, 0, Width, Height)),
                                        manager.GetOutputFilename(project, screen, FillImageName(screen)), RasterTools.SaveFormats.png);
                            }

                            break;
                        }
                }

                // Uses Left/Top rather than 0,0 because state0 is a snapshot of the whole canvas,
                // not of the control.
                RasterTools.SaveNativeColorFormat(
                        RasterTools.GetPartialImage_32BPP(state0_map,
                            new Rect(Left, Top, Width, Height)),
                            manager.GetOutputFilename(project, screen, BackImageName(screen)), RasterTools.SaveFormats.bmp);



                // Registers the four image paths as artifacts. This includes the fill image even
                // when IsFilled is false.
                project.Artifacts.Add(manager.GetOutputFilename(project, screen, BackImageName(screen)));
                project.Artifacts.Add(manager.GetOutputFilename(project, screen, TrackImageName(screen)));
                project.Artifacts.Add(manager.GetOutputFilename(project, screen, ButtonImageName(screen)));
                project.Artifacts.Add(manager.GetOutputFilename(project, screen, FillImageName(screen)));

                // Each descriptor is written to an output path but names its bitmap by the GTT
                // filename. The track and button descriptors use zero margins.
                CreateNineSliceFile(
                    manager.GetOutputFilename(project, screen, TrackName(screen)),
                    manager.GetGTTFilename(project, screen, TrackImageName(screen)),
                    0, 0, 0, 0
                );
                CreateNineSliceFile(
                    manager.GetOutputFilename(project, screen, ButtonName(screen)),
                    manager.GetGTTFilename(project, screen, ButtonImageName(screen)),
                    0, 0, 0, 0
                );

                // The fill margins are cast to int, which truncates toward zero; for example, 3.7
                // becomes 3.
                CreateNineSliceFile(
                    manager.GetOutputFilename(project, screen, FillName(screen)),
                    manager.GetGTTFilename(project, screen, FillImageName(screen)),
                    (int)FillTopMargin, (int)FillBottomMargin, (int)FillLeftMargin, (int)FillRightMargin
                );

                project.Artifacts.Add(manager.GetOutputFilename(project, screen, TrackName(screen)));
                project.Artifacts.Add(manager.GetOutputFilename(project, screen, ButtonName(screen)));
                project.Artifacts.Add(manager.GetOutputFilename(project, screen, FillName(screen)));
            });

            return true;
        }

        /// <summary>
        /// These tokens are assigned in AllocateResources and read in GenerateInitCode; before
        /// allocation they are null.
        /// </summary>
        private GTTResourceToken SliderToken;
        private GTTResourceToken TrackToken;
        private GTTResourceToken FillToken;
        private GTTResourceToken ButtonToken;
        private GTTResourceToken EventToken;

        /// <summary>
        /// The event editor is built once, as a single checkbox bound to SendSliderChangeEvents.
        /// IsChecked binds two-way by default in WPF, so ticking the box updates the property.
        /// </summary>
        public override UserControl EventEditor
        {
            get
            {
                if (_EventEditor == null)
                {
                    _EventEditor = new UserControl();
                    CheckBox cb = new CheckBox();
                    cb.Content = "Send Slider Change Events";
                    cb.SetBinding(
                        CheckBox.IsCheckedProperty,
                        new Binding
                        {
                            Source = this,
                            Path = new PropertyPath("SendSliderChangeEvents"),
                        });
                    _EventEditor.Content = cb;
                    _EventEditor.DataContext = this;

                }

                return _EventEditor;
            }
        }

        /// <summary>
        /// Backing field for EventEditor. It stays null until EventEditor is first read.
        /// </summary>
        public UserControl _EventEditor = null;

        /// <summary>
        /// Allocates the slider object under ParentScreen with the preferred ID, one bitmap for
        /// each image name on the given screen, and an event graph. The event graph is allocated
        /// even when change events are turned off.
        /// </summary>
        public override bool AllocateResources(GTTProject project, Screen screen)
        {
            var manager = Application.Current.FindResource("AssetManager") as AssetManager;

            SliderToken = project.ResourceAllocator.AllocateResource(eObjectType.Slider, ParentScreen, (ushort)PreferedRegionID);
            TrackToken = project.ResourceAllocator.AllocateBitmap(screen, TrackImageName(screen));
            FillToken = project.ResourceAllocator.AllocateBitmap(screen, FillImageName(screen));
            ButtonToken = project.ResourceAllocator.AllocateBitmap(screen, ButtonImageName(screen));
            EventToken = project.ResourceAllocator.AllocateResource(eObjectType.EventGraph, screen);

            return true;
        }

        /// <summary>
        /// All slider settings are placed between BeginUpdate and EndUpdate on the script object
        /// that SliderToken identifies.
        /// </summary>
        public override bool GenerateInitCode(GTTProject project, Screen screen, ScriptWriter script)
        {
            var manager = Application.Current.FindResource("AssetManager") as AssetManager;
            var sld = script.Objects.Slider.Get(SliderToken.ID);

            sld.BeginUpdate();
            sld.EnableTouch = eOnOff.On;
            sld.DrawButton = eOnOff.On;
            sld.PadButton = eOnOff.On;
            sld.Style = eSliderStyle.IMAGE;

            // Position is cast to short and size to ushort, which truncates any fractional layout
            // values.
            sld.Top = (short)Top;
            sld.Left = (short)Left;
            sld.Width = (ushort)Width;
            sld.Height = (ushort)Height;
            // The button size matches the strip that GenerateResources crops. A vertical slider
            // gets ButtonThickness × Height, and a horizontal one gets Width × ButtonThickness.
            switch (sliderOrientation)
            {
                case eSliderDirection.VERTICAL:
                    sld.ButtonWidth = (ushort)ButtonThickness;
                    sld.ButtonHeight = (ushort)Height;
                    break;
                case eSliderDirection.HORIZONTAL:
                    sld.ButtonWidth = (ushort)Width;
                    sld.ButtonHeight = (ushort)ButtonThickness;
                    break;
            }

            // The track bitmap is used both as the background object and as the bitmap background.
            sld.ObjID_Background = TrackToken.ID;
            sld.ObjID_BitmapBackGround = TrackToken.ID;
            sld.ObjID_BitmapForeGround = FillToken.ID;
            sld.ObjID_BitmapButton = ButtonToken.ID;

            // Without a fill, the track bitmap is reused as the foreground, so FillToken's bitmap
            // is not referenced by the slider.
            if (!IsFilled)
                sld.ObjID_BitmapForeGround = TrackToken.ID;

            sld.Direction = sliderOrientation;

            // The range and starting value are copied directly from the designer properties.
            sld.Maximum = MaxValue;
            sld.Minimum = MinValue;
            sld.Value = DefaultValue;

            // When change events are enabled, node 1 of the slider's event graph becomes an
            // OnChange node. That graph is then registered as the handler for VALUE_CHANGED.
            if (SendSliderChangeEvents)
            {
                var slider25EventGraph = script.Objects.EventGraph.Get(EventToken.ID);
                slider25EventGraph.CreateNode(1, eEventNodeType.SLIDER25_OnChange);
                sld.SetEventHandler(eEventID.VALUE_CHANGED, EventToken.ID);
            }

            sld.EndUpdate();
            return true;
        }


        /// <summary>
        /// Registered as float, so the default is cast to Single; WPF rejects a default whose type
        /// does not match the property type.
        /// </summary>
        public static readonly DependencyProperty DownKeyIDProperty
          = DependencyProperty.Register("DownKeyID", typeof(float), typeof(GuiBasicSlider25),
              new PropertyMetadata((Single)69));
        public float DownKeyID
        {
            get { return (float)GetValue(DownKeyIDProperty); }
            set { SetValue(DownKeyIDProperty, value); }
        }

        /// <summary>
        /// New sliders default to VERTICAL, which selects the vertical cropping in
        /// GenerateResources and the vertical button size in GenerateInitCode.
        /// </summary>
        public static readonly DependencyProperty sliderOrientationProperty
            = DependencyProperty.Register("sliderOrientation", typeof(eSliderDirection), typeof(GuiBasicSlider25),
                new PropertyMetadata(eSliderDirection.VERTICAL));
        public eSliderDirection sliderOrientation
        {
            get { return (eSliderDirection)GetValue(sliderOrientationProperty); }
            set { SetValue(sliderOrientationProperty, value); }
        }
        /// <summary>
        /// Defaults to true, so change events are sent unless the checkbox is cleared.
        /// </summary>
        public static readonly DependencyProperty SendSliderChangeEventsProperty
            = DependencyProperty.Register("SendSliderChangeEvents", typeof(bool), typeof(GuiBasicSlider25),
                new PropertyMetadata(true));
    }
    /// <summary>
    /// Holds only this static graph builder. It uses no slider state and receives everything
    /// through its parameters.
    /// </summary>
    internal static class ToggleHelpers
    {
        /// <summary>
        /// Fills two already-allocated graphs: EventToken's graph and KeyEventToken's graph. Node
        /// numbers are IDs that must be unique within each graph, and AddLink connects nodes by
        /// those IDs, so renumbering a node requires updating every link that mentions it.
        /// </summary>
        public static void WriteToggleEventGraph(GTTProject project, Screen parentscreen, ScriptWriter script,
            GTTResourceToken EventToken,
            GTTResourceToken ButtonToken,
            GTTResourceToken KeyEventToken,
            float DownKeyID,
            string downscriptname,
            string upscriptname)
        {
            // Node 12 is the OnChange trigger. Node 10 reads a value from the ButtonToken region,
            // and node 4 (≠ 0) and node 8 (≠ 1) test that value.
            var evg = script.Objects.EventGraph.Get(EventToken.ID);
            evg.CreateNode(12, eEventNodeType.SLIDER25_OnChange);
            evg.CreateNode(10, eEventNodeType.SLIDER25_GetValue);
            evg.SetNodeValueU16(10, eEventNodeSocket.U16_REGION, ButtonToken.ID);
            evg.SetNodeValueU16(10, eEventNodeSocket.U16_OBJECTTYPE, 5388);
            evg.CreateNode(4, eEventNodeType.CMP);
            evg.SetNodeValueU8(4, eEventNodeSocket.U8_COMPARE, (byte)eEventNodeCompareType.NOT_EQUAL);
            evg.SetNodeValueFloat(4, eEventNodeSocket.FLOAT_B, 0);
            evg.CreateNode(8, eEventNodeType.CMP);
            evg.SetNodeValueU8(8, eEventNodeSocket.U8_COMPARE, (byte)eEventNodeCompareType.NOT_EQUAL);
            evg.SetNodeValueFloat(8, eEventNodeSocket.FLOAT_B, 1);
            // IF node 5 receives node 8's result and drives screen change 3 (downscriptname). IF
            // node 9 receives node 4's result and drives screen change 1 (upscriptname).
            evg.CreateNode(5, eEventNodeType.IF);
            evg.SetNodeValueU8(5, eEventNodeSocket.U8_A_TYPE, (byte)eEventNodeSocketType.U32);
            evg.SetNodeValueU8(5, eEventNodeSocket.U8_B_TYPE, (byte)eEventNodeSocketType.BOOL);
            evg.CreateNode(9, eEventNodeType.IF);
            evg.SetNodeValueU8(9, eEventNodeSocket.U8_A_TYPE, (byte)eEventNodeSocketType.U32);
            evg.SetNodeValueU8(9, eEventNodeSocket.U8_B_TYPE, (byte)eEventNodeSocketType.BOOL);
            evg.CreateNode(3, eEventNodeType.SCREENCHANGE);
            evg.SetNodeValueText(3, eEventNodeSocket.STRING_SCREEN_NAME, downscriptname);
            evg.CreateNode(1, eEventNodeType.SCREENCHANGE);
            evg.SetNodeValueText(1, eEventNodeSocket.STRING_SCREEN_NAME, upscriptname);

            // Both comparisons take the same node 10 result, so a single read feeds both branches.
            evg.AddLink(10, eEventNodeSocket.U16_RESULT, 4, eEventNodeSocket.FLOAT_A);
            evg.AddLink(5, eEventNodeSocket.OUTPIN_1_VALUE, 3, eEventNodeSocket.INPIN);

            evg.AddLink(10, eEventNodeSocket.U16_RESULT, 8, eEventNodeSocket.FLOAT_A);
            evg.AddLink(9, eEventNodeSocket.OUTPIN_1_VALUE, 1, eEventNodeSocket.INPIN);
            evg.AddLink(4, eEventNodeSocket.BOOL_RESULT, 9, eEventNodeSocket.BOOL_B);
            evg.AddLink(8, eEventNodeSocket.BOOL_RESULT, 5, eEventNodeSocket.BOOL_B);

            // In the key graph, node 0 is used as the key source. Its KEY_ID and KEY_STATE outputs
            // go into IF nodes 2 and 1 respectively.
            var keyevg = script.Objects.EventGraph.Get(KeyEventToken.ID);
            keyevg.CreateNode(2, eEventNodeType.IF);
            keyevg.SetNodeValueU8(2, eEventNodeSocket.U8_A_TYPE, (byte)eEventNodeSocketType.BOOL);
            keyevg.SetNodeValueU8(2, eEventNodeSocket.U8_B_TYPE, (byte)eEventNodeSocketType.U32);
            keyevg.AddLink(0, eEventNodeSocket.KEY_ID, 2, eEventNodeSocket.U32_A);

            keyevg.CreateNode(1, eEventNodeType.IF);
            keyevg.SetNodeValueU8(1, eEventNodeSocket.U8_A_TYPE, (byte)eEventNodeSocketType.BOOL);
            keyevg.SetNodeValueU8(1, eEventNodeSocket.U8_B_TYPE, (byte)eEventNodeSocketType.U32);
            keyevg.AddLink(0, eEventNodeSocket.KEY_STATE, 1, eEventNodeSocket.U32_A);

            // Node 5 tests whether the key ID equals the key state. Node 3 then compares that
            // result with DownKeyID using NOT_EQUAL.
            keyevg.CreateNode(5, eEventNodeType.CMP);
            keyevg.SetNodeValueU8(5, eEventNodeSocket.U8_COMPARE, (byte)eEventNodeCompareType.EQUAL);
            keyevg.AddLink(2, eEventNodeSocket.OUTPIN_2_VALUE, 5, eEventNodeSocket.U32_B);
            keyevg.AddLink(1, eEventNodeSocket.OUTPIN_2_VALUE, 5, eEventNodeSocket.U32_A);

            keyevg.CreateNode(3, eEventNodeType.CMP);
            keyevg.SetNodeValueU8(3, eEventNodeSocket.U8_COMPARE, (byte)eEventNodeCompareType.NOT_EQUAL);
            keyevg.AddLink(5, eEventNodeSocket.BOOL_RESULT, 3, eEventNodeSocket.U32_B);
            keyevg.SetNodeValueFloat(3, eEventNodeSocket.FLOAT_A, DownKeyID);

            // When IF 8 passes node 3's result, its output fires both a read of the button state
            // (compared with 1) and the change to downscriptname.
            keyevg.CreateNode(8, eEventNodeType.IF);
            keyevg.SetNodeValueU8(8, eEventNodeSocket.U8_A_TYPE, (byte)eEventNodeSocketType.U32);
            keyevg.SetNodeValueU8(8, eEventNodeSocket.U8_B_TYPE, (byte)eEventNodeSocketType.BOOL);
            keyevg.AddLink(3, eEventNodeSocket.BOOL_RESULT, 8, eEventNodeSocket.BOOL_B);

            keyevg.CreateNode(4, eEventNodeType.DAC_GET);
            keyevg.SetNodeValueU16(4, eEventNodeSocket.DAC_REGION, ButtonToken.ID);
            keyevg.SetNodeValueU16(4, eEventNodeSocket.DAC_INDEX, (ushort)ePropertyID.Button_State);
            keyevg.SetNodeValueFloat(4, eEventNodeSocket.DAC_COMPARE_VALUE, 1);
            keyevg.AddLink(8, eEventNodeSocket.OUTPIN_1_VALUE, 4, eEventNodeSocket.INPIN);

            keyevg.CreateNode(11, eEventNodeType.SCREENCHANGE);
            keyevg.SetNodeValueText(11, eEventNodeSocket.STRING_SCREEN_NAME, downscriptname);
            keyevg.AddLink(8, eEventNodeSocket.OUTPIN_1_VALUE, 11, eEventNodeSocket.INPIN);

            // The second branch tests whether key state < 1 (node 7) and whether that result
            // equals the key ID (node 6). Node 9 then compares it with DownKeyID.
            keyevg.CreateNode(7, eEventNodeType.CMP);
            keyevg.SetNodeValueFloat(7, eEventNodeSocket.FLOAT_B, 1);
            keyevg.SetNodeValueU8(7, eEventNodeSocket.U8_COMPARE, (byte)eEventNodeCompareType.LESS);
            keyevg.AddLink(1, eEventNodeSocket.OUTPIN_2_VALUE, 7, eEventNodeSocket.U32_A);

            keyevg.CreateNode(6, eEventNodeType.CMP);
            keyevg.SetNodeValueU8(6, eEventNodeSocket.U8_COMPARE, (byte)eEventNodeCompareType.EQUAL);
            keyevg.AddLink(2, eEventNodeSocket.OUTPIN_2_VALUE, 6, eEventNodeSocket.U32_B);
            keyevg.AddLink(7, eEventNodeSocket.BOOL_RESULT, 6, eEventNodeSocket.U32_A);

            keyevg.CreateNode(9, eEventNodeType.CMP);
            keyevg.SetNodeValueU8(9, eEventNodeSocket.U8_COMPARE, (byte)eEventNodeCompareType.NOT_EQUAL);
            keyevg.AddLink(6, eEventNodeSocket.BOOL_RESULT, 9, eEventNodeSocket.U32_B);
            keyevg.SetNodeValueFloat(9, eEventNodeSocket.FLOAT_A, DownKeyID);

            // IF 10 gates a read of the button state (compared with 0) and the change to
            // upscriptname, mirroring nodes 8, 4 and 11 above.
            keyevg.CreateNode(10, eEventNodeType.IF);
            keyevg.SetNodeValueU8(10, eEventNodeSocket.U8_A_TYPE, (byte)eEventNodeSocketType.U32);
            keyevg.SetNodeValueU8(10, eEventNodeSocket.U8_B_TYPE, (byte)eEventNodeSocketType.BOOL);
            keyevg.AddLink(9, eEventNodeSocket.BOOL_RESULT, 10, eEventNodeSocket.BOOL_B);

            keyevg.CreateNode(14, eEventNodeType.DAC_GET);
            keyevg.SetNodeValueU16(14, eEventNodeSocket.DAC_REGION, ButtonToken.ID);
            keyevg.SetNodeValueU16(14, eEventNodeSocket.DAC_INDEX, (ushort)ePropertyID.Button_State);
            keyevg.SetNodeValueFloat(14, eEventNodeSocket.DAC_COMPARE_VALUE, 0);
            keyevg.AddLink(10, eEventNodeSocket.OUTPIN_1_VALUE, 14, eEventNodeSocket.INPIN);

            keyevg.CreateNode(21, eEventNodeType.SCREENCHANGE);
            keyevg.SetNodeValueText(21, eEventNodeSocket.STRING_SCREEN_NAME, upscriptname);
            keyevg.AddLink(10, eEventNodeSocket.OUTPIN_1_VALUE, 21, eEventNodeSocket.INPIN);
        }
    }
}
