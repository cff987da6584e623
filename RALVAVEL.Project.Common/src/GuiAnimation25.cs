/*
 * Provides a GTT2.5 animation element for the screen designer: an ordered list of image frames,
 * each with a time, plus a starting frame, a loop count and a play flag. In the designer,
 * InitialFrameChangeHandler loads the starting frame's image into InitialFrameBitmap as a preview,
 * and PostDrop fills the frame list from images picked through the AssetManager. At build time
 * GenerateInitCode relies on AllocateResources having run first, because it reads the bitmap,
 * animation and visual-bitmap tokens that method stores. GenerateResources queues rendering steps
 * that save the element's region of the screen as one bitmap per frame.
 */
using System;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Collections.ObjectModel;
using System.Linq;
using RALVAVEL.Script;
using System.Collections.Generic;
using System.Windows.Controls;
using System.IO;
using System.Threading;
using System.Windows.Media;
using RALVAVEL.Project.Common.Editors;

namespace RALVAVEL.Project.Common
{   
    [Category("Image Tools")]
    public class GuiAnimation25 : GuiElement, IGTT25ObjectProvider, IGetGuiElement, IReportProvider
    {

        public static readonly DependencyProperty AnimationListProperty = DependencyProperty.Register(
          "AnimationList", typeof(ObservableCollection<AnimationFrame>), typeof(GuiAnimation25),
          new PropertyMetadata(new ObservableCollection<AnimationFrame>()));

        /// <summary>
        /// Every change to InitialFrame reloads the preview bitmap through
        /// InitialFrameChangeHandler.
        /// </summary>
        public static readonly DependencyProperty InitialFrameProperty = DependencyProperty.Register(
            "InitialFrame", typeof(ushort), typeof(GuiAnimation25), new PropertyMetadata((ushort)0, InitialFrameChangeHandler));

        public static readonly DependencyProperty InitialFrameBitmapProperty = DependencyProperty.Register(
            "InitialFrameBitmap", typeof(BitmapImage), typeof(GuiAnimation25), new PropertyMetadata(null));

        public static readonly DependencyProperty ImageStretchProperty = DependencyProperty.Register(
          "ImageStretch", typeof(Stretch), typeof(GuiAnimation25), new PropertyMetadata(Stretch.UniformToFill));

        public static readonly DependencyProperty ImageAlignmentProperty = DependencyProperty.Register(
            "ImageAlignment", typeof(eImageAlignment), typeof(GuiAnimation25), new PropertyMetadata(eImageAlignment.Center));

        public static readonly DependencyProperty ImageScaleProperty = DependencyProperty.Register(
            "ImageScale", typeof(double), typeof(GuiAnimation25), new PropertyMetadata(1.0));

        public static readonly DependencyProperty ImageTransparencyProperty = DependencyProperty.Register(
            "ImageTransparency", typeof(double), typeof(GuiAnimation25), new PropertyMetadata(1.0));

        public static readonly DependencyProperty AvailableAnimationIDsProperty = DependencyProperty.Register(
            "AvailableAnimationIDs", typeof(List<IDItem>), typeof(GuiAnimation25), new PropertyMetadata(null));

        /// <summary>
        /// The default of -1 is printed as "Auto" by ReportText; the other methods cast the value
        /// to ushort.
        /// </summary>
        public static readonly DependencyProperty PreferedAnimationIDProperty = DependencyProperty.Register(
            "PreferedAnimationID", typeof(int), typeof(GuiAnimation25), new PropertyMetadata(-1));

        public static readonly DependencyProperty AnimationLoopsProperty = DependencyProperty.Register(
            "AnimationLoops", typeof(ushort), typeof(GuiAnimation25), new PropertyMetadata((ushort)0));

        /// <summary>
        /// When true, GenerateInitCode emits a start command after the animation is set up.
        /// </summary>
        public static readonly DependencyProperty AnimationIsPlayingProperty = DependencyProperty.Register(
            "AnimationIsPlaying", typeof(bool), typeof(GuiAnimation25), new PropertyMetadata(true));

        public GuiAnimation25()
        {
            this.Description = "Animation (GTT2.5)";
            this.IconPath = "Icons\\S_Animation.ico";
            this.Width = 150;
            this.Height = 100;             
            this.SnapsToDevicePixels = true;
            // Gives each element its own frame list instead of the shared default from the
            // property metadata; a non-generic one, which XamlWriter can write.
            this.AnimationList = new AnimationFrameCollection();   
        }

