/*
 * Wraps device-side objects identified by ushort IDs in .NET classes that forward every call to
 * the Driver's gtt25 group. Each wrapper's constructor can send a create call for its type, then
 * registers itself in the driver's ObjectList through a WeakReference. Methods and properties pass
 * the stored ID along with their arguments and return the gtt25 result. Dispose and the finalizer
 * both hand the ID to Driver.PurgeObject. The internal Fire methods raise each wrapper's
 * property-change event, with the wrapper itself as sender.
 */
using System;


namespace RALVAVEL {
	public abstract partial class Driver : IDisposable {
		
		//########################################################################################
		// FileSystem
		//########################################################################################
		
		public partial class FileSystemImpl : IGTT25ObjectID, IDisposable
		{
			/// <summary>
			/// Handler signature for property-change notices: the sender plus the ePropertyID that
			/// changed.
			/// </summary>
			public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID );
			/// <summary>
			/// Subscribers attached here are invoked only through
			/// Fire_GTT25BaseObject_OnPropertyChange below; with no subscribers the event field
			/// stays null.
			/// </summary>
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			/// <summary>
			/// Being internal, this can be called only from inside the assembly; the sender
			/// argument is ignored and handlers receive this wrapper as sender.
			/// </summary>
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
			{
				// The null test skips the call when nobody has subscribed; invoking a null event
				// would throw NullReferenceException.
				if ((OnGTT25BaseObjectOnPropertyChange) != null)
					OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
			}
		}
		
		//########################################################################################
		// TraceBinding
		//########################################################################################
		public class TraceBindingImpl : IGTT25ObjectID, IDisposable
		{
			/// <summary>
			/// Driver that owns this wrapper; every call is forwarded through its gtt25 member, and
			/// it receives the ID on purge.
			/// </summary>
			private Driver _Driver;
			/// <summary>
			/// ID this wrapper passes as the first argument to almost every gtt25 call; it is set
			/// once in the constructor and never changed afterwards.
			/// </summary>
			private ushort _ObjID;
			
			/// <summary>
			/// Only hands the ID to the driver's PurgeObject; it does not send the gtt25 destroy
			/// call, which is what Destroy() is for.
			/// </summary>
			public void Dispose()
			{
				_Driver.PurgeObject(_ObjID);
			}
			/// <summary>
			/// Runs when the garbage collector collects an undisposed wrapper, and also after
			/// Dispose, since finalization is not suppressed there; it reaches the driver through
			/// the _Driver field.
			/// </summary>
			~TraceBindingImpl()
			{
				_Driver.PurgeObject(_ObjID);
			}
			
