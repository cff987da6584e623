/*
 * Wraps numbered objects held behind the driver's gtt25 interface in typed classes nested inside
 * Driver. Each wrapper keeps its parent Driver and a 16-bit object ID, and forwards every method
 * and property to the matching GTT25BaseObject_* call with that ID as the first argument.
 * Constructing with Create true first sends a create command for the wrapper's object type under
 * that ID. Every constructor then registers the wrapper in the driver's ObjectList through a weak
 * reference, and Dispose and the finalizer both hand the ID to the driver's PurgeObject. Typed
 * properties read by taking .Value from the get result and write by discarding the set result.
 */
using System;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        //----------------------------------------------------------------------
        //
        // Object Implementations
        //
        //----------------------------------------------------------------------

        public partial class TextDataSetImpl : IGTT25ObjectID, IDisposable
        {
            /// <summary>
            /// Length is held as an unsigned 16-bit property under TextDataSet_Length. Nothing is
            /// cached in the wrapper, so each read and each write is a separate call through the
            /// driver.
            /// </summary>
            [GTT25Property()]
            public UInt16 Length
            {
                // Returns only the Value member of the GetPropertyU16 result. The rest of that
                // result object is dropped here.
                get
                {
                    {
                        return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.TextDataSet_Length).Value;
                    }
                }
                // The SetPropertyU16 result is discarded, so a caller of this setter gets nothing
                // back from the call.
                set
                {
                    {
                        _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.TextDataSet_Length, value);
                    }
                }
            }
            /// <summary>
            /// DefaultValue travels as text under TextDataSet_DefaultValue, using the same get and
            /// set pattern as Length but through the Text calls.
            /// </summary>
            [GTT25Property()]
            public String DefaultValue
            {
                get
                {
                    {
                        return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, ePropertyID.TextDataSet_DefaultValue).Value;
                    }
                }
                set
                {
                    {
                        _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.TextDataSet_DefaultValue, value);
                    }
                }
            }


            /// <summary>
            /// Handlers receive a sender and the ID of the property that changed.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(Object sender, ePropertyID PropertyID);
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
            /// <summary>
            /// Raises the event only when at least one handler is attached; with none it returns
            /// without doing anything. Handlers always get this instance as sender, whatever object
            /// is passed in as sender.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(Object sender, ePropertyID PropertyID)
            {
                if (OnGTT25BaseObjectOnPropertyChange != null)
                {
                    OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
                }
            }
        }

        /// <summary>
        /// Wraps one StringValue object. It has the shared base-object calls plus a Protected flag
        /// and a text Value.
        /// </summary>
        public class StringValueImpl : IGTT25ObjectID, IDisposable
        {
            /// <summary>
            /// Parent driver, set once in the constructor. It is used for every gtt25 call and for
            /// ObjectList and PurgeObject.
            /// </summary>
            private Driver _Driver;
            /// <summary>
            /// ID this wrapper stands for. It never changes after construction and is sent with
            /// every call that targets a single object.
            /// </summary>
            private UInt16 _ObjID;

            /// <summary>
            /// Passes the ID to the driver's PurgeObject and does nothing else. It calls neither
            /// Destroy nor any gtt25 method directly.
            /// </summary>
            public void Dispose()
            {
                _Driver.PurgeObject(_ObjID);
            }
            /// <summary>
            /// Runs on the garbage collector's finalizer thread once the wrapper is unreachable. It
            /// still reaches PurgeObject because _Driver stays referenced by this instance.
            /// </summary>
            ~StringValueImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }

            /// <summary>
            /// The fields are assigned before the optional create call, so that call already uses
            /// the new ID. With Create false nothing is sent and an existing ID is only wrapped:
            /// new StringValueImpl(drv, 5, false) records 5 and registers the wrapper. If the
            /// create call throws, the ObjectList line is never reached.
            /// </summary>
            public StringValueImpl(Driver Parent, UInt16 ObjectID, Boolean Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create) _Driver.gtt25.GTT25BaseObject_Create(eObjectType.StringValue, _ObjID);
                // A WeakReference keeps the list from holding the wrapper alive, so it can still
                // be collected and finalized while listed.
                _Driver.ObjectList.Add(new WeakReference(this));
            }

            /// <summary>
            /// Lets a wrapper be used wherever a raw UInt16 ID is expected, such as the
            /// EventGraphObjectID or TargetObjectID arguments below. Converting a null wrapper
            /// throws NullReferenceException because d._ObjID is read directly.
            /// </summary>
            public static implicit operator UInt16(StringValueImpl d)
            {
                return d._ObjID;
            }

            /// <summary>
            /// Returns the same number as the implicit conversion.
            /// </summary>
            public UInt16 GetObjID()
            {
                return _ObjID;
            }

            /// <summary>
            /// A constant that involves no gtt25 call. GetObjectType below, by contrast, sends a
            /// query for this ID.
            /// </summary>
            public eObjectType GetGTTObjectType()
            {
                return eObjectType.StringValue;
            }


            /// <summary>
            /// Sends a destroy command for this ID. Nothing in the wrapper changes, so it keeps the
            /// same ID and stays in ObjectList.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
                }
            }
            /// <summary>
            /// BeginUpdate and EndUpdate each send only the ID. Pairing them is left to the caller,
            /// because neither method checks the other was called.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
                }
            }
            /// <summary>
            /// The generic setters and getters accept any ePropertyID. No check is made that the
            /// property belongs to a StringValue or has the width named by the method.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
                }
            }
            /// <summary>
            /// SetPropertyText, AppendPropertyText and SetPropertyEval all take a string for a
            /// chosen property. Each goes to its own gtt25 call, and the wrapper handles the string
            /// the same way in all three.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, String Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, String Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
                }
            }
            /// <summary>
            /// No ID is passed here, so the call is not limited to this object even though it is
            /// reached through one.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_DestroyAll();
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, String Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
                }
            }
            /// <summary>
            /// EventGraphObjectID is a raw ID; through the implicit conversion, another wrapper can
            /// be passed in its place.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
                }
            }
            /// <summary>
            /// Float values are Single; Number values use the Number type. Both pass through
            /// unchanged to the driver.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, Single Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
                }
            }
            /// <summary>
            /// Like DestroyAll, this passes no ID, so the object used to reach it makes no
            /// difference to the call.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
                }
            }
            /// <summary>
            /// Joins a property of this object to a property of another object. The target property
            /// is a plain UInt16 rather than an ePropertyID, so an enum value needs an explicit
            /// cast.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
                }
            }

            /// <summary>
            /// The Protected flag uses the base-object property ID GTT25BaseObject_Protected, so
            /// the same ID serves all three wrapper classes.
            /// </summary>
            [GTT25Property()]
            public Byte Protected
            {
                get
                {
                    {
                        return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
                    }
                }
                set
                {
                    {
                        _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                    }
                }
            }
            /// <summary>
            /// Reads and writes the text under StringValue_Value. A read returns only the Value
            /// member of the get result.
            /// </summary>
            [GTT25Property()]
            public String Value
            {
                get
                {
                    {
                        return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, ePropertyID.StringValue_Value).Value;
                    }
                }
                set
                {
                    {
                        _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.StringValue_Value, value);
                    }
                }
            }


            /// <summary>
            /// Each wrapper class declares its own delegate type with the same signature, so
            /// handler types from different classes are not interchangeable.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(Object sender, ePropertyID PropertyID);
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
            /// <summary>
            /// Same behavior as in TextDataSetImpl: the event fires only if handlers exist, and
            /// this instance is the sender.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(Object sender, ePropertyID PropertyID)
            {
                if (OnGTT25BaseObjectOnPropertyChange != null)
                {
                    OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
                }
            }
        }

        /// <summary>
        /// Wraps one U8Value object. Its members match StringValueImpl except that Value is a Byte
        /// moved through the U8 calls.
        /// </summary>
        public class U8ValueImpl : IGTT25ObjectID, IDisposable
        {
            private Driver _Driver;
            private UInt16 _ObjID;

            public void Dispose()
            {
                _Driver.PurgeObject(_ObjID);
            }
            ~U8ValueImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }

            /// <summary>
            /// The create call uses eObjectType.U8Value. Otherwise the order of steps is the same
            /// as in StringValueImpl: fields first, then the optional create, then ObjectList
            /// registration.
            /// </summary>
            public U8ValueImpl(Driver Parent, UInt16 ObjectID, Boolean Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create) _Driver.gtt25.GTT25BaseObject_Create(eObjectType.U8Value, _ObjID);
                _Driver.ObjectList.Add(new WeakReference(this));
            }

            /// <summary>
            /// For a null wrapper this throws NullReferenceException, just as in StringValueImpl.
            /// </summary>
            public static implicit operator UInt16(U8ValueImpl d)
            {
                return d._ObjID;
            }

            public UInt16 GetObjID()
            {
                return _ObjID;
            }

            /// <summary>
            /// Returns U8Value without asking the gtt25 interface.
            /// </summary>
            public eObjectType GetGTTObjectType()
            {
                return eObjectType.U8Value;
            }


            /// <summary>
            /// Only the ID is sent. This wrapper keeps its ID and its ObjectList entry after the
            /// call.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
                }
            }
            /// <summary>
            /// Nothing stops SetPropertyU16 or the S16 calls from being used on U8Value_Value. The
            /// wrapper passes any width and any property ID straight through.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, String Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, String Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
                }
            }
            /// <summary>
            /// No ID is sent, so the call does not depend on which wrapper it is called on.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_DestroyAll();
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, String Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
                }
            }
            /// <summary>
            /// The handler object is named by its raw ID; any wrapper converts to that ID
            /// implicitly.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, Single Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
                }
            }
            /// <summary>
            /// No ID is sent; the call reaches the driver exactly as from the other wrappers.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
                }
            }
            /// <summary>
            /// TargetObjectID and TargetPropertyID are raw numbers. Neither is checked before it is
            /// forwarded.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
                }
            }

            /// <summary>
            /// Shares the GTT25BaseObject_Protected property ID with the other wrappers.
            /// </summary>
            [GTT25Property()]
            public Byte Protected
            {
                get
                {
                    {
                        return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
                    }
                }
                set
                {
                    {
                        _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                    }
                }
            }
            /// <summary>
            /// Byte limits the value to 0 to 255 before anything is sent. For example, (byte)300 in
            /// an unchecked context wraps to 44, and 44 is what the setter sends.
            /// </summary>
            [GTT25Property()]
            public Byte Value
            {
                get
                {
                    {
                        return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.U8Value_Value).Value;
                    }
                }
                // The setter forwards the byte unchanged through SetPropertyU8 under U8Value_Value
                // and drops the result.
                set
                {
                    {
                        _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.U8Value_Value, value);
                    }
                }
            }


            /// <summary>
            /// The handler signature matches the other wrappers, but this is a separate delegate
            /// type nested in this class.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(Object sender, ePropertyID PropertyID);
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
            /// <summary>
            /// Fires only when handlers are attached and always names this instance as sender.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(Object sender, ePropertyID PropertyID)
            {
                if (OnGTT25BaseObjectOnPropertyChange != null)
                {
                    OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
                }
            }
        }

        /// <summary>
        /// Wraps one U16Value object. It matches the other wrappers except that Value is a UInt16
        /// moved through the U16 calls.
        /// </summary>
        public class U16ValueImpl : IGTT25ObjectID, IDisposable
        {
            private Driver _Driver;
            private UInt16 _ObjID;

            public void Dispose()
            {
                _Driver.PurgeObject(_ObjID);
            }
            ~U16ValueImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }

            /// <summary>
            /// Sends a create for eObjectType.U16Value only when Create is true. Registration in
            /// ObjectList happens in either case.
            /// </summary>
            public U16ValueImpl(Driver Parent, UInt16 ObjectID, Boolean Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create) _Driver.gtt25.GTT25BaseObject_Create(eObjectType.U16Value, _ObjID);
                _Driver.ObjectList.Add(new WeakReference(this));
            }

            /// <summary>
            /// Gives the same ID as GetObjID; a null wrapper throws NullReferenceException.
            /// </summary>
            public static implicit operator UInt16(U16ValueImpl d)
            {
                return d._ObjID;
            }

            public UInt16 GetObjID()
            {
                return _ObjID;
            }

            /// <summary>
            /// A constant answer that sends no query.
            /// </summary>
            public eObjectType GetGTTObjectType()
            {
                return eObjectType.U16Value;
            }


            /// <summary>
            /// Destroys the object under this ID. The wrapper object and its ObjectList entry are
            /// left as they were.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
                }
            }
            /// <summary>
            /// Sends only the ID. Whether EndUpdate follows is up to the caller.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
                }
            }
            /// <summary>
            /// These are the same calls that the typed Value property below uses with
            /// U16Value_Value fixed. Here the property ID comes from the caller.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, String Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, String Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
                }
            }
            /// <summary>
            /// Sends no ID, like DestroyAll in the other wrappers.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_DestroyAll();
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, String Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
                }
            }
            /// <summary>
            /// The handler graph object is given by raw ID; a wrapper can stand in through its
            /// conversion.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, Single Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
                }
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
                }
            }
            /// <summary>
            /// No object ID is sent with this call.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
                }
            }
            /// <summary>
            /// This object's ID is sent first, then the source property, target object and target
            /// property, in that order.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                {
                    return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
                }
            }

            /// <summary>
            /// The same base-object property ID is used as for Protected in the other wrappers.
            /// </summary>
            [GTT25Property()]
            public Byte Protected
            {
                get
                {
                    {
                        return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
                    }
                }
                set
                {
                    {
                        _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                    }
                }
            }
            /// <summary>
            /// UInt16 limits the value to 0 to 65535. For example, (ushort)70000 in an unchecked
            /// context wraps to 4464, which is what SetPropertyU16 would send.
            /// </summary>
            [GTT25Property()]
            public UInt16 Value
            {
                // Returns the Value member of the GetPropertyU16 result under U16Value_Value.
                get
                {
                    {
                        return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.U16Value_Value).Value;
                    }
                }
                // The SetPropertyU16 result is discarded after the write.
                set
                {
                    {
                        _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.U16Value_Value, value);
                    }
                }
            }


            /// <summary>
            /// A delegate type local to this class, though its signature matches the other
            /// wrappers.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(Object sender, ePropertyID PropertyID);
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
            /// <summary>
            /// Raises the event with this instance as sender and does nothing when no handler is
            /// attached.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(Object sender, ePropertyID PropertyID)
            {
                if (OnGTT25BaseObjectOnPropertyChange != null)
                {
                    OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
                }
            }
        }

    }
}
