/*
 * Wraps three kinds of display objects so scripts can drive them through the ScriptWriter's gtt25
 * command interface, and describes the byte layout of those commands. Each wrapper holds the
 * owning ScriptWriter and a 16-bit object ID, and every method or property setter forwards to a
 * gtt25 call carrying that ID. The Animation and TextDataSet wrappers issue a create command in
 * their constructor unless told not to. Property setters are write-only and tagged with
 * GTT25Property. The static GetPropertyDocs and GetMethodDocs helpers build Documentation records
 * that list the command prefix, the parameters and the reply fields for a property get or set or a
 * method call, with IDs rendered as space-separated decimal bytes.
 */
using System.Linq;
using RALVAVEL.ModuleCommands;

namespace RALVAVEL.Script
{
	public partial class ScriptWriter
	{
		public partial class VisualBitmapImpl
		{

			/// <summary>
			/// Write-only: the setter sends the byte unchanged as a U8 property write on this
			/// object. There is no getter and no backing field, so the wrapper keeps no copy of the
			/// value.
			/// </summary>
			[GTT25Property]
			public byte CanFocus
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value); }
			}

			/// <summary>
			/// Sent the same way as CanFocus, under its own property ID. GetPropertyDocs below has
			/// no case for it, so its documentation comes back with no entries.
			/// </summary>
			[GTT25Property]
			public byte HasFocus
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value); }
			}

			/// <summary>
			/// The eOnOff value is narrowed to a byte before sending, so the enum's numeric value
			/// is what gets passed as the U8 value.
			/// </summary>
			[GTT25Property]
			public eOnOff Enabled
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value); }
			}

			/// <summary>
			/// Sent as a U16 property write. GetPropertyDocs documents it with command ID 1 6 for
			/// set and 1 7 for get.
			/// </summary>
			[GTT25Property]
			public ushort Source
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.VisualBitmap_Source, value); }
			}

			/// <summary>
			/// Same U16 path as Source, differing only in the property ID.
			/// </summary>
			[GTT25Property]
			public ushort SourceIndex
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.VisualBitmap_SourceIndex, value); }
			}
			
			/// <summary>
			/// Builds the command layout for reading (get true) or writing (get false) one property
			/// of the object with ID _ObjID. Only Source and SourceIndex have cases. Any other
			/// property ID falls through the switch, and nothing is added to the returned
			/// Documentation.
			/// </summary>
			public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
			{
				Documentation retval = new Documentation() {
				};

				// BitConverter.GetBytes yields the ushort's bytes in host order, and reversing
				// puts the high byte first on a little-endian host. For example, object ID 258
				// (0x0102) gives bytes 2 1, which reverse to 1 2, so the text is "1 2".
				string objDesc = string.Join(" ", System.BitConverter.GetBytes(_ObjID).Reverse());
				// The property enum is cast to ushort and rendered the same way, so the property
				// ID appears as two decimal bytes, high byte first on a little-endian host.
				string propDesc = string.Join(" ", System.BitConverter.GetBytes((ushort)propID).Reverse());

				switch (propID) {
					case ePropertyID.VisualBitmap_Source:
						// The get layout sends only the prefix, object ID and property ID, and its
						// reply carries the echoed command ID, a status byte and the U16 value.
						// The set layout in the else branch adds a Value parameter, and its reply
						// has no value field.
						if (get) {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							// The command ID in the reply repeats the last two bytes of the
							// prefix: 1 7 for a U16 get here, 1 6 in the set branch.
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
							retval.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
						} else {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						}
						break;
					// Identical layout to Source. Only propDesc differs, because it is derived
					// from propID.
					case ePropertyID.VisualBitmap_SourceIndex:
						if (get) {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
							retval.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
						} else {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						}
						break;
				}

				return retval;
			}
			
			/// <summary>
			/// No command cases exist for this type, so the returned Documentation has nothing
			/// added, whatever cmd is.
			/// </summary>
			public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
			{
				Documentation retval = new Documentation() {
				};

				string objDesc = string.Join(" ", System.BitConverter.GetBytes(_ObjID).Reverse());

				return retval;
			}
			

		}
		

		/// <summary>
		/// Wrapper around one Animation object identified by _ObjID. Besides the generic object
		/// calls, it adds frame and playback commands and write-only Animation properties, all
		/// routed through the parent's gtt25 member.
		/// </summary>
		public class AnimationImpl
		{
			/// <summary>
			/// With Create true (the default), the constructor immediately issues a create command
			/// for an Animation with ObjectID. Pass false to wrap an object that already exists, so
			/// that no second create is sent. With a null Parent and Create true this throws at
			/// once; with Create false the exception comes at the first forwarded call.
			/// </summary>
			public AnimationImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				if (Create)
				{
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.Animation, _ObjID);
				}
			}

			/// <summary>
			/// Assigned only in the constructor and never changed afterwards, so each wrapper stays
			/// bound to one ScriptWriter and one object ID for its lifetime.
			/// </summary>
			ScriptWriter _Driver;
			ushort _ObjID;

			/// <summary>
			/// Lets the wrapper be passed wherever an object ID is expected, for example as Link's
			/// TargetObjectID or as another animation's Master. Converting a null reference throws
			/// NullReferenceException.
			/// </summary>
			public static implicit operator ushort(AnimationImpl d) { return d._ObjID; }

			/// <summary>
			/// Sends the destroy command for this ID. The wrapper itself keeps its state, and later
			/// calls still use the same ID.
			/// </summary>
			public void Destroy() { _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
			/// <summary>
			/// BeginUpdate and EndUpdate each forward with this ID. Nothing here tracks whether
			/// they are paired or nested.
			/// </summary>
			public void BeginUpdate() { _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
			public void EndUpdate() { _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
			public void SetPropertyU8(ePropertyID PropertyID, byte Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
			
			/// <summary>
			/// Each Get method returns void: it only forwards the read request, and no value is
			/// handed back to the caller through this wrapper.
			/// </summary>
			public void GetPropertyU8(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
			 
			 public void SetPropertyU16(ePropertyID PropertyID, ushort Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
			
			public void GetPropertyU16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
			 
			 public void SetPropertyS16(ePropertyID PropertyID, short Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
			
			public void GetPropertyS16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
			 
			 /// <summary>
			 /// Passes the string as given. Unlike the TextDataSetImpl.DefaultValue setter, it
			 /// applies no escaping.
			 /// </summary>
			 public void SetPropertyText(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
			
			public void GetPropertyText(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
			 
			 public void SetPropertyEval(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
			
			/// <summary>
			/// DestroyAll takes no object ID, so the forwarded call is the same whichever instance
			/// it is called on.
			/// </summary>
			public void DestroyAll() { _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
			public void GetObjectType() { _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
			public void AppendPropertyText(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
			public void SetEventHandler(eEventID EventID, ushort EventGraphObjectID) { _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
			public void SetPropertyFloat(ePropertyID PropertyID, float Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
			
			public void GetPropertyFloat(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
			 
			 public void SetPropertyNumber(ePropertyID PropertyID, Number Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
			
			public void GetPropertyNumber(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
			 
			 /// <summary>
			 /// Like DestroyAll, ProcessChanges carries no object ID and does not depend on this
			 /// instance.
			 /// </summary>
			 public void ProcessChanges() { _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
			/// <summary>
			/// PropertyID is typed as the enum, while TargetPropertyID is a plain ushort, so a
			/// property enum must be cast to ushort to fill it.
			/// </summary>
			public void Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
			
			/// <summary>
			/// Per GetMethodDocs, this is sent with prefix 254 250 32 0, followed by the object ID,
			/// item ID and duration as one U16 each, so Duration ranges from 0 to 65535.
			/// </summary>
			public void AddFrame(ushort ItemID, ushort Duration) { _Driver.gtt25.Animation_AddFrame(_ObjID, ItemID, Duration); }
			
			/// <summary>
			/// Start and Stop carry only the object ID and are documented with prefixes ending in
			/// 32 1 and 32 2.
			/// </summary>
			public void Start() { _Driver.gtt25.Animation_Start(_ObjID); }
			public void Stop() { _Driver.gtt25.Animation_Stop(_ObjID); }

			/// <summary>
			/// Uses the base-object property ID rather than an Animation one. GetPropertyDocs here
			/// has no case for it, so its documentation has no entries.
			/// </summary>
			[GTT25Property]
			public byte Protected
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
			}

			/// <summary>
			/// Takes a raw object ID; an AnimationImpl converts to it implicitly.
			/// </summary>
			[GTT25Property]
			public ushort Master
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Animation_Master, value); }
			}

			/// <summary>
			/// The enum is narrowed to a byte and sent as U8. GetPropertyDocs therefore documents
			/// it with the U8 command IDs 1 4 (set) and 1 5 (get) instead of the U16 ones.
			/// </summary>
			[GTT25Property]
			public eAnimationMaterMode MasterMode
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Animation_MasterMode, (byte)value); }
			}

			/// <summary>
			/// Sent as a U16 write under the Animation_CurrentBitmap property ID.
			/// </summary>
			[GTT25Property]
			public ushort CurrentBitmap
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Animation_CurrentBitmap, value); }
			}

			/// <summary>
			/// GetPropertyDocs describes 0 as looping forever. Any other value is passed through
			/// unchanged.
			/// </summary>
			[GTT25Property]
			public ushort Loops
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Animation_Loops, value); }
			}
			
			/// <summary>
			/// Same scheme as the bitmap version: U16 properties use command IDs 1 6 (set) and 1 7
			/// (get), and U8 properties use 1 4 and 1 5. Protected is not listed, and any unlisted
			/// ID yields no entries.
			/// </summary>
			public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
			{
				Documentation retval = new Documentation() {
				};

				string objDesc = string.Join(" ", System.BitConverter.GetBytes(_ObjID).Reverse());
				string propDesc = string.Join(" ", System.BitConverter.GetBytes((ushort)propID).Reverse());

				switch (propID) {
					case ePropertyID.Animation_Master:
						if (get) {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
							retval.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
						} else {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						}
						break;
					// MasterMode is the one U8 property here, so both the prefix and the type of
					// Value differ from the other cases.
					case ePropertyID.Animation_MasterMode:
						if (get) {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
							retval.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = ""});
						} else {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = ""});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						}
						break;
					case ePropertyID.Animation_CurrentBitmap:
						if (get) {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
							retval.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
						} else {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						}
						break;
					case ePropertyID.Animation_Loops:
						if (get) {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
							retval.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "0 = forever"});
						} else {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "0 = forever"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						}
						break;
				}

				return retval;
			}
			
			/// <summary>
			/// Method commands use the prefix 254 250 32 n, where n selects the command: 0 for
			/// AddFrame, 1 for Start, 2 for Stop. The reply echoes 32 n and adds a status byte.
			/// Generic base-object commands fall through and return no entries.
			/// </summary>
			public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
			{
				Documentation retval = new Documentation() {
				};

				string objDesc = string.Join(" ", System.BitConverter.GetBytes(_ObjID).Reverse());

				switch (cmd) {
					case eGtt25Command.Animation_AddFrame:
						// Parameters are listed in the same order as AddFrame's arguments. There
						// is no PropertyID field because this is a method call rather than a
						// property access.
						retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 32 0"});
						retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
						retval.Parameters.Add(new DocLine { Name = "ItemID", DataType = "U16", Description = ""});
						retval.Parameters.Add(new DocLine { Name = "Duration", DataType = "U16", Description = ""});
						retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "32 0"});
						retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						break;
					case eGtt25Command.Animation_Start:
						retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 32 1"});
						retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
						retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "32 1"});
						retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						break;
					case eGtt25Command.Animation_Stop:
						retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 32 2"});
						retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
						retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "32 2"});
						retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						break;
				}

				return retval;
			}
			

		}
		

		public partial class TextDataSetImpl
		{
			/// <summary>
			/// Works like the Animation constructor, except that the create command names a
			/// TextDataSet object. Create false wraps an existing ID without sending a create.
			/// </summary>
			public TextDataSetImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				if (Create)
				{
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.TextDataSet, _ObjID);
				}
			}

			ScriptWriter _Driver;
			ushort _ObjID;

			/// <summary>
			/// Lets the wrapper stand in for its object ID. A null reference throws
			/// NullReferenceException on conversion.
			/// </summary>
			public static implicit operator ushort(TextDataSetImpl d) { return d._ObjID; }

			public void Destroy() { _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
			public void BeginUpdate() { _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
			public void EndUpdate() { _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
			public void SetPropertyU8(ePropertyID PropertyID, byte Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
			
			/// <summary>
			/// Returns void: the read request is forwarded, and no value comes back through this
			/// wrapper.
			/// </summary>
			public void GetPropertyU8(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
			 
			 public void SetPropertyU16(ePropertyID PropertyID, ushort Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
			
			public void GetPropertyU16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
			 
			 public void SetPropertyS16(ePropertyID PropertyID, short Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
			
			public void GetPropertyS16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
			 
			 public void SetPropertyText(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
			
			public void GetPropertyText(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
			 
			 public void SetPropertyEval(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
			
			/// <summary>
			/// Takes no object ID, so the call is the same from any instance.
			/// </summary>
			public void DestroyAll() { _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
			public void GetObjectType() { _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
			public void AppendPropertyText(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
			public void SetEventHandler(eEventID EventID, ushort EventGraphObjectID) { _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
			public void SetPropertyFloat(ePropertyID PropertyID, float Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
			
			public void GetPropertyFloat(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
			 
			 public void SetPropertyNumber(ePropertyID PropertyID, Number Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
			
			public void GetPropertyNumber(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
			 
			 public void ProcessChanges() { _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
			public void Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
			
			/// <summary>
			/// Initialize, SetData and PushData are the data-set commands. The strings given to
			/// SetData and PushData are forwarded without the escaping that DefaultValue applies.
			/// </summary>
			public void Initialize() { _Driver.gtt25.TextDataSet_Initialize(_ObjID); }
			/// <summary>
			/// Index is a ushort, so it ranges from 0 to 65535.
			/// </summary>
			public void SetData(ushort Index, string Value) { _Driver.gtt25.TextDataSet_SetData(_ObjID, Index, Value); }
			public void PushData(string Value) { _Driver.gtt25.TextDataSet_PushData(_ObjID, Value); }

			[GTT25Property]
			public byte Protected
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
			}

			/// <summary>
			/// The enum is narrowed to a byte and documented with the U8 command IDs 1 4 (set) and
			/// 1 5 (get).
			/// </summary>
			[GTT25Property]
			public eDataSetMode Mode
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.TextDataSet_Mode, (byte)value); }
			}

			[GTT25Property]
			public ushort Length
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.TextDataSet_Length, value); }
			}

			/// <summary>
			/// The value goes through ArrayHelpers.EscapeString before being sent as a text
			/// property, so callers pass the unescaped string. Calling SetPropertyText with the
			/// same property ID skips that step.
			/// </summary>
			[GTT25Property]
			public string DefaultValue
			{
				set { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.TextDataSet_DefaultValue, ArrayHelpers.EscapeString(value)); }
			}
			
			/// <summary>
			/// Covers Mode (U8), Length (U16) and DefaultValue (text). Protected and any unlisted
			/// ID produce no entries.
			/// </summary>
			public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
			{
				Documentation retval = new Documentation() {
				};

				string objDesc = string.Join(" ", System.BitConverter.GetBytes(_ObjID).Reverse());
				string propDesc = string.Join(" ", System.BitConverter.GetBytes((ushort)propID).Reverse());

				switch (propID) {
					case ePropertyID.TextDataSet_Mode:
						if (get) {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
							retval.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = ""});
						} else {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = ""});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						}
						break;
					case ePropertyID.TextDataSet_Length:
						if (get) {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
							retval.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
						} else {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = ""});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						}
						break;
					case ePropertyID.TextDataSet_DefaultValue:
						// Text properties use command IDs 1 10 (set) and 1 11 (get). The value is
						// described as three fields: an eTextEncoding byte, a U16 byte count, then
						// the bytes themselves.
						if (get) {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 11"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 11"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
							retval.Returns.Add(new DocLine { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding"});
							retval.Returns.Add(new DocLine { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length"});
							retval.Returns.Add(new DocLine { Name = "Value", DataType = "U8[]", Description = "Value String"});
						} else {
							retval.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 10"});
							retval.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objDesc});
							retval.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propDesc});
							retval.Parameters.Add(new DocLine { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding"});
							// The byte count is a U16, so in this layout a string value can be at
							// most 65535 bytes long.
							retval.Parameters.Add(new DocLine { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length"});
							retval.Parameters.Add(new DocLine { Name = "Value", DataType = "U8[]", Description = "Value String"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 10"});
							retval.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode"});
						}
						break;
				}

				return retval;
			}
			

		}
		

	}
}
