#pragma warning disable 0219
namespace RALVAVEL {
  using System;
  using System.Runtime.CompilerServices;

public abstract partial class Driver {


  /// <summary>
  /// <p>
  /// Base GTT object providing support object dispose and garbage collection.
  /// <p>
  /// There are constructors and destructors in the parentheses after the names here because they are supported
  /// coding idioms though not actually part of the defined languages.  They imply the following behaviors:
  /// <ul>
  ///  <li> Bocks of code in the constructors are executed after the object has already been created. </li>
  ///  <li> Can neither guarantee the timing of execution of the destructor, nor the order of execution of multiple destructors. </li>
  ///  <li> Any call that does not have one of the classes used by this driver on the left side of the dot, like a "new"
  ///       operation, can occur inside the parenthesis to be executed at the time specified by the comments. </li>
  /// </ul>
  /// </summary>
  public partial class AxisImpl : IGTT25ObjectID, IDisposable {
    #pragma warning disable 414
    /// <summary>
    /// <div>
    /// Fill type
    /// </div>
    /// </summary>
    [GTT25Property]
    public eFillType FillType {
      // The device byte is cast straight to eFillType with no range check, so a value with no
      // named member comes back as an unnamed enum value.
      get { return (eFillType)(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Axis_FillType)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_FillType, (byte)value); }
    }
    /// <summary>
    /// <div>
    /// Pixels between bars in a bar graphs, linear columns should ignore this.
    /// </div>
    /// </summary>
    [GTT25Property]
    public byte BarPadding {
      // Bar plots use this padding; linear columns ignore it according to its description.
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Axis_BarPadding)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_BarPadding, value); }
    }
    /// <summary>
    /// <div>
    /// Axis Foreground color.(ie; color of text and tick marks)
    /// </div>
    /// </summary>
    [GTT25Property]
    public byte ForegroundR {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Axis_ForegroundR)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_ForegroundR, value); }
    }
    /// <summary>
    /// <div>
    /// Axis Foreground color.(ie; color of text and tick marks)
    /// </div>
    /// </summary>
    [GTT25Property]
    public byte ForegroundG {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Axis_ForegroundG)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_ForegroundG, value); }
    }
    /// <summary>
    /// <div>
    /// Axis Foreground color.(ie; color of text and tick marks)
    /// </div>
    /// </summary>
    [GTT25Property]
    public byte ForegroundB {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Axis_ForegroundB)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_ForegroundB, value); }
    }
    /// <summary>
    /// <div>
    /// Pixels between labels drawn on ascending values of the axis, set to 0 to hide labels.
    /// </div>
    /// </summary>
    [GTT25Property]
    public ushort LabelFrequency {
      // Setting 0 hides the labels. Any other value is a pixel spacing, so for example 50 places a
      // label every 50 pixels along the axis.
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Axis_LabelFrequency)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_LabelFrequency, value); }
    }
    /// <summary>
    /// <div>
    /// Length of tickmark in pixels where positive values are perpendicular to the axis and negative values are parallel.
    /// </div>
    /// </summary>
    [GTT25Property]
    public ushort TickLength {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Axis_TickLength)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_TickLength, value); }
    }
    /// <summary>
    /// <div>
    /// How many decimal places to show when drawing axis labels, clamped between 0 and 12
    /// </div>
    /// </summary>
    [GTT25Property]
    public byte DecimalPlaces {
      // Per this property's description the device clamps the value to 0 to 12, so a write of 20
      // reads back as 12.
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Axis_DecimalPlaces)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_DecimalPlaces, value); }
    }
    /// <summary>
    /// <div>
    /// Increment between axis labels.
    /// </div>
    /// </summary>
    [GTT25Property]
    public Number LabelIncrement {
      // The increment travels as a Number (type tag and value) through the Number property
      // calls.
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID,ePropertyID.Axis_LabelIncrement)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID,ePropertyID.Axis_LabelIncrement, value); }
    }
    public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
    public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
    internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID) {
      // The handler is copied to a local before the null check. An unsubscribe on another thread
      // between the check and the call therefore cannot turn it into a null call.
      OnPropertyChangeGTT25BaseObjectdelegate handler = OnGTT25BaseObjectOnPropertyChange;
      // The sender argument is not forwarded; subscribers always receive this wrapper as sender.
      if (handler != null)
      handler(this, PropertyID);
    }
    //=================================================================================================================================
  }
  //===================================================================================================================================
