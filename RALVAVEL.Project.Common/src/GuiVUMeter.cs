/*
 * Previews a segmented VU meter on the design surface and exports it as a GTT2.5 slider with on
 * and off bitmaps. Changes to size, spacing, colours, theme, direction, initial value or the block
 * list all lead to UpdateVU. UpdateVU pushes those settings and the section list into the VUMeter
 * generator, sizes each block from the element's width or height, stores the new bitmaps in
 * `result`, and raises PropertyChanged so bound views re-read the bitmap properties. At build time
 * AllocateResources must run first, because it fills the tokens that GenerateInitCode reads.
 * GenerateResources regenerates, composites the screen background behind both bitmaps and writes
 * them through three queued render actions. GenerateInitCode configures the slider object and,
 * optionally, an event graph from the tokens and `result`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Data;
using System.Xml.Serialization;
using System.Threading;
using RALVAVEL.Script;
using RALVAVEL.Project.Common.Editors;

namespace RALVAVEL.Project.Common
{
    [Category("Graphs")]
    public class GuiVUMeter : GuiElement, INotifyPropertyChanged, IGTT25ObjectProvider, IGetGuiElement, IReportProvider
    {        
        /// <summary>
        /// Builds the on/off bitmaps; it is assigned at the end of the constructor, so it is null
        /// while the constructor fills Blocks.
        /// </summary>
        VUMeter _Generator;
        /// <summary>
        /// Filled by AllocateResources; its ID selects the slider object configured in
        /// GenerateInitCode.
        /// </summary>
        GTTResourceToken slider_token;
        /// <summary>
        /// Bitmap tokens whose IDs become the slider's foreground (on) and background (off) images.
        /// </summary>
        GTTResourceToken bitmap_on_token;
        GTTResourceToken bitmap_off_token;
        /// <summary>
        /// Event graph token, used only when SendSliderChangeEvents is true.
        /// </summary>
        GTTResourceToken EventToken;

        /// <summary>
        /// Last generator output; null until UpdateVU has run with an explicit Width and Height.
        /// GenerateResources and GenerateInitCode read its bitmaps directly.
        /// </summary>
        VuResult result;

        GuiVuMeterEdtior _Editor;
        public override UserControl Editor
        {
            get
            {
                // Built once on first access; its DataContext is this element, so the editor's
                // bindings read and write these properties.
                if(_Editor == null)
                {
                    _Editor = new GuiVuMeterEdtior();
                    _Editor.DataContext = this;
                }

                return _Editor;
            }
        }


        // Using a DependencyProperty as the backing store for Direction.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty DirectionProperty =
            DependencyProperty.Register("Direction", typeof(VuDirection), typeof(GuiVUMeter), new PropertyMetadata(VuDirection.LeftToRight,OnDirectionChange));

        public VuDirection Direction
        {
            get { return (VuDirection)GetValue(DirectionProperty); }
            set { SetValue(DirectionProperty, value); }
        }


        /// <summary>
        /// Direction is not in the OnPropertyChanged list, so this callback is what regenerates the
        /// bitmaps when the fill direction changes.
        /// </summary>
        static void OnDirectionChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GuiVUMeter meter = (GuiVUMeter)d;
            meter.UpdateVU(); 
        }


        /// <summary>
        /// Size, spacing, bar colour, theme and initial value changes regenerate the bitmaps here;
        /// Blocks and Direction are handled by their own callbacks.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if(e.Property == ActualWidthProperty || e.Property == ActualHeightProperty || e.Property == SpacingProperty || e.Property == BarBackgroundColorProperty || e.Property == ThemeProperty || e.Property == InitialValueProperty)
            {
                UpdateVU();
            }

            base.OnPropertyChanged(e);
        }


        public static readonly DependencyProperty SpacingProperty =
            DependencyProperty.Register("Spacing", typeof(int), typeof(GuiVUMeter), new PropertyMetadata(2));

        public int Spacing
        {
            get { return (int)GetValue(SpacingProperty); }
            set { SetValue(SpacingProperty, value); }
        }


        /// <summary>
        /// Rebuilds `result` from the current properties; it does nothing until the generator
        /// exists and Width and Height are both set.
        /// </summary>
        public void UpdateVU()
        {
            if(_Generator != null)
            {
                // Checks Width and Height, not ActualWidth and ActualHeight, so an auto-sized
                // (NaN) element is never generated; PostDrop gives a dropped element 250 by 50.
                if(!Double.IsNaN(this.Width) && !Double.IsNaN(this.Height)) 
                {
                    _Generator.BackgroundColor = BarBackgroundColor;
                    _Generator.BlockSpacing = Spacing;
                    _Generator.Direction = Direction;

                    // When Theme is the "(Project Default)" marker, the owning screen's parent
                    // theme is used; without a ParentScreen the generator keeps whatever theme it
                    // had.
                    if(ParentScreen != null)
                    {
                        _Generator.Theme = Theme == "(Project Default)" ? ParentScreen.Parent.Theme : Theme;                        
                    }

                    // The sections are rebuilt from Blocks on every call, so removed or edited
                    // chunks never linger in the generator.
                    _Generator.Sections.Clear();
                    foreach(VUMeterDataChunk chunk in Blocks)
                    {
                        _Generator.Sections.Add(new VuBlockSection()
                                                {
                                                    Blocks = chunk.NumberOfBlocks,
                                                    OnColor = chunk.Color,
                                                    OffColor = chunk.ColorOff,
                                                    AutoOffColor = chunk.ManageOff
                                                });
                    }
                 
                    // Horizontal meters split the width across all blocks. With the defaults of
                    // width 250, 10 blocks (7+1+2) and spacing 2, BlockWidth is (int)(250/10 - 2)
                    // = 23 and BlockHeight is 50. Vertical meters split the height the same way.
                    if(Direction == VuDirection.LeftToRight || Direction == VuDirection.RightToLeft)
                    {
                        _Generator.BlockHeight = (int)Height;
                        _Generator.BlockWidth  = (int)((Width / _Generator.Sections.Sum(x => x.Blocks)) - _Generator.BlockSpacing);
                    }
                    else
                    {
                        _Generator.BlockHeight = (int)((Height / _Generator.Sections.Sum(x => x.Blocks)) - _Generator.BlockSpacing);
                        _Generator.BlockWidth  = (int)Width;
                    }

                    result = _Generator.Generate();

                    // Total block count across all chunks; it sets the slider range and the length
                    // of the preview strip.
                    BlockCount = (ushort)Blocks.Sum(x => x.NumberOfBlocks);

                    // Raises the event declared in this class, so anything bound to the three
                    // bitmap properties fetches the new images.
                    if(PropertyChanged != null)
                    {
                        PropertyChanged( this, new PropertyChangedEventArgs("OnBitmap"));
                        PropertyChanged( this, new PropertyChangedEventArgs("OffBitmap"));
                        PropertyChanged( this, new PropertyChangedEventArgs("CompleteBitmap"));
                    }
                }
            }        
        }


        /// <summary>
        /// Sets up the defaults: a 10-block meter of 7 lime, 1 yellow and 2 red blocks, each with
        /// its own off colour.
        /// </summary>
        public GuiVUMeter()
            : base()
        {
            Description = "Volume Unit Graph (GTT2.5)";
            Theme       = "(Project Default)";

            IconPath = @"Icons\S_VU_Graph.ico";
   
            this.SnapsToDevicePixels = true;

            DependencyPropertyDescriptor parentScreenDesc = DependencyPropertyDescriptor.FromProperty(ParentScreenProperty, typeof(GuiElement));
            parentScreenDesc.AddValueChanged(this, new EventHandler(ParentScreenChanged));

            // Assigning Blocks triggers BlocksChanged, which hooks the collection; the Adds below
            // then call UpdateVU, which skips because _Generator is still null.
            Blocks = new VuBlockCollection();
            Blocks.Add(new VUMeterDataChunk()
                       {
                            NumberOfBlocks  = 7,
                            Color           = Colors.Lime,
                            ManageOff       = true,
                            ColorOff        = (Color)ColorConverter.ConvertFromString("#FF022802")
                       });
            Blocks.Add(new VUMeterDataChunk()
                       {
                            NumberOfBlocks  = 1,
                            Color           = Colors.Yellow,
                            ManageOff       = true,
                            ColorOff        = (Color)ColorConverter.ConvertFromString("#FF5A5A00")
                       });
            Blocks.Add(new VUMeterDataChunk()
                       {
                            NumberOfBlocks  = 2,
                            Color           = Colors.Red,
                            ManageOff       = true,
                            ColorOff        = (Color)ColorConverter.ConvertFromString("#FF5A0000")
                       });


            // These block sizes are placeholders; the first real UpdateVU replaces them with sizes
            // derived from Width and Height.
            _Generator = new VUMeter()
                        {
                            BlockWidth   = 8,
                            BlockHeight  = 16,
                            BlockSpacing = 2,
                            Direction    = VuDirection.LeftToRight,
                            Sections     = new List<VuBlockSection>()
                        };  
        }


        /// <summary>
        /// Image of all blocks lit, or null before the first generation.
        /// </summary>
        public BitmapSource OnBitmap
        {
            get
            {
                if(result != null)
                {
                    return result.BitmapOn;
                }
            
                return null;
            }
        }


        /// <summary>
        /// Image of all blocks unlit, or null before the first generation.
        /// </summary>
        public BitmapSource OffBitmap
        {
            get
            {
                if(result != null)
                {
                    return result.BitmapOff;
                }
            
                return null;
            }
        }


        /// <summary>
        /// Composites a fresh preview on each get: the off strip for every block, with the on strip
        /// over the first InitialValue blocks in fill order.
        /// </summary>
        public BitmapSource CompleteBitmap
        {
            get
            {
                if(result != null)
                {
                    DrawingVisual drawingVisual = new DrawingVisual();
                    Int32RectConverter caster   = new Int32RectConverter();

                    using (DrawingContext drawingContext = drawingVisual.RenderOpen()) 
                    {
                        // Both rectangles start at the element's full size, and each direction
                        // then narrows only the length along the fill axis.
                        Rect offSectionRect = new Rect(0, 0, (int)Width, (int)Height);
                        Rect onSectionRect  = new Rect(0, 0, (int)Width, (int)Height);

                        switch(Direction)
                        {
                            case VuDirection.LeftToRight:
                                // Example with BlockWidth 23, spacing 2, 10 blocks and
                                // InitialValue 3: the off strip is 25*10 = 250 wide and the on
                                // strip is 3*23 + 2*2 = 73, which leaves out the spacing after the
                                // last lit block.
                                offSectionRect.Width = (_Generator.BlockWidth + _Generator.BlockSpacing) * BlockCount;
                                onSectionRect.Width  = (InitialValue * _Generator.BlockWidth) + (Math.Max(0, InitialValue - 1) * _Generator.BlockSpacing);
                                
                                break;

                            case VuDirection.RightToLeft:
                                offSectionRect.Width = (_Generator.BlockWidth + _Generator.BlockSpacing) * BlockCount;
                                // The lit part is anchored at the far end. With the same numbers X
                                // = 250 - 3*25 = 175 and the width is 73, so it covers 175 to 248.
                                onSectionRect.X         = offSectionRect.Width - (InitialValue * (_Generator.BlockWidth + _Generator.BlockSpacing));
                                onSectionRect.Width     = (InitialValue * _Generator.BlockWidth) + (Math.Max(0, InitialValue - 1) * _Generator.BlockSpacing);
                                break;

                            case VuDirection.BottomToTop:
                                offSectionRect.Height   = (_Generator.BlockHeight + _Generator.BlockSpacing) * BlockCount;
                                // Bottom-up fill works like RightToLeft on the vertical axis: Y
                                // moves down by InitialValue block-plus-spacing steps from the
                                // strip's height.
                                onSectionRect.Y         = offSectionRect.Height - (InitialValue * (_Generator.BlockHeight + _Generator.BlockSpacing));
                                onSectionRect.Height    = (InitialValue * _Generator.BlockHeight) + (Math.Max(0, InitialValue - 1) * _Generator.BlockSpacing);
                                break;

                            case VuDirection.TopToBottom:
                                offSectionRect.Height   = (_Generator.BlockHeight + _Generator.BlockSpacing) * BlockCount;
                                onSectionRect.Height = (InitialValue * _Generator.BlockHeight) + (Math.Max(0, InitialValue - 1) * _Generator.BlockSpacing);
                                break;
                        }

                        drawingContext.DrawImage(new CroppedBitmap(result.BitmapOff, new Int32Rect((int)offSectionRect.X, (int)offSectionRect.Y, (int)offSectionRect.Width, (int)offSectionRect.Height)), offSectionRect);

                        // When InitialValue is zero or less, the on rectangle would have no
                        // positive size, so only the off strip is drawn.
                        if(InitialValue > 0)
                        {
                            drawingContext.DrawImage(new CroppedBitmap(result.BitmapOn, new Int32Rect((int)onSectionRect.X, (int)onSectionRect.Y, (int)onSectionRect.Width, (int)onSectionRect.Height)), onSectionRect);
                        }
                    }
    
                    // Rendered at 96 DPI, so the pixel size is the truncated Width by Height.
                    RenderTargetBitmap targetBitmap = new RenderTargetBitmap((int)Width, (int)Height, 96, 96, PixelFormats.Default);
                    targetBitmap.Render(drawingVisual);
            
                    return targetBitmap;

                }
            
                return null;
            }
        }



        void ParentScreenChanged(object sender, EventArgs e)
        {
        }


        [DefaultValue(null)]
        public VuBlockCollection Blocks
        {
            get { return (VuBlockCollection)GetValue(BlocksProperty); }
            set 
            { 
                SetValue(BlocksProperty, value); 
            }
        }


        public static readonly DependencyProperty BlocksProperty =
            DependencyProperty.Register("Blocks", typeof(VuBlockCollection), typeof(GuiVUMeter), new PropertyMetadata(null, new PropertyChangedCallback(BlocksChanged)));

        /// <summary>
        /// Runs whenever Blocks is assigned, including in the constructor, and subscribes this
        /// element to the new collection's add/remove and item-edit notifications.
        /// </summary>
        static void BlocksChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GuiVUMeter vu = d as GuiVUMeter;
            vu.Blocks.CollectionChanged += vu.Blocks_CollectionChanged;
            vu.Blocks.OnItemChanged += vu.BlocksItemChanged;
        }

        /// <summary>
        /// An edited chunk (count, colours, off handling) regenerates the bitmaps.
        /// </summary>
        void BlocksItemChanged(object sender)
        {
            UpdateVU();
        }

        /// <summary>
        /// Adding, removing or replacing chunks regenerates the bitmaps.
        /// </summary>
        void Blocks_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            UpdateVU();
        }


        /// <summary>
        /// Derived by UpdateVU from Blocks and hidden from designer serialization; it stays 1 until
        /// the first generation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort BlockCount
        {
            get { return (ushort)GetValue(BlockCountProperty); }
            set { SetValue(BlockCountProperty, value); }
        }

        // Using a DependencyProperty as the backing store for BlockCount.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty BlockCountProperty =
            DependencyProperty.Register("BlockCount", typeof(ushort), typeof(GuiVUMeter), new PropertyMetadata((ushort)1));


        /// <summary>
        /// Requested slider object ID, where -1 is reported as "Auto". Every use casts it to
        /// ushort, so -1 is passed as 65535.
        /// </summary>
        public int PreferedSliderID
        {
            get { return (int)GetValue(PreferedSliderIDProperty); }
            set { SetValue(PreferedSliderIDProperty, value); }
        }

        // Using a DependencyProperty as the backing store for PreferedSliderID.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PreferedSliderIDProperty =
            DependencyProperty.Register("PreferedSliderID", typeof(int), typeof(GuiVUMeter), new PropertyMetadata(-1));


        /// <summary>
        /// Passed to the generator as its BackgroundColor on each UpdateVU.
        /// </summary>
        public Color BarBackgroundColor
        {
            get { return (Color)GetValue(BarBackgroundColorProperty); }
            set { SetValue(BarBackgroundColorProperty, value); }
        }

        // Using a DependencyProperty as the backing store for BarBackgroundColor.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty BarBackgroundColorProperty =
            DependencyProperty.Register("BarBackgroundColor", typeof(Color), typeof(GuiVUMeter), new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FF5D5D5D")));



        /// <summary>
        /// Number of lit blocks shown in CompleteBitmap, and the slider's starting Value.
        /// </summary>
        public short InitialValue
        {
            get { return (short)GetValue(InitialValueProperty); }
            set { SetValue(InitialValueProperty, value); }
        }

        // Using a DependencyProperty as the backing store for InitialValue.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty InitialValueProperty =
            DependencyProperty.Register("InitialValue", typeof(short), typeof(GuiVUMeter), new PropertyMetadata((short)3));


        /// <summary>
        /// When false, GenerateInitCode turns the slider's touch off; when true, the slider's touch
        /// setting is left untouched.
        /// </summary>
        public bool IsTouchEnabled
        {
            get { return (bool)GetValue(IsTouchEnabledProperty); }
            set { SetValue(IsTouchEnabledProperty, value); }
        }

        // Using a DependencyProperty as the backing store for IsTouchEnabled.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsTouchEnabledProperty =
            DependencyProperty.Register("IsTouchEnabled", typeof(bool), typeof(GuiVUMeter), new PropertyMetadata(false));

      
        /// <summary>
        /// Hides the inherited member. Because the class lists INotifyPropertyChanged itself,
        /// bindings through that interface attach to this event, which is the one UpdateVU raises.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Allocation name for the lit bitmap, derived from ElementName.
        /// </summary>
        string OnBitmapName
        {
            get { return ElementName + "_on.bmp";}
        }

        string OffBitmapName
        {
            get { return ElementName + "_off.bmp";}
        }


        //allocations are necessary to associate a resource token with an element
        //multiple tokens can be associated with an element
        public override bool AllocateResources(GTTProject project, RALVAVEL.Project.Common.Screen screen)
        {
            // Reserves two bitmaps by name and the slider at the preferred ID; the event graph is
            // requested with 0.
            bitmap_on_token  = project.ResourceAllocator.AllocateBitmap(screen, OnBitmapName, 0);
            bitmap_off_token = project.ResourceAllocator.AllocateBitmap(screen, OffBitmapName, 0);
            slider_token     = project.ResourceAllocator.AllocateResource(eObjectType.Slider, screen, (ushort)PreferedSliderID);

            EventToken = project.ResourceAllocator.AllocateResource(eObjectType.EventGraph, screen, 0);

            return true;
        }



        //generation is necessary to generate all internal and asset data required to run (i.e. bitmaps)
        //using the allocator's knowledge, we know which bitmap IDs are associated with this particular
        //element and can write that out to a file, passing it off to the screen which owns the acutal
        //filename stuff

        public override bool GenerateResources(GTTProject project, RALVAVEL.Project.Common.Screen screen)
        {
            // Regenerates first so `result`, and the w and h read from it, match the current
            // properties.
            UpdateVU();

            string fn_on  = project.AssetManager.GetOutputFilename(project, screen, this, @"on.bmp");
            string fn_off = project.AssetManager.GetOutputFilename(project, screen, this, @"off.bmp");

            BitmapSource Background = null;
            int w = result.BitmapOn.PixelWidth; 
            int h = result.BitmapOn.PixelHeight;

            RenderTargetBitmap bmpOn  = null;
            RenderTargetBitmap bmpOff = null;

            // Signalled at the end of the compositing action.
            AutoResetEvent ar = new AutoResetEvent(false);

            // First queued action: renders the screen's base map to a canvas, snapshots it, and
            // crops the area under this element (Left, Top, w by h) into Background.
            TimedRenderer.Enqeue(new System.Action(delegate()
            {
                Canvas canvas = project.MakeCanvas();                
                screen.RenderPass = eRenderPass.BaseMap; 
                screen.ToCanvas(canvas, project);

                this.RenderPass = eRenderPass.Background;

                BitmapSource image = RasterTools.TakeSnapShot_32BPP(canvas, true);
                screen.EmptyCanvas(canvas);

                Background = RasterTools.GetPartialImage_32BPP(image, 
                                                               new Rect((double)Left, (double)Top, w, h));
            }), 0);


            // Second queued action: it reads Background from the first action, so it depends on
            // the queued actions running in order.
            TimedRenderer.Enqeue(new System.Action(delegate()
            {
                bmpOn  = new RenderTargetBitmap(result.BitmapOn.PixelWidth, result.BitmapOn.PixelHeight, result.BitmapOn.DpiX, result.BitmapOn.DpiY, result.BitmapOn.Format);
                bmpOff = new RenderTargetBitmap(result.BitmapOn.PixelWidth, result.BitmapOn.PixelHeight, result.BitmapOn.DpiX, result.BitmapOn.DpiY, result.BitmapOn.Format);

                DrawingVisual dv = new DrawingVisual();

                // The cutout trims Spacing pixels off the fill axis. For example, a 250-pixel-wide
                // horizontal image with spacing 2 gives a 248 by full-height cutout.
                Int32Rect spaceCutout = new Int32Rect(0, 0, Background.PixelWidth, Background.PixelHeight);
                if(Direction == VuDirection.LeftToRight || Direction == VuDirection.RightToLeft)
                {
                    spaceCutout.Width -= Spacing;
                }
                else
                {
                    spaceCutout.Height -= Spacing;
                }
          
                using(DrawingContext dc = dv.RenderOpen())
                {
                    // Each output is the captured background with the cropped generator image
                    // drawn over the whole background area.
                    dc.DrawImage(Background, new Rect(0,0, Background.PixelWidth, Background.PixelHeight));
                  
                    CroppedBitmap croppedImage = new CroppedBitmap(result.BitmapOn, spaceCutout);
                    dc.DrawImage(croppedImage, new Rect(0, 0, Background.PixelWidth, Background.PixelHeight));
                }

                DrawingVisual dvOff = new DrawingVisual();
                using (DrawingContext dc = dvOff.RenderOpen())
                {
                    dc.DrawImage(Background, new Rect(0,0, Background.PixelWidth, Background.PixelHeight));

                    CroppedBitmap croppedImageOff = new CroppedBitmap(result.BitmapOff, spaceCutout);
                    dc.DrawImage(croppedImageOff, new Rect(0, 0, Background.PixelWidth, Background.PixelHeight));
                }


                bmpOn.Render(dv);
                bmpOff.Render(dvOff);
                ar.Set();
            }), 0);

            // Third queued action: saves the two composites from the second action as BMP files
            // and records both paths as project artifacts.
            TimedRenderer.Enqeue(new System.Action(delegate()
            {  
               
                RasterTools.Save(bmpOn,  fn_on, RasterTools.SaveFormats.bmp, true);
                RasterTools.Save(bmpOff, fn_off,RasterTools.SaveFormats.bmp, true);
                project.Artifacts.Add(fn_on);
                project.Artifacts.Add(fn_off);
            }), 0);

            return true;
        }



        /// <summary>
        /// Built once: a single check box bound to SendSliderChangeEvents. IsChecked binds two-way
        /// by default, so toggling it writes the property.
        /// </summary>
        public UserControl _EventEditor = null;
        public override UserControl EventEditor
        {
            get
            {
                if (_EventEditor == null)
                {
                    _EventEditor = new UserControl();

                    CheckBox sendEventsCheckBox = new CheckBox()
                    {
                        Content = "Send Slider Change Events",
                    };
                    sendEventsCheckBox.SetBinding(CheckBox.IsCheckedProperty,
                        new Binding() { Source = this, Path = new PropertyPath("SendSliderChangeEvents") });
                    _EventEditor.Content = sendEventsCheckBox;

                    _EventEditor.DataContext = this;
                }

                return _EventEditor;
            }

        }



        // Using a DependencyProperty as the backing store for SendSliderChangeEvents.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SendSliderChangeEventsProperty =
            DependencyProperty.Register("SendSliderChangeEvents", typeof(bool), typeof(GuiVUMeter), new PropertyMetadata(true));


        /// <summary>
        /// Defaults to true; when set, GenerateInitCode wires the slider's value-changed event to
        /// the event graph.
        /// </summary>
        public bool SendSliderChangeEvents
        {
            get { return (bool)GetValue(SendSliderChangeEventsProperty); }
            set { SetValue(SendSliderChangeEventsProperty, value); }
        }



        //the init code is where we write out GTT2.5 objects that get instantiated and called on startup
        public override bool GenerateInitCode(GTTProject project, RALVAVEL.Project.Common.Screen screen, ScriptWriter script)
        {

            // Changes are grouped between BeginUpdate and EndUpdate on the slider fetched by the
            // allocated token ID.
            ScriptWriter.SliderImpl si = script.Objects.Slider.Get(slider_token.ID);
            si.BeginUpdate();

            si.ObjID_BitmapBackGround = this.bitmap_off_token.ID;
            si.ObjID_BitmapForeGround = this.bitmap_on_token.ID;
            // For RightToLeft and TopToBottom, Minimum and Maximum are swapped so the value counts
            // from the other end. Style stays VerticalBottom for every direction; Direction makes a
            // left-to-right or right-to-left meter fill along its width.
            si.Minimum = (Direction == VuDirection.LeftToRight || Direction == VuDirection.BottomToTop) ? (short)0 : (short)BlockCount;
            si.Maximum = (Direction == VuDirection.LeftToRight || Direction == VuDirection.BottomToTop) ? (short)BlockCount : (short)0;

            si.Value = InitialValue;

            si.Left = (short)this.Left;
            si.Top = (short)this.Top;
            // The size comes from the generated on bitmap, so `result` must already exist, which
            // GenerateResources or any earlier UpdateVU ensures.
            si.Width = (ushort)this.result.BitmapOn.PixelWidth;
            si.Height = (ushort)this.result.BitmapOn.PixelHeight;
            si.Style = eSliderStyle.VerticalBottom;
            // Horizontal for the two left/right fills, vertical for the two up/down fills.
            si.Direction = (Direction == VuDirection.LeftToRight || Direction == VuDirection.RightToLeft) ? eSliderDirection.HORIZONTAL : eSliderDirection.VERTICAL;
            if (!IsTouchEnabled)
            {
                si.EnableTouch = eOnOff.Off; //disable touch since we don't contain the pixels to change values which is the whole purpose of this element
            }
            if (SendSliderChangeEvents)
            {
                // Adds one slider on-change node with ID 1 to the allocated event graph and routes
                // the slider's VALUE_CHANGED event to that graph's ID.
                ScriptWriter.EventGraphImpl eg = script.Objects.EventGraph.Get(EventToken.ID);
                //Define a relativity source of the event graph.
                eg.CreateNode(1, eEventNodeType.SLIDER25_OnChange);
                //This will only work if the slider already has the connection defined.
                si.SetEventHandler(eEventID.VALUE_CHANGED, EventToken.ID);
            }


            si.EndUpdate();

            return true;
        }
        
        /// <summary>
        /// Gives a newly dropped meter an explicit 250 by 50 size, so UpdateVU can generate, and
        /// resets the theme to the project default marker.
        /// </summary>
        public override void PostDrop()
        {
            Width = 250;
            Height = 50;

            Theme = "(Project Default)";

            base.PostDrop();
        }

        
        /// <summary>
        /// Writes an indented text block with the name, object ID (or Auto for -1), initial value
        /// and a range of 0 to BlockCount, followed by the shared property docs.
        /// </summary>
        void ReportText(TextWriter writer)
        {
            writer.WriteLine("\t" + Description + " (" + ElementName + ")");
            if (PreferedSliderID == -1)
            {
                writer.WriteLine("\t\tObjectID: Auto");
            }
            else
            {
                writer.WriteLine("\t\tObjectID: " + PreferedSliderID);
            }
            writer.WriteLine("\t\tValue: " + InitialValue);
            writer.WriteLine("\t\tMinValue: " + 0);
            writer.WriteLine("\t\tMaxValue: " + (int)BlockCount);
            Write25PropDocs(writer);
        }

        /// <summary>
        /// Lists the slider maximum, minimum and value properties, all keyed to PreferedSliderID
        /// cast to UInt16.
        /// </summary>
        public List<ObjectDocumentationTag> GetDocumentationTags()
        {
            List<ObjectDocumentationTag> tags = new List<ObjectDocumentationTag>();
            tags.Add(new ObjectDocumentationTag(ePropertyID.Slider_Maximum, (UInt16)PreferedSliderID));
            tags.Add(new ObjectDocumentationTag(ePropertyID.Slider_Minimum, (UInt16)PreferedSliderID));
            tags.Add(new ObjectDocumentationTag(ePropertyID.Slider_Value, (UInt16)PreferedSliderID));
            return tags;
        }

        /// <summary>
        /// No methods are documented for this element, so the list is always empty.
        /// </summary>
        public List<MethodDocumentationTag> GetMethodTags()
        {
            return new List<MethodDocumentationTag>();
        }

        /// <summary>
        /// Only the Text report writes anything; the C and Arduino cases produce no output.
        /// </summary>
        public void Report(Report.ReportType type, TextWriter writer)
        {
            switch (type)
            {
                case RALVAVEL.Project.Common.Report.ReportType.Text:
                    ReportText(writer);
                    break;
                case RALVAVEL.Project.Common.Report.ReportType.C_Code:
                case RALVAVEL.Project.Common.Report.ReportType.Arduino_Code:
                    break;
            }
        }

        /// <summary>
        /// Returns the preferred ID as UInt16, so an automatic -1 comes back as 65535.
        /// </summary>
        public UInt16 GetGTT25ObjectID()
        {
            return (UInt16)PreferedSliderID;
        }

        /// <summary>
        /// Stores the given ID as the preferred slider ID.
        /// </summary>
        public void SetGTT25ObjectID(UInt16 value)
        {
            PreferedSliderID = value;
        }

        /// <summary>
        /// A pasted copy goes back to -1, so it reports as Auto instead of keeping the source
        /// element's ID.
        /// </summary>
        public override void OnPostPaste()
        {
            PreferedSliderID = -1;
        }

    }
}