			/// <summary>
			/// With Create left true the create call for a TraceBinding with this ID is sent first;
			/// passing false wraps an ID without sending any create call.
			/// </summary>
			public TraceBindingImpl( Driver Parent, ushort ObjectID, bool Create = true )
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				// Create is sent before the wrapper is registered, so a create call that throws
				// leaves nothing in ObjectList.
				if (Create) {
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.TraceBinding, _ObjID);
				}
				// The list holds only a weak reference, so registration does not keep the wrapper
				// alive and the finalizer can still run once user code drops it.
				_Driver.ObjectList.Add(new WeakReference(this));
			}
			
			/// <summary>
			/// Lets a wrapper be passed wherever a raw ushort ID is expected, for example as the
			/// EventGraphObjectID of SetEventHandler; converting a null wrapper throws
			/// NullReferenceException.
			/// </summary>
			public static implicit operator ushort(TraceBindingImpl d)
			{
				return d._ObjID;
			}
			
			/// <summary>
			/// Same value as the implicit conversion, exposed as a method for callers that work
			/// through the IGTT25ObjectID interface.
			/// </summary>
			public ushort GetObjID()
			{
				return _ObjID;
			}
			
			/// <summary>
			/// Returns the constant for this class without contacting gtt25, unlike
			/// GetObjectType(), which asks gtt25 about the stored ID.
			/// </summary>
			public eObjectType GetGTTObjectType()
			{
				return eObjectType.TraceBinding;
			}			
			
			/// <summary>
			/// Sends the gtt25 destroy call for this ID; the wrapper stays in ObjectList and keeps
			/// its ID until it is disposed or collected.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
			{
				return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
			{
				return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
			{
				return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8( ePropertyID PropertyID, byte Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16( ePropertyID PropertyID, ushort Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16( ePropertyID PropertyID, short Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText( ePropertyID PropertyID, string Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval( ePropertyID PropertyID, string Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Passes no ID, so this call is not tied to this object even though it is reached
			/// through it.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
			{
				return _Driver.gtt25.GTT25BaseObject_DestroyAll();
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
			{
				return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText( ePropertyID PropertyID, string Value )
			{
				return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler( eEventID EventID, ushort EventGraphObjectID )
			{
				return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat( ePropertyID PropertyID, float Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber( ePropertyID PropertyID, Number Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
			}
			/// <summary>
			/// Like DestroyAll, it sends no ID, so calling it on any wrapper gives the same
			/// request.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
			{
				return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
			}
			/// <summary>
			/// TargetPropertyID is a plain ushort rather than ePropertyID, so a caller linking to a
			/// named property must cast the enum value.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_LinkReturn Link( ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
			}
			[GTT25Property]
			public byte Protected
			{
				// The getter unwraps the Value field of the gtt25 return object, so any other
				// field of that result is not visible to callers of the property.
				get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; }
				// The setter discards the gtt25 return, so callers that need the result of the
				// write should call SetPropertyU8 directly.
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
			}
			[GTT25Property]
			public byte TraceSlot
			{
				// Being a byte, TraceSlot can only carry values 0 through 255 from the .NET side.
				get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.TraceBinding_TraceSlot).Value; }
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.TraceBinding_TraceSlot, value); }
			}
			[GTT25Property]
			public short Value
			{
				// Read and written as a signed 16-bit value, so the range is -32768 to 32767; for
				// example, assigning 40000 requires an explicit cast that wraps it to -25536.
				get { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.TraceBinding_Value).Value; }
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.TraceBinding_Value, value); }
			}
			public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID );
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			/// <summary>
			/// Identical in behaviour to the FileSystemImpl version: handlers get this wrapper, not
			/// the passed sender.
			/// </summary>
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
			{
				if ((OnGTT25BaseObjectOnPropertyChange) != null)
					OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
			}
		}
		
		//########################################################################################
		// EventGraph
		//########################################################################################
		public class EventGraphImpl : IGTT25ObjectID, IDisposable
		{
			/// <summary>
			/// Owning driver, used for every forwarded call and for PurgeObject when the wrapper
			/// goes away.
			/// </summary>
			private Driver _Driver;
			private ushort _ObjID;
			
			public void Dispose()
			{
				_Driver.PurgeObject(_ObjID);
			}
			/// <summary>
			/// Purges by ID on collection, so keeping a live reference is what keeps the wrapper
			/// registered.
			/// </summary>
			~EventGraphImpl()
			{
				_Driver.PurgeObject(_ObjID);
			}
			
			/// <summary>
			/// Same construction sequence as the other wrappers, but the create call requests an
			/// EventGraph object.
			/// </summary>
			public EventGraphImpl( Driver Parent, ushort ObjectID, bool Create = true )
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				// Skipping creation lets a wrapper be built for an EventGraph ID that gtt25
				// already holds.
				if (Create) {
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.EventGraph, _ObjID);
				}
				// Registration happens whether or not a create call was sent.
				_Driver.ObjectList.Add(new WeakReference(this));
			}
			
			/// <summary>
			/// This conversion is what lets an EventGraphImpl be passed straight into another
			/// object's SetEventHandler as the handler ID.
			/// </summary>
			public static implicit operator ushort(EventGraphImpl d)
			{
				return d._ObjID;
			}
			
			public ushort GetObjID()
			{
				return _ObjID;
			}
			
			/// <summary>
			/// Constant answer with no gtt25 traffic.
			/// </summary>
			public eObjectType GetGTTObjectType()
			{
				return eObjectType.EventGraph;
			}			
			
			/// <summary>
			/// Destroys the EventGraph object on the gtt25 side without touching ObjectList or the
			/// stored ID.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
			{
				return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
			{
				return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
			{
				return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8( ePropertyID PropertyID, byte Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16( ePropertyID PropertyID, ushort Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16( ePropertyID PropertyID, short Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText( ePropertyID PropertyID, string Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval( ePropertyID PropertyID, string Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Sends no object ID, so it is not scoped to this graph.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
			{
				return _Driver.gtt25.GTT25BaseObject_DestroyAll();
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
			{
				return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText( ePropertyID PropertyID, string Value )
			{
				return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// An EventGraph object can itself receive an event handler, which is another
			/// EventGraph ID passed as a ushort.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler( eEventID EventID, ushort EventGraphObjectID )
			{
				return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat( ePropertyID PropertyID, float Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber( ePropertyID PropertyID, Number Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
			}
			/// <summary>
			/// Sends no object ID; the same request results whichever wrapper it is called on.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
			{
				return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_LinkReturn Link( ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
			}
			/// <summary>
			/// NodeID is supplied by the caller, and AddLink and the SetNodeValue calls refer to
			/// nodes by that same ID inside this graph.
			/// </summary>
			[GTT25Method]
			public gtt25Group.EventGraph_CreateNodeReturn CreateNode( ushort NodeID, eEventNodeType NodeType )
			{
				return _Driver.gtt25.EventGraph_CreateNode(_ObjID, NodeID, NodeType);
			}
			/// <summary>
			/// Joins an output socket of the source node to an input socket of the target node,
			/// both named by the IDs given to CreateNode.
			/// </summary>
			[GTT25Method]
			public gtt25Group.EventGraph_AddLinkReturn AddLink( ushort SourceNodeID, eEventNodeSocket SourceOutput, ushort TargetNodeID, eEventNodeSocket TargetInput )
			{
				return _Driver.gtt25.EventGraph_AddLink(_ObjID, SourceNodeID, SourceOutput, TargetNodeID, TargetInput);
			}
			/// <summary>
			/// Sets a text value on an input socket of a node; the U8, U16 and Float overloads
			/// below differ only in value type and gtt25 call.
			/// </summary>
			[GTT25Method]
			public gtt25Group.EventGraph_SetNodeValueTextReturn SetNodeValueText( ushort TargetNodeID, eEventNodeSocket TargetInput, string Value )
			{
				return _Driver.gtt25.EventGraph_SetNodeValueText(_ObjID, TargetNodeID, TargetInput, Value);
			}
			[GTT25Method]
			public gtt25Group.EventGraph_SetNodeValueU8Return SetNodeValueU8( ushort TargetNodeID, eEventNodeSocket TargetInput, byte Value )
			{
				return _Driver.gtt25.EventGraph_SetNodeValueU8(_ObjID, TargetNodeID, TargetInput, Value);
			}
			[GTT25Method]
			public gtt25Group.EventGraph_SetNodeValueU16Return SetNodeValueU16( ushort TargetNodeID, eEventNodeSocket TargetInput, ushort Value )
			{
				return _Driver.gtt25.EventGraph_SetNodeValueU16(_ObjID, TargetNodeID, TargetInput, Value);
			}
			[GTT25Method]
			public gtt25Group.EventGraph_SetNodeValueFloatReturn SetNodeValueFloat( ushort TargetNodeID, eEventNodeSocket TargetInput, float Value )
			{
				return _Driver.gtt25.EventGraph_SetNodeValueFloat(_ObjID, TargetNodeID, TargetInput, Value);
			}
			/// <summary>
			/// Shares the GTT25BaseObject_Protected property ID with the other wrappers, read and
			/// written as an unsigned byte.
			/// </summary>
			[GTT25Property]
			public byte Protected
			{
				get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; }
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
			}
			public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID );
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			/// <summary>
			/// As in the other wrappers, the event is raised with this object as sender regardless
			/// of the sender argument.
			/// </summary>
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
			{
				if ((OnGTT25BaseObjectOnPropertyChange) != null)
					OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
			}
		}
		
		//########################################################################################
		// Button
		//########################################################################################
		public partial class ButtonImpl : IGTT25ObjectID, IDisposable
		{
			/// <summary>
			/// Driver through which all Button calls and the purge are routed.
			/// </summary>
			private Driver _Driver;
			private ushort _ObjID;
			
			public void Dispose()
			{
				_Driver.PurgeObject(_ObjID);
			}
			/// <summary>
			/// Same purge-on-collection behaviour as the other wrappers, keyed only by the stored
			/// ID.
			/// </summary>
			~ButtonImpl()
			{
				_Driver.PurgeObject(_ObjID);
			}
			
			/// <summary>
			/// Builds a Button wrapper; with Create true the gtt25 create call for a Button with
			/// this ID goes out first.
			/// </summary>
			public ButtonImpl( Driver Parent, ushort ObjectID, bool Create = true )
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				// With Create false no create call is sent and the wrapper just carries the given
				// ID.
				if (Create) {
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.Button, _ObjID);
				}
				// Weak registration keeps the driver's list from extending the Button wrapper's
				// lifetime.
				_Driver.ObjectList.Add(new WeakReference(this));
			}
			
			/// <summary>
			/// Allows a Button to be passed as a ushort ID, for example as the TargetObjectID of
			/// another object's Link or AddDependency.
			/// </summary>
			public static implicit operator ushort(ButtonImpl d)
			{
				return d._ObjID;
			}
			
			public ushort GetObjID()
			{
				return _ObjID;
			}
			
			/// <summary>
			/// Fixed to eObjectType.Button with no gtt25 query.
			/// </summary>
			public eObjectType GetGTTObjectType()
			{
				return eObjectType.Button;
			}			
			
			/// <summary>
			/// Sends the gtt25 destroy call for this Button; disposing the wrapper does not send
			/// this call.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
			{
				return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
			{
				return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
			{
				return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8( ePropertyID PropertyID, byte Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16( ePropertyID PropertyID, ushort Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16( ePropertyID PropertyID, short Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText( ePropertyID PropertyID, string Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval( ePropertyID PropertyID, string Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// Passes no ID, so the call is not limited to this Button.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
			{
				return _Driver.gtt25.GTT25BaseObject_DestroyAll();
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
			{
				return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText( ePropertyID PropertyID, string Value )
			{
				return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
			}
			/// <summary>
			/// The handler is given as an EventGraph ID; an EventGraphImpl converts to it
			/// implicitly.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler( eEventID EventID, ushort EventGraphObjectID )
			{
				return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat( ePropertyID PropertyID, float Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber( ePropertyID PropertyID, Number Value )
			{
				return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber( ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
			{
				return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
			}
			/// <summary>
			/// This object's ID and PropertyID form the source side; the target is given by raw ID
			/// and ushort property ID.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_LinkReturn Link( ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID )
			{
				return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
			}
			/// <summary>
			/// First of the GTT25VisualObject calls that only ButtonImpl has in this file; each
			/// forwards the Button's ID to the visual-object group.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_InvalidateReturn Invalidate()
			{
				return _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
			}
			/// <summary>
			/// Argument order is this Button's ID, then the target object and property it depends
			/// on.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_AddDependencyReturn AddDependency( ushort TargetObjectID, ePropertyID PropertyID )
			{
				return _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID);
			}
			/// <summary>
			/// Passes only this Button's ID.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_SetFocusReturn SetFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
			}
			/// <summary>
			/// NextFocus and PrevFocus take only this Button's ID and return the gtt25 result
			/// objects unchanged.
			/// </summary>
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_NextFocusReturn NextFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_PrevFocusReturn PrevFocus()
			{
				return _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
			}
		}
	}
}