//===================================================================================================================================
  /// <summary>
  /// <p>
  /// Base GTT object providing support object dispose and garbage collection.
  /// <p>
  /// There are constructors and destructors in the parentheses after the names here because they are supported
  /// coding idioms though not actually part of the defined languages.  They imply the following behaviors:<ul>
  ///  <li> Bocks of code in the constructors are executed after the object has already been created. </li>
  ///  <li> Can neither guarantee the timing of execution of the destructor, nor the order of execution of multiple destructors. </li>
  ///  <li> Any call that does not have one of the classes used by this driver on the left side of the dot, like a "new"
  ///       operation, can occur inside the parenthesis to be executed at the time specified by the comments. </li>
  /// </ul>
  /// </summary>
  public class BasePlotImpl : IGTT25ObjectID, IDisposable {
    Driver _Driver;
    /// <summary>
    /// The ID is readonly, so a wrapper is bound to one device object for its whole life. Every
    /// call this class makes targets that ID.
    /// </summary>
    readonly ushort _ObjID;
    #pragma warning disable 414
    /// <summary>
    /// Dispose does not send Destroy for this object. It only calls PurgeObject with this wrapper's
    /// ID; call Destroy explicitly to remove the object from the device.
    /// </summary>
    public void Dispose() {
      _Driver.PurgeObject(_ObjID);
    }
    /// <summary>
    /// The finalizer runs on the garbage collector's thread at a time the program does not control.
    /// It calls the same PurgeObject path as Dispose, so that path must tolerate being reached from
    /// a finalizer and possibly after Dispose has already run for this ID.
    /// </summary>
    ~BasePlotImpl() {
      _Driver.PurgeObject(_ObjID);
    }
    /// <summary>
    /// Passing Create as false wraps an object ID that already exists on the device, and no create
    /// command is sent. The wrapper is registered in the object list either way.
    /// </summary>
    public BasePlotImpl(Driver Parent, ushort ObjectID, bool Create = true) {
      _Driver = Parent;
      _ObjID = ObjectID;
      if (Create)
        _Driver.gtt25.GTT25BaseObject_Create(eObjectType.BasePlot, _ObjID);
      // The list stores a WeakReference, so the driver's registry does not keep this wrapper
      // alive. Without it the finalizer could never run for a wrapper the caller dropped.
      _Driver.ObjectList.Add(new WeakReference(this));
    }
    /// <summary>
    /// This conversion lets a wrapper be passed directly wherever an object ID is expected, for
    /// example plot.VerticalAxis = axis. A null wrapper throws NullReferenceException here.
    /// </summary>
    public static implicit operator ushort(BasePlotImpl d) { return d._ObjID; }
    /// <summary>
    /// Returns the same ID as the implicit ushort conversion.
    /// </summary>
    public ushort GetObjID() { return _ObjID; }
    /// <summary>
    /// Reports the type from the wrapper class alone, without asking the device. GetObjectType, by
    /// contrast, queries the device.
    /// </summary>
    public eObjectType GetGTTObjectType() { return eObjectType.BasePlot; }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_DestroyReturn Destroy() { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate() { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate() { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, ushort Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, short Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
    /// <summary>
    /// DestroyAll takes no object ID, so it acts on every object on the device, not just this plot.
    /// </summary>
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll() { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
    /// <summary>
    /// This is a device round trip, unlike GetGTTObjectType, which answers locally.
    /// </summary>
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType() { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
    /// <summary>
    /// EventGraphObjectID names another device object that handles EventID raised by this one.
    /// </summary>
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID) { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
    /// <summary>
    /// ProcessChanges is sent without an object ID, so it is not limited to this object.
    /// </summary>
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges() { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
    /// <summary>
    /// TargetPropertyID is a raw ushort rather than an ePropertyID, so the caller must pass a
    /// property ID valid for the target object's type.
    /// </summary>
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
    /// <summary>
    /// <see cref="ePropertyID.GTT25BaseObject_Protected"/>
    /// <seealso cref="GTT25BaseObject_SetPropertyU8"/>
    /// </summary>
    [GTT25Property]
    public byte Protected {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
    }
    /// <summary>
    /// <div>
    /// The object ID and DS channel of the data for this plot.  The Height values from this channel determine how much data
    /// is drawn, the X value does not factor into this.
    /// </div>
    /// </summary>
    [GTT25Property]
    public ushort DataSource {
      // Each getter is a round trip to the device that returns only the Value of the reply.
      // Reading the same property twice sends two requests.
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BasePlot_DataSource)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_DataSource, value); }
    }
    /// <summary>
    /// <div>
    /// The object ID of the axis to reference when determining vertical extents while drawing.  Axis IDs are those passed to
    /// <see cref="GTT25Destination_GTT25_DestinationCreateGridAxis"/>.
    /// </div>
    /// </summary>
    [GTT25Property]
    public ushort VerticalAxis {
      // Store the ID of an axis object here; the implicit ushort conversion on an axis wrapper
      // supplies it.
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BasePlot_VerticalAxis)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_VerticalAxis, value); }
    }
    /// <summary>
    /// <div>
    /// The object ID of the axis to reference when determining horizontal extents while drawing.  Axis IDs are those passed to
    /// <see cref="GTT25Destination_GTT25_DestinationCreateGridAxis"/>.
    /// </div>
    /// </summary>
    [GTT25Property]
    public ushort HorizontalAxis {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BasePlot_HorizontalAxis)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_HorizontalAxis, value); }
    }
    public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
    public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
    internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID) {
      // The handler is copied to a local first so a concurrent unsubscribe cannot null it between
      // the check and the call. The sender argument is replaced by this.
      OnPropertyChangeGTT25BaseObjectdelegate handler = OnGTT25BaseObjectOnPropertyChange;
      if (handler != null)
      handler(this, PropertyID);
    }
    //=================================================================================================================================
  }
  //===================================================================================================================================
