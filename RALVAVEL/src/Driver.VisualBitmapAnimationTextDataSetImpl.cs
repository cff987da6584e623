/*
 * Wraps objects held on the device, each known only by a 16-bit ID, in .NET classes whose methods
 * and properties forward to the driver's gtt25 command group with that ID attached. AnimationImpl
 * and TextDataSetImpl show the lifecycle: the constructor can send a Create for its object type,
 * then registers a weak reference in the driver's ObjectList, and Dispose or the finalizer hands
 * the ID to PurgeObject. Typed properties sit on top of the generic U8, U16 and S16 get and set
 * calls keyed by an ePropertyID, and enum-typed properties cast through Byte. Events are raised by
 * internal Fire_ methods that copy the delegate before invoking it and pass the wrapper itself as
 * sender. Warnings 660 and 661, about defining == or != without overriding Equals or GetHashCode,
 * are turned off for the whole file.
 */
#pragma warning disable 0660, 0661
using System;
using RALVAVEL.USB;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class VisualBitmapImpl : IGTT25ObjectID, IDisposable
        {
            #region GTT25 methods

            /// <summary>
            /// Each method in this region puts this wrapper's _ObjID in front of the caller's
            /// arguments and returns the command's result structure unchanged, so checking success
            /// is left to the caller.
            /// </summary>
            [GTT25Method]
            ///SetPropertyFloat
            /// PropertyID: ePropertyID
            /// Value: Single
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, Single Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
            /// <summary>
            /// The value is not returned as a bare Single; it arrives inside the returned structure
            /// and must be read from there.
            /// </summary>
            [GTT25Method]
            ///GetPropertyFloat
            /// PropertyID: ePropertyID
            /// Value: Single
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
            [GTT25Method]
            ///SetPropertyNumber
            /// PropertyID: ePropertyID
            /// Value: Number
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyNumber
            /// PropertyID: ePropertyID
            /// ptrValue64: UInt64
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
            /// <summary>
            /// No object ID is passed, so this call is not tied to this instance even though it is
            /// exposed on it; calling it from any wrapper sends the same command.
            /// </summary>
            [GTT25Method]
            ///ProcessChanges
            public Driver.gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
            /// <summary>
            /// The source property is typed as ePropertyID but the target property is a raw UInt16,
            /// so a caller holding an ePropertyID for the target must cast it; a wrapper can be
            /// passed as TargetObjectID through its implicit UInt16 conversion.
            /// </summary>
            [GTT25Method]
            ///Link
            /// PropertyID: ePropertyID
            /// TargetObjectID: UInt16
            /// TargetPropertyID: UInt16
            public Driver.gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
            #endregion //GTT25 methods
            #region GTT25 Methods
            [GTT25Method]
            ///Invalidate
            public Driver.gtt25Group.GTT25VisualObject_InvalidateReturn Invalidate()
            { return _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID); }
            /// <summary>
            /// The argument order here is target object first, then property, the reverse of Link,
            /// so swapping them by habit compiles only when the types happen to line up.
            /// </summary>
            [GTT25Method]
            ///AddDependency
            /// TargetObjectID: UInt16
            /// PropertyID: ePropertyID
            public Driver.gtt25Group.GTT25VisualObject_AddDependencyReturn AddDependency(UInt16 TargetObjectID, ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID); }
            /// <summary>
            /// SetFocus, NextFocus and PrevFocus all pass this object's ID, so they act relative to
            /// this object; the Global variants below pass none.
            /// </summary>
            [GTT25Method]
            ///SetFocus
            public Driver.gtt25Group.GTT25VisualObject_SetFocusReturn SetFocus()
            { return _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID); }
            [GTT25Method]
            ///NextFocus
            public Driver.gtt25Group.GTT25VisualObject_NextFocusReturn NextFocus()
            { return _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID); }
            [GTT25Method]
            ///PrevFocus
            public Driver.gtt25Group.GTT25VisualObject_PrevFocusReturn PrevFocus()
            { return _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID); }
            /// <summary>
            /// The global focus moves carry no object ID, so the result does not depend on which
            /// wrapper they are called through.
            /// </summary>
            [GTT25Method]
            ///GlobalNextFocus
            public Driver.gtt25Group.GTT25VisualObject_GlobalNextFocusReturn GlobalNextFocus()
            { return _Driver.gtt25.GTT25VisualObject_GlobalNextFocus(); }
            [GTT25Method]
            ///GlobalPrevFocus
            public Driver.gtt25Group.GTT25VisualObject_GlobalPrevFocusReturn GlobalPrevFocus()
            { return _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus(); }
            /// <summary>
            /// Unlike AddDependency, no property ID is given, so the dependency is recorded against
            /// the target object as a whole.
            /// </summary>
            [GTT25Method]
            ///AddObjectDependency
            /// TargetObjectID: UInt16
            public Driver.gtt25Group.GTT25VisualObject_AddObjectDependencyReturn AddObjectDependency(UInt16 TargetObjectID)
            { return _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID); }
            #endregion //GTT25 Methods
            #region GTT25 properties
            /// <summary>
            /// Every get is a separate round trip that reads the Value field of the returned
            /// structure, and every set throws the result structure away, so a failed write is not
            /// reported through these properties; use SetPropertyU8 directly to see the result.
            /// </summary>
            [GTT25Property]
            ///ptrProtected: Byte
            public Byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
            /// <summary>
            /// This exposes the invalidation flag as a plain writable byte, apart from the
            /// Invalidate command above.
            /// </summary>
            [GTT25Property]
            ///ptrInvalidated: Byte
            public Byte Invalidated { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value); } }
            /// <summary>
            /// Left and Top are signed 16-bit values and may be negative, while Width and Height
            /// below are unsigned; assigning past either range needs an explicit cast in the
            /// caller.
            /// </summary>
            [GTT25Property]
            ///ptrLeft: Int16
            public Int16 Left { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value); } }
            [GTT25Property]
            ///ptrTop: Int16
            public Int16 Top { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value); } }
            [GTT25Property]
            ///ptrWidth: UInt16
            public UInt16 Width { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value); } }
            [GTT25Property]
            ///ptrHeight: UInt16
            public UInt16 Height { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value); } }
            /// <summary>
            /// CanFocus and HasFocus are raw bytes with no mapping to an enum, so any value 0 to
            /// 255 is passed through as is.
            /// </summary>
            [GTT25Property]
            ///ptrCanFocus: Byte
            public Byte CanFocus { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value); } }
            [GTT25Property]
            ///ptrHasFocus: Byte
            public Byte HasFocus { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value); } }
            /// <summary>
            /// The byte read back is cast straight to eOnOff; a value with no named member still
            /// converts without error, so callers comparing against named members should allow for
            /// that.
            /// </summary>
            [GTT25Property]
            ///ptrEnabled: Byte
            public eOnOff Enabled { get { return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (Byte)value); } }
            #endregion //GTT25 properties
            #region GTT25 properties
            /// <summary>
            /// Source and SourceIndex are plain UInt16 values sent without any check here.
            /// </summary>
            [GTT25Property]
            ///ptrSource: UInt16
            public UInt16 Source { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.VisualBitmap_Source).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.VisualBitmap_Source, value); } }
            [GTT25Property]
            ///ptrSourceIndex: UInt16
            public UInt16 SourceIndex { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.VisualBitmap_SourceIndex).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.VisualBitmap_SourceIndex, value); } }
            #endregion //GTT25 properties
            //Events GTT25Event
            public delegate void OnKeyGTT25VisualObjectdelegate(object sender, Byte Row, Byte Col, Byte ScanCode, Byte Down);
            /// <summary>
            /// The key delegate carries row, column, scan code and a down flag as separate bytes,
            /// each delivered unchanged to handlers.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
            public event OnKeyGTT25VisualObjectdelegate OnGTT25VisualObjectOnKey;
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
            /// <summary>
            /// The sender argument is ignored; handlers always receive this wrapper as sender.
            /// </summary>
            internal void Fire_GTT25VisualObject_OnKey(object sender, Byte Row, Byte Col, Byte ScanCode, Byte Down)
            {
                // Copying the delegate to a local first means a handler removed by another thread
                // between the null check and the call cannot leave a null to invoke.
                OnKeyGTT25VisualObjectdelegate handler = OnGTT25VisualObjectOnKey;
                if (handler != null)
                    handler(this, Row, Col, ScanCode, Down);
            }
            /// <summary>
            /// Same pattern as the key event: local copy, null check, and this wrapper as sender
            /// whatever sender was given.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
            {
                OnPropertyChangeGTT25BaseObjectdelegate handler = OnGTT25BaseObjectOnPropertyChange;
                if (handler != null)
                    handler(this, PropertyID);
            }

        }

        /// <summary>
        /// Wraps one animation object; everything except the constructor and the ID accessors
        /// forwards to gtt25 using _ObjID.
        /// </summary>
        public class AnimationImpl : IGTT25ObjectID, IDisposable
        {
            /// <summary>
            /// Set once in the constructor; every command in this class goes through this driver
            /// and this ID.
            /// </summary>
            Driver _Driver;
            UInt16 _ObjID;
            //Destructor
            public void Dispose() { _Driver.PurgeObject(_ObjID); }
            /// <summary>
            /// Both Dispose and this finalizer pass the same ID to PurgeObject, and nothing here
            /// stops both from running for one instance, so PurgeObject has to cope with the same
            /// ID twice.
            /// </summary>
            ~AnimationImpl() { _Driver.PurgeObject(_ObjID); }
            /// <summary>
            /// With Create false the wrapper attaches to an object ID that is expected to exist
            /// already and sends no Create, but it is still registered in ObjectList.
            /// </summary>
            public AnimationImpl(Driver Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Animation, _ObjID);
                // A WeakReference keeps ObjectList from holding the wrapper alive, so an
                // unreferenced wrapper can still be collected and finalized.
                _Driver.ObjectList.Add(new WeakReference(this));
            }
            /// <summary>
            /// Lets the wrapper be passed wherever a UInt16 object ID is expected, such as Link or
            /// SetEventHandler; converting a null wrapper throws NullReferenceException.
            /// </summary>
            public static implicit operator UInt16(AnimationImpl d)
            {
                return d._ObjID;
            }
            public UInt16 GetObjID()
            {
                return _ObjID;
            }
            /// <summary>
            /// Returns a fixed type with no device call, unlike GetObjectType further down, which
            /// queries the device for this ID.
            /// </summary>
            public eObjectType GetGTTObjectType()
            {
                return eObjectType.Animation;
            }


            #region GTT25 Methods
            /// <summary>
            /// Destroy only sends the destroy command; it neither removes the wrapper from
            /// ObjectList nor calls PurgeObject, which stay tied to Dispose and the finalizer.
            /// </summary>
            [GTT25Method]
            ///Destroy
            public Driver.gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
            /// <summary>
            /// Nothing in the wrapper tracks whether a BeginUpdate is outstanding; BeginUpdate and
            /// EndUpdate are each sent as called.
            /// </summary>
            [GTT25Method]
            ///BeginUpdate
            public Driver.gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
            [GTT25Method]
            ///EndUpdate
            public Driver.gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
            /// <summary>
            /// The generic typed setters and getters take any ePropertyID; the named properties
            /// further down use the same underlying calls with a fixed ID.
            /// </summary>
            [GTT25Method]
            ///SetPropertyU8
            /// PropertyID: ePropertyID
            /// Value: Byte
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, Byte Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyU8
            /// PropertyID: ePropertyID
            /// ptrValue: Byte
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
            [GTT25Method]
            ///SetPropertyU16
            /// PropertyID: ePropertyID
            /// Value: UInt16
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyU16
            /// PropertyID: ePropertyID
            /// ptrValue: UInt16
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
            [GTT25Method]
            ///SetPropertyS16
            /// PropertyID: ePropertyID
            /// Value: Int16
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyS16
            /// PropertyID: ePropertyID
            /// ptrValue: Int16
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
            /// <summary>
            /// SetPropertyText replaces the text while AppendPropertyText further down adds to it;
            /// both pass the string through unchanged.
            /// </summary>
            [GTT25Method]
            ///SetPropertyText
            /// PropertyID: ePropertyID
            /// Value: String
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, String Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyText
            /// PropertyID: ePropertyID
            /// Value: Char[256]
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
            /// <summary>
            /// The value is sent as a String rather than a typed number, so whatever the device
            /// makes of it is not checked here.
            /// </summary>
            [GTT25Method]
            ///SetPropertyEval
            /// PropertyID: ePropertyID
            /// Value: String
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, String Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
            /// <summary>
            /// No object ID is passed, so the call is not limited to this animation.
            /// </summary>
            [GTT25Method]
            ///DestroyAll
            public Driver.gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
            [GTT25Method]
            ///GetObjectType
            public Driver.gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
            [GTT25Method]
            ///AppendPropertyText
            /// PropertyID: ePropertyID
            /// Value: String
            public Driver.gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, String Value)
            { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
            /// <summary>
            /// The event graph object is given as a raw UInt16, so another wrapper can be passed
            /// through its implicit conversion.
            /// </summary>
            [GTT25Method]
            ///SetEventHandler
            /// EventID: eEventID
            /// EventGraphObjectID: UInt16
            public Driver.gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
            [GTT25Method]
            ///SetPropertyFloat
            /// PropertyID: ePropertyID
            /// Value: Single
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, Single Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyFloat
            /// PropertyID: ePropertyID
            /// Value: Single
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
            [GTT25Method]
            ///SetPropertyNumber
            /// PropertyID: ePropertyID
            /// Value: Number
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyNumber
            /// PropertyID: ePropertyID
            /// ptrValue64: UInt64
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
            /// <summary>
            /// Passes no object ID, exactly as on the visual bitmap wrapper.
            /// </summary>
            [GTT25Method]
            ///ProcessChanges
            public Driver.gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
            [GTT25Method]
            ///Link
            /// PropertyID: ePropertyID
            /// TargetObjectID: UInt16
            /// TargetPropertyID: UInt16
            public Driver.gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
            /// <summary>
            /// Each call sends one frame entry of an item ID and a duration, both UInt16, to this
            /// animation.
            /// </summary>
            [GTT25Method]
            ///AddFrame
            /// ItemID: UInt16
            /// Duration: UInt16
            public Driver.gtt25Group.Animation_AddFrameReturn AddFrame(UInt16 ItemID, UInt16 Duration)
            { return _Driver.gtt25.Animation_AddFrame(_ObjID, ItemID, Duration); }
            /// <summary>
            /// Start and Stop carry only this animation's ID.
            /// </summary>
            [GTT25Method]
            ///Start
            public Driver.gtt25Group.Animation_StartReturn Start()
            { return _Driver.gtt25.Animation_Start(_ObjID); }
            [GTT25Method]
            ///Stop
            public Driver.gtt25Group.Animation_StopReturn Stop()
            { return _Driver.gtt25.Animation_Stop(_ObjID); }
            #endregion //GTT25 Methods
            #region GTT25 properties
            /// <summary>
            /// Same round-trip pattern as the visual bitmap's Protected: the getter reads Value and
            /// the setter discards the result.
            /// </summary>
            [GTT25Property]
            ///ptrProtected: Byte
            public Byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
            #endregion //GTT25 properties
            #region GTT25 properties
            /// <summary>
            /// Master is a plain UInt16 with no check on what it refers to.
            /// </summary>
            [GTT25Property]
            ///ptrMaster: UInt16
            public UInt16 Master { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Animation_Master).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Animation_Master, value); } }
            /// <summary>
            /// The stored byte is cast to eAnimationMaterMode and back, so an unnamed byte value
            /// still converts without error.
            /// </summary>
            [GTT25Property]
            ///ptrMasterMode: Byte
            public eAnimationMaterMode MasterMode { get { return (eAnimationMaterMode)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Animation_MasterMode).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Animation_MasterMode, (Byte)value); } }
            /// <summary>
            /// CurrentBitmap and Loops are plain UInt16 round trips, readable and writable like the
            /// other properties.
            /// </summary>
            [GTT25Property]
            ///ptrCurrentBitmap: UInt16
            public UInt16 CurrentBitmap { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Animation_CurrentBitmap).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Animation_CurrentBitmap, value); } }
            [GTT25Property]
            ///ptrLoops: UInt16
            public UInt16 Loops { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Animation_Loops).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Animation_Loops, value); } }
            #endregion //GTT25 properties
            //Events GTT25Event
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
            /// <summary>
            /// This class exposes only the property-change event; it has no key event, unlike the
            /// visual bitmap wrapper.
            /// </summary>
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
            /// <summary>
            /// Copies the delegate before invoking, as above, and passes this wrapper as sender.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
            {
                OnPropertyChangeGTT25BaseObjectdelegate handler = OnGTT25BaseObjectOnPropertyChange;
                if (handler != null)
                    handler(this, PropertyID);
            }

        }

        public partial class TextDataSetImpl : IGTT25ObjectID, IDisposable
        {
            /// <summary>
            /// Same shape as AnimationImpl: one driver and one object ID fixed at construction.
            /// </summary>
            Driver _Driver;
            UInt16 _ObjID;
            //Destructor
            public void Dispose() { _Driver.PurgeObject(_ObjID); }
            /// <summary>
            /// As with AnimationImpl, both this finalizer and Dispose reach PurgeObject for the
            /// same ID.
            /// </summary>
            ~TextDataSetImpl() { _Driver.PurgeObject(_ObjID); }
            /// <summary>
            /// Create false attaches to an existing ID without sending Create; registration in
            /// ObjectList happens either way.
            /// </summary>
            public TextDataSetImpl(Driver Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.TextDataSet, _ObjID);
                _Driver.ObjectList.Add(new WeakReference(this));
            }
            /// <summary>
            /// A null wrapper throws NullReferenceException on conversion.
            /// </summary>
            public static implicit operator UInt16(TextDataSetImpl d)
            {
                return d._ObjID;
            }
            public UInt16 GetObjID()
            {
                return _ObjID;
            }
            /// <summary>
            /// A constant, with no call to the device.
            /// </summary>
            public eObjectType GetGTTObjectType()
            {
                return eObjectType.TextDataSet;
            }


            #region GTT25 Methods
            /// <summary>
            /// Sends the destroy command only; ObjectList and PurgeObject are left untouched.
            /// </summary>
            [GTT25Method]
            ///Destroy
            public Driver.gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
            [GTT25Method]
            ///BeginUpdate
            public Driver.gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
            [GTT25Method]
            ///EndUpdate
            public Driver.gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
            [GTT25Method]
            ///SetPropertyU8
            /// PropertyID: ePropertyID
            /// Value: Byte
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, Byte Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyU8
            /// PropertyID: ePropertyID
            /// ptrValue: Byte
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
            [GTT25Method]
            ///SetPropertyU16
            /// PropertyID: ePropertyID
            /// Value: UInt16
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyU16
            /// PropertyID: ePropertyID
            /// ptrValue: UInt16
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
            [GTT25Method]
            ///SetPropertyS16
            /// PropertyID: ePropertyID
            /// Value: Int16
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyS16
            /// PropertyID: ePropertyID
            /// ptrValue: Int16
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
            [GTT25Method]
            ///SetPropertyText
            /// PropertyID: ePropertyID
            /// Value: String
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, String Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyText
            /// PropertyID: ePropertyID
            /// Value: Char[256]
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
            [GTT25Method]
            ///SetPropertyEval
            /// PropertyID: ePropertyID
            /// Value: String
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, String Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
            /// <summary>
            /// Carries no object ID, so it is not limited to this data set.
            /// </summary>
            [GTT25Method]
            ///DestroyAll
            public Driver.gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
            [GTT25Method]
            ///GetObjectType
            public Driver.gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
            [GTT25Method]
            ///AppendPropertyText
            /// PropertyID: ePropertyID
            /// Value: String
            public Driver.gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, String Value)
            { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///SetEventHandler
            /// EventID: eEventID
            /// EventGraphObjectID: UInt16
            public Driver.gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
            [GTT25Method]
            ///SetPropertyFloat
            /// PropertyID: ePropertyID
            /// Value: Single
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, Single Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyFloat
            /// PropertyID: ePropertyID
            /// Value: Single
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
            [GTT25Method]
            ///SetPropertyNumber
            /// PropertyID: ePropertyID
            /// Value: Number
            public Driver.gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
            [GTT25Method]
            ///GetPropertyNumber
            /// PropertyID: ePropertyID
            /// ptrValue64: UInt64
            public Driver.gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
            /// <summary>
            /// Passes no object ID, as on the other wrappers.
            /// </summary>
            [GTT25Method]
            ///ProcessChanges
            public Driver.gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
            [GTT25Method]
            ///Link
            /// PropertyID: ePropertyID
            /// TargetObjectID: UInt16
            /// TargetPropertyID: UInt16
            public Driver.gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
            /// <summary>
            /// Sent with this data set's ID only and no arguments.
            /// </summary>
            [GTT25Method]
            ///Initialize
            public Driver.gtt25Group.TextDataSet_InitializeReturn Initialize()
            { return _Driver.gtt25.TextDataSet_Initialize(_ObjID); }
            /// <summary>
            /// SetData writes a string at an explicit UInt16 index, while PushData below takes no
            /// index.
            /// </summary>
            [GTT25Method]
            ///SetData
            /// Index: UInt16
            /// Value: String
            public Driver.gtt25Group.TextDataSet_SetDataReturn SetData(UInt16 Index, String Value)
            { return _Driver.gtt25.TextDataSet_SetData(_ObjID, Index, Value); }
            /// <summary>
            /// The string is forwarded unchanged; where it lands among the entries is decided
            /// outside this wrapper.
            /// </summary>
            [GTT25Method]
            ///PushData
            /// Value: String
            public Driver.gtt25Group.TextDataSet_PushDataReturn PushData(String Value)
            { return _Driver.gtt25.TextDataSet_PushData(_ObjID, Value); }
            #endregion //GTT25 Methods
            #region GTT25 properties
            [GTT25Property]
            ///ptrProtected: Byte
            public Byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
            #endregion //GTT25 properties
            #region GTT25 properties
            /// <summary>
            /// The mode byte is cast to eDataSetMode on read and back to Byte on write, with no
            /// range check either way.
            /// </summary>
            [GTT25Property]
            ///ptrMode: Byte
            public eDataSetMode Mode { get { return (eDataSetMode)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.TextDataSet_Mode).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.TextDataSet_Mode, (Byte)value); } }
            #endregion //GTT25 properties
        }
    }
}
