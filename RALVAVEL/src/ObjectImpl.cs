using System;

namespace RALVAVEL
{
	public abstract partial class Driver : IDisposable
	{
		public partial class GTT25BaseObjectImpl : IGTT25ObjectID, IDisposable
		{
			/// <summary>
			/// Handler signature for property-change notifications. The sender argument given to
			/// Fire is not passed on; subscribers always receive this wrapper instead.
			/// </summary>
			public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			/// <summary>
			/// Raises the property-change event. With no subscribers attached, nothing happens.
			/// </summary>
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
			{
				if (OnGTT25BaseObjectOnPropertyChange != null)
					OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
			}
		}
		/// <summary>
		/// Client-side handle for one visual object on the display module. It holds only the driver
		/// and the 16-bit object id. Every property and method below asks the device through the
		/// driver, so no property value is cached here.
		/// </summary>
		public class GTT25VisualObjectImpl : IGTT25ObjectID, IDisposable
		{
			private Driver _Driver;
			private ushort _ObjID;
			public void Dispose()
			{
				// Releasing goes through the driver by object id. Dispose and the finalizer use
				// the same call, so anything that changes how an id is released belongs in
				// PurgeObject.
				_Driver.PurgeObject(_ObjID);
			}
			~GTT25VisualObjectImpl()
			{
				// Runs on the finalizer thread when the wrapper is collected without Dispose. The
				// device object is then purged by id just as in Dispose.
				_Driver.PurgeObject(_ObjID);
			}
			/// <summary>
			/// With Create set to false, the wrapper attaches to an object that already exists on
			/// the device under ObjectID, and no create command is sent. The id is not checked for
			/// uniqueness here.
			/// </summary>
			public GTT25VisualObjectImpl(Driver Parent, ushort ObjectID, bool Create = true)
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				// The create command goes out before the wrapper is registered. If it throws, the
				// wrapper never reaches the driver's object list.
				if (Create)
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.GTT25VisualObject, _ObjID);

				// Registered through a WeakReference, so the driver's list can find live wrappers
				// without keeping them from being collected and finalized.
				_Driver.ObjectList.Add(new System.WeakReference(this));
			}
			/// <summary>
			/// Lets a wrapper be passed wherever a raw ushort object id is expected, for example as
			/// TargetObjectID. A null wrapper throws NullReferenceException here.
			/// </summary>
			public static implicit operator ushort(Driver.GTT25VisualObjectImpl d)
			{
				return d._ObjID;
			}

			public ushort GetObjID()
			{
				return _ObjID;
			}

			/// <summary>
			/// Returns the wrapper's fixed type without a device round trip. GetObjectType instead
			/// asks the device what the object under this id really is.
			/// </summary>
			public eObjectType GetGTTObjectType()
			{
				return eObjectType.GTT25VisualObject;
			}