//===================================================================================================================================
  /// <summary>
  /// <p>
  /// Base GTT object providing support object dispose and garbage collection.
  /// <p>
  /// There are constructors and destructors in the parentheses after the names here because they are supported
  /// coding idioms though not actually part of the defined languages.  They imply the following behaviors:<ul>
  ///  <li> Bocks of code in the constructors are executed after the object has already been created. </li>
  ///  <li> Can neither guarantee the timing of execution of the destructor, nor the order of execution of multiple destructors. </li>
  ///  <li> Any call that does not have one of the classes used by this driver on the left side of the dot, like a "new"
  ///       operation, can occur inside the parenthesis to be executed at the time specified by the comments. </li>
  /// </ul>
  /// </summary>
  public class LinePlotImpl : IGTT25ObjectID, IDisposable {
    Driver _Driver;
    readonly ushort _ObjID;
    #pragma warning disable 414
    /// <summary>
    /// Dispose only calls PurgeObject with this ID; it does not send Destroy to the device.
    /// </summary>
    public void Dispose() {
      _Driver.PurgeObject(_ObjID);
    }
    /// <summary>
    /// The finalizer runs on the garbage collector's thread at an unspecified time. It shares the
    /// purge path with Dispose, so that path must cope with finalizer context and with a second
    /// call for the same ID.
    /// </summary>
    ~LinePlotImpl() {
      _Driver.PurgeObject(_ObjID);
    }
    /// <summary>
    /// With Create false no create command is sent; use this to attach to a line plot that already
    /// exists under ObjectID.
    /// </summary>
    public LinePlotImpl(Driver Parent, ushort ObjectID, bool Create = true) {
      _Driver = Parent;
      _ObjID = ObjectID;
      if (Create)
        _Driver.gtt25.GTT25BaseObject_Create(eObjectType.LinePlot, _ObjID);
      // The list holds only a weak reference so the wrapper can still be collected and finalized
      // once the caller lets go of it.
      _Driver.ObjectList.Add(new WeakReference(this));
    }
    /// <summary>
    /// Lets the wrapper stand in for its ID, for example as a TargetObjectID in Link. A null
    /// wrapper throws here.
    /// </summary>
    public static implicit operator ushort(LinePlotImpl d) { return d._ObjID; }
    public ushort GetObjID() { return _ObjID; }
    public eObjectType GetGTTObjectType() { return eObjectType.LinePlot; }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_DestroyReturn Destroy() { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate() { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate() { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, ushort Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, short Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
    /// <summary>
    /// DestroyAll ignores this wrapper's ID and applies to all objects on the device.
    /// </summary>
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll() { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType() { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID) { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
    /// <summary>
    /// ProcessChanges is sent without an object ID, so it is not limited to this object.
    /// </summary>
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges() { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
    /// <summary>
    /// <see cref="ePropertyID.GTT25BaseObject_Protected"/>
    /// <seealso cref="GTT25BaseObject_SetPropertyU8"/>
    /// </summary>
    [GTT25Property]
    public byte Protected {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
    }
    /// <summary>
    /// <div>
    /// The object ID and DS channel of the data for this plot.  The Height values from this channel determine how much data
    /// is drawn, the X value does not factor into this.
    /// </div>
    /// </summary>
    [GTT25Property]
    public ushort DataSource {
      // Line plots use the BasePlot property IDs for their data source and axes, so these
      // properties share their IDs with the base plot type.
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BasePlot_DataSource)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_DataSource, value); }
    }
    /// <summary>
    /// <div>
    /// The object ID of the axis to reference when determining vertical extents while drawing.  Axis IDs are those passed to
    /// <see cref="GTT25Destination_GTT25_DestinationCreateGridAxis"/>.
    /// </div>
    /// </summary>
    [GTT25Property]
    public ushort VerticalAxis {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BasePlot_VerticalAxis)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_VerticalAxis, value); }
    }
    /// <summary>
    /// <div>
    /// The object ID of the axis to reference when determining horizontal extents while drawing.  Axis IDs are those passed to
    /// <see cref="GTT25Destination_GTT25_DestinationCreateGridAxis"/>.
    /// </div>
    /// </summary>
    [GTT25Property]
    public ushort HorizontalAxis {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BasePlot_HorizontalAxis)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_HorizontalAxis, value); }
    }
    /// <summary>
    /// <div>
    /// Plot line Red color component
    /// </div>
    /// </summary>
    [GTT25Property]
    public byte R {
      // The line color is kept as three separate byte properties, so changing a color means three
      // writes, one each for R, G and B.
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.LinePlot_R)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.LinePlot_R, value); }
    }
    /// <summary>
    /// <div>
    /// Plot line Green color component
    /// </div>
    /// </summary>
    [GTT25Property]
    public byte G {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.LinePlot_G)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.LinePlot_G, value); }
    }
    /// <summary>
    /// <div>
    /// Plot line Blue color component
    /// </div>
    /// </summary>
    [GTT25Property]
    public byte B {
      get { return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.LinePlot_B)).Value; }
      set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.LinePlot_B, value); }
    }
    public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
    public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
    internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID) {
      // The handler is copied to a local first so a concurrent unsubscribe cannot null it between
      // the check and the call. Subscribers always get this as sender.
      OnPropertyChangeGTT25BaseObjectdelegate handler = OnGTT25BaseObjectOnPropertyChange;
      if (handler != null)
      handler(this, PropertyID);
    }
    //=================================================================================================================================
  }
  //===================================================================================================================================
