/*
 * Defines a designer element for an image-backed dial gauge. It keeps the dial's range, sweep
 * angles, needle look and label settings as dependency properties, and loads its background bitmap
 * and label font from project-relative paths through the application's AssetManager. At build
 * time, AllocateResources requests a font token. GenerateResources then queues render steps that
 * snapshot the screen, crop this element's rectangle to a .bmp and allocate a gauge token.
 * GenerateInitCode reads both tokens and writes the gauge setup into the script, and it emits
 * nothing unless the gauge token's ID is above zero. The reporting members describe the same
 * object by its PreferredID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using RALVAVEL.Project.Common.Editors;
using static RALVAVEL.Project.Common.Report;
using RALVAVEL.Script;
using System.Threading;


namespace RALVAVEL.Project.Common
{
  [Category("Gauges")]
  public class GuiImageGauge : GuiElement, IAspectLockProvider, IReportProvider, IGTT25ObjectProvider, IGetGuiElement
  {
    /// <summary>
    /// Editor panel, created on the first read of Editor and reused afterwards.
    /// </summary>
    public Editors.GuiImageGaugeEditor _Editor;
    /// <summary>
    /// Set by the last step that GenerateResources queues; GenerateInitCode emits the gauge only
    /// when this token's ID is greater than zero.
    /// </summary>
    GTTResourceToken gaugeToken;
    /// <summary>
    /// Set by AllocateResources from LabelFontString; a positive ID in GenerateInitCode turns on
    /// the value label.
    /// </summary>
    GTTResourceToken fontToken;
    

    #region Dependency Properties
    /// <summary>
    /// The default of -1 is reported as "ObjectID: Auto". Every place that needs a ushort casts it,
    /// so -1 becomes 65535 there.
    /// </summary>
    public static readonly DependencyProperty PreferredIDProperty =
      DependencyProperty.Register("PreferredID", typeof(int), typeof(GuiImageGauge), new PropertyMetadata(-1));


    //Gauge needle control
    public static readonly DependencyProperty MinProperty =
      DependencyProperty.Register("Min", typeof(short), typeof(GuiImageGauge), new PropertyMetadata((short)0));
    /// <summary>
    /// Object ID requested when the gauge is allocated and used by every documentation tag.
    /// </summary>
    public int PreferredID
    {
      get { return (int)GetValue(PreferredIDProperty); }
      set { SetValue(PreferredIDProperty, value); }
    }

    /// <summary>
    /// Lower end of the needle range; GenerateInitCode copies it to the gauge unchanged, alongside
    /// Max (default 0..100).
    /// </summary>
    public short Min
    {
      get { return (short)GetValue(MinProperty); }
      set { SetValue(MinProperty, value); }
    }

    public static readonly DependencyProperty MaxProperty =
      DependencyProperty.Register("Max", typeof(short), typeof(GuiImageGauge), new PropertyMetadata((short)100));

    public short Max
    {
      get { return (short)GetValue(MaxProperty); }
      set { SetValue(MaxProperty, value); }
    }

    /// <summary>
    /// Value the needle shows first. GenerateInitCode writes it after the range and angles, inside
    /// the same update block.
    /// </summary>
    public static readonly DependencyProperty InitialValueProperty =
      DependencyProperty.Register("InitialValue", typeof(short), typeof(GuiImageGauge), new PropertyMetadata((short)50));

    public short InitialValue
    {
      get { return (short)GetValue(InitialValueProperty); }
      set { SetValue(InitialValueProperty, value); }
    }

    /// <summary>
    /// Start and end of the needle sweep, defaulting to 45 and 315. They are passed to the gauge as
    /// given, with no conversion.
    /// </summary>
    public static readonly DependencyProperty StartAngleProperty =
      DependencyProperty.Register("StartAngle", typeof(short), typeof(GuiImageGauge), new PropertyMetadata((short)45));

    public short StartAngle
    {
      get { return (short)GetValue(StartAngleProperty); }
      set { SetValue(StartAngleProperty, value); }
    }

    public static readonly DependencyProperty EndAngleProperty =
      DependencyProperty.Register("EndAngle", typeof(short), typeof(GuiImageGauge), new PropertyMetadata((short)315));

    public short EndAngle
    {
      get { return (short)GetValue(EndAngleProperty); }
      set { SetValue(EndAngleProperty, value); }
    }

    /// <summary>
    /// Project-relative image path. Each change runs GaugeBitmapChangeHandler, which rebuilds
    /// GaugeBitmap from it.
    /// </summary>
    public static readonly DependencyProperty GaugeBitmapStringProperty =
      DependencyProperty.Register("GaugeBitmapString", typeof(string), typeof(GuiImageGauge), 
      new PropertyMetadata(null, GaugeBitmapChangeHandler));

    public string GaugeBitmapString
    {
      get { return (string)GetValue(GaugeBitmapStringProperty); }
      set { SetValue(GaugeBitmapStringProperty, value); }
    }

    public static readonly DependencyProperty GaugeBitmapProperty =
      DependencyProperty.Register("GaugeBitmap", typeof(BitmapImage), typeof(GuiImageGauge), new PropertyMetadata(null));


    /// <summary>
    /// Kept out of designer serialization because it is always rebuilt from GaugeBitmapString, on
    /// load, on paste and on every change of that string.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public BitmapImage GaugeBitmap
    {
      get { return (BitmapImage)GetValue(GaugeBitmapProperty); }
      set { 
        SetValue(GaugeBitmapProperty, value); 
      }
    }

    //
    // BitmapStretch
    //
    public static readonly DependencyProperty GaugeBitmapStretchProperty =
        DependencyProperty.Register("GaugeBitmapStretch", typeof(Stretch), typeof(GuiImageGauge),
            new PropertyMetadata(Stretch.Uniform));
    /// <summary>
    /// Layout options for showing the bitmap in the designer; GenerateInitCode does not send them
    /// to the gauge.
    /// </summary>
    public Stretch GaugeBitmapStretch
    {
      get { return (Stretch)GetValue(GaugeBitmapStretchProperty); }
      set { SetValue(GaugeBitmapStretchProperty, value); }
    }

    //
    // BitmapHorizontalAlignment
    //
    public static readonly DependencyProperty GaugeBitmapHorizontalAlignmentProperty =
        DependencyProperty.Register("GaugeBitmapHorizontalAlignment", typeof(HorizontalAlignment), typeof(GuiImageGauge),
            new PropertyMetadata(HorizontalAlignment.Center));
    public HorizontalAlignment GaugeBitmapHorizontalAlignment
    {
      get { return (HorizontalAlignment)GetValue(GaugeBitmapHorizontalAlignmentProperty); }
      set { SetValue(GaugeBitmapHorizontalAlignmentProperty, value); }
    }

    //
    // BitmapVerticalAlignment
    //
    public static readonly DependencyProperty GaugeBitmapVerticalAlignmentProperty =
        DependencyProperty.Register("GaugeBitmapVerticalAlignment", typeof(VerticalAlignment), typeof(GuiImageGauge),
            new PropertyMetadata(VerticalAlignment.Center));
    public VerticalAlignment GaugeBitmapVerticalAlignment
    {
      get { return (VerticalAlignment)GetValue(GaugeBitmapVerticalAlignmentProperty); }
      set { SetValue(GaugeBitmapVerticalAlignmentProperty, value); }
    }



    //
    // NeedleWidth
    //
    public static readonly DependencyProperty NeedleWidthProperty =
        DependencyProperty.Register("NeedleWidth", typeof(byte), typeof(GuiImageGauge),
            new PropertyMetadata((byte)10));
    /// <summary>
    /// Needle thickness and hub radius sent to the gauge as bytes, so each is limited to 0..255.
    /// </summary>
    public byte NeedleWidth
    {
      get { return (byte)GetValue(NeedleWidthProperty); }
      set { SetValue(NeedleWidthProperty, value); }
    }


    //
    // BaseRadius
    //
    public static readonly DependencyProperty BaseRadiusProperty =
      DependencyProperty.Register("BaseRadius", typeof(byte), typeof(GuiImageGauge),
          new PropertyMetadata((byte)10));
    public byte BaseRadius
    {
      get { return (byte)GetValue(BaseRadiusProperty); }
      set { SetValue(BaseRadiusProperty, value); }
    }


    //
    // Needle Color
    //
    public static readonly DependencyProperty NeedleColorProperty =
        DependencyProperty.Register("NeedleColor", typeof(Color), typeof(GuiImageGauge),
            new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFF02E2C")));

    /// <summary>
    /// Only the R, G and B channels reach the gauge and the report; the alpha channel is dropped.
    /// </summary>
    public Color NeedleColor
    {
      get { return (System.Windows.Media.Color)GetValue(NeedleColorProperty); }
      set { SetValue(NeedleColorProperty, value); }
    }

    // Lock aspect ratio
    public static readonly DependencyProperty LockWidthHeightProperty =
      DependencyProperty.Register("LockWidthHeight", typeof(bool), typeof(GuiImageGauge), 
      new PropertyMetadata(false, OnLockChange));
    /// <summary>
    /// Turning this on squares the element through OnLockChange, and LockAspectRatio reports it to
    /// the designer.
    /// </summary>
    public bool LockWidthHeight
    {
      get { return (bool)GetValue(LockWidthHeightProperty); }
      set { SetValue(LockWidthHeightProperty, value); }
    }



    // Font.
    public static readonly DependencyProperty FontURIProperty =
        DependencyProperty.Register("FontURI", typeof(string), typeof(GuiImageGauge),
            new PropertyMetadata(@"Fonts\libra-sans-modern\LibraSansModern.ttf"));

    /// <summary>
    /// The metadata default is relative, but the constructor replaces it with an absolute path.
    /// After that, GaugeFontChangeHandler changes it only when the resolved font file exists.
    /// </summary>
    public string FontURI
    {
      get { return (string)GetValue(FontURIProperty); }
      set { SetValue(FontURIProperty, value); }
    }

    /// <summary>
    /// Registered with a change callback and no default value, so it starts as null until PostDrop
    /// or a load sets it.
    /// </summary>
    public static readonly DependencyProperty LabelFontStringProperty =
      DependencyProperty.Register("LabelFontString", typeof(string), typeof(GuiImageGauge), new PropertyMetadata(GaugeFontChangeHandler));
    /// <summary>
    /// Size used both in the label's FontSize markup and when the label font's glyphs are cached.
    /// </summary>
    public static readonly DependencyProperty LabelFontSizeProperty =
        DependencyProperty.Register("LabelFontSize", typeof(int), typeof(GuiImageGauge),
            new PropertyMetadata(12));
    public static readonly DependencyProperty LabelColorProperty =
        DependencyProperty.Register("LabelColor", typeof(Color), typeof(GuiImageGauge),
            new PropertyMetadata((Color)ColorConverter.ConvertFromString("#FFEEF0F2")));


    /// <summary>
    /// GenerateInitCode maps these two alignments to fixed fractions of the element's size.
    /// </summary>
    public static readonly DependencyProperty LabelHorizontalAlignmentProperty =
        DependencyProperty.Register("LabelHorizontalAlignment", typeof(eTextHorizontalAlignment), typeof(GuiImageGauge),
            new PropertyMetadata(eTextHorizontalAlignment.Center));
    public static readonly DependencyProperty LabelVerticalAlignmentProperty =
        DependencyProperty.Register("LabelVerticalAlignment", typeof(eTextVerticalAlignment), typeof(GuiImageGauge),
            new PropertyMetadata(eTextVerticalAlignment.Bottom));
    /// <summary>
    /// Stored and editable, but GenerateInitCode sizes and places the label from Width, Height and
    /// the alignments.
    /// </summary>
    public static readonly DependencyProperty LabelTopProperty =
        DependencyProperty.Register("LabelTop", typeof(ushort), typeof(GuiImageGauge),
            new PropertyMetadata((ushort)65));
    public static readonly DependencyProperty LabelLeftProperty =
        DependencyProperty.Register("LabelLeft", typeof(ushort), typeof(GuiImageGauge),
            new PropertyMetadata((ushort)30));
    public static readonly DependencyProperty LabelWidthProperty =
        DependencyProperty.Register("LabelWidth", typeof(ushort), typeof(GuiImageGauge),
            new PropertyMetadata((ushort)40));
    public static readonly DependencyProperty LabelHeightProperty =
        DependencyProperty.Register("LabelHeight", typeof(ushort), typeof(GuiImageGauge),
            new PropertyMetadata((ushort)20));

    /// <summary>
    /// Written after the colon in the label's getvar markup.
    /// </summary>
    public static readonly DependencyProperty DecimalPlacesProperty =
      DependencyProperty.Register("DecimalPlaces", typeof(byte), typeof(GuiImageGauge),
          new PropertyMetadata((byte)0));

    public string LabelFontString
    {
      get { return (string)GetValue(LabelFontStringProperty); }
      set { SetValue(LabelFontStringProperty, value); }
    }

    public int LabelFontSize
    {
      get { return (int)GetValue(LabelFontSizeProperty); }
      set { SetValue(LabelFontSizeProperty, value); }
    }

    public System.Windows.Media.Color LabelColor
    {
      get { return (System.Windows.Media.Color)GetValue(LabelColorProperty); }
      set { SetValue(LabelColorProperty, value); }
    }
    public eTextHorizontalAlignment LabelHorizontalAlignment
    {
      get { return (eTextHorizontalAlignment)GetValue(LabelHorizontalAlignmentProperty); }
      set { SetValue(LabelHorizontalAlignmentProperty, value); }
    }
    public eTextVerticalAlignment LabelVerticalAlignment
    {
      get { return (eTextVerticalAlignment)GetValue(LabelVerticalAlignmentProperty); }
      set { SetValue(LabelVerticalAlignmentProperty, value); }
    }
    public ushort LabelTop
    {
      get { return (ushort)GetValue(LabelTopProperty); }
      set { SetValue(LabelTopProperty, value); }
    }
    public ushort LabelLeft
    {
      get { return (ushort)GetValue(LabelLeftProperty); }
      set { SetValue(LabelLeftProperty, value); }
    }
    public ushort LabelWidth
    {
      get { return (ushort)GetValue(LabelWidthProperty); }
      set { SetValue(LabelWidthProperty, value); }
    }
    public ushort LabelHeight
    {
      get { return (ushort)GetValue(LabelHeightProperty); }
      set { SetValue(LabelHeightProperty, value); }
    }

    /// <summary>
    /// Byte-typed, so the count of digits after the point stays within 0..255.
    /// </summary>
    public byte DecimalPlaces
    {
      get { return (byte)GetValue(DecimalPlacesProperty); }
      set { SetValue(DecimalPlacesProperty, value); }
    }


    #endregion

    #region Constructor

    /// <summary>
    /// Sets the designer defaults and subscribes to ParentScreen changes on this instance.
    /// </summary>
    public GuiImageGauge()
    {
      Description = "Image Dial (GTT2.5)";
      Theme = "(Project Default)";
      IconPath = @"Icons\D_Image_Gauge.ico";
      FontURI = @"c:\windows\fonts\arial.ttf";
      this.SnapsToDevicePixels = true;

      // Add a callback for when the parent screen changes
      DependencyPropertyDescriptor dpd = DependencyPropertyDescriptor.FromProperty(
        GuiElement.ParentScreenProperty, typeof(GuiElement));
      // A DependencyPropertyDescriptor is used because ParentScreenProperty is registered on
      // GuiElement, so this class has no metadata callback for it.
      dpd.AddValueChanged(this, new EventHandler(ParentScreenChanged));
    }

    /// <summary>
    /// The body is empty, so a ParentScreen change causes no work here.
    /// </summary>
    private void ParentScreenChanged(object sender, EventArgs e)
    {
    }
    #endregion


    #region Handlers for Data Changes

    /// <summary>
    /// Reruns both load handlers with empty event args, which they ignore. The bitmap and font are
    /// then resolved from the stored strings before the base post-load step runs.
    /// </summary>
    public override void PostLoad()
    {
      GaugeBitmapChangeHandler(this, new DependencyPropertyChangedEventArgs());
      GaugeFontChangeHandler(this, new DependencyPropertyChangedEventArgs());
      base.PostLoad();
    }

    /// <summary>
    /// Resets PreferredID to -1 ("Auto") so a pasted copy does not ask for the same object ID as
    /// its source.
    /// </summary>
    public override void OnPostPaste()
    {
      this.PreferredID = -1;
      // regenerate the local fields from the global fields
      // GaugeBitmap is rebuilt from the project-relative string, and only when that string is set.
      if (this.GaugeBitmapString != null)
        GaugeBitmapChangeHandler(this, new DependencyPropertyChangedEventArgs());
      
    }

    /// <summary>
    /// Defaults for a newly dropped gauge. Setting LockWidthHeight before Width squares the current
    /// size first; then each string assignment triggers its load handler.
    /// </summary>
    public override void PostDrop()
    {
      LabelFontString = "Fonts\\libra-sans-modern\\LibraSansModern.ttf";
      LockWidthHeight = true;
      Width = 150;
      GaugeBitmapString = "Images\\Gauge.png";
      base.PostDrop();
    }

    /// <summary>
    /// When the lock is switched on, both sides take the smaller one, so 150×100 becomes 100×100.
    /// Switching it off leaves the size as it is.
    /// </summary>
    private static void OnLockChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      GuiImageGauge elem = d as GuiImageGauge;
      if (elem != null)
      {
        if (elem.LockWidthHeight)
        {
          double smallestDim = Math.Min(elem.Width, elem.Height);
          elem.Height = elem.Width = smallestDim;
        }
      }
    }
    
    /// <summary>
    /// Lets the designer ask whether resizing must keep width and height equal.
    /// </summary>
    public bool LockAspectRatio()
    {
      return LockWidthHeight;
    }





    // grabs a new Bitmap every time the string property is changed
    // handy at design time
    private static void GaugeBitmapChangeHandler(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
      // Looks the AssetManager up in application resources, so a running WPF Application with that
      // key is required.
      AssetManager assetManager = (AssetManager)Application.Current.Resources["AssetManager"];
      GuiImageGauge elem = d as GuiImageGauge;
      // Cleared first so that a failed load leaves no image rather than the previous one.
      elem.GaugeBitmap = null;
      try
      {
        // Any failure while resolving the path or building the image is swallowed, which leaves
        // GaugeBitmap null.
        elem.GaugeBitmap = new BitmapImage(assetManager.ProjectToGlobalURI(elem.GaugeBitmapString));
      }
      catch
      {
      }
    }


    /// <summary>
    /// Resolves LabelFontString to a full font path and assigns it to FontURI. Errors are
    /// swallowed.
    /// </summary>
    private static void GaugeFontChangeHandler(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
      AssetManager assetManager = (AssetManager)Application.Current.Resources["AssetManager"];
      GuiImageGauge elem = d as GuiImageGauge;

      // Get the global (hard) URI to the Font file, and if that file exists
      // assign it to the gauge
      try
      {
        string hardFontFileURI = assetManager.GetFontAssetFilename(elem.LabelFontString).ToString();
        // The existence check means a missing font keeps the earlier FontURI, such as the arial
        // path set in the constructor.
        FileInfo tfi = new FileInfo(hardFontFileURI);  // test to see if the file exists
        if (tfi.Exists)
          elem.FontURI = hardFontFileURI;
      }
      catch
      {
      }


    }

    #endregion


    #region Overriden properties

    /// <summary>
    /// Built lazily and cached, with this gauge as DataContext, so the editor's bindings act on
    /// this element.
    /// </summary>
    public override System.Windows.Controls.UserControl Editor
    {
      get
      {
        if (_Editor == null)
        {
          _Editor = new GuiImageGaugeEditor();
          _Editor.DataContext = this;
        }
        return _Editor;
      }
    }

    /// <summary>
    /// A new empty control on every read, so this element offers no event or link editing.
    /// </summary>
    public override UserControl EventEditor
    {
      get { return new UserControl(); }
    }


    public override UserControl LinkEditor
    {
      get { return new UserControl(); }
    }

    #endregion

    #region Mouse/Keyboard/etc methods


    /// <summary>
    /// Accepts every drag effect and does not call the base handler.
    /// </summary>
    protected override void OnDragEnter(DragEventArgs e)
    {
      e.Effects = DragDropEffects.All;
    }




    #endregion
    /// <summary>
    /// Writes PreferredID back with the value it already holds.
    /// </summary>
    public void RefreshRegionList()
    {
      int id = this.PreferredID;
      this.PreferredID = id;
    }


    /// <summary>
    /// The screen argument is ignored, so an element named Dial1 always gives "Dial1_gauge.bmp".
    /// The same name is used when the image is saved and when it is set as BackgroundImage, so the
    /// two must stay in step.
    /// </summary>
    public string ImageName(Screen screen)
    {
      return ElementName + "_gauge.bmp";
    }



    /// <summary>
    /// Asks the project allocator for the label font on this screen and stores the token for
    /// GenerateInitCode.
    /// </summary>
    public override bool AllocateResources(GTTProject project, Screen screen)
    {
      fontToken = project.ResourceAllocator.RequestFont(screen, this.LabelFontString);
      return true;
    }




    /// <summary>
    /// Queues four steps on TimedRenderer. They render the screen, snapshot it with the gauge drawn
    /// in the Control pass, save this element's region, and allocate the gauge object.
    /// </summary>
    public override bool GenerateResources(GTTProject project, Screen screen)
    {
      AssetManager assets = (AssetManager)Application.Current.FindResource("AssetManager");
      
      BitmapSource BaseMap = null;
      Canvas c = null;
      BitmapSource state1_map = null;
      AutoResetEvent ar = new AutoResetEvent(false);

      // The first step renders the screen in the BaseMap pass into a fresh canvas, switches this
      // element to Background and snapshots the result.
      TimedRenderer.Enqeue(() =>
      {
        c = project.MakeCanvas();
        screen.RenderPass = eRenderPass.BaseMap;
        screen.ToCanvas(c, project);
        RenderPass = eRenderPass.Background;
        BaseMap = RasterTools.TakeSnapShot(c, false);
        screen.EmptyCanvas(c);
      }, 0);
      // The second step switches the element and the screen to the Control pass, so the next
      // render includes the gauge.
      TimedRenderer.Enqeue(() =>
      {
        state1_map = null;
        this.RenderPass = eRenderPass.Control;
        screen.RenderPass = eRenderPass.Control;
      }, 0);
      // The third step renders the screen again on a fresh canvas and keeps this snapshot for
      // cropping.
      TimedRenderer.Enqeue(() =>
      {
        c = project.MakeCanvas();
        screen.ToCanvas(c, project);
        state1_map = RasterTools.TakeSnapShot(c, false);
        screen.EmptyCanvas(c);
      }, 10);
      // The fourth step crops the Control-pass snapshot to Left/Top/Width/Height. It saves the
      // crop as a bmp under ImageName, records it as a project artifact and allocates the gauge
      // token.
      TimedRenderer.Enqeue(() =>
      {
        Rect r = new Rect(Left, Top, Width, Height);
        RasterTools.SaveRegion(state1_map, r, assets.GetOutputFilename(project, screen, ImageName(screen)), RasterTools.SaveFormats.bmp);
        project.Artifacts.Add(assets.GetOutputFilename(project, screen, ImageName(screen)));
        // PreferredID is cast here, so the "Auto" value -1 is passed as 65535.
        gaugeToken = project.ResourceAllocator.AllocateGauge(screen, this, (ushort)this.PreferredID);
        ar.Set();
      }, 0);
      return true;
    }


    /// <summary>
    /// Writes the gauge's properties between BeginUpdate and EndUpdate. It relies on gaugeToken and
    /// fontToken from the earlier allocation steps.
    /// </summary>
    public override bool GenerateInitCode(GTTProject project, Screen screen, Script.ScriptWriter script)
    {
      if (gaugeToken.ID > 0)
      {
        AssetManager assets = (AssetManager)Application.Current.FindResource("AssetManager");

        ScriptWriter.GTT25GaugeImpl g = script.Objects.GTT25Gauge.Get(gaugeToken.ID);

        g.BeginUpdate();
        // Animation speed is fixed at 0 for every gauge.
        g.AnimationSpeed = 0;
        g.MinValue = Min;
        g.MaxValue = Max;
        g.StartAngle = StartAngle;
        g.EndAngle = EndAngle;
        g.BackgroundImage = assets.GetGTTFilename(project, screen, ImageName(screen));
        g.NeedleWidth = NeedleWidth;
        g.NeedleColorR = NeedleColor.R;
        g.NeedleColorG = NeedleColor.G;
        g.NeedleColorB = NeedleColor.B;
        g.BaseRadius = BaseRadius;
        // Position and size are doubles in the designer; the casts drop any fraction, so Left 10.7
        // becomes 10.
        g.Top = (short)Top;
        g.Left = (short)Left;
        g.Width = (ushort)Width;
        g.Height = (ushort)Height;
        g.Value = InitialValue;

        if (fontToken.ID > 0)
        {
          g.LabelFontObject = fontToken.ID;
          // The label box is half the element in each direction. A 150×150 gauge gives a 75×75
          // label.
          g.LabelWidth = (ushort)((double)Width /2.0);
          g.LabelHeight = (ushort)((double)Height / 2.0);

          // Horizontal placement: Left gives 0, Right gives half the width, and Center gives a
          // quarter. For Width 150, 150/4 = 37.5 truncates to 37, which centres the 75-wide box.
          switch (LabelHorizontalAlignment)
          {
            case eTextHorizontalAlignment.Left:
              g.LabelLeft = 0;
              break;
            case eTextHorizontalAlignment.Right:
              g.LabelLeft = (ushort)((double)Width / 2.0);
              break;
            case eTextHorizontalAlignment.Center:
              g.LabelLeft = (ushort)((double)Width/ 4.0);
              break;
          }
          // Vertical placement uses the same fractions of Height: Top 0, Bottom one half, Center
          // one quarter.
          switch (LabelVerticalAlignment)
          {
            case eTextVerticalAlignment.Top:
              g.LabelTop = 0;
              break;
            case eTextVerticalAlignment.Bottom:
              g.LabelTop = (ushort)((double)Height / 2.0);
              break;
            case eTextVerticalAlignment.Center:
              g.LabelTop = (ushort)((double)Height / 4.0);
              break;
          }
          // Builds label markup that shows the gauge's own Value property. With ID 5, font size 12
          // and 0 decimals it reads "[FontSize=12]{getvar(5,<value property ID>):0}".
          g.LabelText = "[FontSize="+this.LabelFontSize+"]{getvar(" + Convert.ToUInt16(gaugeToken.ID) + "," + Convert.ToUInt16(ePropertyID.GTT25Gauge_Value) + "):" + this.DecimalPlaces + "}"; 
          g.LabelR = LabelColor.R;
          g.LabelG = LabelColor.G;
          g.LabelB = LabelColor.B;

          // Caches only the digits and the decimal point at the label size, which are the
          // characters the value label needs.
          script.Objects.Font.Get(fontToken.ID).Cache((byte)this.LabelFontSize, eOnOff.Off, "0123456789.");
        }
        g.EndUpdate();
      }
      return true;
    }

    #region Reporting

    /// <summary>
    /// Writes a tab-indented summary: ID ("Auto" when -1), values, colours and the bitmap path,
    /// followed by the shared property docs.
    /// </summary>
    private void ReportText(TextWriter writer)
    {
      writer.WriteLine("\t" + Description + " (" + ElementName + ")");
      if (PreferredID == -1)
        writer.WriteLine("\t\tObjectID: Auto");
      else
        writer.WriteLine("\t\tObjectID: " + PreferredID);
      writer.WriteLine("\t\tValue: " + InitialValue);
      writer.WriteLine("\t\tMinimumValue: " + Min);
      writer.WriteLine("\t\tMaximumValue: " + Max);
      writer.WriteLine("\t\tLabel_Text_RGB: " + LabelColor.R + ", " + LabelColor.G + ", " + LabelColor.B);
      writer.WriteLine("\t\tNeedle_RGB: " + NeedleColor.R + ", " + NeedleColor.G + ", " + NeedleColor.B);
      writer.WriteLine("\t\tGauge_Bitmap: " + GaugeBitmapString);

      Write25PropDocs(writer);
    }

    /// <summary>
    /// Ten property tags tied to PreferredID; while it is -1, each tag carries 65535.
    /// </summary>
    public List<ObjectDocumentationTag> GetDocumentationTags()
    {
      return new List<ObjectDocumentationTag> 
      { 
        new ObjectDocumentationTag(ePropertyID.GTT25Gauge_Value, (ushort)this.PreferredID),
        new ObjectDocumentationTag(ePropertyID.GTT25Gauge_MinValue, (ushort)this.PreferredID),
        new ObjectDocumentationTag(ePropertyID.GTT25Gauge_MaxValue, (ushort)this.PreferredID),
        new ObjectDocumentationTag(ePropertyID.GTT25Gauge_StartAngle, (ushort)this.PreferredID),  
        new ObjectDocumentationTag(ePropertyID.GTT25Gauge_EndAngle, (ushort)this.PreferredID),  
        new ObjectDocumentationTag(ePropertyID.GTT25Gauge_BackgroundImage, (ushort)this.PreferredID),  
        new ObjectDocumentationTag(ePropertyID.GTT25VisualObject_Top, (ushort)this.PreferredID),  
        new ObjectDocumentationTag(ePropertyID.GTT25VisualObject_Left, (ushort)this.PreferredID),  
        new ObjectDocumentationTag(ePropertyID.GTT25VisualObject_Width, (ushort)this.PreferredID),  
        new ObjectDocumentationTag(ePropertyID.GTT25VisualObject_Height, (ushort)this.PreferredID),  
      };
    }

    /// <summary>
    /// The gauge lists no methods for documentation.
    /// </summary>
    public List<MethodDocumentationTag> GetMethodTags()
    {
      return new List<MethodDocumentationTag>();
    }

    /// <summary>
    /// Only the text report produces output; the C and Arduino code reports write nothing for this
    /// element.
    /// </summary>
    public void Report(RALVAVEL.Project.Common.Report.ReportType type, TextWriter writer)
    {
      switch (type)
      {
        case ReportType.Text:
          ReportText(writer);
          break;
        case ReportType.C_Code:
        case ReportType.Arduino_Code:
          break;
      }
    }

    /// <summary>
    /// The cast maps the "Auto" value -1 to 65535.
    /// </summary>
    public ushort GetGTT25ObjectID()
    {
      return (ushort)PreferredID;
    }

    /// <summary>
    /// The ushort is stored as an int, so setting 65535 keeps 65535 and does not bring back -1
    /// ("Auto").
    /// </summary>
    public void SetGTT25ObjectID(ushort value)
    {
      PreferredID = value;
    }
    #endregion
  }
}
