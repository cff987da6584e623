/*
 * Wraps three kinds of display-side objects (bitmaps, fonts and the file system) as local handles,
 * and gives one further type a custom property-change event. Each wrapper holds a parent Driver
 * and a 16-bit object ID; its constructor can ask the device to create the object and then
 * registers a weak reference with the driver. Nearly every method forwards to the driver's gtt25
 * command group, with the wrapper's ID as the first argument where the command targets a single
 * object. Results come back as typed Return objects and are handed straight to the caller. Dispose
 * and the finalizer both route the ID to the driver's PurgeObject.
 */
using System;

using RALVAVEL.USB;
using RALVAVEL.ModuleCommands;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class NineSliceImpl : IGTT25ObjectID
        {
            /// <summary>
            /// Handler signature for property-change notifications: the sender slot plus the
            /// property ID that changed.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
            /// <summary>
            /// Custom accessors store subscribers in a backing delegate field rather than a
            /// compiler-generated one, so the same field is what the raise method below reads.
            /// </summary>
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
            {
                // Delegate combine appends the handler; adding the same handler twice means it is
                // invoked twice per raise.
                add { _OnPropertyChangeHandlers += value; }
                // Delegate remove takes off the last matching subscription only, so one removal
                // undoes one add.
                remove { _OnPropertyChangeHandlers -= value; }
            }
            /// <summary>
            /// Raises the property-change event; internal, so only code in this assembly can
            /// trigger it.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
            {
                // Copying the field to a local first means an unsubscribe on another thread
                // between the null check and the call cannot leave a null delegate to invoke.
                OnPropertyChangeGTT25BaseObjectdelegate handler = _OnPropertyChangeHandlers;
                // Handlers always receive this instance as sender; the sender parameter passed in
                // is not forwarded.
                if (handler != null) handler(this, PropertyID);
            }
        }

        /// <summary>
        /// Local handle for a device bitmap object, identified only by its object ID; all state
        /// lives on the device and every property read or write is a command round trip.
        /// </summary>
        public class BitmapImpl : IGTT25ObjectID, IDisposable
        {
            /// <summary>
            /// Handler signature for this class's property-change event, declared per class so each
            /// wrapper's event has its own delegate type.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
    
            /// <summary>
            /// Owning driver through which every command is sent; set once in the constructor and
            /// never null-checked afterwards.
            /// </summary>
            private Driver _Driver;
            /// <summary>
            /// Device-side object ID; it is the only identity this wrapper has and is fixed for the
            /// wrapper's lifetime.
            /// </summary>
            private UInt16 _ObjID;

            /// <summary>
            /// Dispose hands the ID to the driver's PurgeObject; it does not send the Destroy
            /// command itself.
            /// </summary>
            public void Dispose() { _Driver.PurgeObject(_ObjID); }
            /// <summary>
            /// Finalizer calls PurgeObject with the same ID, and Dispose does not suppress
            /// finalization, so PurgeObject can be reached twice for one ID.
            /// </summary>
            ~BitmapImpl() { _Driver.PurgeObject(_ObjID); }

            /// <summary>
            /// Create defaults to true; pass false to wrap an object that already exists on the
            /// device, so no create command is sent but the wrapper is still registered.
            /// </summary>
            public BitmapImpl(Driver Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                // The create command is issued before registration, so the wrapper joins
                // ObjectList whether or not the device accepted the create.
                if (Create) _Driver.gtt25.GTT25BaseObject_Create(RALVAVEL.eObjectType.Bitmap, _ObjID);
                // A WeakReference keeps the driver's list from holding the wrapper alive, so the
                // garbage collector can still collect it and run the finalizer.
                _Driver.ObjectList.Add(new WeakReference(this));
            }
            
            /// <summary>
            /// Lets a wrapper stand in wherever a raw ushort ID is expected, for example as
            /// TargetObjectID in Link; converting a null wrapper throws NullReferenceException.
            /// </summary>
            public static implicit operator UInt16(BitmapImpl d){ return d._ObjID; }

            /// <summary>
            /// Same value as the implicit conversion, for callers that prefer an explicit call.
            /// </summary>
            public UInt16 GetObjID() { return _ObjID; }
            /// <summary>
            /// Answers locally from a constant with no device traffic, unlike GetObjectType below,
            /// which asks the device.
            /// </summary>
            public RALVAVEL.eObjectType GetGTTObjectType() { return RALVAVEL.eObjectType.Bitmap; }

            /// <summary>
            /// Sends the destroy command for this ID; the wrapper stays registered and usable as a
            /// handle afterwards, with further calls going to whatever the device has under that
            /// ID.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_DestroyReturn Destroy() { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
            /// <summary>
            /// BeginUpdate and EndUpdate are sent as separate commands, so the caller must pair
            /// them; nothing here tracks nesting or guarantees EndUpdate on failure.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate() { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate() { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
            /// <summary>
            /// Each typed Set/Get pair picks a command by value width and sign: U8 takes 0 to 255,
            /// U16 0 to 65535, S16 -32768 to 32767.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(RALVAVEL.ePropertyID PropertyID, byte Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(RALVAVEL.ePropertyID PropertyID, ushort Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(RALVAVEL.ePropertyID PropertyID, short Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
            /// <summary>
            /// Text set replaces the whole property value; AppendPropertyText further down adds to
            /// the end of the existing one.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(RALVAVEL.ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
            /// <summary>
            /// The value is passed as a string to a separate Eval command rather than to
            /// SetPropertyText.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(RALVAVEL.ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
            /// <summary>
            /// Takes no object ID, so calling it on any wrapper of any type has the same
            /// device-wide effect, not just on this bitmap.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll() { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType() { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(RALVAVEL.ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
            /// <summary>
            /// EventGraphObjectID is a raw ushort, so another wrapper can be passed directly
            /// through its implicit conversion.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(RALVAVEL.eEventID EventID, ushort EventGraphObjectID) { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, RALVAVEL.Number Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
            /// <summary>
            /// Like DestroyAll, this command carries no object ID and is not scoped to this
            /// instance.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges() { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
            /// <summary>
            /// Links a property of this object to a property on a target object; TargetPropertyID
            /// is a plain ushort, not an ePropertyID, so the caller must supply the numeric ID.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
            /// <summary>
            /// Path is passed unchanged to the device-side load command for this bitmap ID.
            /// </summary>
            [GTT25Method] public gtt25Group.Bitmap_LoadReturn Load(string Path) { return _Driver.gtt25.Bitmap_Load(_ObjID, Path); }
            /// <summary>
            /// Capture region is four ushort values, so each coordinate and size lies in 0 to
            /// 65535.
            /// </summary>
            [GTT25Method] public gtt25Group.Bitmap_CaptureReturn Capture(ushort Left, ushort Top, ushort Width, ushort Height) { return _Driver.gtt25.Bitmap_Capture(_ObjID, Left, Top, Width, Height); }

            /// <summary>
            /// Each get and set is a device round trip through the U8 property commands; the getter
            /// takes Value from the reply and does not inspect anything else it carries.
            /// </summary>
            [GTT25Property] public byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
    
    /// <summary>
    /// Field-like event, unlike the accessor-based one above; its backing delegate is what the
    /// raise method reads.
    /// </summary>
    public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
            /// <summary>
            /// Internal raise method; handlers get this wrapper as sender regardless of the sender
            /// argument.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
            {
                // Local copy guards against the subscriber list changing to null between the check
                // and the call.
                OnPropertyChangeGTT25BaseObjectdelegate handler = OnGTT25BaseObjectOnPropertyChange;
                if (handler != null) handler(this, PropertyID);
            }
        }

        /// <summary>
        /// Local handle for a device font object; lifetime, ID handling and the shared base-object
        /// commands follow the same pattern as the bitmap wrapper.
        /// </summary>
        public class FontImpl : IGTT25ObjectID, IDisposable
        {
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
    
            private Driver _Driver;
            private UInt16 _ObjID;

            public void Dispose() { _Driver.PurgeObject(_ObjID); }
            ~FontImpl() { _Driver.PurgeObject(_ObjID); }

            /// <summary>
            /// Identical constructor contract to the bitmap wrapper, except that the create command
            /// requests the Font object type.
            /// </summary>
            public FontImpl(Driver Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create) _Driver.gtt25.GTT25BaseObject_Create(RALVAVEL.eObjectType.Font, _ObjID);
                _Driver.ObjectList.Add(new WeakReference(this));
            }
            
            /// <summary>
            /// Lets the font handle be passed wherever a ushort object ID is expected.
            /// </summary>
            public static implicit operator UInt16(FontImpl d){ return d._ObjID; }

            public UInt16 GetObjID() { return _ObjID; }
            public RALVAVEL.eObjectType GetGTTObjectType() { return RALVAVEL.eObjectType.Font; }

            [GTT25Method] public gtt25Group.GTT25BaseObject_DestroyReturn Destroy() { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate() { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate() { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(RALVAVEL.ePropertyID PropertyID, byte Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(RALVAVEL.ePropertyID PropertyID, ushort Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(RALVAVEL.ePropertyID PropertyID, short Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(RALVAVEL.ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(RALVAVEL.ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
            /// <summary>
            /// Device-wide destroy with no ID, identical in effect whichever wrapper calls it.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll() { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType() { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(RALVAVEL.ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(RALVAVEL.eEventID EventID, ushort EventGraphObjectID) { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, RALVAVEL.Number Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges() { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
            /// <summary>
            /// Loads font data from a device path into this font object.
            /// </summary>
            [GTT25Method] public gtt25Group.Font_LoadReturn Load(string Path) { return _Driver.gtt25.Font_Load(_ObjID, Path); }
            /// <summary>
            /// Cache request for one FontSize, a greyscale on/off flag and the Text to cache, all
            /// sent with this font's ID.
            /// </summary>
            [GTT25Method] public gtt25Group.Font_CacheReturn Cache(byte FontSize, RALVAVEL.eOnOff GreyScale, string Text) { return _Driver.gtt25.Font_Cache(_ObjID, FontSize, GreyScale, Text); }
            /// <summary>
            /// Clears cached data for a single FontSize of this font only.
            /// </summary>
            [GTT25Method] public gtt25Group.Font_ClearCacheReturn ClearCache(byte FontSize) { return _Driver.gtt25.Font_ClearCache(_ObjID, FontSize); }
            /// <summary>
            /// Takes no object ID, so it is not limited to this font instance.
            /// </summary>
            [GTT25Method] public gtt25Group.Font_ClearCacheAllReturn ClearCacheAll() { return _Driver.gtt25.Font_ClearCacheAll(); }
            /// <summary>
            /// Also device-wide: the limit is sent without an ID and applies regardless of which
            /// font wrapper calls it.
            /// </summary>
            [GTT25Method] public gtt25Group.Font_SetAutoCacheSizeLimitReturn SetAutoCacheSizeLimit(uint Size) { return _Driver.gtt25.Font_SetAutoCacheSizeLimit(Size); }

            /// <summary>
            /// Same Protected round trip as the bitmap wrapper, addressed to this font's ID.
            /// </summary>
            [GTT25Property] public byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
    
    public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
            /// <summary>
            /// Raises this font's property-change event with this wrapper as sender.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
            {
                OnPropertyChangeGTT25BaseObjectdelegate handler = OnGTT25BaseObjectOnPropertyChange;
                if (handler != null) handler(this, PropertyID);
            }
        }

        public partial class FileSystemImpl : IGTT25ObjectID, IDisposable
        {
            /// <summary>
            /// Owning driver for all file-system commands.
            /// </summary>
            private Driver _Driver;
            /// <summary>
            /// Used for the shared base-object commands; the file operations below are sent without
            /// it.
            /// </summary>
            private UInt16 _ObjID;
            /// <summary>
            /// Backing delegate for property-change subscribers of this instance.
            /// </summary>
            private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;

            /// <summary>
            /// Same purge-on-dispose behaviour as the other wrappers; the finalizer below repeats
            /// it.
            /// </summary>
            public void Dispose() { _Driver.PurgeObject(_ObjID); }
            ~FileSystemImpl() { _Driver.PurgeObject(_ObjID); }

            /// <summary>
            /// Create true sends a create command for the FileSystem object type; false only wraps
            /// an existing ID and registers it.
            /// </summary>
            public FileSystemImpl(Driver Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                // Create is sent before the weak registration, so registration happens whatever
                // the device reply.
                if (Create) _Driver.gtt25.GTT25BaseObject_Create(RALVAVEL.eObjectType.FileSystem, _ObjID);
                _Driver.ObjectList.Add(new WeakReference(this));
            }
            
            /// <summary>
            /// Implicit conversion to the raw ID, as for the other wrappers.
            /// </summary>
            public static implicit operator UInt16(FileSystemImpl d){ return d._ObjID; }

            public UInt16 GetObjID() { return _ObjID; }
            public RALVAVEL.eObjectType GetGTTObjectType() { return RALVAVEL.eObjectType.FileSystem; }

            /// <summary>
            /// Base-object commands from here through Link address this instance's ID; from
            /// GetFileSize onward, none do.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_DestroyReturn Destroy() { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate() { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate() { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(RALVAVEL.ePropertyID PropertyID, byte Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(RALVAVEL.ePropertyID PropertyID, ushort Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(RALVAVEL.ePropertyID PropertyID, short Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(RALVAVEL.ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(RALVAVEL.ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(RALVAVEL.ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
            /// <summary>
            /// Device-wide destroy, not scoped to this file-system object.
            /// </summary>
            [GTT25Method] public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll() { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType() { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(RALVAVEL.ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(RALVAVEL.eEventID EventID, ushort EventGraphObjectID) { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, RALVAVEL.Number Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges() { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
            [GTT25Method] public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
            /// <summary>
            /// File commands take only paths and data, so two FileSystemImpl instances send
            /// identical requests.
            /// </summary>
            [GTT25Method] public gtt25Group.FileSystem_GetFileSizeReturn GetFileSize(string Path) { return _Driver.gtt25.FileSystem_GetFileSize(Path); }
            [GTT25Method] public gtt25Group.FileSystem_GetFreeSpaceReturn GetFreeSpace() { return _Driver.gtt25.FileSystem_GetFreeSpace(); }
            [GTT25Method] public gtt25Group.FileSystem_MoveReturn Move(string FromPath, string ToPath) { return _Driver.gtt25.FileSystem_Move(FromPath, ToPath); }
            [GTT25Method] public gtt25Group.FileSystem_GetCRCReturn GetCRC(string Path) { return _Driver.gtt25.FileSystem_GetCRC(Path); }
            [GTT25Method] public gtt25Group.FileSystem_GetFilesReturn GetFiles(string Path) { return _Driver.gtt25.FileSystem_GetFiles(Path); }
            [GTT25Method] public gtt25Group.FileSystem_CreateFolderReturn CreateFolder(string Path) { return _Driver.gtt25.FileSystem_CreateFolder(Path); }
            /// <summary>
            /// Recursive is a byte rather than a bool and is forwarded as given.
            /// </summary>
            [GTT25Method] public gtt25Group.FileSystem_DeleteFolderReturn DeleteFolder(string Path, byte Recursive) { return _Driver.gtt25.FileSystem_DeleteFolder(Path, Recursive); }
            /// <summary>
            /// Index is a uint position and FileData the bytes to write there; the whole array goes
            /// out in one command.
            /// </summary>
            [GTT25Method] public gtt25Group.FileSystem_FileWriteReturn FileWrite(string Path, uint Index, byte[] FileData) { return _Driver.gtt25.FileSystem_FileWrite(Path, Index, FileData); }
            /// <summary>
            /// Length is a ushort, so one read request asks for at most 65535; larger reads need
            /// several calls with an advancing Index.
            /// </summary>
            [GTT25Method] public gtt25Group.FileSystem_FileReadReturn FileRead(string Path, uint Index, ushort Length) { return _Driver.gtt25.FileSystem_FileRead(Path, Index, Length); }
            [GTT25Method] public gtt25Group.FileSystem_FileDeleteReturn FileDelete(string Path) { return _Driver.gtt25.FileSystem_FileDelete(Path); }
            /// <summary>
            /// Length is sent up front as a uint alongside the destination path.
            /// </summary>
            [GTT25Method] public gtt25Group.FileSystem_StartXmodemUploadReturn StartXmodemUpload(string Path, uint Length) { return _Driver.gtt25.FileSystem_StartXmodemUpload(Path, Length); }
            [GTT25Method] public gtt25Group.FileSystem_TestMethodReturn TestMethod(string Path) { return _Driver.gtt25.FileSystem_TestMethod(Path); }

            /// <summary>
            /// Protected flag read and written through the U8 property commands on this instance's
            /// ID.
            /// </summary>
            [GTT25Property] public byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
        }
    }
}
