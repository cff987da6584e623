/*
 * Defines a legacy two-image push button for a WPF designer and builds it into a device touch
 * region. The up and down image paths are resolved into bitmaps by property callbacks, and the
 * press and release behaviour lives in two action lists that older saved files rebuild from
 * separate link, backlight and feedback flags when loaded. A build runs GenerateResources first,
 * which queues render steps that snapshot the screen idle, pressed and released, find the changed
 * rectangle, save both images and allocate a region slot. AllocateResources and GenerateInitCode
 * then read that shared slot to register bitmaps, write action scripts and emit the region setup,
 * so they rely on the last queued render step having run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.ComponentModel;
using RALVAVEL.Project.Common.Editors;
using System.IO;
using RALVAVEL.Script;
using System.IO.Ports;
using System.Threading;
using System.Windows.Interop;
using System.Windows.Threading;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Image push button whose pressed and released looks come from two image files and whose
    /// behaviour is two action lists, one run on press and one on release.
    /// </summary>
    [Category("Legacy Buttons")]
    public class GuiBasicButton : GuiElement, IIDProvider, IAspectLockProvider, IReportProvider
    {

        /// <summary>
        /// Editors are created on first request and then reused, each bound to this button through
        /// DataContext.
        /// </summary>
        private GuiBasicButtonEditor _Editor;
        private GuiActionListEditor _EventEditor;

        /// <summary>
        /// Each instance gets its own action lists and script actions, because the defaults
        /// registered in the property metadata are single objects that every button would otherwise
        /// share. The ParentScreen subscription keeps the action lists and the region list pointed
        /// at whatever screen the button is placed on.
        /// </summary>
        public GuiBasicButton()
        {
            Description = "Image Button";
            IconPath = "Icons\\S_Image_Button.ico";
            OnDownAction = new GTTActionList();
            OnUpAction = new GTTActionList();
            ActionScriptUp = new ScriptAction();
            ActionScriptDown = new ScriptAction();
            this.SnapsToDevicePixels = true;
            DependencyPropertyDescriptor dp = DependencyPropertyDescriptor.FromProperty(GuiElement.ParentScreenProperty, typeof(GuiElement));
            dp.AddValueChanged(this, new EventHandler(ParentScreenChanged));
        }

        #region IIDProvider Members
        /// <summary>
        /// Recomputed from the project each time the parent screen changes or RefreshRegionList
        /// runs, and hidden from designer serialization so it is never saved.
        /// </summary>
        public static readonly DependencyProperty AvailableRegionsProperty = DependencyProperty.Register("AvailableRegions", typeof(List<IDItem>), typeof(GuiBasicButton), new PropertyMetadata(null));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<IDItem> AvailableRegions
        {
            get { return (List<IDItem>)GetValue(AvailableRegionsProperty); }
            set { SetValue(AvailableRegionsProperty, value); }
        }

        /// <summary>
        /// Defaults to -1, which ReportText prints as "Auto"; OnPostPaste resets a pasted copy back
        /// to -1.
        /// </summary>
        public static readonly DependencyProperty PreferedRegionIDProperty = DependencyProperty.Register("PreferedRegionID", typeof(int), typeof(GuiBasicButton), new PropertyMetadata(-1, new PropertyChangedCallback(PreferedRegionIDChanged)));
        public int PreferedRegionID
        {
            get { return (int)GetValue(PreferedRegionIDProperty); }
            set { SetValue(PreferedRegionIDProperty, value); }
        }
        #endregion

        #region button up image

        // Button Up Image
        public static readonly DependencyProperty ButtonUpImageStringProperty = DependencyProperty.Register("ButtonUpImageString", typeof(string), typeof(GuiBasicButton), new PropertyMetadata(null, new PropertyChangedCallback(UpImageChangeHandler)));
        /// <summary>
        /// Project-relative path of the released image; each change runs UpImageChangeHandler,
        /// which rebuilds ButtonUpImage from it.
        /// </summary>
        public string ButtonUpImageString
        {
            get { return (string)GetValue(ButtonUpImageStringProperty); }
            set { SetValue(ButtonUpImageStringProperty, value); }
        }

        /// <summary>
        /// Derived from ButtonUpImageString and not serialized, so PostLoad and OnPostPaste rebuild
        /// it after the button is restored.
        /// </summary>
        public static readonly DependencyProperty ButtonUpImageProperty = DependencyProperty.Register("ButtonUpImage", typeof(BitmapImage), typeof(GuiBasicButton), new PropertyMetadata(null));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BitmapImage ButtonUpImage
        {
            get { return (BitmapImage)GetValue(ButtonUpImageProperty); }
            set { SetValue(ButtonUpImageProperty, value); }
        }
        #endregion

        #region button down image

        // Button Down Image
        public static readonly DependencyProperty ButtonDownImageStringProperty = DependencyProperty.Register("ButtonDownImageString", typeof(string), typeof(GuiBasicButton), new PropertyMetadata(null, new PropertyChangedCallback(DownImageChangeHandler)));
        /// <summary>
        /// Project-relative path of the pressed image; each change runs DownImageChangeHandler to
        /// rebuild ButtonDownImage.
        /// </summary>
        public string ButtonDownImageString
        {
            get { return (string)GetValue(ButtonDownImageStringProperty); }
            set { SetValue(ButtonDownImageStringProperty, value); }
        }

        public static readonly DependencyProperty ButtonDownImageProperty = DependencyProperty.Register("ButtonDownImage", typeof(BitmapImage), typeof(GuiBasicButton), new PropertyMetadata(null));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BitmapImage ButtonDownImage
        {
            get { return (BitmapImage)GetValue(ButtonDownImageProperty); }
            set { SetValue(ButtonDownImageProperty, value); }
        }
        #endregion

        #region button up properties
        // Button Up Image Stretch
        public static readonly DependencyProperty ButtonUpImageStretchProperty = DependencyProperty.Register("ButtonUpImageStretch", typeof(Stretch), typeof(GuiBasicButton), new PropertyMetadata(Stretch.None));
        /// <summary>
        /// Defaults to Stretch.None; PostDrop switches a freshly dropped button to Stretch.Uniform.
        /// </summary>
        public Stretch ButtonUpImageStretch
        {
            get { return (Stretch)GetValue(ButtonUpImageStretchProperty); }
            set { SetValue(ButtonUpImageStretchProperty, value); }
        }

        // Button Down Image Stretch
        public static readonly DependencyProperty ButtonDownImageStretchProperty = DependencyProperty.Register("ButtonDownImageStretch", typeof(Stretch), typeof(GuiBasicButton), new PropertyMetadata(Stretch.None));
        public Stretch ButtonDownImageStretch
        {
            get { return (Stretch)GetValue(ButtonDownImageStretchProperty); }
            set { SetValue(ButtonDownImageStretchProperty, value); }
        }

        // Button Up Image Horizontal Alignment
        public static readonly DependencyProperty ButtonUpImageHorizontalAlignmentProperty = DependencyProperty.Register("ButtonUpImageHorizontalAlignment", typeof(HorizontalAlignment), typeof(GuiBasicButton), new PropertyMetadata(HorizontalAlignment.Center));
        public HorizontalAlignment ButtonUpImageHorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(ButtonUpImageHorizontalAlignmentProperty); }
            set { SetValue(ButtonUpImageHorizontalAlignmentProperty, value); }
        }

        // Button Down Image Horizontal Alignment
        public static readonly DependencyProperty ButtonDownImageHorizontalAlignmentProperty = DependencyProperty.Register("ButtonDownImageHorizontalAlignment", typeof(HorizontalAlignment), typeof(GuiBasicButton), new PropertyMetadata(HorizontalAlignment.Center));
        public HorizontalAlignment ButtonDownImageHorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(ButtonDownImageHorizontalAlignmentProperty); }
            set { SetValue(ButtonDownImageHorizontalAlignmentProperty, value); }
        }

        // Button Up Image Vertical Alignment
        public static readonly DependencyProperty ButtonUpImageVerticalAlignmentProperty = DependencyProperty.Register("ButtonUpImageVerticalAlignment", typeof(VerticalAlignment), typeof(GuiBasicButton), new PropertyMetadata(VerticalAlignment.Center));
        public VerticalAlignment ButtonUpImageVerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(ButtonUpImageVerticalAlignmentProperty); }
            set { SetValue(ButtonUpImageVerticalAlignmentProperty, value); }
        }

        // Button Down Image Vertical Alignment
        public static readonly DependencyProperty ButtonDownImageVerticalAlignmentProperty = DependencyProperty.Register("ButtonDownImageVerticalAlignment", typeof(VerticalAlignment), typeof(GuiBasicButton), new PropertyMetadata(VerticalAlignment.Center));
        public VerticalAlignment ButtonDownImageVerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(ButtonDownImageVerticalAlignmentProperty); }
            set { SetValue(ButtonDownImageVerticalAlignmentProperty, value); }
        }

        /// <summary>
        /// The metadata default is one shared list; the constructor replaces it with a fresh list
        /// per button.
        /// </summary>
        public static readonly DependencyProperty OnUpActionProperty =
            DependencyProperty.Register("OnUpAction",
            typeof(GTTActionList), typeof(GuiBasicButton), new PropertyMetadata(new GTTActionList()));

        /// <summary>
        /// Actions run when the button is released; OnDrop adds or updates its navigation entry,
        /// and AllocateResources writes it as the up script when it is not empty.
        /// </summary>
        public GTTActionList OnUpAction
        {
            get { return (GTTActionList)GetValue(OnUpActionProperty); }
            set { SetValue(OnUpActionProperty, value); }
        }

        public static readonly DependencyProperty OnDownActionProperty =
            DependencyProperty.Register("OnDownAction",
            typeof(GTTActionList), typeof(GuiBasicButton), new PropertyMetadata(new GTTActionList()));

        /// <summary>
        /// Actions run when the button is pressed; AllocateResources writes it as the down script
        /// when it is not empty.
        /// </summary>
        public GTTActionList OnDownAction
        {
            get { return (GTTActionList)GetValue(OnDownActionProperty); }
            set { SetValue(OnDownActionProperty, value); }
        }

        /// <summary>
        /// UpgradeToActionList turns a non-null ScriptName here into a ScriptActionEditor entry in
        /// OnUpAction.
        /// </summary>
        public static readonly DependencyProperty ActionScriptUpProperty = DependencyProperty.Register("ActionScriptUp", typeof(ScriptAction), typeof(GuiBasicButton), new PropertyMetadata(null));
        // Script to run on BUTTON UP
        public ScriptAction ActionScriptUp
        {
            get { return (ScriptAction)GetValue(ActionScriptUpProperty); }
            set { SetValue(ActionScriptUpProperty, value); }
        }

        public static readonly DependencyProperty ActionScriptDownProperty = DependencyProperty.Register("ActionScriptDown", typeof(ScriptAction), typeof(GuiBasicButton), new PropertyMetadata(null));
        // Script to run on BUTTON DOWN
        public ScriptAction ActionScriptDown
        {
            get { return (ScriptAction)GetValue(ActionScriptDownProperty); }
            set { SetValue(ActionScriptDownProperty, value); }
        }



        /// <summary>
        /// Legacy flag: when set, UpgradeToActionList adds a NavigateToScreen to OnUpAction
        /// targeting the screen at UpScreenIndex.
        /// </summary>
        public static readonly DependencyProperty UseUpScreenLinkProperty = DependencyProperty.Register("UseUpScreenLink", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(false));
        public bool UseUpScreenLink
        {
            get { return (bool)GetValue(UseUpScreenLinkProperty); }
            set { SetValue(UseUpScreenLinkProperty, value); }
        }

        public static readonly DependencyProperty UseDownScreenLinkProperty = DependencyProperty.Register("UseDownScreenLink", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(false));
        public bool UseDownScreenLink
        {
            get { return (bool)GetValue(UseDownScreenLinkProperty); }
            set { SetValue(UseDownScreenLinkProperty, value); }
        }

        /// <summary>
        /// Index into the project's Screens list, read only for the legacy link migration.
        /// </summary>
        public static readonly DependencyProperty UpScreenIndexProperty = DependencyProperty.Register("UpScreenIndex", typeof(int), typeof(GuiBasicButton), new PropertyMetadata(0));
        public int UpScreenIndex
        {
            get { return (int)GetValue(UpScreenIndexProperty); }
            set { SetValue(UpScreenIndexProperty, value); }
        }
        public static readonly DependencyProperty DownScreenIndexProperty = DependencyProperty.Register("DownScreenIndex", typeof(int), typeof(GuiBasicButton), new PropertyMetadata(0));
        public int DownScreenIndex
        {
            get { return (int)GetValue(DownScreenIndexProperty); }
            set { SetValue(DownScreenIndexProperty, value); }
        }


        /// <summary>
        /// Buzzer and motor flags for one side are merged into a single FeedbackAction when either
        /// one is set.
        /// </summary>
        public static readonly DependencyProperty UseUpBuzzerProperty = DependencyProperty.Register("UseUpBuzzer", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(false));
        public bool UseUpBuzzer
        {
            get { return (bool)GetValue(UseUpBuzzerProperty); }
            set { SetValue(UseUpBuzzerProperty, value); }
        }

        public static readonly DependencyProperty UseDownBuzzerProperty = DependencyProperty.Register("UseDownBuzzer", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(false));
        public bool UseDownBuzzer
        {
            get { return (bool)GetValue(UseDownBuzzerProperty); }
            set { SetValue(UseDownBuzzerProperty, value); }
        }

        public static readonly DependencyProperty UseUpMotorProperty = DependencyProperty.Register("UseUpMotor", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(false));
        public bool UseUpMotor
        {
            get { return (bool)GetValue(UseUpMotorProperty); }
            set { SetValue(UseUpMotorProperty, value); }
        }

        public static readonly DependencyProperty UseDownMotorProperty = DependencyProperty.Register("UseDownMotor", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(false));
        public bool UseDownMotor
        {
            get { return (bool)GetValue(UseDownMotorProperty); }
            set { SetValue(UseDownMotorProperty, value); }
        }


        /// <summary>
        /// Frequency and duration default to 500 and are copied unchanged into the migrated
        /// FeedbackAction.
        /// </summary>
        public static readonly DependencyProperty UpFrequencyProperty = DependencyProperty.Register("UpFrequency", typeof(ushort), typeof(GuiBasicButton), new PropertyMetadata((ushort)500));
        public ushort UpFrequency
        {
            get { return (ushort)GetValue(UpFrequencyProperty); }
            set { SetValue(UpFrequencyProperty, value); }
        }

        public static readonly DependencyProperty DownFrequencyProperty = DependencyProperty.Register("DownFrequency", typeof(ushort), typeof(GuiBasicButton), new PropertyMetadata((ushort)500));
        public ushort DownFrequency
        {
            get { return (ushort)GetValue(DownFrequencyProperty); }
            set { SetValue(DownFrequencyProperty, value); }
        }

        public static readonly DependencyProperty UpDurationProperty = DependencyProperty.Register("UpDuration", typeof(ushort), typeof(GuiBasicButton), new PropertyMetadata((ushort)500));
        public ushort UpDuration
        {
            get { return (ushort)GetValue(UpDurationProperty); }
            set { SetValue(UpDurationProperty, value); }
        }

        public static readonly DependencyProperty DownDurationProperty = DependencyProperty.Register("DownDuration", typeof(ushort), typeof(GuiBasicButton), new PropertyMetadata((ushort)500));
        public ushort DownDuration
        {
            get { return (ushort)GetValue(DownDurationProperty); }
            set { SetValue(DownDurationProperty, value); }
        }

        /// <summary>
        /// When set, UpgradeToActionList adds a SetBacklight action carrying UpBrightness as its
        /// byte value.
        /// </summary>
        public static readonly DependencyProperty UseUpBrightnessProperty = DependencyProperty.Register("UseUpBrightness", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(false));
        public bool UseUpBrightness
        {
            get { return (bool)GetValue(UseUpBrightnessProperty); }
            set { SetValue(UseUpBrightnessProperty, value); }
        }

        public static readonly DependencyProperty UseDownBrightnessProperty = DependencyProperty.Register("UseDownBrightness", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(false));
        public bool UseDownBrightness
        {
            get { return (bool)GetValue(UseDownBrightnessProperty); }
            set { SetValue(UseDownBrightnessProperty, value); }
        }

        /// <summary>
        /// Full byte range; the default 255 is passed straight into SetBacklight.ByteValue.
        /// </summary>
        public static readonly DependencyProperty UpBrightnessProperty = DependencyProperty.Register("UpBrightness", typeof(byte), typeof(GuiBasicButton), new PropertyMetadata((byte)255));
        public byte UpBrightness
        {
            get { return (byte)GetValue(UpBrightnessProperty); }
            set { SetValue(UpBrightnessProperty, value); }
        }

        public static readonly DependencyProperty DownBrightnessProperty = DependencyProperty.Register("DownBrightness", typeof(byte), typeof(GuiBasicButton), new PropertyMetadata((byte)255));
        public byte DownBrightness
        {
            get { return (byte)GetValue(DownBrightnessProperty); }
            set { SetValue(DownBrightnessProperty, value); }
        }
        #endregion

        #region lock/deletable
        /// <summary>
        /// Turning the lock on squares the button through OnLockChange; LockAspectRatio reports it
        /// to the designer.
        /// </summary>
        public static readonly DependencyProperty LockWidthHeightProperty = DependencyProperty.Register("LockWidthHeight", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(false, new PropertyChangedCallback(OnLockChange)));
        // Button Width and Height Ratio Locked
        public bool LockWidthHeight
        {
            get { return (bool)GetValue(LockWidthHeightProperty); }
            set { SetValue(LockWidthHeightProperty, value); }
        }

        /// <summary>
        /// Returned by PreDelete; hidden from serialization, so a loaded button always starts with
        /// the default true.
        /// </summary>
        public static readonly DependencyProperty CanDeleteProperty = DependencyProperty.Register("CanDelete", typeof(bool), typeof(GuiBasicButton), new PropertyMetadata(true));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanDelete
        {
            get { return (bool)GetValue(CanDeleteProperty); }
            set { SetValue(CanDeleteProperty, value); }
        }
        #endregion

        #region callbacks

        /// <summary>
        /// Clears the bitmap before loading so a path that cannot be resolved or read leaves no
        /// image instead of the previous one; every exception from resolving or loading is
        /// swallowed. The handler ignores its event arguments and reads the current property, which
        /// lets PostLoad and OnPostPaste call it with default arguments.
        /// </summary>
        private static void UpImageChangeHandler(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AssetManager am = (AssetManager)Application.Current.Resources["AssetManager"];
            GuiBasicButton gbb = d as GuiBasicButton;
            gbb.ButtonUpImage = null;
            try
            {
                gbb.ButtonUpImage = new BitmapImage(am.ProjectToGlobalURI(gbb.ButtonUpImageString));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as UpImageChangeHandler, applied to the pressed image.
        /// </summary>
        private static void DownImageChangeHandler(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AssetManager am = (AssetManager)Application.Current.Resources["AssetManager"];
            GuiBasicButton gbb = d as GuiBasicButton;
            gbb.ButtonDownImage = null;
            try
            {
                gbb.ButtonDownImage = new BitmapImage(am.ProjectToGlobalURI(gbb.ButtonDownImageString));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs only when the lock becomes true and shrinks the longer side to match the shorter
        /// one: Width 120 and Height 80 become 80 by 80. Turning the lock off leaves the size as it
        /// is.
        /// </summary>
        private static void OnLockChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GuiBasicButton gbb = d as GuiBasicButton;
            if (gbb != null && gbb.LockWidthHeight)
            {
                double size = Math.Min(gbb.Width, gbb.Height);
                gbb.Height = gbb.Width = size;
            }
        }

        public bool LockAspectRatio()
        {
            return LockWidthHeight;
        }
        #endregion

        /// <summary>
        /// Sets the size, stretch and stock red images a button gets when first dropped on a
        /// screen; assigning the image strings triggers the image loads.
        /// </summary>
        public override void PostDrop()
        {
            this.Width = 120;
            this.Height = 120;
            ButtonUpImageStretch = Stretch.Uniform;
            ButtonDownImageStretch = Stretch.Uniform;
            ButtonUpImageString = "Images\\Push_Button_Up_Red.png";
            ButtonDownImageString = "Images\\Push_Button_Down_Red.png";
        }

        /// <summary>
        /// The upgrade runs first because it reads ParentScreen and its project's
        /// FileFormatRevision; the images are reloaded next since the bitmaps themselves are not
        /// saved, and the base class finishes last.
        /// </summary>
        public override void PostLoad()
        {
            UpgradeToActionList();
            DownImageChangeHandler(this, default(DependencyPropertyChangedEventArgs));
            UpImageChangeHandler(this, default(DependencyPropertyChangedEventArgs));
            base.PostLoad();
        }

        /// <summary>
        /// Deletion of this element follows CanDelete.
        /// </summary>
        public override bool PreDelete()
        {
            return CanDelete;
        }

        /// <summary>
        /// Reads ParentScreen.Parent, so it expects the new screen to be attached to a project.
        /// Both action lists are pointed at the new screen and project, and the region list is
        /// rebuilt with PreferedRegionID as the preferred entry.
        /// </summary>
        private void ParentScreenChanged(object sender, EventArgs e)
        {
            AvailableRegions = ParentScreen.Parent.GetAvailableLocalRegions(ParentScreen, PreferedRegionID, true);
            OnDownAction.ParentProject = ParentScreen.Parent;
            OnDownAction.Parent = ParentScreen;
            OnUpAction.ParentProject = ParentScreen.Parent;
            OnUpAction.Parent = ParentScreen;
        }

        /// <summary>
        /// Accepts any drag so that OnDrop is reached whatever is dragged over the button.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs e)
        {
            e.Effects = DragDropEffects.All;
        }

        /// <summary>
        /// Dropping a screen item makes releasing the button navigate to that screen. The data
        /// under "Screen" is read dynamically and its Content is taken as a Screen; any other data,
        /// or a failure along the way, is swallowed and nothing changes.
        /// </summary>
        protected override void OnDrop(DragEventArgs e)
        {
            try
            {
                dynamic o = e.Data.GetData("Screen");
                if (o != null)
                {
                    Screen s = o.Content as Screen;
                    // Reuses the first release action described as "Navigate"; if that entry is
                    // not a NavigateToScreen, the cast yields null and a new navigation action is
                    // added instead.
                    NavigateToScreen nav = OnUpAction.Where(x => x.Description == "Navigate").FirstOrDefault() as NavigateToScreen;
                    if (nav == null)
                    {
                        nav = new NavigateToScreen();
                        nav.SetParent(this.ParentScreen);
                        OnUpAction.Add(nav);
                    }
                    nav.SelectedValue = s.Name;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Built on first access and cached in _Editor, so every caller shares one editor instance.
        /// </summary>
        public override UserControl Editor
        {
            get
            {
                if (_Editor == null)
                {
                    _Editor = new GuiBasicButtonEditor();
                    _Editor.DataContext = this;
                }
                return _Editor;
            }
        }

        // Editor for extra events
        public override UserControl EventEditor
        {
            get
            {
                // Created once and bound to this button, so the event editor edits OnUpAction and
                // OnDownAction directly.
                if (_EventEditor == null)
                {
                    _EventEditor = new GuiActionListEditor();
                    _EventEditor.DataContext = this;
                }
                return _EventEditor;
            }
        }

        // Editor for extra links (up and down)
        public override UserControl LinkEditor
        {
            // Navigation is held in the action lists, so this returns a new empty control on every
            // call instead of a link editor.
            get
            {
                return new UserControl();
            }
        }


        private static void PreferedRegionIDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        #region build stuff
        // Files and scripts a build writes for this button, e.g. "Button_1_up.bmp".
        private string UpName(Screen screen) { return ElementName + "_up.bmp"; }
        private string DownName(Screen screen) { return ElementName + "_down.bmp"; }
        /// <summary>
        /// Script names end in .txt; GenerateInitCode replaces .txt with .bin when it resolves the
        /// files placed on the device.
        /// </summary>
        private string UpScriptName(Screen screen) { return ElementName + "_up.txt"; }
        private string DownScriptName(Screen screen) { return ElementName + "_down.txt"; }

        /// <summary>
        /// Region slot from the last queued step of GenerateResources; it stays null until that
        /// step runs, or if the project has no region to give, and AllocateResources, GetFinalID
        /// and GenerateInitCode all read it.
        /// </summary>
        RegionSlot slot = null;
        /// <summary>
        /// Returns -1 until a build has allocated a slot.
        /// </summary>
        public int GetFinalID()
        {
            if (slot != null)
            {
                return slot.SlotID;
            }
            return -1;
        }

        /// <summary>
        /// The preferred ID is saved and written back around the rebuild, so the ID after a refresh
        /// matches the one before it even if replacing AvailableRegions changed it in between.
        /// </summary>
        public void RefreshRegionList()
        {
            int tmp = this.PreferedRegionID;
            this.AvailableRegions = this.ParentScreen.Parent.GetAvailableLocalRegions(this.ParentScreen, this.PreferedRegionID, true);
            this.PreferedRegionID = tmp;
            Console.WriteLine(this.PreferedRegionID);
        }

        /// <summary>
        /// Bitmap indexes from project.AllocateBitmap; -1 marks a failed allocation and blocks the
        /// slot update below.
        /// </summary>
        int UpBitmap;
        int DownBitmap;

        /// <summary>
        /// When neither image loaded, both states share the single transparent "trans.png" bitmap;
        /// otherwise the _up and _down bitmaps saved by GenerateResources are registered. Returns
        /// true only when both bitmaps were allocated and a slot exists.
        /// </summary>
        public override bool AllocateResources(GTTProject project, Screen screen)
        {
            if (ButtonUpImage == null && ButtonDownImage == null)
            {
                AssetManager AssetManager = (AssetManager)Application.Current.FindResource("AssetManager");
                UpBitmap = project.AllocateBitmap(screen, AssetManager.GetGTTFilename(project, "trans.png"), -1);
                DownBitmap = UpBitmap;
            }
            else
            {
                AssetManager AssetManager = (AssetManager)Application.Current.FindResource("AssetManager");
                UpBitmap = project.AllocateBitmap(screen, AssetManager.GetGTTFilename(project, screen, UpName(screen)), -1);
                DownBitmap = project.AllocateBitmap(screen, AssetManager.GetGTTFilename(project, screen, DownName(screen)), -1);
            }
            // The indexes are stored in the slot as bytes.
            if (UpBitmap != -1 && DownBitmap != -1 && slot != null)
            {
                slot.UpBitmap = (byte)UpBitmap;
                slot.DownBitmap = (byte)DownBitmap;

                //if script exists then attach it to the slot
                if (OnUpAction.Count > 0)
                {
                    // The script file name is recorded before Generate writes it, and
                    // GenerateInitCode checks these names for null to choose between a scripted
                    // region and a plain touch region.
                    slot.UpScript = UpScriptName(ParentScreen);
                    OnUpAction.Generate(slot.UpScript);
                }
                if (OnDownAction.Count > 0)
                {
                    slot.DownScript = DownScriptName(ParentScreen);
                    OnDownAction.Generate(slot.DownScript);
                }
                return true;
            }
            return false;
        }

        private bool ValidRect(Rect r)
        {
            return r.X != 0 && r.Y != 0 && r.Width != 1 && r.Height != 1;
        }

        /// <summary>
        /// Queues the whole capture on TimedRenderer and returns true before any step has run; the
        /// lambdas capture the local bitmaps and canvas, so each step sees what earlier steps
        /// stored. Steps that change state are queued with delay 0, and the snapshots taken after a
        /// state change are queued with project.GenerateLongDelay. The button is then rendered
        /// idle, pressed and released, in that order.
        /// </summary>
        public override bool GenerateResources(GTTProject project, Screen screen)
        {
            BitmapSource BaseMap = null;
            Canvas canvas = null;
            BitmapSource state1_map = null;
            BitmapSource state2_map = null;

            // Signalled by the final step once the region has been saved and allocated.
            AutoResetEvent ar = new AutoResetEvent(false);

            TimedRenderer.Enqeue(() =>
            {
                canvas = project.MakeCanvas();
                screen.RenderPass = eRenderPass.BaseMap; //draw non-active regions
                screen.ToCanvas(canvas, project);
                this.RenderPass = eRenderPass.Background; //draw nothing
                BaseMap = RasterTools.TakeSnapShot(canvas, false);
                screen.EmptyCanvas(canvas);
            }, 0);

            TimedRenderer.Enqeue(() =>
            {
                // The Control pass renders the button itself, unlike the Background pass used for
                // the idle snapshot, so the pressed snapshot differs from BaseMap where the button
                // is drawn.
                state1_map = null;
                this.RenderPass = eRenderPass.Control; //draw all
                this.State = "Down";
            }, 0);

            TimedRenderer.Enqeue(() =>
            {
                canvas = project.MakeCanvas();
                screen.ToCanvas(canvas, project);
                state1_map = RasterTools.TakeSnapShot(canvas, false);
                screen.EmptyCanvas(canvas);
            }, project.GenerateLongDelay);

            TimedRenderer.Enqeue(() =>
            {
                this.State = "Up";
            }, 0);

            TimedRenderer.Enqeue(() =>
            {
                canvas = project.MakeCanvas();
                screen.ToCanvas(canvas, project);
                state2_map = RasterTools.TakeSnapShot(canvas, false);
                screen.EmptyCanvas(canvas);
            }, project.GenerateLongDelay);

            TimedRenderer.Enqeue(() =>
            {
                Console.WriteLine("Make Region");

                // Each rectangle bounds the pixels that differ from the idle snapshot.
                Rect rs1 = RasterTools.FindChangedRegion(BaseMap, state1_map); //pixel changes between idle and state 1
                Rect rs2 = RasterTools.FindChangedRegion(BaseMap, state2_map); //pixel changes between idle and state 2

                this.State = "Idle";

                AssetManager am = (AssetManager)Application.Current.FindResource("AssetManager");

                // A rectangle counts only when both sides exceed 1 pixel. If both are usable, they
                // are merged; if only the released one is, it is used alone; otherwise rs1 keeps
                // its value. For example, when the press changed nothing but release changed a 30
                // by 30 area, rs1 becomes that 30 by 30 rectangle.
                if (rs1.Width > 1 && rs1.Height > 1 && rs2.Width > 1 && rs2.Height > 1)
                    rs1 = Helpers.ExpandToInclude(rs1, rs2);
                else if (rs2.Width > 1 && rs2.Height > 1) rs1 = rs2;

                // Both images are cut from the same rectangle, so the pressed and released bitmaps
                // line up exactly with slot.Region; the pressed snapshot is saved under the _down
                // name and the released one under the _up name.
                if (rs1.Width > 1 && rs1.Height > 1)
                {
                    RasterTools.SaveRegion(state1_map, rs1, am.GetOutputFilename(project, screen, DownName(screen)), RasterTools.SaveFormats.bmp);
                    RasterTools.SaveRegion(state2_map, rs1, am.GetOutputFilename(project, screen, UpName(screen)), RasterTools.SaveFormats.bmp);
                    project.Artifacts.Add(am.GetOutputFilename(project, screen, DownName(screen)));
                    project.Artifacts.Add(am.GetOutputFilename(project, screen, UpName(screen)));
                    screen.EmptyCanvas(canvas);

                    // Asks for PreferedRegionID; a null slot leaves no region recorded and makes
                    // AllocateResources return false later.
                    slot = project.AllocateLocalRegion(screen, PreferedRegionID);
                    if (slot != null)
                    {
                        slot.Region = rs1;
                    }
                }
                else //dead region, fill it with a dummy
                {
                    // The transparent image is written only if it is not already in the output,
                    // and the region falls back to the element's own bounds.
                    string str = am.GetOutputFilename(project, "trans.png");
                    if (!File.Exists(str)) RasterTools.MakeTransparentPng(str);
                    slot = project.AllocateLocalRegion(screen, PreferedRegionID);
                    if (slot != null) slot.Region = new Rect(this.Left, this.Top, this.Width, this.Height);
                    project.Artifacts.Add(am.GetOutputFilename(project, "trans.png"));
                }
                // Marks the end of the capture for whoever waits on the event.
                ar.Set();
            }, 0);
            return true;
        }

        /// <summary>
        /// The else pairs with the inner if, so with no slot nothing is emitted and the method
        /// still returns true. A slot with an up or down script becomes a scripted region; a slot
        /// with neither becomes a plain touch region. Region coordinates are cast from double, so
        /// an X of 10.7 is emitted as 10.
        /// </summary>
        public override bool GenerateInitCode(GTTProject project, Screen screen, ScriptWriter script)
        {
            if (slot != null)
                if (slot.UpScript!=null || slot.DownScript!=null)
            {
                AssetManager am = (AssetManager)Application.Current.FindResource("AssetManager");

                string up = slot.UpScript;
                string dn = slot.DownScript;

                // Only names that exist are resolved: "Button_1_up.txt" becomes "Button_1_up.bin"
                // before the project path is applied, and a side with no script passes null.
                if(up!=null) up = am.GetGTTFilename(this.ParentScreen.Parent, slot.UpScript.Replace(".txt", ".bin"));
                if (dn != null) dn = am.GetGTTFilename(this.ParentScreen.Parent, slot.DownScript.Replace(".txt", ".bin"));

                script.Scripts.CreateScriptedRegion(
                    (byte)slot.SlotID,
                    (short)slot.Region.X,
                    (short)slot.Region.Y,
                    (ushort)slot.Region.Width,
                    (ushort)slot.Region.Height,
                    slot.UpBitmap,
                    slot.DownBitmap, up, dn);
            }
            else
            {
                script.Touch.SetupRegion(
                    (byte)slot.SlotID,
                    (short)slot.Region.X,
                    (short)slot.Region.Y,
                    (ushort)slot.Region.Width,
                    (ushort)slot.Region.Height,
                    slot.UpBitmap,
                    slot.DownBitmap);
            }
            return true;
        }
        #endregion

        //migrate rev 101 actions to the new property handlers
        private void UpgradeToActionList()
        {
            // The down list is rebuilt for files below revision 102 and the up list for files
            // below 103, so a revision-102 file keeps its saved down list but has its up list
            // rebuilt. Clear discards whatever list was loaded. Actions are added in a fixed
            // order: navigation, backlight, feedback, then script. The screen index must be valid
            // for the project's Screens list.
            if (ParentScreen.Parent.FileFormatRevision < 102)
            {
                this.OnDownAction.Clear();
                if (UseDownScreenLink)
                    this.OnDownAction.Add(new NavigateToScreen()
                    {
                        SelectedValue = ParentScreen.Parent.Screens[DownScreenIndex].Name
                    });
                if (UseDownBrightness)
                    this.OnDownAction.Add(new SetBacklight()
                    {
                        ByteValue = DownBrightness
                    });
                if (                    
                    UseDownBuzzer || UseDownMotor)
                {

                    FeedbackAction downFeedback = new FeedbackAction();
                    downFeedback.UseBuzzer = UseDownBuzzer;
                    downFeedback.UseMotor = UseDownMotor;
                    downFeedback.Duration = DownDuration;
                    downFeedback.Frequency = DownFrequency;
                    this.OnDownAction.Add(downFeedback);
                }

                // A null ScriptName means no script was attached, so no script entry is added.
                if (ActionScriptDown.ScriptName != null)
                {
                    this.OnDownAction.Add(new ScriptActionEditor()
                    {
                        TextValue = ActionScriptDown.ScriptName
                    });
                }
            }
            // Same migration as the down side, from the Up* properties into OnUpAction.
            if (ParentScreen.Parent.FileFormatRevision < 103)
            {
                this.OnUpAction.Clear();
                if (UseUpScreenLink)
                    this.OnUpAction.Add(new NavigateToScreen()
                    {
                        SelectedValue = ParentScreen.Parent.Screens[UpScreenIndex].Name
                    });
                if (UseUpBrightness)
                    this.OnUpAction.Add(new SetBacklight()
                    {
                        ByteValue = UpBrightness
                    });
                if (                    
                    UseUpBuzzer || UseUpMotor)
                {
                    FeedbackAction upFeedback = new FeedbackAction();
                    upFeedback.UseBuzzer = UseUpBuzzer;
                    upFeedback.UseMotor = UseUpMotor;
                    upFeedback.Duration = UpDuration;
                    upFeedback.Frequency = UpFrequency;
                    this.OnUpAction.Add(upFeedback);
                }

                if (ActionScriptUp.ScriptName != null)
                {
                    this.OnUpAction.Add(new ScriptActionEditor()
                    {
                        TextValue = ActionScriptUp.ScriptName
                    });
                }
            }
        }

        /// <summary>
        /// A pasted copy goes back to automatic ID assignment instead of keeping the source's fixed
        /// object ID; images are reloaded only for paths that are set.
        /// </summary>
        public override void OnPostPaste()
        {
            this.PreferedRegionID = -1;
            if (this.ButtonUpImageString != null)
            {
                UpImageChangeHandler(this, default(DependencyPropertyChangedEventArgs));
            }

            if (this.ButtonDownImageString != null)
            {
                DownImageChangeHandler(this, default(DependencyPropertyChangedEventArgs));
            }
        }

        /// <summary>
        /// Writes a tab-indented block, for example "\tImage Button - Legacy (Button_1)", then
        /// "\t\tObjectID: Auto" when the ID is -1 or "\t\tObjectID: 5" for ID 5, followed by both
        /// image paths.
        /// </summary>
        private void ReportText(TextWriter writer)
        {
            writer.WriteLine("\t" + Description + " - Legacy (" + ElementName + ")");
            if (PreferedRegionID == -1)
                writer.WriteLine("\t\tObjectID: Auto");
            else
                writer.WriteLine("\t\tObjectID: " + PreferedRegionID);
            writer.WriteLine("\t\tButtonUpImage: " + ButtonUpImageString);
            writer.WriteLine("\t\tButtonDownImage: " + ButtonDownImageString);
        }

        /// <summary>
        /// Only the Text report type produces output; every other type writes nothing.
        /// </summary>
        public void Report(Report.ReportType type, TextWriter writer)
        {
            switch (type)
            {
                case RALVAVEL.Project.Common.Report.ReportType.Text:
                    ReportText(writer);
                    break;
                default:
                    break;
            }
        }
    }
}
