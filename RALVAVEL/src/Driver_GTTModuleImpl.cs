/*
 * Wraps the module-level GTT object and follows the same lifecycle as DataSetImpl: the constructor
 * can create the object, adds a weak reference to ObjectList, and Dispose and the finalizer pass
 * the ID to PurgeObject. Its methods forward to _Driver.gtt25 and return the result object whole.
 * The generic property methods take a property ID and add this wrapper's _ObjID. The GTTModule_
 * calls, DestroyAll and ProcessChanges send no object ID at all. Three typed properties cover the
 * protection flag, the backlight byte and the current screen.
 */
using System;

namespace RALVAVEL
{
    public partial class Driver
    {
        /// <summary>
        /// Not declared partial, unlike ButtonImpl and DataSetImpl, so all of its members are
        /// declared in this one place.
        /// </summary>
        public class GTTModuleImpl: IGTT25ObjectID, IDisposable
        {
            private Driver _Driver;
            private ushort _ObjID;

            public void Dispose()
            {
                _Driver.PurgeObject(_ObjID);
            }

            ~GTTModuleImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }

            /// <summary>
            /// With Create false, the wrapper attaches to an existing ObjectID without a create
            /// call; it is registered in ObjectList either way.
            /// </summary>
            public GTTModuleImpl(Driver Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.GTTModule, _ObjID);
                _Driver.ObjectList.Add(new WeakReference(this));
            }

            /// <summary>
            /// Implicit conversion to the ID, so the module can be passed wherever a ushort object
            /// ID is taken; converting a null instance throws.
            /// </summary>
            public static implicit operator ushort(GTTModuleImpl d)
            {
                return d._ObjID;
            }

            public ushort GetObjID()
            {
                return _ObjID;
            }

            public eObjectType GetGTTObjectType()
            {
                return eObjectType.GTTModule;
            }

            //--------- Begin Instance Methods --------