			/// <summary>
			/// Nukes an object
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
			{
				// Removes the object on the device only. The wrapper stays in the driver's list
				// and still holds the id.
				return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
			}
			/// <summary>
			/// Start an update transaction
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
			{
				// Pair each BeginUpdate with EndUpdate on the same object.
				return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
			}
			/// <summary>
			/// Ends an update transaction
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
			{
				return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
			}
			/// <summary>
			/// Set a byte value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a byte value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
			}
			/// <summary>
			/// Set a unsigned short intger
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, ushort Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a unsigned short value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
			}
			/// <summary>
			/// Set a signed 16-bit integer
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, short Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a signed 16-bit integer
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
			}
			/// <summary>
			/// Set a text value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a text value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
			}	
			/// <summary>
			/// Set a property value by using an eval method
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value)
			{
				// Value is sent as a string for the device to evaluate, unlike the typed setters
				// that send a binary value.
				return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Destroys all objects
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
			{
				// Acts on all objects on the device, not only this one, and does not use this
				// wrapper's id.
				return _Driver.gtt25.GTT25BaseObject_DestroyAll();
			}
			/// <summary>
			/// Return the type of an object
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
			{
				// Device round trip, unlike GetGTTObjectType, which returns a constant.
				return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
			}
			/// <summary>
			/// Appends text to a property
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value)
			{
				return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Sets an event handler
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID)
			{
				return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}
			/// <summary>
			/// Set a floating point number
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a floating point number
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
			}
			/// <summary>
			/// Set a number
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a number value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
			}
			/// <summary>
			/// Recursively render the object graph
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
			{
				// Device-wide. It takes no object id, so calling it on any wrapper has the same
				// effect.
				return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
			}
			/// <summary>
			/// Links a property of an object with a property of another object by value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
			{
				// TargetPropertyID is a raw ushort here, while the source property is an
				// ePropertyID. Callers must pass the numeric id of the target's property.
				return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
			}
			/// <summary>
			/// Mark a visual object as invalidated.
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_InvalidateReturn Invalidate()
			{
				return _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
			}
			/// <summary>
			/// Links a property of an object with a property of another object by reference
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_AddDependencyReturn AddDependency(ushort TargetObjectID, ePropertyID PropertyID)
			{
				// Parameter order differs from Link: the target object comes first, then the
				// property.
				return _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID);
			}
			/// <summary>
			/// Sets the current input focus to this object
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_SetFocusReturn SetFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
			}
			/// <summary>
			/// Sets focus to the first child control announcing it can be focused, followed by the first child control of all other children
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_NextFocusReturn NextFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
			}
			/// <summary>
			/// Sets focus to the previous child control announcing it can be focused, travelling backward from all other children
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_PrevFocusReturn PrevFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
			}
			/// <summary>
			/// Sets focus to the first child control announcing it can be focused, followed by the first child control of all other children
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_GlobalNextFocusReturn GlobalNextFocus()
			{
				// Device-wide focus move that does not depend on this object's id.
				return _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
			}
			/// <summary>
			/// Sets focus to the previous child control announcing it can be focused, travelling backward from all other children
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_GlobalPrevFocusReturn GlobalPrevFocus()
			{
				// Device-wide focus move that does not depend on this object's id.
				return _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
			}
			/// <summary>
			/// Wires an object invalidation to visual object invalidation
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_AddObjectDependencyReturn AddObjectDependency(ushort TargetObjectID)
			{
				return _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
			}
			/// <summary>
			/// Specifies that nothing else can be done with an object
			/// </summary>
			[GTT25Property()]
			public byte Protected
			{
				get
				{
					// Each get is a device round trip returning the Value of the reply. Reading
					// several properties means several exchanges.
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
				}
			}
			/// <summary>
			/// Represents that an object has been invalidated
			/// </summary>
			[GTT25Property()]
			public byte Invalidated
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value);
				}
			}
			/// <summary>
			/// Left position in pixels
			/// </summary>
			[GTT25Property()]
			public short Left
			{
				get
				{
					// Signed 16-bit, so positions from -32768 to 32767 can be set, including
					// off-screen negatives.
					return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value);
				}
			}
			/// <summary>
			/// Top position in pixels
			/// </summary>
			[GTT25Property()]
			public short Top
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value);
				}
			}
			/// <summary>
			/// Width in pixels
			/// </summary>
			[GTT25Property()]
			public ushort Width
			{
				get
				{
					// Unsigned 16-bit, 0 to 65535. A negative int must be cast before assigning,
					// and the cast wraps, for example -1 becomes 65535.
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value);
				}
			}
			/// <summary>
			/// Height in pixels
			/// </summary>
			[GTT25Property()]
			public ushort Height
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value);
				}
			}
			/// <summary>
			/// Indicates whether input focus should be granted to this control
			/// </summary>
			[GTT25Property()]
			public byte CanFocus
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value);
				}
			}
			/// <summary>
			/// Indicates whether this object currently has input focus
			/// </summary>
			[GTT25Property()]
			public byte HasFocus
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value);
				}
			}
			/// <summary>
			/// Indicates whether this object may process events
			/// </summary>
			[GTT25Property()]
			public eOnOff Enabled
			{
				get
				{
					// The device byte is cast straight to eOnOff. A byte with no matching enum
					// member still converts without an error.
					return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled).Value;
				}
				set
				{
					// The enum is narrowed to a byte for the wire, so its underlying values must
					// fit in 0 to 255.
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value);
				}
			}
			public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			/// <summary>
			/// The sender argument is ignored and this wrapper is passed as sender instead.
			/// </summary>
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
			{
				if (OnGTT25BaseObjectOnPropertyChange != null)
					OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
			}
			/// <summary>
			/// Key event carrying the key's row and column, its scan code and the Down byte, each
			/// one byte wide.
			/// </summary>
			public delegate void OnKeyGTT25VisualObjectdelegate(object sender, byte Row, byte Col, byte ScanCode, byte Down);
			public event OnKeyGTT25VisualObjectdelegate OnGTT25VisualObjectOnKey;
			/// <summary>
			/// Raises the key event with this wrapper as sender. With no subscribers attached,
			/// nothing happens.
			/// </summary>
			internal void Fire_GTT25VisualObject_OnKey(object sender, byte Row, byte Col, byte ScanCode, byte Down)
			{
				if (OnGTT25VisualObjectOnKey != null)
					OnGTT25VisualObjectOnKey(this, Row, Col, ScanCode, Down);
			}
		}
		public partial class GTT25GaugeImpl : IGTT25ObjectID, IDisposable
		{
			/// <summary>
			/// Gauge wrapper. It repeats the visual object's members and adds MinValue, and it is
			/// created on the device with the gauge type.
			/// </summary>
			private Driver _Driver;
			private ushort _ObjID;
			public void Dispose()
			{
				_Driver.PurgeObject(_ObjID);
			}
			/// <summary>
			/// Same finalizer path as the visual object: the device object is purged by id.
			/// </summary>
			~GTT25GaugeImpl()
			{
				_Driver.PurgeObject(_ObjID);
			}
			/// <summary>
			/// Create set to false attaches to an existing gauge id without sending a create
			/// command.
			/// </summary>
			public GTT25GaugeImpl(Driver Parent, ushort ObjectID, bool Create = true)
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				if (Create)
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.GTT25Gauge, _ObjID);

				// Weakly registered, so the driver's list does not keep the gauge wrapper alive.
				_Driver.ObjectList.Add(new System.WeakReference(this));
			}
			/// <summary>
			/// Lets a gauge be passed where a raw ushort object id is expected. Null throws.
			/// </summary>
			public static implicit operator ushort(Driver.GTT25GaugeImpl d)
			{
				return d._ObjID;
			}

			public ushort GetObjID()
			{
				return _ObjID;
			}

			public eObjectType GetGTTObjectType()
			{
				// Constant type with no device query. Use GetObjectType to read the device's view.
				return eObjectType.GTT25Gauge;
			}

			/// <summary>
			/// Nukes an object
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
			{
				return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
			}
			/// <summary>
			/// Start an update transaction
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
			{
				return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
			}
			/// <summary>
			/// Ends an update transaction
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
			{
				return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
			}
			/// <summary>
			/// Set a byte value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a byte value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
			}
			/// <summary>
			/// Set a unsigned short intger
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, ushort Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a unsigned short value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
			}
			/// <summary>
			/// Set a signed 16-bit integer
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, short Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a signed 16-bit integer
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
			}
			/// <summary>
			/// Set a text value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a text value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
			}	
			/// <summary>
			/// Set a property value by using an eval method
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Destroys all objects
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
			{
				// Acts on every object on the device, not only this gauge.
				return _Driver.gtt25.GTT25BaseObject_DestroyAll();
			}
			/// <summary>
			/// Return the type of an object
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
			{
				return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
			}
			/// <summary>
			/// Appends text to a property
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value)
			{
				return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Sets an event handler
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID)
			{
				return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}
			/// <summary>
			/// Set a floating point number
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a floating point number
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
			}
			/// <summary>
			/// Set a number
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Get a number value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
			}
			/// <summary>
			/// Recursively render the object graph
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
			{
				// Device-wide and does not use this gauge's id.
				return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
			}
			/// <summary>
			/// Links a property of an object with a property of another object by value
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
			{
				// TargetPropertyID is a raw ushort, not an ePropertyID.
				return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
			}
			/// <summary>
			/// Mark a visual object as invalidated.
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_InvalidateReturn Invalidate()
			{
				return _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
			}
			/// <summary>
			/// Links a property of an object with a property of another object by reference
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_AddDependencyReturn AddDependency(ushort TargetObjectID, ePropertyID PropertyID)
			{
				return _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID);
			}
			/// <summary>
			/// Sets the current input focus to this object
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_SetFocusReturn SetFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
			}
			/// <summary>
			/// Sets focus to the first child control announcing it can be focused, followed by the first child control of all other children
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_NextFocusReturn NextFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
			}
			/// <summary>
			/// Sets focus to the previous child control announcing it can be focused, travelling backward from all other children
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_PrevFocusReturn PrevFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
			}
			/// <summary>
			/// Sets focus to the first child control announcing it can be focused, followed by the first child control of all other children
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_GlobalNextFocusReturn GlobalNextFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
			}
			/// <summary>
			/// Sets focus to the previous child control announcing it can be focused, travelling backward from all other children
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_GlobalPrevFocusReturn GlobalPrevFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
			}
			/// <summary>
			/// Wires an object invalidation to visual object invalidation
			/// </summary>
			[GTT25Method()]
			public gtt25Group.GTT25VisualObject_AddObjectDependencyReturn AddObjectDependency(ushort TargetObjectID)
			{
				return _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
			}			
			/// <summary>
			/// Specifies that nothing else can be done with an object
			/// </summary>
			[GTT25Property()]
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
			/// <summary>
			/// Represents that an object has been invalidated
			/// </summary>
			[GTT25Property()]
			public byte Invalidated
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value);
				}
			}
			/// <summary>
			/// Left position in pixels
			/// </summary>
			[GTT25Property()]
			public short Left
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value);
				}
			}
			/// <summary>
			/// Top position in pixels
			/// </summary>
			[GTT25Property()]
			public short Top
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value);
				}
			}
			/// <summary>
			/// Width in pixels
			/// </summary>
			[GTT25Property()]
			public ushort Width
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value);
				}
			}
			/// <summary>
			/// Height in pixels
			/// </summary>
			[GTT25Property()]
			public ushort Height
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value);
				}
			}
			/// <summary>
			/// Indicates whether input focus should be granted to this control
			/// </summary>
			[GTT25Property()]
			public byte CanFocus
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value);
				}
			}
			/// <summary>
			/// Indicates whether this object currently has input focus
			/// </summary>
			[GTT25Property()]
			public byte HasFocus
			{
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value);
				}
			}
			/// <summary>
			/// Indicates whether this object may process events
			/// </summary>
			[GTT25Property()]
			public eOnOff Enabled
			{
				get
				{
					// Byte-to-enum cast with no range check.
					return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value);
				}
			}
			/// <summary>
			/// Minimum value of the gauge
			/// </summary>
			[GTT25Property()]
			public short MinValue
			{
				// Signed 16-bit minimum, -32768 to 32767, read fresh from the device on each get.
				get
				{
					return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_MinValue).Value;
				}
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_MinValue, value);
				}
			}
		}
	}
}