//===================================================================================================================================
  /// <summary>
  /// <p>
  /// Base GTT object providing support object dispose and garbage collection.
  /// <p>
  /// There are constructors and destructors in the parentheses after the names here because they are supported
  /// coding idioms though not actually part of the defined languages.  They imply the following behaviors:<ul>
  ///  <li> Bocks of code in the constructors are executed after the object has already been created. </li>
  ///  <li> Can neither guarantee the timing of execution of the destructor, nor the order of execution of multiple destructors. </li>
  ///  <li> Any call that does not have one of the classes used by this driver on the left side of the dot, like a "new"
  ///       operation, can occur inside the parenthesis to be executed at the time specified by the comments. </li>
  /// </ul>
  /// </summary>
  public partial class BarPlotImpl : IGTT25ObjectID, IDisposable {
    Driver _Driver;
    readonly ushort _ObjID;
    #pragma warning disable 414
    /// <summary>
    /// Dispose only calls PurgeObject with this ID; it does not send Destroy to the device.
    /// </summary>
    public void Dispose() {
      _Driver.PurgeObject(_ObjID);
    }
    /// <summary>
    /// The finalizer runs on the garbage collector's thread at an unspecified time. It shares the
    /// purge path with Dispose, so that path must cope with finalizer context and with a second
    /// call for the same ID.
    /// </summary>
    ~BarPlotImpl() {
      _Driver.PurgeObject(_ObjID);
    }
    /// <summary>
    /// With Create false no create command is sent; use this to attach to a bar plot that already
    /// exists under ObjectID.
    /// </summary>
    public BarPlotImpl(Driver Parent, ushort ObjectID, bool Create = true) {
      _Driver = Parent;
      _ObjID = ObjectID;
      if (Create)
        _Driver.gtt25.GTT25BaseObject_Create(eObjectType.BarPlot, _ObjID);
      // The list holds only a weak reference so the wrapper can still be collected and finalized
      // once the caller lets go of it.
      _Driver.ObjectList.Add(new WeakReference(this));
    }
    /// <summary>
    /// Lets the wrapper stand in for its ID; a null wrapper throws NullReferenceException.
    /// </summary>
    public static implicit operator ushort(BarPlotImpl d) { return d._ObjID; }
    public ushort GetObjID() { return _ObjID; }
    public eObjectType GetGTTObjectType() { return eObjectType.BarPlot; }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_DestroyReturn Destroy() { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate() { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate() { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, ushort Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, short Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
    /// <summary>
    /// DestroyAll ignores this wrapper's ID and applies to all objects on the device.
    /// </summary>
    [GTT25Method]
    public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll() { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
    //=================================================================================================================================
  }
  //===================================================================================================================================
}
}
