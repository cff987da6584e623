using System;
using System.Collections.Generic;
using System.Linq;
using RALVAVEL.ModuleCommands;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        #region GTT25Property
        public partial class DataSetImpl : IGTT25ObjectID, IDisposable
        {
            #region Methods
            #region Command Methods
            /// <summary>
            /// Prevents per-change updates while the object is being changed.
            /// When applying multiple changes, sometimes changes can be placed in intermediate
            /// states creating errors. BeginUpdate/EndUpdate allow you to make all your changes
            /// and have only a single update applied to the object.
            /// > When applying changes remotely (USB, Ethernet) Begin/End
            /// calls add very little to the communications overhead.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                // BeginUpdate and EndUpdate must be called in pairs on the same ID; the host does
                // not count nesting, so an EndUpdate missed after an exception leaves the device
                // object held in its update state.
                return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            /// <summary>
            /// Closes the object for update and released it into the normal data flow.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            /// <summary>
            /// Sets the value of this object property. 8bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 8bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. 16bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 16bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. 16bit signed version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 16bit signed version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. Length constrained Pascal String version (255 characters max).
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. Length constrained Pascal String version (255 characters max).
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. String version. May be up to 8192 characters. Will normally be interpret as a raw-string unless Preceded by a [
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Destroys all Display and Communication objects. Also destroys
            /// all objects not marked as Protected
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                // Acts on every unprotected device object, not only this data set, because no ID
                // is passed.
                return _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            /// <summary>
            /// Reads the object Type parameter on an object and returns the eObjectType enumeration.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// Sets the value of this object property. String version. May be up to 8192 characters. Will normally be interpret as a raw-string unless Preceded by a [
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Allows the attachment of an Event to another Generic Object. When doing so the Object containing the event must be defined first. Events may not be changed, (deleted etc) once a link is created
            /// </summary>
            /// <param name="EventID">Event ID which will trigger the below function</param>
            /// <param name="EventGraphObjectID">Target Generic object which the function will directed towards.
            /// 		Example: GTT25Label.SetEventHandler(EvCenterX, GTT25Label2.ID);
            /// 		Would only trigger label2 to centerXwhich was specified by label1 Setting center X value.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            /// <summary>
            /// Sets the value of this object property. 32bit floating point version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 32bit floating point version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. Automatically Replaces values based on type.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. Automatically replaces values based on type.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Forces all timers to be executed
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                // Device-wide; this object's ID is not sent.
                return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Links this properties data to an remote property, returns true if the link is successful
            /// </summary>
            /// <param name="PropertyID">Source Property ID</param>
            /// <param name="TargetObjectID">Target Object ID</param>
            /// <param name="TargetPropertyID">Target Property ID</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
            /// <summary>
            /// Manually initializes the dataset object in MODE 0.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.DataSet_InitializeReturn Initialize()
            {
                // Initialization happens on the device only; host-side values such as Length are
                // not reset here and must be read back.
                return _Driver.gtt25.DataSet_Initialize(_ObjID);
            }
            /// <summary>
            /// Sets the value of the specified data point.
            /// </summary>
            /// <param name="Index">Zero-based index of the point</param>
            /// <param name="Value">Value of the point to set</param>
            [GTT25MethodAttribute]
            public gtt25Group.DataSet_SetDataReturn SetData(UInt16 Index, Number Value)
            {
                // Index is zero based; indexes beyond the data set are handled by the device,
                // which fills out-of-bounds samples from DefaultValue.
                return _Driver.gtt25.DataSet_SetData(_ObjID, Index, Value);
            }
            /// <summary>
            /// Inserts the new value at the 0th index, incrementing the previous value indexes
            /// </summary>
            /// <param name="Value">New Value</param>
            [GTT25MethodAttribute]
            public gtt25Group.DataSet_PushDataReturn PushData(Number Value)
            {
                // Pushing shifts every existing point up by one index, so index 0 always holds the
                // newest value; with a fixed Length the oldest point falls off the end.
                return _Driver.gtt25.DataSet_PushData(_ObjID, Value);
            }
            /// <summary>
            /// Saves this object to the specified file on the SD card
            /// </summary>
            /// <param name="FileName">SD card file destination</param>
            [GTT25MethodAttribute]
            public gtt25Group.DataSet_SaveReturn Save(String FileName)
            {
                // The file name is passed to the device unchanged; path rules and failure on a
                // missing SD card are decided there, and the result is reported only through the
                // return object.
                return _Driver.gtt25.DataSet_Save(_ObjID, FileName);
            }
            /// <summary>
            /// Loads the contents of this object from a specified file on the SD card
            /// </summary>
            /// <param name="FileName">SD card file source</param>
            [GTT25MethodAttribute]
            public gtt25Group.DataSet_LoadReturn Load(String FileName)
            {
                return _Driver.gtt25.DataSet_Load(_ObjID, FileName);
            }
            #endregion
            #endregion
            #region Properties
            /// <summary>
            /// Objects with this property true may not be deleted by normal means, Stopping
            /// GTT25 Display Destruction
            /// </summary>
            [GTT25PropertyAttribute]
            public byte Protected
            {
                get
                {
                    // The getter takes .Value from the returned object without checking it; when
                    // the device has no value for the property, what is returned depends on that
                    // return type.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }
            #region CustomCode_DataSet
            /// <summary>
            ///	Dataset Mode
            /// </summary>
            [GTT25PropertyAttribute]
            public eDataSetMode Mode
            {
                get
                {
                    // The device stores the mode as a byte, so only eDataSetMode values that fit
                    // in 8 bits survive the round trip; a byte with no matching member still casts
                    // without error.
                    return (eDataSetMode)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.DataSet_Mode).Value;
                }
                set
                {
                    // Casting to Byte silently truncates any enum value above 255.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.DataSet_Mode, (Byte)value);
                }
            }
            /// <summary>
            ///	Length of the Dataset (Mode=1)
            /// </summary>
            [GTT25PropertyAttribute]
            public UInt16 Length
            {
                get
                {
                    // Length applies to mode 1 per the property text; in other modes the device
                    // may ignore it.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.DataSet_Length).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.DataSet_Length, value);
                }
            }
            /// <summary>
            ///	Value to insert out-of-bounds samples
            /// </summary>
            [GTT25PropertyAttribute]
            public Number DefaultValue
            {
                get
                {
                    // Number lets the device keep the value in its own numeric type instead of
                    // forcing U16 or float.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, ePropertyID.DataSet_DefaultValue).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, ePropertyID.DataSet_DefaultValue, value);
                }
            }
            /// <summary>
            ///	Valid data in the Dataset
            /// </summary>
            [GTT25PropertyAttribute]
            public UInt16 DataCount
            {
                get
                {
                    // DataCount is the count of valid points, which can be lower than Length until
                    // enough points have been pushed or set.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.DataSet_DataCount).Value;
                }
                set
                {
                    // Writing DataCount changes how many points the device treats as valid without
                    // writing any data.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.DataSet_DataCount, value);
                }
            }
            #endregion
            #endregion
            #region Events
            #endregion
        }
        /// <summary>
        /// Wraps one ObjectList object on the device, addressed by the ID in _ObjID. Every command
        /// and property here is a round trip through _Driver.gtt25; nothing is cached on the host,
        /// so each getter reads the device again.
        /// </summary>
        public class ObjectListImpl : IGTT25ObjectID, IDisposable
        {
            Driver _Driver;
            private ushort _ObjID;

            #region Methods
            #region IDisposable
            /// <summary>
            /// Explicitly destroying this specific GTT25 object
            /// </summary>
            public void Dispose()
            {
                // Purging goes through the driver by ID only; the wrapper keeps its ID and remains
                // usable afterwards, and calls made later still reach the device under the same
                // ID.
                _Driver.PurgeObject(_ObjID);
            }
            /// <summary>
            /// Implicit destroying of this specific GTT25 object, Register this so when the GC runs it cleans up completely
            /// </summary>
            ~ObjectListImpl()
            {
                // The finalizer runs on the GC finalizer thread, so PurgeObject may be called from
                // a thread other than the one that created the object. Dispose does not suppress
                // finalization, so after an explicit Dispose this runs again later and purges the
                // same ID a second time.
                _Driver.PurgeObject(_ObjID);
            }
            /// <summary>
            /// Create the wrapper for the GTT25 object and create it on the GTT25 if requested
            /// </summary>
            /// <param name="Parent">The GTT25 driver object for the communication channel</param>
            /// <param name="ObjectID">The desired GTT25 object ID, usually multiple communication streams are required for this object ID to be unique</param>
            /// <param name="Create">If this object should create the data on the GTT25 device</param>
            public ObjectListImpl(Driver Parent, UInt16 ObjectID, bool Create = true)
            {
                // The driver must be set before the create call below, since that call goes
                // through _Driver.gtt25.
                _Driver = Parent;
                _ObjID = ObjectID;

                // With Create false the wrapper only attaches to an ID that must already exist on
                // the device; no check is made here that it does, so later commands on a missing
                // ID fail on the device side.
                if (Create == true)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.ObjectList, _ObjID);
                // Only a WeakReference is stored, so this registration does not keep the wrapper
                // alive; once unreferenced it can be collected and its finalizer will purge the
                // device object even though the driver still lists the dead reference.
                _Driver.ObjectList.Add(new WeakReference(this)); // Register the object so updates can be trigged from the main processing thread
            }
            /// <summary>
            ///  An implicit cast to produce a ushort out of this class
            /// </summary>
            /// <param name="d">This object</param>
            /// <returns>The GTT25 object ID</returns>
            public static implicit operator ushort(ObjectListImpl d)
            {
                // Passing a null wrapper where a ushort is expected throws NullReferenceException
                // here, because the conversion reads the field directly.
                return d._ObjID;
            }
            #endregion
            #region IGTT25ObjectID
            public UInt16 GetObjID()
            {
                return _ObjID;
            }
            public eObjectType GetGTTObjectType()
            {
                // The type is fixed by the class and not read from the device; GetObjectType asks
                // the device instead and can differ if the ID was attached with Create false.
                return eObjectType.ObjectList;
            }
            #endregion
            #region Command Methods
            /// <summary>
            /// Destroys the object on the GTT25 device.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// Prevents per-change updates while the object is being changed.
            /// When applying multiple changes, sometimes changes can be placed in intermediate
            /// states creating errors. BeginUpdate/EndUpdate allow you to make all your changes
            /// and have only a single update applied to the object.
            /// > When applying changes remotely (USB, Ethernet) Begin/End
            /// calls add very little to the communications overhead.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            /// <summary>
            /// Closes the object for update and released it into the normal data flow.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            /// <summary>
            /// Sets the value of this object property. 8bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 8bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. 16bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 16bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. 16bit signed version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 16bit signed version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. Length constrained Pascal String version (255 characters max).
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. Length constrained Pascal String version (255 characters max).
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. String version. May be up to 8192 characters. Will normally be interpret as a raw-string unless Preceded by a [
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Destroys all Display and Communication objects. Also destroys
            /// all objects not marked as Protected
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                // DestroyAll and ProcessChanges ignore _ObjID and act on the whole device, so
                // calling them through any wrapper has the same effect.
                return _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            /// <summary>
            /// Reads the object Type parameter on an object and returns the eObjectType enumeration.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// Sets the value of this object property. String version. May be up to 8192 characters. Will normally be interpret as a raw-string unless Preceded by a [
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Allows the attachment of an Event to another Generic Object. When doing so the Object containing the event must be defined first. Events may not be changed, (deleted etc) once a link is created
            /// </summary>
            /// <param name="EventID">Event ID which will trigger the below function</param>
            /// <param name="EventGraphObjectID">Target Generic object which the function will directed towards.
            /// 		Example: GTT25Label.SetEventHandler(EvCenterX, GTT25Label2.ID);
            /// 		Would only trigger label2 to centerXwhich was specified by label1 Setting center X value.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            /// <summary>
            /// Sets the value of this object property. 32bit floating point version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 32bit floating point version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. Automatically Replaces values based on type.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. Automatically replaces values based on type.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Forces all timers to be executed
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                // Acts on the whole device, not just this object, since no ID is passed.
                return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Links this properties data to an remote property, returns true if the link is successful
            /// </summary>
            /// <param name="PropertyID">Source Property ID</param>
            /// <param name="TargetObjectID">Target Object ID</param>
            /// <param name="TargetPropertyID">Target Property ID</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
            /// <summary>
            /// Adds an item to the end of the object list. Fails if the remote object exists
            /// </summary>
            /// <param name="ItemID">Item ID to add.</param>
            [GTT25MethodAttribute]
            public gtt25Group.ObjectList_AddReturn Add(UInt16 ItemID)
            {
                // The item is referenced by ID only; the same ID can be given again, and the
                // effect of a duplicate depends on the device.
                return _Driver.gtt25.ObjectList_Add(_ObjID, ItemID);
            }
            /// <summary>
            /// Removes a specific ID from the list referenced by this object
            /// </summary>
            /// <param name="ItemID">ID to remove from the list</param>
            [GTT25MethodAttribute]
            public gtt25Group.ObjectList_RemoveReturn Remove(UInt16 ItemID)
            {
                return _Driver.gtt25.ObjectList_Remove(_ObjID, ItemID);
            }
            /// <summary>
            /// Returns the number of items in the object list
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.ObjectList_CountReturn Count()
            {
                return _Driver.gtt25.ObjectList_Count(_ObjID);
            }
            /// <summary>
            /// Returns the ID of the item at the index specified.
            /// </summary>
            /// <param name="ItemIndex">Item Index to read from.</param>
            [GTT25MethodAttribute]
            public gtt25Group.ObjectList_GetReturn Get(UInt32 ItemIndex)
            {
                // The index is 32 bit although object IDs are 16 bit; the valid range is 0 to
                // Count()-1 as reported by the device, and no bounds check is made on the host.
                return _Driver.gtt25.ObjectList_Get(_ObjID, ItemIndex);
            }
            /// <summary>
            /// Empties this object List of all entries
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.ObjectList_ClearReturn Clear()
            {
                // Clearing removes the entries from the list only; the objects they name are not
                // destroyed by this call.
                return _Driver.gtt25.ObjectList_Clear(_ObjID);
            }
            #endregion
            #endregion
            #region Properties
            /// <summary>
            /// Objects with this property true may not be deleted by normal means, Stopping
            /// GTT25 Display Destruction
            /// </summary>
            [GTT25PropertyAttribute]
            public byte Protected
            {
                get
                {
                    // Protected is handled as an 8 bit value; .Value on the returned wrapper is
                    // read without checking whether the property was set.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }
            #endregion
            #region Events
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(Object sender, ePropertyID PropertyID);
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
            internal void Fire_GTT25BaseObject_OnPropertyChange(Object sender, ePropertyID PropertyID)
            {
                OnPropertyChangeGTT25BaseObjectdelegate ev = OnGTT25BaseObjectOnPropertyChange;
                // The handler is copied to a local first so that a subscriber removed on another
                // thread between the null test and the call cannot cause a NullReferenceException.
                // The sender argument is ignored and this wrapper is always passed instead.
                if (ev != null) ev(this, PropertyID);
            }
            #endregion
        }
        public partial class AxisImpl : IGTT25ObjectID, IDisposable
        {
            Driver _Driver;
            private ushort _ObjID;

            #region Methods
            #region IDisposable
            /// <summary>
            /// Explicitly destroying this specific GTT25 object
            /// </summary>
            public void Dispose()
            {
                // Dispose and the finalizer both purge by ID, and finalization is not suppressed,
                // so the ID is purged twice after an explicit Dispose.
                _Driver.PurgeObject(_ObjID);
            }
            /// <summary>
            /// Implicit destroying of this specific GTT25 object, Register this so when the GC runs it cleans up completely
            /// </summary>
            ~AxisImpl()
            {
                // Runs on the finalizer thread; PurgeObject must therefore tolerate calls from
                // that thread.
                _Driver.PurgeObject(_ObjID);
            }
            /// <summary>
            /// Create the wrapper for the GTT25 object and create it on the GTT25 if requested
            /// </summary>
            /// <param name="Parent">The GTT25 driver object for the communication channel</param>
            /// <param name="ObjectID">The desired GTT25 object ID, usually multiple communication streams are required for this object ID to be unique</param>
            /// <param name="Create">If this object should create the data on the GTT25 device</param>
            public AxisImpl(Driver Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;

                // With Create false the wrapper attaches to an existing device object and does not
                // verify that it exists or is an axis.
                if (Create == true)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Axis, _ObjID);
                // Held weakly, so registration alone does not keep this axis alive.
                _Driver.ObjectList.Add(new WeakReference(this)); // Register the object so updates can be trigged from the main processing thread
            }
            /// <summary>
            ///  An implicit cast to produce a ushort out of this class
            /// </summary>
            /// <param name="d">This object</param>
            /// <returns>The GTT25 object ID</returns>
            public static implicit operator ushort(AxisImpl d)
            {
                return d._ObjID;
            }
            #endregion
            #region IGTT25ObjectID
            public UInt16 GetObjID()
            {
                return _ObjID;
            }
            public eObjectType GetGTTObjectType()
            {
                // Fixed by the class; the device may report something else for an attached ID.
                return eObjectType.Axis;
            }
            #endregion
            #region Command Methods
            /// <summary>
            /// Destroys the object on the GTT25 device.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// Prevents per-change updates while the object is being changed.
            /// When applying multiple changes, sometimes changes can be placed in intermediate
            /// states creating errors. BeginUpdate/EndUpdate allow you to make all your changes
            /// and have only a single update applied to the object.
            /// > When applying changes remotely (USB, Ethernet) Begin/End
            /// calls add very little to the communications overhead.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            /// <summary>
            /// Closes the object for update and released it into the normal data flow.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            /// <summary>
            /// Sets the value of this object property. 8bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 8bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. 16bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 16bit unsigned version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. 16bit signed version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 16bit signed version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. Length constrained Pascal String version (255 characters max).
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. Length constrained Pascal String version (255 characters max).
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. String version. May be up to 8192 characters. Will normally be interpret as a raw-string unless Preceded by a [
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Destroys all Display and Communication objects. Also destroys
            /// all objects not marked as Protected
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                return _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            /// <summary>
            /// Reads the object Type parameter on an object and returns the eObjectType enumeration.
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// Sets the value of this object property. String version. May be up to 8192 characters. Will normally be interpret as a raw-string unless Preceded by a [
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, String Value)
            {
                return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Allows the attachment of an Event to another Generic Object. When doing so the Object containing the event must be defined first. Events may not be changed, (deleted etc) once a link is created
            /// </summary>
            /// <param name="EventID">Event ID which will trigger the below function</param>
            /// <param name="EventGraphObjectID">Target Generic object which the function will directed towards.
            /// 		Example: GTT25Label.SetEventHandler(EvCenterX, GTT25Label2.ID);
            /// 		Would only trigger label2 to centerXwhich was specified by label1 Setting center X value.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            /// <summary>
            /// Sets the value of this object property. 32bit floating point version.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. 32bit floating point version.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sets the value of this object property. Automatically Replaces values based on type.
            /// </summary>
            /// <param name="PropertyID">Property ID to set.</param>
            /// <param name="Value">Value to store in this property.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Returns the value of this property, if not set, returns nil. Automatically replaces values based on type.
            /// </summary>
            /// <param name="PropertyID">Property ID to read.</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Forces all timers to be executed
            /// </summary>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Links this properties data to an remote property, returns true if the link is successful
            /// </summary>
            /// <param name="PropertyID">Source Property ID</param>
            /// <param name="TargetObjectID">Target Object ID</param>
            /// <param name="TargetPropertyID">Target Property ID</param>
            [GTT25MethodAttribute]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
            #endregion
            #endregion
            #region Properties
            /// <summary>
            /// Objects with this property true may not be deleted by normal means, Stopping
            /// GTT25 Display Destruction
            /// </summary>
            [GTT25PropertyAttribute]
            public byte Protected
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }
            #region CustomCode_Axis
            /// <summary>
            ///	Ruler Version
            /// </summary>
            [GTT25PropertyAttribute]
            public eAxisMode Mode
            {
                get
                {
                    // The mode, dock and orientation are each stored as one byte; enum values
                    // above 255 are truncated on write by the Byte cast.
                    return (eAxisMode)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Axis_Mode).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_Mode, (Byte)value);
                }
            }
            /// <summary>
            ///	Minimum Value for the axis
            /// </summary>
            [GTT25PropertyAttribute]
            public Number MinValue
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, ePropertyID.Axis_MinValue).Value;
                }
                set
                {
                    // MinValue and MaxValue are written separately, so between the two writes the
                    // device can briefly see min above max; wrapping both in BeginUpdate and
                    // EndUpdate applies them as one update.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, ePropertyID.Axis_MinValue, value);
                }
            }
            /// <summary>
            ///	Maximim value for the axis
            /// </summary>
            [GTT25PropertyAttribute]
            public Number MaxValue
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, ePropertyID.Axis_MaxValue).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, ePropertyID.Axis_MaxValue, value);
                }
            }
            /// <summary>
            ///	Curve Value
            /// </summary>
            [GTT25PropertyAttribute]
            public UInt16 Size
            {
                get
                {
                    // Size is a 16 bit unsigned value, so 0 to 65535.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Axis_Size).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_Size, value);
                }
            }
            /// <summary>
            ///	Orientation of the Axis
            /// </summary>
            [GTT25PropertyAttribute]
            public eAxisDock Dock
            {
                get
                {
                    return (eAxisDock)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Axis_Dock).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_Dock, (Byte)value);
                }
            }
            /// <summary>
            ///	Axis Font Object
            /// </summary>
            [GTT25PropertyAttribute]
            public UInt16 FontObject
            {
                get
                {
                    // FontObject holds only the ID of another device object; nothing here checks
                    // that the ID exists or is a font.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Axis_FontObject).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_FontObject, value);
                }
            }
            /// <summary>
            ///	Size of the font
            /// </summary>
            [GTT25PropertyAttribute]
            public UInt16 FontSize
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Axis_FontSize).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_FontSize, value);
                }
            }
            /// <summary>
            ///	Dataset to apply as a label
            /// </summary>
            [GTT25PropertyAttribute]
            public UInt16 LabelDataset
            {
                get
                {
                    // Holds a data set ID, the value a DataSetImpl converts to; destroying that
                    // data set does not clear this reference from the host.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.Axis_LabelDataset).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_LabelDataset, value);
                }
            }
            /// <summary>
            ///	Orientation of the Axis
            /// </summary>
            [GTT25PropertyAttribute]
            public eAxisType Orientation
            {
                get
                {
                    // Orientation is read from Axis_Orientation as eAxisType, separate from Dock,
                    // which uses eAxisDock.
                    return (eAxisType)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Axis_Orientation).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_Orientation, (Byte)value);
                }
            }
            #endregion
            #endregion
        }
        #endregion
    }
}