        public ObservableCollection<AnimationFrame> AnimationList
        {
            get { return (ObservableCollection<AnimationFrame>)GetValue(AnimationListProperty); }
            set { SetValue(AnimationListProperty, value); }
        }

        public ushort InitialFrame
        {
            get { return (ushort)GetValue(InitialFrameProperty); }
            set { SetValue(InitialFrameProperty, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BitmapImage InitialFrameBitmap
        {
            get { return (BitmapImage)GetValue(InitialFrameBitmapProperty); }
            set { SetValue(InitialFrameBitmapProperty, value); }
        }

        public Stretch ImageStretch
        {
            get { return (Stretch)GetValue(ImageStretchProperty); }
            set { SetValue(ImageStretchProperty, value); }
        }

        public eImageAlignment ImageAlignment
        {
            get { return (eImageAlignment)GetValue(ImageAlignmentProperty); }
            set { SetValue(ImageAlignmentProperty, value); }
        }

        public double ImageScale
        {
            get { return (double)GetValue(ImageScaleProperty); }
            set { SetValue(ImageScaleProperty, value); }
        }

        public double ImageTransparency
        {
            get { return (double)GetValue(ImageTransparencyProperty); }
            set { SetValue(ImageTransparencyProperty, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<IDItem> AvailableAnimationIDs
        {
            get { return (List<IDItem>)GetValue(AvailableAnimationIDsProperty); }
            set { SetValue(AvailableAnimationIDsProperty, value); }
        }

        public int PreferedAnimationID
        {
            get { return (int)GetValue(PreferedAnimationIDProperty); }
            set { SetValue(PreferedAnimationIDProperty, value); }
        }

        public ushort AnimationLoops
        {
            get { return (ushort)GetValue(AnimationLoopsProperty); }
            set { SetValue(AnimationLoopsProperty, value); }
        }

        public bool AnimationIsPlaying
        {
            get { return (bool)GetValue(AnimationIsPlayingProperty); }
            set { SetValue(AnimationIsPlayingProperty, value); }
        }

        public override void PostLoad()
        {
            // Reruns the preview update after loading, since the handler does nothing while
            // ParentScreen is null and the change callback fires only when InitialFrame actually
            // changes.
            InitialFrameChangeHandler(this, new DependencyPropertyChangedEventArgs());
            base.PostLoad();
        }

        public override void PostDrop()
        {
            AssetManager m = (AssetManager)Application.Current.Resources["AssetManager"];
            // Replaces any existing frames, so dropping the element always starts from the picked
            // images.
            AnimationList.Clear();
            foreach (string iname in m.OpenMultipleFiles(GTTFileType.Image))
            {
                // Every picked image gets the same default time of 100.
                this.AnimationList.Add(new AnimationFrame(iname, 100));
            }
            this.InitialFrame = 0;
            // Called directly because setting InitialFrame to 0 when it is already 0 raises no
            // change callback, and the preview must still show the new first frame.
            InitialFrameChangeHandler(this, new DependencyPropertyChangedEventArgs());
            base.PostDrop();
        }

        public override void OnPostPaste()
        {
            AssetManager m = (AssetManager)Application.Current.Resources["AssetManager"];
            // Indexes without clamping, so it is skipped unless InitialFrame is below AnimationList.Count.
            if (InitialFrame < AnimationList.Count && AnimationList[InitialFrame].ImageName != null)
            {
                this.InitialFrameBitmap = new BitmapImage(m.ProjectToGlobalURI(AnimationList[InitialFrame].ImageName));
            }
            base.OnPostPaste();
        }

        /// <summary>
        /// Ignores e, so PostLoad and PostDrop can call it with empty event args. The preview is
        /// only loaded once the element sits on a screen.
        /// </summary>
        private static void InitialFrameChangeHandler(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AssetManager m = (AssetManager)Application.Current.Resources["AssetManager"];            
            GuiAnimation25 c = d as GuiAnimation25;

            if (c.ParentScreen != null)
            {
                // Clamps to the last frame: with 3 frames and InitialFrame 5, frameIndex is min(2,
                // 5) = 2.
                int frameIndex = Math.Min(c.AnimationList.Count() - 1, c.InitialFrame);
                // With an empty list frameIndex is -1; the exception from the indexer, like any
                // from loading the image, is swallowed and InitialFrameBitmap keeps its old value.
                try
                {
                    //PROBLEM: this may throw an error when the image list is empty
                    if (c.AnimationList[frameIndex].ImageName != null)
                    {
                        c.InitialFrameBitmap = new BitmapImage(m.ProjectToGlobalURI(c.AnimationList[frameIndex].ImageName));

                    }
                }
                catch
                {
                }
            }
        }

        public override bool AllocateResources(GTTProject project, Screen screen)
        {
            // One token per frame, in AnimationList order; GenerateInitCode pairs BitmapTokens[i]
            // with AnimationList[i].Time, so the two must not be reordered between the calls.
            BitmapTokens = new GTTResourceToken[AnimationList.Count];
            for (int i = 0; i < AnimationList.Count; i++)
            {
                BitmapTokens[i] = project.ResourceAllocator.AllocateBitmap(
                    screen, this.ImageName(this.ParentScreen, AnimationList[i].ImageName, this.ParentScreen.Parent.UseGlobalBitmaps), 0);
            }
            // The animation object is requested under PreferedAnimationID, and one visual bitmap
            // is allocated to display it.
            AnimationToken = project.ResourceAllocator.AllocateResource(eObjectType.Animation, screen, (ushort)PreferedAnimationID);
            VisualBitmapToken = project.ResourceAllocator.AllocateResource(eObjectType.VisualBitmap, screen, 0);
            return true;
        }

        /// <summary>
        /// Builds the animation first and then the visual bitmap that shows it, linking the two
        /// through AnimationToken.ID.
        /// </summary>
        public override bool GenerateInitCode(GTTProject project, Screen screen, ScriptWriter script)
        {
            //add animation command
            var animImpl = script.Objects.Animation.Get(AnimationToken.ID);
            animImpl.BeginUpdate();
            for (int i = 0; i < BitmapTokens.Length; i++)
            {
                // Each frame's time is narrowed to ushort for the command.
                animImpl.AddFrame(BitmapTokens[i].ID, (ushort)AnimationList[i].Time);
            }
            // With 3 tokens and InitialFrame 3 the check fails and CurrentBitmap falls back to 0,
            // unlike the designer preview, which clamps to the last frame.
            if (InitialFrame < BitmapTokens.Length) //out of range check
            {
                animImpl.CurrentBitmap = BitmapTokens[InitialFrame].ID;
            }
            else
            {
                animImpl.CurrentBitmap = 0;
            }
            animImpl.Loops = AnimationLoops;
            animImpl.EndUpdate();
            // Start is issued only after EndUpdate, once all frames and loop settings are in
            // place.
            if (AnimationIsPlaying)
            {
                animImpl.Start();
            }
            //add g3.vbmp command
            var vbmpImpl = script.Objects.VisualBitmap.Get(VisualBitmapToken.ID);
            vbmpImpl.BeginUpdate();
            // Position is narrowed to short and size to ushort to fit the command fields.
            vbmpImpl.Left = (short)this.Left;
            vbmpImpl.Top = (short)this.Top;
            vbmpImpl.Width = (ushort)(Width);
            vbmpImpl.Height = (ushort)(Height);
            vbmpImpl.Source = AnimationToken.ID;
            vbmpImpl.EndUpdate();
            return true;
        }

        /// <summary>
        /// For each frame, queues three steps on TimedRenderer, each with the project's long delay,
        /// then a final step that signals ar. The steps share map and state1_map through their
        /// closures, so each step depends on the one before it having run.
        /// </summary>
        public override bool GenerateResources(GTTProject project, Screen screen)
        {
            Canvas map = null;
            BitmapSource state1_map = null;
            AutoResetEvent ar = new AutoResetEvent(false);
            AssetManager assets = (AssetManager)Application.Current.FindResource("AssetManager");


            foreach (var frame in AnimationList)
            {
                // Renders the screen's base map, then swaps the element's preview to this frame's
                // image and switches it to the background pass so the next render shows that
                // frame.
                TimedRenderer.Enqeue(() =>
                { 
                    //Make base map first otherwise screen interprets everything as pathinding
                    map = project.MakeCanvas();
                    screen.RenderPass = eRenderPass.BaseMap;
                    screen.ToCanvas(map, project);

                    // Since C# 5 each foreach iteration captures its own frame, so each step sees
                    // the frame it was queued for.
                    InitialFrameBitmap = new BitmapImage(assets.ProjectToGlobalURI(frame.ImageName));
                    RenderPass = eRenderPass.Background;
                    screen.EmptyCanvas(map); //because further action below
                },project.GenerateLongDelay);

                // Renders the screen again with the current frame and snapshots the canvas before
                // the element returns to the design pass.
                TimedRenderer.Enqeue(() =>
                { 
                    //make background
                    map = project.MakeCanvas();
                    screen.ToCanvas(map, project);

                    RenderPass = eRenderPass.Design;
                    state1_map = RasterTools.TakeSnapShot(map, false);
                    screen.EmptyCanvas(map); //because further action below
                },project.GenerateLongDelay);

                TimedRenderer.Enqeue(() =>
                {
                    //save cropped region to project directory
                    Console.WriteLine("Make Region");
                    this.State = "Idle";
                    // Crops the snapshot to the element's rectangle and saves it as a bmp, named
                    // from the frame's image name, so each frame gets its own output file.
                    RasterTools.SaveRegion(
                        state1_map, this.GetRect(), assets.GetOutputFilename(project, screen, this.ImageName(this.ParentScreen, frame.ImageName, this.ParentScreen.Parent.UseGlobalBitmaps)), RasterTools.SaveFormats.bmp);
                    screen.EmptyCanvas(map); //because further action below
                },project.GenerateLongDelay);
            }
            TimedRenderer.Enqeue(() =>
            {
                ar.Set();
            },0);
            // Resets the preview to the initial frame. Like OnPostPaste, this is skipped unless
            // InitialFrame is below AnimationList.Count.
            if (InitialFrame < AnimationList.Count)
                InitialFrameBitmap = new BitmapImage(assets.ProjectToGlobalURI(AnimationList[InitialFrame].ImageName));

            return true;
        }

        //Element-Specific UI Tools
        GuiAnimation25Editor _Editor;

        /// <summary>
        /// Created on first use and bound to this element; the same editor is returned afterwards.
        /// </summary>
        public override UserControl Editor
        {
            get
            {
                if (_Editor == null)
                {
                    _Editor = new GuiAnimation25Editor();
                    _Editor.DataContext = this;
                }
                return _Editor;
            }
        }

        /// <summary>
        /// No event editing for this element: a new empty control is returned on each call.
        /// </summary>
        public override UserControl EventEditor
        {
            get
            {
                return new UserControl();
            }
        }

        public override UserControl LinkEditor
        {
            get
            {
                return new UserControl();
            }
        }

        /// <summary>
        /// Set by AllocateResources and read by GenerateInitCode.
        /// </summary>
        private GTTResourceToken AnimationToken;
        private GTTResourceToken VisualBitmapToken;
        private GTTResourceToken[] BitmapTokens;

        /// <summary>
        /// Writes a tab-indented text block for the element, then the shared GTT2.5 property and
        /// method documentation.
        /// </summary>
        private void ReportText(TextWriter writer)
        {
            writer.WriteLine("\tAnimation (" + this.ElementName + ")");
            if (PreferedAnimationID == -1)
                writer.WriteLine("\t\tObjectID: Auto");
            else
                writer.WriteLine("\t\tObjectID: " + PreferedAnimationID);

            writer.WriteLine("\t\tInitialFrameID: " + InitialFrame);

            Write25PropDocs(writer);
            Write25MethodDocs(writer);
        }

        public void Report(Report.ReportType type, TextWriter writer)
        {
            switch (type)
            {
                case RALVAVEL.Project.Common.Report.ReportType.Text:
                    this.ReportText(writer);
                    break;
                // Code reports produce no output for this element.
                case RALVAVEL.Project.Common.Report.ReportType.Arduino_Code:
                case RALVAVEL.Project.Common.Report.ReportType.C_Code:
                    break;
            }
        }

        public List<ObjectDocumentationTag> GetDocumentationTags()
        {
            // All documentation tags use PreferedAnimationID narrowed to ushort, the same ID that
            // GetGTT25ObjectID returns.
            return new List<ObjectDocumentationTag>() { new ObjectDocumentationTag(ePropertyID.Animation_CurrentBitmap, (ushort)this.PreferedAnimationID) };
        }

        public List<MethodDocumentationTag> GetMethodTags()
        {
            return new List<MethodDocumentationTag>() { new MethodDocumentationTag(eGtt25Command.Animation_AddFrame, (ushort)this.PreferedAnimationID),
                                                        new MethodDocumentationTag(eGtt25Command.Animation_Start, (ushort)this.PreferedAnimationID)};
        }

        public ushort GetGTT25ObjectID()
        {
            return (ushort)this.PreferedAnimationID;
        }

        /// <summary>
        /// Stores the ID into PreferedAnimationID, which AllocateResources uses when requesting the
        /// animation object.
        /// </summary>
        public void SetGTT25ObjectID(ushort value)
        {
            this.PreferedAnimationID = value;
        }
    }
}
