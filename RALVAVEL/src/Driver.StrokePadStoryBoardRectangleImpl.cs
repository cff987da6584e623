/*
 * Wraps objects that live on the connected device as .NET classes: each wrapper holds its parent
 * Driver and a 16-bit object ID, and every method and property forwards to the matching call on
 * the Driver's gtt25 member along with that ID. The StoryBoardImpl and RectangleImpl constructors
 * can ask the device to create the object, and both register a weak reference in the Driver's
 * ObjectList. Dispose and the finalizer both hand the ID to PurgeObject. Properties keep no cached
 * value, so each read or write is its own device call. Property-change and key events keep their
 * handler lists in delegate fields updated by lock-free compare-and-swap loops, and internal Fire
 * methods let the Driver raise them.
 */
namespace RALVAVEL {
    using System;
    using System.Threading;
    using System.IO.Ports;

    public abstract partial class Driver : IDisposable
    {
        /// <summary>
        /// StrokePad class
        /// </summary>
        public partial class StrokePadImpl :IGTT25ObjectID, IDisposable {
            /// <summary>
            /// Handler signature for property changes: the sender and the ePropertyID that changed.
            /// StoryBoardImpl declares its own delegate type with the same shape, and a delegate
            /// instance of one type cannot be assigned to a variable of the other without wrapping
            /// it.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(System.Object sender,ePropertyID PropertyID);
            /// <summary>
            /// Each get asks the device for the stroke pad's ColorB value and returns only the
            /// Value field of the reply. Each set sends the byte and discards the reply. The full
            /// byte range, 0 to 255, goes through unchecked.
            /// </summary>
            [GTT25Property()]
            public System.Byte ColorB
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.StrokePad_ColorB).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.StrokePad_ColorB,value);
                }
            }
            /// <summary>
            /// Subscribers end up in _OnPropertyChangeHandlers, which
            /// Fire_GTT25BaseObject_OnPropertyChange reads when the change is raised.
            /// </summary>
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
            {
                add
                {
                    // Delegates are immutable, so the handler list is swapped in as a whole new
                    // delegate. The loop retries until no other thread has changed _OnPropertyChangeHandlers between the
                    // read and the swap, so concurrent subscribers are never lost.
                    OnPropertyChangeGTT25BaseObjectdelegate current=_OnPropertyChangeHandlers;
                    OnPropertyChangeGTT25BaseObjectdelegate expected;
                    do
                    {
                        expected=current;
                        OnPropertyChangeGTT25BaseObjectdelegate updated=(OnPropertyChangeGTT25BaseObjectdelegate)(System.Delegate.Combine(expected,value));
                        // CompareExchange returns what _OnPropertyChangeHandlers held before the swap. If that is not
                        // expected, another thread won the race and the loop rebuilds from the newer
                        // value.
                        current=System.Threading.Interlocked.CompareExchange(ref _OnPropertyChangeHandlers,updated,expected);
                    } while((object)current != (object)expected);
                }
                // This mirrors add but uses Delegate.Remove. Removing a handler that was never
                // added leaves the list as it was. Removing the last handler sets the field to
                // null, and the Fire method checks for that null.
                remove
                {
                    OnPropertyChangeGTT25BaseObjectdelegate current=_OnPropertyChangeHandlers;
                    OnPropertyChangeGTT25BaseObjectdelegate expected;
                    do
                    {
                        expected=current;
                        OnPropertyChangeGTT25BaseObjectdelegate updated=(OnPropertyChangeGTT25BaseObjectdelegate)(System.Delegate.Remove(expected,value));
                        current=System.Threading.Interlocked.CompareExchange(ref _OnPropertyChangeHandlers,updated,expected);
                    } while((object)current != (object)expected);
                }
            }

            /// <summary>
            /// The field is copied into a local first, so a concurrent unsubscribe that nulls the
            /// field between the check and the call cannot cause a NullReferenceException. Handlers
            /// receive this wrapper as sender, not the sender argument. They run synchronously on
            /// the caller's thread, so an exception in one handler skips the rest and propagates to
            /// the caller.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(System.Object sender,ePropertyID PropertyID)
            {
                OnPropertyChangeGTT25BaseObjectdelegate handler=_OnPropertyChangeHandlers;
                if(handler != null)
                {
                    handler(this,PropertyID);
                }
            }
            /// <summary>
            /// Key handler signature. Row, Col, ScanCode and Down each arrive as raw bytes, and
            /// this code gives them no further meaning.
            /// </summary>
            public delegate void OnKeyGTT25VisualObjectdelegate(System.Object sender,System.Byte Row,System.Byte Col,System.Byte ScanCode,System.Byte Down);
            /// <summary>
            /// Subscribers are stored in _OnKeyHandlers and invoked by
            /// Fire_GTT25VisualObject_OnKey, using the same swap loops as the property-change
            /// event.
            /// </summary>
            public event OnKeyGTT25VisualObjectdelegate OnGTT25VisualObjectOnKey
            {
                add
                {
                    // This is the same lock-free add as the property-change event, applied to the
                    // key handler field _OnKeyHandlers.
                    OnKeyGTT25VisualObjectdelegate current=_OnKeyHandlers;
                    OnKeyGTT25VisualObjectdelegate expected;
                    do
                    {
                        expected=current;
                        OnKeyGTT25VisualObjectdelegate updated=(OnKeyGTT25VisualObjectdelegate)(System.Delegate.Combine(expected,value));
                        current=System.Threading.Interlocked.CompareExchange(ref _OnKeyHandlers,updated,expected);
                    } while((object)current != (object)expected);
                }
                remove
                {
                    // This is the same lock-free remove as the property-change event, applied to
                    // _OnKeyHandlers.
                    OnKeyGTT25VisualObjectdelegate current=_OnKeyHandlers;
                    OnKeyGTT25VisualObjectdelegate expected;
                    do
                    {
                        expected=current;
                        OnKeyGTT25VisualObjectdelegate updated=(OnKeyGTT25VisualObjectdelegate)(System.Delegate.Remove(expected,value));
                        current=System.Threading.Interlocked.CompareExchange(ref _OnKeyHandlers,updated,expected);
                    } while((object)current != (object)expected);
                }
            }

            /// <summary>
            /// This uses the same snapshot-then-invoke pattern as the property-change Fire method.
            /// The four bytes pass through unchanged, and the wrapper itself is the sender.
            /// </summary>
            internal void Fire_GTT25VisualObject_OnKey(System.Object sender,System.Byte Row,System.Byte Col,System.Byte ScanCode,System.Byte Down)
            {
                OnKeyGTT25VisualObjectdelegate handler=_OnKeyHandlers;
                if(handler != null)
                {
                    handler(this,Row,Col,ScanCode,Down);
                }
            }
        }

        /// <summary>
        /// StoryBoard class
        /// </summary>
        public class StoryBoardImpl :IGTT25ObjectID, IDisposable {
            /// <summary>
            /// This is the Driver whose gtt25 member carries every call the wrapper makes. It is
            /// set once by the constructor and read by Dispose and the finalizer.
            /// </summary>
            private Driver _Driver;
            /// <summary>
            /// Device-side object ID, set once by the constructor. Per-object calls pass it first,
            /// while device-wide calls such as DestroyAll and ProcessChanges leave it out.
            /// </summary>
            private UInt16 _ObjID;
            /// <summary>
            /// Passes the ID to the Driver's PurgeObject. Dispose itself sends no Destroy call, so
            /// what happens to the device object is up to PurgeObject.
            /// </summary>
            public void Dispose()
            {
                _Driver.PurgeObject(_ObjID);
            }
            /// <summary>
            /// Runs on the finalizer thread if the wrapper is collected. It makes the same
            /// PurgeObject call as Dispose, so the Driver is told about the ID even when Dispose
            /// was never called.
            /// </summary>
            ~StoryBoardImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }

            /// <summary>
            /// With Create true (the default), the device is asked to create a StoryBoard object
            /// under ObjectID before the wrapper is registered. Pass false to wrap an object that
            /// already exists on the device. The ObjectList entry is a WeakReference, so the list
            /// does not keep the wrapper alive and the finalizer can still run.
            /// </summary>
            public StoryBoardImpl(Driver Parent,UInt16 ObjectID,Boolean Create=true)
            {
                _Driver=Parent;
                _ObjID=ObjectID;
                if(Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.StoryBoard,_ObjID);
                }
                _Driver.ObjectList.Add(new System.WeakReference(this));
            }

            /// <summary>
            /// Lets a wrapper be passed wherever a UInt16 object ID is expected, such as the
            /// TargetObjectID or EventGraphObjectID arguments. Converting a null reference throws
            /// NullReferenceException, because the operator reads the field directly.
            /// </summary>
            public static implicit operator UInt16(StoryBoardImpl d)
            {
                return d._ObjID;
            }
            /// <summary>
            /// Returns the same stored ID as the implicit conversion.
            /// </summary>
            public UInt16 GetObjID()
            {
                return _ObjID;
            }
            /// <summary>
            /// Returns a constant without contacting the device. GetObjectType below asks the
            /// device instead, so the two can be compared to check a wrapper made with Create
            /// false.
            /// </summary>
            public eObjectType GetGTTObjectType()
            {
                return eObjectType.StoryBoard;
            }

            /// <summary>
            /// Sends a destroy request for this ID only. The wrapper's fields and its ObjectList
            /// entry are left untouched here.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }

            /// <summary>
            /// BeginUpdate and EndUpdate are separate device calls on this ID. Nothing in this
            /// wrapper counts, pairs or orders them.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }

            /// <summary>
            /// These general Set and Get methods accept any ePropertyID and return the whole
            /// gtt25Group reply. The typed properties further down unwrap Value on get and drop the
            /// reply on set.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID,System.Byte Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,PropertyID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID,System.UInt16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,PropertyID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID,System.Int16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,PropertyID);
            }

            /// <summary>
            /// The string goes to the device call as given, with no length or null check on this
            /// side.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID,System.String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID,PropertyID);
            }

            /// <summary>
            /// The string is handed to the device's SetPropertyEval call unchanged, and nothing
            /// here parses or evaluates it.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID,System.String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID,PropertyID,Value);
            }

            /// <summary>
            /// Carries no object ID, so the request is not scoped to this story board even though
            /// it is reached through one.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                return _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }

            /// <summary>
            /// Asks the device for the type stored under this ID, unlike GetGTTObjectType, which
            /// returns a constant.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }

            /// <summary>
            /// Like SetPropertyText, but calls the device's append operation for the given
            /// property.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID,System.String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID,PropertyID,Value);
            }

            /// <summary>
            /// EventGraphObjectID is a raw UInt16, so another wrapper can be passed directly
            /// through its implicit conversion.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID,System.UInt16 EventGraphObjectID)
            {
                return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID,EventID,EventGraphObjectID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID,System.Single Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID,PropertyID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID,Number Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID,PropertyID);
            }

            /// <summary>
            /// Like DestroyAll, this call carries no object ID.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }

            /// <summary>
            /// The source property is typed as ePropertyID, but TargetPropertyID is a raw UInt16,
            /// so an ePropertyID for the target needs an explicit cast.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID,System.UInt16 TargetObjectID,System.UInt16 TargetPropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_Link(_ObjID,PropertyID,TargetObjectID,TargetPropertyID);
            }

            /// <summary>
            /// The story-board value calls send this story board's ID first, then the target
            /// object, property, Time and value. All of these pass through unchanged with no range
            /// checks.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.StoryBoard_SetValueU8Return SetValueU8(System.UInt16 TargetObjectID,ePropertyID PropertyID,System.UInt16 Time,System.Byte Value)
            {
                return _Driver.gtt25.StoryBoard_SetValueU8(_ObjID,TargetObjectID,PropertyID,Time,Value);
            }

            [GTT25Method()]
            public gtt25Group.StoryBoard_SetValueU16Return SetValueU16(System.UInt16 TargetObjectID,ePropertyID PropertyID,System.UInt16 Time,System.UInt16 Value)
            {
                return _Driver.gtt25.StoryBoard_SetValueU16(_ObjID,TargetObjectID,PropertyID,Time,Value);
            }

            [GTT25Method()]
            public gtt25Group.StoryBoard_SetValueS16Return SetValueS16(System.UInt16 TargetObjectID,ePropertyID PropertyID,System.UInt16 Time,System.Int16 Value)
            {
                return _Driver.gtt25.StoryBoard_SetValueS16(_ObjID,TargetObjectID,PropertyID,Time,Value);
            }

            /// <summary>
            /// Same argument order as the other SetValue calls, with a 32-bit value.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.StoryBoard_SetValueU32Return SetValueU32(System.UInt16 TargetObjectID,ePropertyID PropertyID,System.UInt16 Time,System.UInt32 Value)
            {
                return _Driver.gtt25.StoryBoard_SetValueU32(_ObjID,TargetObjectID,PropertyID,Time,Value);
            }

            /// <summary>
            /// Start and Stop each send only this story board's ID.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.StoryBoard_StartReturn Start()
            {
                return _Driver.gtt25.StoryBoard_Start(_ObjID);
            }

            [GTT25Method()]
            public gtt25Group.StoryBoard_StopReturn Stop()
            {
                return _Driver.gtt25.StoryBoard_Stop(_ObjID);
            }

            /// <summary>
            /// The animate calls add Duration and an eEasing. They are sent in this order: story
            /// board ID, target, property, Time, Duration, Value, Easing.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.StoryBoard_AnimateValueU8Return AnimateValueU8(System.UInt16 TargetObjectID,ePropertyID PropertyID,System.UInt16 Time,System.UInt16 Duration,System.Byte Value,eEasing Easing)
            {
                return _Driver.gtt25.StoryBoard_AnimateValueU8(_ObjID,TargetObjectID,PropertyID,Time,Duration,Value,Easing);
            }

            [GTT25Method()]
            public gtt25Group.StoryBoard_AnimateValueS16Return AnimateValueS16(System.UInt16 TargetObjectID,ePropertyID PropertyID,System.UInt16 Time,System.UInt16 Duration,System.Int16 Value,eEasing Easing)
            {
                return _Driver.gtt25.StoryBoard_AnimateValueS16(_ObjID,TargetObjectID,PropertyID,Time,Duration,Value,Easing);
            }

            /// <summary>
            /// Same argument order as the numeric SetValue calls, with a string value.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.StoryBoard_SetValueStringReturn SetValueString(System.UInt16 TargetObjectID,ePropertyID PropertyID,System.UInt16 Time,System.String Value)
            {
                return _Driver.gtt25.StoryBoard_SetValueString(_ObjID,TargetObjectID,PropertyID,Time,Value);
            }

            /// <summary>
            /// Takes no target object. Time, Frequency and Duration go to the device as given, each
            /// limited only by the UInt16 range of 0 to 65535.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.StoryBoard_BeepReturn Beep(System.UInt16 Time,System.UInt16 Frequency,System.UInt16 Duration)
            {
                return _Driver.gtt25.StoryBoard_Beep(_ObjID,Time,Frequency,Duration);
            }

            [GTT25Method()]
            public gtt25Group.StoryBoard_AnimateValueU16Return AnimateValueU16(System.UInt16 TargetObjectID,ePropertyID PropertyID,System.UInt16 Time,System.UInt16 Duration,System.UInt16 Value,eEasing Easing)
            {
                return _Driver.gtt25.StoryBoard_AnimateValueU16(_ObjID,TargetObjectID,PropertyID,Time,Duration,Value,Easing);
            }

            /// <summary>
            /// Uses the shared GTT25BaseObject_Protected property ID rather than a
            /// StoryBoard-specific one, so it reads and writes the same property as
            /// RectangleImpl.Protected.
            /// </summary>
            [GTT25Property()]
            public System.Byte Protected
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.GTT25BaseObject_Protected).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.GTT25BaseObject_Protected,value);
                }
            }
            /// <summary>
            /// Reads and writes StoryBoard_Duration as an unsigned 16-bit value. Anything from 0 to
            /// 65535 is sent without a check.
            /// </summary>
            [GTT25Property()]
            public System.UInt16 Duration
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.StoryBoard_Duration).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.StoryBoard_Duration,value);
                }
            }
            /// <summary>
            /// Reads and writes StoryBoard_Loops in the same unchecked unsigned 16-bit form as
            /// Duration.
            /// </summary>
            [GTT25Property()]
            public System.UInt16 Loops
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.StoryBoard_Loops).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.StoryBoard_Loops,value);
                }
            }
            /// <summary>
            /// StoryBoardImpl declares its own handler type and field instead of sharing
            /// StrokePadImpl's. Unlike StrokePadImpl, it has no key event.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(System.Object sender,ePropertyID PropertyID);
            /// <summary>
            /// Starts null, which means no subscribers. It is replaced as a whole by the swap loops
            /// below.
            /// </summary>
            private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;
            /// <summary>
            /// Uses the same lock-free add and remove as StrokePadImpl's property-change event. The
            /// loop retries whenever CompareExchange shows that another thread changed the field
            /// first.
            /// </summary>
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
            {
                add
                {
                    OnPropertyChangeGTT25BaseObjectdelegate current=_OnPropertyChangeHandlers;
                    OnPropertyChangeGTT25BaseObjectdelegate expected;
                    do
                    {
                        expected=current;
                        OnPropertyChangeGTT25BaseObjectdelegate updated=(OnPropertyChangeGTT25BaseObjectdelegate)(System.Delegate.Combine(expected,value));
                        current=System.Threading.Interlocked.CompareExchange(ref _OnPropertyChangeHandlers,updated,expected);
                    } while((object)current != (object)expected);
                }
                remove
                {
                    OnPropertyChangeGTT25BaseObjectdelegate current=_OnPropertyChangeHandlers;
                    OnPropertyChangeGTT25BaseObjectdelegate expected;
                    do
                    {
                        expected=current;
                        OnPropertyChangeGTT25BaseObjectdelegate updated=(OnPropertyChangeGTT25BaseObjectdelegate)(System.Delegate.Remove(expected,value));
                        current=System.Threading.Interlocked.CompareExchange(ref _OnPropertyChangeHandlers,updated,expected);
                    } while((object)current != (object)expected);
                }
            }

            /// <summary>
            /// Snapshots the field before invoking it so a concurrent unsubscribe cannot null it
            /// mid-call. Handlers get this wrapper as sender.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(System.Object sender,ePropertyID PropertyID)
            {
                OnPropertyChangeGTT25BaseObjectdelegate handler=_OnPropertyChangeHandlers;
                if(handler != null)
                {
                    handler(this,PropertyID);
                }
            }
        }

        /// <summary>
        /// Rectangle class
        /// </summary>
        public partial class RectangleImpl :IGTT25ObjectID, IDisposable {
            /// <summary>
            /// This is the Driver that carries every device call and receives the ID in
            /// PurgeObject.
            /// </summary>
            private Driver _Driver;
            /// <summary>
            /// Device-side object ID, passed first in every per-object call.
            /// </summary>
            private UInt16 _ObjID;
            /// <summary>
            /// Both handler fields start null, meaning no subscribers, until a handler is added.
            /// </summary>
            private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;
            private OnKeyGTT25VisualObjectdelegate _OnKeyHandlers;
            /// <summary>
            /// Passes the ID to PurgeObject, as StoryBoardImpl does. No Destroy is sent from here.
            /// </summary>
            public void Dispose()
            {
                _Driver.PurgeObject(_ObjID);
            }
            /// <summary>
            /// Makes the same PurgeObject call as Dispose if the wrapper is collected without being
            /// disposed.
            /// </summary>
            ~RectangleImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }

            /// <summary>
            /// Same steps as StoryBoardImpl's constructor, but it asks the device to create a
            /// Rectangle. With Create false it only wraps and registers an existing ID.
            /// </summary>
            public RectangleImpl(Driver Parent,UInt16 ObjectID,Boolean Create=true)
            {
                _Driver=Parent;
                _ObjID=ObjectID;
                if(Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Rectangle,_ObjID);
                }
                _Driver.ObjectList.Add(new System.WeakReference(this));
            }

            /// <summary>
            /// Converting a null reference throws NullReferenceException.
            /// </summary>
            public static implicit operator UInt16(RectangleImpl d)
            {
                return d._ObjID;
            }
            public UInt16 GetObjID()
            {
                return _ObjID;
            }
            /// <summary>
            /// Returns a constant without contacting the device.
            /// </summary>
            public eObjectType GetGTTObjectType()
            {
                return eObjectType.Rectangle;
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID,System.Byte Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,PropertyID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID,System.UInt16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,PropertyID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID,System.Int16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,PropertyID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID,System.String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID,PropertyID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID,System.String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID,PropertyID,Value);
            }

            /// <summary>
            /// Carries no object ID, so it is not limited to this rectangle.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                return _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID,System.String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID,System.UInt16 EventGraphObjectID)
            {
                return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID,EventID,EventGraphObjectID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID,System.Single Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID,PropertyID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID,Number Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID,PropertyID,Value);
            }

            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID,PropertyID);
            }

            /// <summary>
            /// Carries no object ID, like DestroyAll.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }

            /// <summary>
            /// The target property is a raw UInt16, so an ePropertyID value for it needs a cast.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID,System.UInt16 TargetObjectID,System.UInt16 TargetPropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_Link(_ObjID,PropertyID,TargetObjectID,TargetPropertyID);
            }

            /// <summary>
            /// The visual-object calls from here on exist on RectangleImpl but not on
            /// StoryBoardImpl.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25VisualObject_InvalidateReturn Invalidate()
            {
                return _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
            }

            /// <summary>
            /// Sends this rectangle's ID, then the target object and one of its properties.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25VisualObject_AddDependencyReturn AddDependency(System.UInt16 TargetObjectID,ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID,TargetObjectID,PropertyID);
            }

            /// <summary>
            /// SetFocus, NextFocus and PrevFocus each send this rectangle's ID.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25VisualObject_SetFocusReturn SetFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25VisualObject_NextFocusReturn NextFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
            }

            [GTT25Method()]
            public gtt25Group.GTT25VisualObject_PrevFocusReturn PrevFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
            }

            /// <summary>
            /// GlobalNextFocus and GlobalPrevFocus carry no object ID, unlike NextFocus and
            /// PrevFocus.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25VisualObject_GlobalNextFocusReturn GlobalNextFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
            }

            [GTT25Method()]
            public gtt25Group.GTT25VisualObject_GlobalPrevFocusReturn GlobalPrevFocus()
            {
                return _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
            }

            /// <summary>
            /// Unlike AddDependency, this names a target object but no property.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25VisualObject_AddObjectDependencyReturn AddObjectDependency(System.UInt16 TargetObjectID)
            {
                return _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID,TargetObjectID);
            }

            /// <summary>
            /// Shares the GTT25BaseObject_Protected ID with StoryBoardImpl.Protected.
            /// </summary>
            [GTT25Property()]
            public System.Byte Protected
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.GTT25BaseObject_Protected).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.GTT25BaseObject_Protected,value);
                }
            }
            /// <summary>
            /// The value is passed as a raw byte in both directions.
            /// </summary>
            [GTT25Property()]
            public System.Byte Invalidated
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.GTT25VisualObject_Invalidated).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.GTT25VisualObject_Invalidated,value);
                }
            }
            /// <summary>
            /// Left and Top are signed 16-bit values, from -32768 to 32767, so positions to the
            /// left of or above the origin can be sent.
            /// </summary>
            [GTT25Property()]
            public System.Int16 Left
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,ePropertyID.GTT25VisualObject_Left).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,ePropertyID.GTT25VisualObject_Left,value);
                }
            }
            [GTT25Property()]
            public System.Int16 Top
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,ePropertyID.GTT25VisualObject_Top).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,ePropertyID.GTT25VisualObject_Top,value);
                }
            }
            /// <summary>
            /// Width and Height are unsigned 16-bit values, from 0 to 65535. Zero goes through
            /// without a check.
            /// </summary>
            [GTT25Property()]
            public System.UInt16 Width
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.GTT25VisualObject_Width).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.GTT25VisualObject_Width,value);
                }
            }
            [GTT25Property()]
            public System.UInt16 Height
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.GTT25VisualObject_Height).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.GTT25VisualObject_Height,value);
                }
            }
            /// <summary>
            /// CanFocus and HasFocus are raw bytes, and setting HasFocus here is a plain property
            /// write, separate from the SetFocus call.
            /// </summary>
            [GTT25Property()]
            public System.Byte CanFocus
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.GTT25VisualObject_CanFocus).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.GTT25VisualObject_CanFocus,value);
                }
            }
            [GTT25Property()]
            public System.Byte HasFocus
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.GTT25VisualObject_HasFocus).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.GTT25VisualObject_HasFocus,value);
                }
            }
            /// <summary>
            /// The device byte is cast to eOnOff without validation, so a byte with no named eOnOff
            /// member still comes back as an eOnOff. The setter casts the enum back to a byte.
            /// </summary>
            [GTT25Property()]
            public eOnOff Enabled
            {
                get
                {
                    return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.GTT25VisualObject_Enabled).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.GTT25VisualObject_Enabled,(System.Byte)value);
                }
            }
            /// <summary>
            /// BackgroundR, BackgroundG and BackgroundB are each a single 0 to 255 channel.
            /// Changing the colour takes three separate device calls, one per channel.
            /// </summary>
            [GTT25Property()]
            public System.Byte BackgroundR
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Rectangle_BackgroundR).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Rectangle_BackgroundR,value);
                }
            }
            [GTT25Property()]
            public System.Byte BackgroundG
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Rectangle_BackgroundG).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Rectangle_BackgroundG,value);
                }
            }
            [GTT25Property()]
            public System.Byte BackgroundB
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Rectangle_BackgroundB).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Rectangle_BackgroundB,value);
                }
            }
        }
    }
}