            [GTT25Method]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                // Destroys the object by this wrapper's ID but does not touch ObjectList or
                // PurgeObject; those still run later through Dispose or the finalizer.
                return (_Driver.gtt25.GTT25BaseObject_Destroy(this._ObjID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                // BeginUpdate and EndUpdate are separate forwarded calls; nothing here counts or
                // pairs them, so any matching is left to the caller.
                return (_Driver.gtt25.GTT25BaseObject_BeginUpdate(this._ObjID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                return (_Driver.gtt25.GTT25BaseObject_EndUpdate(this._ObjID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID,
                                       byte Value)
            {
                // The generic setters and getters accept any ePropertyID, so they reach properties
                // that have no typed accessor below. Unlike the accessors, they return the whole
                // result object rather than just its Value.
                return (_Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, PropertyID, Value));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                return (_Driver.gtt25.GTT25BaseObject_GetPropertyU8(this._ObjID, PropertyID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID,
                                       ushort Value)
            {
                return (_Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, PropertyID, Value));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                return (_Driver.gtt25.GTT25BaseObject_GetPropertyU16(this._ObjID, PropertyID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID,
                                       short Value)
            {
                return (_Driver.gtt25.GTT25BaseObject_SetPropertyS16(this._ObjID, PropertyID, Value));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                return (_Driver.gtt25.GTT25BaseObject_GetPropertyS16(this._ObjID, PropertyID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID,
                                       string Value)
            {
                return (_Driver.gtt25.GTT25BaseObject_SetPropertyText(this._ObjID, PropertyID, Value));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                return (_Driver.gtt25.GTT25BaseObject_GetPropertyText(this._ObjID, PropertyID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID,
                                       string Value)
            {
                // Takes a string like SetPropertyText but forwards it to the Eval call instead.
                return (_Driver.gtt25.GTT25BaseObject_SetPropertyEval(this._ObjID, PropertyID, Value));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                // Passes no object ID, so unlike Destroy this call is not tied to this wrapper's
                // _ObjID.
                return (_Driver.gtt25.GTT25BaseObject_DestroyAll());
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                // Asks gtt25 for the type by ID, whereas GetGTTObjectType answers GTTModule
                // locally without making any call.
                return (_Driver.gtt25.GTT25BaseObject_GetObjectType(this._ObjID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID,
                                       string Value)
            {
                // Forwards the same arguments as SetPropertyText, but to the append call.
                return (_Driver.gtt25.GTT25BaseObject_AppendPropertyText(this._ObjID, PropertyID, Value));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID,
                                       ushort EventGraphObjectID)
            {
                // Sends this object's ID, then EventID, then EventGraphObjectID, in that order.
                return (_Driver.gtt25.GTT25BaseObject_SetEventHandler(this._ObjID, EventID, EventGraphObjectID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID,
                                       float Value)
            {
                return (_Driver.gtt25.GTT25BaseObject_SetPropertyFloat(this._ObjID, PropertyID, Value));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                return (_Driver.gtt25.GTT25BaseObject_GetPropertyFloat(this._ObjID, PropertyID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID,
                                       Number Value)
            {
                // The Number value is passed through as given; no conversion happens here.
                return (_Driver.gtt25.GTT25BaseObject_SetPropertyNumber(this._ObjID, PropertyID, Value));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                return (_Driver.gtt25.GTT25BaseObject_GetPropertyNumber(this._ObjID, PropertyID));
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                // Like DestroyAll, this sends no object ID.
                return (_Driver.gtt25.GTT25BaseObject_ProcessChanges());
            }


            [GTT25Method]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID,
                                       ushort TargetObjectID,
                                       ushort TargetPropertyID)
            {
                // Arguments go source first, then target: this object and PropertyID, followed by
                // TargetObjectID and TargetPropertyID, which is a raw ushort rather than an
                // ePropertyID.
                return (_Driver.gtt25.GTT25BaseObject_Link(this._ObjID, PropertyID, TargetObjectID, TargetPropertyID));
            }


            [GTT25Method]
            public gtt25Group.GTTModule_SetupUSBDirectWriteReturn SetupUSBDirectWrite(ushort X,
                                       ushort Y,
                                       ushort W,
                                       ushort H,
                                       eDirectWritePixelFormat PixelFormat,
                                       eOnOff Buffered)
            {
                 // The module-wide calls from here on pass no _ObjID. X, Y, W, H and the format
                 // and buffering flags go through unchanged, and nothing here checks that the
                 // rectangle fits.
                 return (_Driver.gtt25.GTTModule_SetupUSBDirectWrite(X, Y, W, H, PixelFormat, Buffered));
            }


            [GTT25Method]
            public gtt25Group.GTTModule_SetupUSBDirectWritePaletteReturn SetupUSBDirectWritePalette(byte[] X)
            {
                 // The palette byte array is handed on as given; its length and null-ness are not
                 // checked here.
                 return (_Driver.gtt25.GTTModule_SetupUSBDirectWritePalette(X));
            }


            [GTT25Method]
            public gtt25Group.GTTModule_GetLastStartupFlagReturn GetLastStartupFlag()
            {
                 return (_Driver.gtt25.GTTModule_GetLastStartupFlag());
            }


            [GTT25Method]
            public gtt25Group.GTTModule_ResetReturn Reset()
            {
                 return (_Driver.gtt25.GTTModule_Reset());
            }


            [GTT25Method]
            public gtt25Group.GTTModule_SetMACAddressMethodReturn SetMACAddressMethod(uint Magic,
                                       byte[] MACAddress)
            {
                 // Magic and MACAddress are forwarded untouched; neither the array length nor
                 // Magic is checked before the call.
                 return (_Driver.gtt25.GTTModule_SetMACAddressMethod(Magic, MACAddress));
            }


            [GTT25Method]
            public gtt25Group.GTTModule_GetMACAddressMethodReturn GetMACAddressMethod()
            {
                 return (_Driver.gtt25.GTTModule_GetMACAddressMethod());
            }


            [GTT25Method]
            public gtt25Group.GTTModule_ScreenShotReturn ScreenShot(string FileName)
            {
                 // FileName goes through as given, with no path handling here.
                 return (_Driver.gtt25.GTTModule_ScreenShot(FileName));
            }


            [GTT25Method]
            public gtt25Group.GTTModule_StartCommsLogReturn StartCommsLog()
            {
                 // StartCommsLog and StopCommsLog are independent calls; nothing here tracks
                 // whether logging is already running.
                 return (_Driver.gtt25.GTTModule_StartCommsLog());
            }


            [GTT25Method]
            public gtt25Group.GTTModule_StopCommsLogReturn StopCommsLog()
            {
                 return (_Driver.gtt25.GTTModule_StopCommsLog());
            }


            [GTT25Method]
            public gtt25Group.GTTModule_GetEthernetStatusReturn GetEthernetStatus()
            {
                 return (_Driver.gtt25.GTTModule_GetEthernetStatus());
            }

            //--------- End Instance Methods --------


            //--------- Begin Property Accessors --------

            [GTT25Property]
            public byte Protected
            {
                // Uses the same accessor pattern as the button: each get is a fresh call that
                // returns only Value, and each set returns nothing from the call.
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.GTT25BaseObject_Protected)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.GTT25BaseObject_Protected, value);
                }
            }


            /// <summary>
            /// A raw byte, so any value from 0 to 255 is written exactly as given.
            /// </summary>
            [GTT25Property]
            public byte Backlight
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.GTTModule_Backlight)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.GTTModule_Backlight, value);
                }
            }
            /// <summary>
            /// Uses the Text calls, so the current screen is read and written as a string.
            /// </summary>
            [GTT25Property]
            public string CurrentScreen
            {
                get
                {
                    return (_Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, ePropertyID.GTTModule_CurrentScreen)).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.GTTModule_CurrentScreen, value);
                }
            }

            //--------- End Property Accessors --------

            //--------- Begin Event Handlers --------

            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender,
                                       ePropertyID PropertyID);
            
            /// <summary>
            /// A private field-like event behind the public accessors; it starts null, and the Fire
            /// method checks for that before invoking.
            /// </summary>
            event OnPropertyChangeGTT25BaseObjectdelegate OnPropertyChangeGTT25BaseObject;
            
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
            {
                add { OnPropertyChangeGTT25BaseObject += value; }
                remove { OnPropertyChangeGTT25BaseObject -= value; }
            }
            
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender,
                                       ePropertyID PropertyID)
            {
                // Copies to a local before testing for null, and passes this module as sender
                // whatever sender argument came in.
                OnPropertyChangeGTT25BaseObjectdelegate handler = OnPropertyChangeGTT25BaseObject;
                if (handler != null)
                    handler(this, PropertyID);
            }

            //--------- End Event Handlers --------
        }
    }
}
