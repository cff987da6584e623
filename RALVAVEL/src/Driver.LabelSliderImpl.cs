/*
 * Wraps Label and Slider display objects held by a Driver: each instance pairs its owning Driver
 * with a 16-bit object id, and most methods and every property forward to the driver's gtt25
 * command group with that id. Each typed property maps to one fixed ePropertyID and the matching
 * U8, S16, U16 or Text get/set call, casting enums to and from bytes. Getters read .Value from a
 * fresh call each time, so nothing is cached here. SliderImpl's constructor can create the object
 * through gtt25, then records a weak reference in the driver's ObjectList; Dispose and the
 * finalizer both pass the id to PurgeObject. LabelImpl also exposes property-change and key
 * events, with lock-free handler lists raised by internal Fire methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RALVAVEL.ModuleCommands;


namespace RALVAVEL
{
    /// <summary>
    /// Generic driver
    /// </summary>
    public abstract partial class Driver : IDisposable
    {
       #region Label Implementation

        public partial class LabelImpl : IGTT25ObjectID, IDisposable
        {
            #region Base Object Wrappers
            
            /// <summary>
            /// Passes this label's id as the source, followed by the target id and the property id,
            /// in that order. The property here is an ePropertyID, unlike Link on the slider, which
            /// takes a raw UInt16 target property.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_AddDependencyReturn AddDependency(UInt16 TargetObjectID, ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID);
            }
            
            /// <summary>
            /// SetFocus, NextFocus and PrevFocus all send this object's id. Nothing in this class
            /// checks CanFocus or Enabled first, so the gtt25 layer alone decides whether the focus
            /// change takes effect.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_SetFocusReturn SetFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_NextFocusReturn NextFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_PrevFocusReturn PrevFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
            }
            
            /// <summary>
            /// Sends no object id, so the result is the same whichever wrapper it is called on.
            /// GlobalPrevFocus below behaves the same way.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_GlobalNextFocusReturn GlobalNextFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_GlobalPrevFocusReturn GlobalPrevFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
            }
            
            /// <summary>
            /// Unlike AddDependency, this takes only a target id and no property id.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_AddObjectDependencyReturn AddObjectDependency(UInt16 TargetObjectID)
            {
                return _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
            }
            
            #endregion
            #region Object properties
            
            /// <summary>
            /// Each get and each set is a separate gtt25 call. Reading a property and then writing
            /// it back makes two calls, and another writer can change the value between them.
            /// </summary>
            [GTT25Property()]
            public byte Protected {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected ,  value);
                }
            }
            
            /// <summary>
            /// Invalidated has a public setter as well as a getter, so callers can write the flag
            /// directly rather than only calling Invalidate.
            /// </summary>
            [GTT25Property()]
            public byte Invalidated {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated ,  value);
                }
            }
            
            /// <summary>
            /// Left and Top are signed 16-bit, so -32768 to 32767 can be sent, and negative
            /// positions pass through unchanged. Width and Height below are unsigned 16-bit, 0 to
            /// 65535.
            /// </summary>
            [GTT25Property()]
            public short Left {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left ,  value);
                }
            }
            
            [GTT25Property()]
            public short Top {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top ,  value);
                }
            }
            
            /// <summary>
            /// No check ties Width or Height to Left or Top. For example, Left = 32000 with Width =
            /// 1000 is sent as given, even though the sum exceeds short.MaxValue.
            /// </summary>
            [GTT25Property()]
            public ushort Width {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width ,  value);
                }
            }
            
            [GTT25Property()]
            public ushort Height {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height ,  value);
                }
            }
            
            [GTT25Property()]
            public byte CanFocus {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus ,  value);
                }
            }
            
            [GTT25Property()]
            public byte HasFocus {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus ,  value);
                }
            }
            
            /// <summary>
            /// The stored byte is cast to eOnOff without validation. A byte that matches no member
            /// is returned as an undefined enum value rather than causing an error.
            /// </summary>
            [GTT25Property()]
            public eOnOff Enabled {
                get {
                    return (eOnOff) _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled ,  (byte) value);
                }
            }
            
            /// <summary>
            /// A colour is split into three one-byte channels, each with its own property id and
            /// its own call. Setting 255,128,0 takes three writes, BackgroundR = 255, then G = 128,
            /// then B = 0, and nothing here groups them. These ids are Label-specific, unlike the
            /// shared GTT25VisualObject ids above.
            /// </summary>
            [GTT25Property()]
            public byte BackgroundR {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Label_BackgroundR ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_BackgroundR ,  value);
                }
            }
            
            [GTT25Property()]
            public byte BackgroundG {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Label_BackgroundG ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_BackgroundG ,  value);
                }
            }
            
            [GTT25Property()]
            public byte BackgroundB {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Label_BackgroundB ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_BackgroundB ,  value);
                }
            }
            
            [GTT25Property()]
            public byte ForegroundR {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Label_ForegroundR ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_ForegroundR ,  value);
                }
            }
            
            [GTT25Property()]
            public byte ForegroundG {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Label_ForegroundG ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_ForegroundG ,  value);
                }
            }
            
            [GTT25Property()]
            public byte ForegroundB {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Label_ForegroundB ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_ForegroundB ,  value);
                }
            }
            
            /// <summary>
            /// Reads and writes the whole string through the Text variants of the property calls.
            /// Appending uses a separate AppendPropertyText call, which is exposed on SliderImpl.
            /// </summary>
            [GTT25Property()]
            public string Text {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, ePropertyID.Label_Text ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.Label_Text ,  value);
                }
            }
            
            /// <summary>
            /// Holds an object id of the same UInt16 type as _ObjID. A wrapper with an implicit
            /// UInt16 conversion, such as SliderImpl, can therefore be assigned here directly.
            /// </summary>
            [GTT25Property()]
            public UInt16 FontObject {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Label_FontObject ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Label_FontObject ,  value);
                }
            }
            
            /// <summary>
            /// The enum is stored as one byte. The setter casts with (byte), so an enum value above
            /// 255 is truncated to its low byte. The getter casts back without validation.
            /// </summary>
            [GTT25Property()]
            public eLabelHorizontalAlignment   HAlign {
                get {
                    return (eLabelHorizontalAlignment  ) _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Label_HAlign ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_HAlign ,  (byte  ) value);
                }
            }
            
            [GTT25Property()]
            public eLabelVerticalAlignment   VAlign {
                get {
                    return (eLabelVerticalAlignment  ) _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Label_VAlign ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_VAlign ,  (byte  ) value);
                }
            }
            
            /// <summary>
            /// FontSize is stored as a separate UInt16 property from FontObject, so changing one
            /// does not change the other in this class.
            /// </summary>
            [GTT25Property()]
            public UInt16 FontSize {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Label_FontSize ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Label_FontSize ,  value);
                }
            }
            
            /// <summary>
            /// Takes another object's id. Nothing here checks that the id exists or that it refers
            /// to a suitable object type.
            /// </summary>
            [GTT25Property()]
            public UInt16 ObjID_Background {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Label_ObjID_Background ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Label_ObjID_Background ,  value);
                }
            }
            
            /// <summary>
            /// Uses the same eOnOff byte encoding as Enabled.
            /// </summary>
            [GTT25Property()]
            public eOnOff Grayscale {
                get {
                    return (eOnOff) _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Label_Grayscale ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_Grayscale ,  (byte) value);
                }
            }
            
            #endregion
            #region Events
            
            /// <summary>
            /// Handlers receive the sender and the id of the property that changed.
            /// </summary>
            public delegate void
                OnPropertyChangeGTT25BaseObjectdelegate (
                object  sender ,
                ePropertyID  PropertyID );
            
            /// <summary>
            /// Custom accessors update the handler field with a compare-and-swap loop instead of a
            /// lock, so concurrent subscribe and unsubscribe calls never overwrite each other.
            /// </summary>
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
            {
                add
                {
                    OnPropertyChangeGTT25BaseObjectdelegate prev;
                    // Takes a snapshot of the current invocation list. It may be null when there
                    // are no handlers, and Delegate.Combine then simply returns value.
                    OnPropertyChangeGTT25BaseObjectdelegate t = this._OnPropertyChangeHandlers;
                    do
                    {
                        prev = t;
                        OnPropertyChangeGTT25BaseObjectdelegate next = (OnPropertyChangeGTT25BaseObjectdelegate) 
                            Delegate.Combine(prev, value);
                        // Installs the combined list only if the field still equals the snapshot.
                        // CompareExchange returns the field's actual value, and if another thread
                        // changed it in the meantime the loop retries with that newer list. Adding
                        // the same handler twice means it is invoked twice.
                        t = System.Threading.Interlocked.CompareExchange(ref this._OnPropertyChangeHandlers, next, prev);
                    } while (t != prev);
                }
                // Mirrors add. Delegate.Remove drops the last matching entry, returns the list
                // unchanged if value is absent, and returns null when the final handler is
                // removed.
                remove
                {
                    OnPropertyChangeGTT25BaseObjectdelegate prev;
                    OnPropertyChangeGTT25BaseObjectdelegate t = this._OnPropertyChangeHandlers;
                    do
                    {
                        prev = t;
                        OnPropertyChangeGTT25BaseObjectdelegate next = (OnPropertyChangeGTT25BaseObjectdelegate) 
                            Delegate.Remove(t, value);
                        t = System.Threading.Interlocked.CompareExchange(ref this._OnPropertyChangeHandlers, next, prev);
                    } while (t != prev);
                }
            }

            /// <summary>
            /// Raises the property-change event synchronously on the calling thread.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender,  ePropertyID  PropertyID)
            {
                // Copies the field into a local first. A concurrent removal that nulls the field
                // between the null check and the call then cannot cause a NullReferenceException.
                var handler = this._OnPropertyChangeHandlers;
                if (handler != null)
                {
                    // Handlers get this instance as the sender; the sender parameter is not
                    // forwarded. If a handler throws, the exception propagates to the caller and
                    // later handlers are skipped.
                    handler(this, PropertyID);
                }
            }
            
            /// <summary>
            /// Passes key data as four bytes: row, column, scan code and a down flag. This class
            /// does not interpret them.
            /// </summary>
            public delegate void
                OnKeyGTT25VisualObjectdelegate (
                object  sender ,
                byte  Row ,
                byte  Col ,
                byte  ScanCode ,
                byte  Down );
            
            /// <summary>
            /// Key event with hand-written accessors that keep the invocation list in the private
            /// field _OnKeyHandlers.
            /// </summary>
            public event OnKeyGTT25VisualObjectdelegate OnGTT25VisualObjectOnKey
            {
                // Uses the same compare-and-swap retry loop as the property-change event, applied
                // to _OnKeyHandlers.
                add
                {
                    OnKeyGTT25VisualObjectdelegate prev;
                    OnKeyGTT25VisualObjectdelegate t = this._OnKeyHandlers;
                    do
                    {
                        prev = t;
                        OnKeyGTT25VisualObjectdelegate next = (OnKeyGTT25VisualObjectdelegate) 
                            Delegate.Combine(prev, value);
                        t = System.Threading.Interlocked.CompareExchange(ref this._OnKeyHandlers, next, prev);
                    } while (t != prev);
                }
                // Unsubscribing a handler that was never added leaves the list unchanged. Removing
                // the only handler sets the field to null.
                remove
                {
                    OnKeyGTT25VisualObjectdelegate prev;
                    OnKeyGTT25VisualObjectdelegate t = this._OnKeyHandlers;
                    do
                    {
                        prev = t;
                        OnKeyGTT25VisualObjectdelegate next = (OnKeyGTT25VisualObjectdelegate) 
                            Delegate.Remove(t, value);
                        t = System.Threading.Interlocked.CompareExchange(ref this._OnKeyHandlers, next, prev);
                    } while (t != prev);
                }
            }

            /// <summary>
            /// As with the property-change event, the field is copied to a local before the null
            /// check, handlers receive this as the sender, and they run synchronously on the
            /// caller's thread.
            /// </summary>
            internal void Fire_GTT25VisualObject_OnKey(object sender,  byte  Row,  byte  Col,  byte  ScanCode,  byte  Down)
            {
                var handler = this._OnKeyHandlers;
                if (handler != null)
                {
                    handler(this, Row, Col, ScanCode, Down);
                }
            }
            
            #endregion
        }

        #endregion



       #region Slider Implementation

        public partial class SliderImpl : IGTT25ObjectID, IDisposable
        {
            /// <summary>
            /// The owning driver. Every command is sent through its gtt25 group, and it also holds
            /// ObjectList and PurgeObject.
            /// </summary>
            Driver _Driver;
            /// <summary>
            /// The id that every per-object command sends. It is set once in the constructor and
            /// never changed.
            /// </summary>
            UInt16 _ObjID;
            /// <summary>
            /// Backing invocation lists for this class's events. A null value means no handlers are
            /// attached.
            /// </summary>
            private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;
            private OnKeyGTT25VisualObjectdelegate _OnKeyHandlers;
            
            /// <summary>
            /// Hands the id to the driver's PurgeObject. It does not call Destroy itself.
            /// </summary>
            public void Dispose()
            {
                _Driver.PurgeObject(_ObjID);
            }
            
            /// <summary>
            /// Repeats the same PurgeObject call when the garbage collector reclaims the wrapper.
            /// That call then runs on the finalizer thread, not the thread that used the object.
            /// </summary>
            ~SliderImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }
            
            /// <summary>
            /// With Create true, which is the default, the constructor asks gtt25 to create a
            /// Slider under ObjectID. With false, it only wraps an id that must already exist. In
            /// both cases the wrapper is registered with the driver.
            /// </summary>
            public SliderImpl(Driver Parent, UInt16 ObjectID, bool Create=true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                // Runs before registration, so if the create call throws, the wrapper is never
                // added to ObjectList.
                if (Create)
                {
                    _Driver.gtt25 .GTT25BaseObject_Create(eObjectType.Slider, _ObjID);
                }
                // Registers through a WeakReference, so ObjectList does not keep the wrapper alive
                // and the finalizer can still run once user code drops it.
                _Driver.ObjectList.Add(new WeakReference(this));
            }
            
            /// <summary>
            /// Lets a SliderImpl be passed wherever a UInt16 object id is expected, for example as
            /// a target id or a background object id. A null reference throws
            /// NullReferenceException here.
            /// </summary>
            public static implicit operator UInt16(SliderImpl d)
            {

                return d._ObjID;
            }

            
            /// <summary>
            /// Returns the stored id without calling gtt25.
            /// </summary>
            public UInt16 GetObjID ()
            {
                return _ObjID;
            }
            
            /// <summary>
            /// Returns the constant type this wrapper was built for, without asking the device.
            /// GetObjectType below queries gtt25 instead.
            /// </summary>
            public eObjectType GetGTTObjectType ()
            {
                return eObjectType.Slider;
            }
            
            /// <summary>
            /// Sends a destroy command for this id. It does not call PurgeObject or remove the
            /// wrapper from ObjectList, and the wrapper stays usable as a C# object afterwards.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_DestroyReturn Destroy()
            {
                return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            
            /// <summary>
            /// BeginUpdate and EndUpdate are independent calls. Nothing here pairs them or counts
            /// nesting, so the caller must issue the matching EndUpdate itself.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            
            /// <summary>
            /// Generic setter for any property id. The typed properties below are shortcuts over
            /// these same calls with fixed ids.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID,  byte Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            
            /// <summary>
            /// Returns the whole result object, unlike the typed properties, which return only its
            /// Value.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID,  UInt16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID,  Int16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID,  string Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            
            /// <summary>
            /// Sends Value as a string through a separate Eval command, not through
            /// SetPropertyText. This class does not interpret the string.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID,  string Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            
            /// <summary>
            /// Sends no object id, so its effect does not depend on this slider. ProcessChanges
            /// below behaves the same way.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                return _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            
            /// <summary>
            /// Takes a property id like SetPropertyText but calls the append command, so the text
            /// is sent as a separate call rather than replacing the existing value.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID,  string Value)
            {
                return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            
            /// <summary>
            /// Binds an event id to another object's id, given as a plain UInt16. This is separate
            /// from the C# events in this class.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID,  UInt16 EventGraphObjectID)
            {
                return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID,  float Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            
            /// <summary>
            /// Uses the Number type for both set and get, alongside the float-specific variants
            /// above.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID,  Number Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            
            /// <summary>
            /// TargetPropertyID is a raw UInt16, not an ePropertyID, so callers linking to a named
            /// property must cast it.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID,  UInt16 TargetObjectID,  UInt16 TargetPropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
            
            /// <summary>
            /// Issues an invalidate command for this id. The Invalidated property below reads and
            /// writes the related flag separately.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_InvalidateReturn Invalidate()
            {
                return _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
            }
            
            /// <summary>
            /// These focus and dependency methods match LabelImpl's one for one and send this
            /// slider's id the same way.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_AddDependencyReturn AddDependency(UInt16 TargetObjectID, ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_SetFocusReturn SetFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_NextFocusReturn NextFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_PrevFocusReturn PrevFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
            }
            
            /// <summary>
            /// Takes no object id, so the result does not depend on which wrapper it is called on.
            /// </summary>
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_GlobalNextFocusReturn GlobalNextFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_GlobalPrevFocusReturn GlobalPrevFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
            }
            
            [GTT25Method()]
            public Driver.gtt25Group .GTT25VisualObject_AddObjectDependencyReturn AddObjectDependency(UInt16 TargetObjectID)
            {
                return _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
            }
            
            
            #region Object properties
            
            /// <summary>
            /// The shared base and visual properties use the same property ids as LabelImpl, so the
            /// two wrappers read the same fields for these.
            /// </summary>
            [GTT25Property()]
            public byte Protected {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected ,  value);
                }
            }
            
            [GTT25Property()]
            public byte Invalidated {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated ,  value);
                }
            }
            
            /// <summary>
            /// Signed 16-bit, the same range and lack of bounds checks as on the label.
            /// </summary>
            [GTT25Property()]
            public short Left {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left ,  value);
                }
            }
            
            [GTT25Property()]
            public short Top {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top ,  value);
                }
            }
            
            [GTT25Property()]
            public ushort Width {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width ,  value);
                }
            }
            
            [GTT25Property()]
            public ushort Height {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height ,  value);
                }
            }
            
            [GTT25Property()]
            public byte CanFocus {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus ,  value);
                }
            }
            
            [GTT25Property()]
            public byte HasFocus {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus ,  value);
                }
            }
            
            /// <summary>
            /// The byte is cast to eOnOff without validation, as on the label.
            /// </summary>
            [GTT25Property()]
            public eOnOff Enabled {
                get {
                    return (eOnOff) _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled ,  (byte) value);
                }
            }
            
            /// <summary>
            /// The colour channels use Slider-specific property ids, so a label and a slider with
            /// the same object id would not share these values. Each channel is written by its own
            /// call.
            /// </summary>
            [GTT25Property()]
            public byte BackgroundR {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Slider_BackgroundR ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_BackgroundR ,  value);
                }
            }
            
            [GTT25Property()]
            public byte BackgroundG {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Slider_BackgroundG ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_BackgroundG ,  value);
                }
            }
            
            [GTT25Property()]
            public byte BackgroundB {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Slider_BackgroundB ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_BackgroundB ,  value);
                }
            }
            
            [GTT25Property()]
            public byte ForegroundR {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Slider_ForegroundR ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_ForegroundR ,  value);
                }
            }
            
            [GTT25Property()]
            public byte ForegroundG {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Slider_ForegroundG ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_ForegroundG ,  value);
                }
            }
            
            [GTT25Property()]
            public byte ForegroundB {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Slider_ForegroundB ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_ForegroundB ,  value);
                }
            }
            
            /// <summary>
            /// Minimum, Maximum and Value are independent signed 16-bit properties, -32768 to
            /// 32767. This class neither orders nor clamps them: with Maximum = 100, setting Value
            /// = 150 sends 150 unchanged.
            /// </summary>
            [GTT25Property()]
            public short Minimum {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.Slider_Minimum ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.Slider_Minimum ,  value);
                }
            }
            
            /// <summary>
            /// Setting Maximum below Minimum is passed through as given.
            /// </summary>
            [GTT25Property()]
            public short Maximum {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.Slider_Maximum ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.Slider_Maximum ,  value);
                }
            }
            
            /// <summary>
            /// Each read calls gtt25 again, so a value changed elsewhere shows up on the next read.
            /// </summary>
            [GTT25Property()]
            public short Value {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.Slider_Value ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.Slider_Value ,  value);
                }
            }
            
            /// <summary>
            /// Caption text, kept in a Slider-specific property separate from the label's Text.
            /// </summary>
            [GTT25Property()]
            public string LabelText {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, ePropertyID.Slider_LabelText ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.Slider_LabelText ,  value);
                }
            }
            
            /// <summary>
            /// Holds a font object's id, a UInt16 like the other object ids.
            /// </summary>
            [GTT25Property()]
            public UInt16 LabelFontObject {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Slider_LabelFontObject ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Slider_LabelFontObject ,  value);
                }
            }
            
            /// <summary>
            /// The label colour is three one-byte channels, LabelR, LabelG and LabelB, each written
            /// separately.
            /// </summary>
            [GTT25Property()]
            public byte LabelR {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Slider_LabelR ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_LabelR ,  value);
                }
            }
            
            [GTT25Property()]
            public byte LabelG {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Slider_LabelG ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_LabelG ,  value);
                }
            }
            
            [GTT25Property()]
            public byte LabelB {
                get {
                    return  _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Slider_LabelB ).Value;
                }
                set {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_LabelB ,  value);
                }
            }
            
            #endregion
            
        }

        #endregion


    }
}
