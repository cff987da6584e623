/*
 * Wraps device-side objects in handle classes nested inside Driver: trigger, condition and label
 * handles, plus event members added to the rectangle handle. Each handle holds only its owning
 * Driver and a 16-bit object ID. Every GTT25Method and GTT25Property member forwards to the
 * driver's gtt25 command group with that ID inserted as the target, so no property values are kept
 * locally. Constructing a handle can send a create command for its object type, and it adds a weak
 * reference to the driver's ObjectList. Dispose and the finalizer each pass the ID to PurgeObject,
 * and the implicit ushort conversion lets a handle stand in wherever a command expects another
 * object's ID.
 */
using System;
using RALVAVEL.ModuleCommands;
using RALVAVEL.USB;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class RectangleImpl : IGTT25ObjectID, IDisposable
        {
			/// <summary>
			/// Delegate for property-change notifications; the handler receives the sending handle
			/// and the ID of the property involved.
			/// </summary>
			public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			/// <summary>
			/// Raises the property-change event with this instance as sender, whatever sender
			/// argument is given; with no subscribers the null check turns the call into a no-op.
			/// </summary>
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID) { if (OnGTT25BaseObjectOnPropertyChange != null) { OnGTT25BaseObjectOnPropertyChange(this, PropertyID); } }
			/// <summary>
			/// Delegate for key notifications, carrying row, column, scan code and a down flag,
			/// each a single byte.
			/// </summary>
			public delegate void OnKeyGTT25VisualObjectdelegate(object sender, byte Row, byte Col, byte ScanCode, byte Down);
			public event OnKeyGTT25VisualObjectdelegate OnGTT25VisualObjectOnKey;
			/// <summary>
			/// Hands the row, column, scan code and down flag to subscribers unchanged, again
			/// substituting this instance as sender and doing nothing when nobody has subscribed.
			/// </summary>
			internal void Fire_GTT25VisualObject_OnKey(object sender, byte Row, byte Col, byte ScanCode, byte Down) { if (OnGTT25VisualObjectOnKey != null) { OnGTT25VisualObjectOnKey(this, Row, Col, ScanCode, Down); } }
        }

        /// <summary>
        /// Trigger handle holding no state beyond the driver and ID, so several handles built with
        /// Create false for the same ID all address the same device object.
        /// </summary>
        public class TriggerImpl : IGTT25ObjectID, IDisposable
        {
			/// <summary>
			/// Owning driver; commands go through its gtt25 group, and lifetime bookkeeping goes
			/// through its ObjectList and PurgeObject.
			/// </summary>
			private Driver _Driver;
			/// <summary>
			/// ID of the device object this handle addresses; it is assigned only in the
			/// constructor, so a handle always targets the same object.
			/// </summary>
			private ushort _ObjID;
			/// <summary>
			/// Passes the ID to the driver's PurgeObject; this is a different call from the Destroy
			/// member below, which sends the destroy command through gtt25.
			/// </summary>
			public void Dispose() { _Driver.PurgeObject(_ObjID); }
			/// <summary>
			/// Runs on the finalizer thread when the handle is collected and makes the same
			/// PurgeObject call as Dispose, so the driver hears about the ID even if Dispose was
			/// never called.
			/// </summary>
			~TriggerImpl() { _Driver.PurgeObject(_ObjID); }
			/// <summary>
			/// Create defaults to true, which sends a create command for a Trigger with the given
			/// ID; passing false wraps an ID without sending any command.
			/// </summary>
			public TriggerImpl(Driver Parent, ushort ObjectID, bool Create = true)
            {
				_Driver = Parent;
				_ObjID = ObjectID;
				// The fields are assigned first because both this create call and the registration
				// below depend on them.
				if (Create) _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Trigger, _ObjID);
				// Registered whether or not Create was set; the WeakReference lets ObjectList
				// track the handle without keeping it from being collected and finalized.
				_Driver.ObjectList.Add(new System.WeakReference(this));
			}
			/// <summary>
			/// Lets a handle be passed where a ushort ID is expected, so a TriggerImpl with ID 12
			/// becomes 12; converting a null handle throws NullReferenceException because the field
			/// is read directly.
			/// </summary>
			public static implicit operator ushort(TriggerImpl d) { return d._ObjID; }
			public ushort GetObjID() { return _ObjID; }
			/// <summary>
			/// Returns the type fixed in code without asking the device, whereas GetObjectType
			/// below sends a query and returns the device's answer.
			/// </summary>
			public eObjectType GetGTTObjectType() { return eObjectType.Trigger; }
			
			/// <summary>
			/// Each GTT25Method member passes its arguments to the matching gtt25 command with this
			/// handle's ID added as the first argument, and returns that command's result object
			/// unchanged.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_DestroyReturn Destroy() { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate() { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate() { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, ushort Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, short Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }

			/// <summary>
			/// Sent without this handle's ID, so its effect is not tied to this object even though
			/// it is reached through it.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll() { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType() { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID) { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }

			/// <summary>
			/// Like DestroyAll, this command is sent without the handle's ID.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges() { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }

			/// <summary>
			/// Sends this trigger's ID with the condition ID, the ConditionTrue byte, the action
			/// and its extra data, all forwarded as given; a ConditionImpl can be passed for
			/// ConditionId through its implicit ushort conversion.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.Trigger_CreateTriggerReturn CreateTrigger(ushort ConditionId, byte ConditionTrue, eAction Action, ushort ExtraData) { return _Driver.gtt25.Trigger_CreateTrigger(_ObjID, ConditionId, ConditionTrue, Action, ExtraData); }

			/// <summary>
			/// Overloads the base SetPropertyEval by parameter list: this version names another
			/// object and property as the target and adds the condition ID and ConditionTrue byte,
			/// and it calls a Trigger command rather than the base one.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.Trigger_SetPropertyEvalReturn SetPropertyEval(ushort ConditionId, byte ConditionTrue, ushort TargetObject, ePropertyID TargetProperty, string Value) { return _Driver.gtt25.Trigger_SetPropertyEval(_ObjID, ConditionId, ConditionTrue, TargetObject, TargetProperty, Value); }

			/// <summary>
			/// Keeps no cached value: each read sends a GetPropertyU8 query and returns its Value
			/// field, and each write sends SetPropertyU8 and discards that command's result.
			/// </summary>
			[GTT25Property()]
			public byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
			/// <summary>
			/// Each handle class declares its own nested delegate type, so a handler built for one
			/// class is a different delegate type from another class's, even though the signatures
			/// match.
			/// </summary>
			public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID) { if (OnGTT25BaseObjectOnPropertyChange != null) { OnGTT25BaseObjectOnPropertyChange(this, PropertyID); } }
        }

        /// <summary>
        /// Condition handle using the same forwarding and lifetime pattern as TriggerImpl, with
        /// Condition as the created type and extra members that supply what the condition compares.
        /// </summary>
        public class ConditionImpl : IGTT25ObjectID, IDisposable
        {
			private Driver _Driver;
			private ushort _ObjID;
			public void Dispose() { _Driver.PurgeObject(_ObjID); }
			/// <summary>
			/// Same PurgeObject call as Dispose, made when the collector finalizes the handle.
			/// </summary>
			~ConditionImpl() { _Driver.PurgeObject(_ObjID); }
			public ConditionImpl(Driver Parent, ushort ObjectID, bool Create = true)
            {
				_Driver = Parent;
				_ObjID = ObjectID;
				// With Create true the device object is created as a Condition; what it evaluates
				// is supplied through CreatePropertyU8, CreatePropertyU16 or CreateLogical, which
				// all pass this same ID.
				if (Create) _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Condition, _ObjID);
				_Driver.ObjectList.Add(new System.WeakReference(this));
			}
			/// <summary>
			/// Lets a condition handle be passed directly as ConditionId to
			/// TriggerImpl.CreateTrigger or as either operand of CreateLogical.
			/// </summary>
			public static implicit operator ushort(ConditionImpl d) { return d._ObjID; }
			public ushort GetObjID() { return _ObjID; }
			public eObjectType GetGTTObjectType() { return eObjectType.Condition; }
			
			/// <summary>
			/// Forwarding members as on the trigger handle: the ID goes first and the command's
			/// result comes back unchanged.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_DestroyReturn Destroy() { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate() { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate() { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, ushort Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, short Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }

			/// <summary>
			/// Sent without this condition's ID, as on the other handle classes.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll() { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType() { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID) { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges() { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }

			/// <summary>
			/// Sends this condition's ID with a target object, one of its properties, a comparison
			/// kind and a byte to compare, all forwarded unchanged; a LabelImpl can serve as
			/// TargetObject through its ushort conversion.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.Condition_CreatePropertyU8Return CreatePropertyU8(ushort TargetObject, ePropertyID TargetProperty, eComparison Comparison, byte CompareValue) { return _Driver.gtt25.Condition_CreatePropertyU8(_ObjID, TargetObject, TargetProperty, Comparison, CompareValue); }

			/// <summary>
			/// Same shape as CreatePropertyU8, but the compare value is a ushort, so a value such
			/// as 1000 that does not fit in a byte can be given.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.Condition_CreatePropertyU16Return CreatePropertyU16(ushort TargetObject, ePropertyID TargetProperty, eComparison Comparison, ushort CompareValue) { return _Driver.gtt25.Condition_CreatePropertyU16(_ObjID, TargetObject, TargetProperty, Comparison, CompareValue); }

			/// <summary>
			/// Takes two other condition IDs and a logical comparison; with handles a and b,
			/// CreateLogical(a, b, cmp) works because each converts to its ushort ID.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.Condition_CreateLogicalReturn CreateLogical(ushort ConditionA, ushort ConditionB, eLogicalComparison Comparison) { return _Driver.gtt25.Condition_CreateLogical(_ObjID, ConditionA, ConditionB, Comparison); }

			/// <summary>
			/// Round trip to the device on every access, as with the trigger's Protected property.
			/// </summary>
			[GTT25Property()]
			public byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }

			/// <summary>
			/// Reads or writes Condition_Value as a single byte through the same base U8 commands
			/// that Protected uses; the getter returns the Value field of the query result, and
			/// nothing is stored in the handle.
			/// </summary>
			[GTT25Property()]
			public byte Value { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Condition_Value).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Condition_Value, value); } }
			public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			/// <summary>
			/// Raises the event only when a handler is attached, again passing this instance as
			/// sender.
			/// </summary>
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID) { if (OnGTT25BaseObjectOnPropertyChange != null) { OnGTT25BaseObjectOnPropertyChange(this, PropertyID); } }
        }

        public partial class LabelImpl : IGTT25ObjectID, IDisposable
        {
			private Driver _Driver;
			private ushort _ObjID;
			/// <summary>
			/// Delegate fields typed with the property-change and key handler types this class
			/// uses; both start out null.
			/// </summary>
			private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;
			private OnKeyGTT25VisualObjectdelegate _OnKeyHandlers;
			public void Dispose() { _Driver.PurgeObject(_ObjID); }
			~LabelImpl() { _Driver.PurgeObject(_ObjID); }
			/// <summary>
			/// Same constructor pattern as the trigger and condition handles, with Label as the
			/// created type and the same weak registration in ObjectList.
			/// </summary>
			public LabelImpl(Driver Parent, ushort ObjectID, bool Create = true)
            {
				_Driver = Parent;
				_ObjID = ObjectID;
				if (Create) _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Label, _ObjID);
				_Driver.ObjectList.Add(new System.WeakReference(this));
			}
			/// <summary>
			/// Converts a label handle to its ID, which lets it be passed as a target object to
			/// condition commands or to Link.
			/// </summary>
			public static implicit operator ushort(LabelImpl d) { return d._ObjID; }
			public ushort GetObjID() { return _ObjID; }
			public eObjectType GetGTTObjectType() { return eObjectType.Label; }
			
			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_DestroyReturn Destroy() { return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate() { return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate() { return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, ushort Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, short Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }

			/// <summary>
			/// Sent without this label's ID, like the other handles' DestroyAll.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll() { return _Driver.gtt25.GTT25BaseObject_DestroyAll(); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType() { return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value) { return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID) { return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value) { return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID) { return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }

			/// <summary>
			/// Sent without this label's ID, matching ProcessChanges on the trigger and condition
			/// handles.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges() { return _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }

			[GTT25Method()]
			public Driver.gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }

			/// <summary>
			/// Sends the visual-object invalidate command for this ID; among the handle classes
			/// here only the label has this member, and neither the trigger nor the condition
			/// handle does.
			/// </summary>
			[GTT25Method()]
			public Driver.gtt25Group.GTT25VisualObject_InvalidateReturn Invalidate() { return _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID); }
        }
    }
}
