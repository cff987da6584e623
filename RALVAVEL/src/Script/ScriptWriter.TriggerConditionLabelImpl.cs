namespace RALVAVEL.Script
{
    using System;
    using System.Linq;
    using System.Text;

    using RALVAVEL;
    using RALVAVEL.ModuleCommands;
    using RALVAVEL.USB;
    
	public partial class ScriptWriter
	{
		public partial class TriggerImpl
		{
			#region Properties
			[GTT25Property]
			public Byte Protected { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
			#endregion
			public void GetPropertyNumber(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
			/// <summary>
			/// This method forcibly processes any changes that have been made to objects. None of the focus changes will actually be done until either this method is called or enough time is allowed to elapse for the GTT25 runtime to automatically process the changes.
			/// </summary>
			public void ProcessChanges() { _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
			/// <summary>
			/// This method associates the target property with the provided value. If the target property is a bindable source, it will also update any properties which have been bound to it as the property updates. It is important to note that if a string is linked into another object, the linked object will only know the length of the string for memory purposes, and will not be able to read the entire string.
			/// </summary>
			public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID) { _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
			/// <summary>
			/// Causes the trigger to execute an action based on the condition test.
			/// </summary>
			public void CreateTrigger(UInt16 ConditionId, Byte ConditionTrue, eAction Action, UInt16 ExtraData) { _Driver.gtt25.Trigger_CreateTrigger(_ObjID, ConditionId, ConditionTrue, Action, ExtraData); }
			/// <summary>
			/// Sets the specified property to the specified value if the condition test is the specified condition. If the target property cannot accept the input value, the property will remain unchanged.
			/// </summary>
			public void SetPropertyEval(UInt16 ConditionId, Byte ConditionTrue, UInt16 TargetObject, ePropertyID TargetProperty, String Value) { _Driver.gtt25.Trigger_SetPropertyEval(_ObjID, ConditionId, ConditionTrue, TargetObject, TargetProperty, Value); }
			// TriggerImpl
			public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
			{
				Documentation doc = new Documentation();
				// BitConverter gives the bytes in machine order, which is low byte first on the
				// usual little-endian Windows host, so reversing lists the high byte first. For
				// example, ID 258 (0x0102) is produced as 2,1 and shown as "1 2".
				string objid = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
				string propid = String.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());				
				return doc; 
			}
			/// <summary>
			/// Builds the byte layout of a trigger command for reference output. The parameters are
			/// listed in the order they are sent, so adding a case must keep that order. A command
			/// not handled here gets back an empty Documentation rather than an error.
			/// </summary>
			public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
			{
				Documentation doc = new Documentation();
				// Same high-byte-first rendering as in GetPropertyDocs, so the ObjectID line shows
				// the actual ID the caller passed in.
				string objid = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
				
				switch (cmd)
				{
					case eGtt25Command.Trigger_CreateTrigger:					
						// The prefix is written out as fixed decimal bytes. Its last two bytes are
						// the command ID that reappears as Gtt25CommandID in the reply, so the two
						// must be changed together.
						doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 7 0" });						
						doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objid });						
						doc.Parameters.Add(new DocLine() { Name="ConditionId", DataType="U16", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="ConditionTrue", DataType="U8", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="Action", DataType="U8", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="ExtraData", DataType="U16", Description="" });						
						
						// This repeats the last two prefix bytes ("7 0"), so a reply can be
						// matched to the command that produced it.
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="7 0" });
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode" });
						break;
					case eGtt25Command.Trigger_SetPropertyEval:					
						// Shares the first three prefix bytes with CreateTrigger and differs only
						// in the last one, which is echoed back as "7 1" below.
						doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 7 1" });						
						doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objid });						
						doc.Parameters.Add(new DocLine() { Name="ConditionId", DataType="U16", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="ConditionTrue", DataType="U8", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="TargetObject", DataType="U16", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="TargetProperty", DataType="U16", Description="" });						
						// A string value goes out as three fields in this order: encoding type,
						// byte length, then the bytes. The length counts bytes, not characters, so
						// it differs from the character count for multi-byte encodings.
						doc.Parameters.Add(new DocLine() { Name="Value_StringType", DataType="U8", Description="eTextEncoding" });						
						doc.Parameters.Add(new DocLine() { Name="Value_ByteLength", DataType="U16", Description="String Byte Length" });						
						doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8[]", Description="Value String" });						
						
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="7 1" });
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode" });
						break;
				}				
				return doc; 
			}
			// TriggerImpl
		}
		/// <summary>
		/// Wraps one Condition object on the module, identified by _ObjID. Every call is forwarded
		/// through the parent ScriptWriter, so nothing is held locally apart from the ID.
		/// </summary>
		public class ConditionImpl
		{
			private ScriptWriter _Driver;
			private UInt16 _ObjID;
			/// <summary>
			/// With Create false, the wrapper only refers to an ID that already exists, and no
			/// create command is sent. With true, constructing the wrapper immediately emits a
			/// create command for that ID.
			/// </summary>
			public ConditionImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				if (Create)
				{
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.Condition, _ObjID);
				}
			}
			/// <summary>
			/// Lets a wrapper be passed wherever a raw object ID is expected, such as the
			/// ConditionA and ConditionB arguments of CreateLogical. A null wrapper throws here,
			/// because the field is read without a check.
			/// </summary>
			public  static implicit operator UInt16(ConditionImpl d){ return d._ObjID; }
			#region Properties
			[GTT25Property]
			public Byte Protected { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
			[GTT25Property]
			public Byte Value { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Condition_Value, value); } }
			#endregion
			public void Destroy() { _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
			/// <summary>
			/// When BeginUpdate is implemented, it will prevent an object from being automatically redrawn.
			/// </summary>
			public void BeginUpdate() { _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
			/// <summary>
			/// When EndUpdate is implemented, it will allow an object to be automatically redrawn.
			/// </summary>
			public void EndUpdate() { _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
			/// <summary>
			/// Sets a U8 property to the specified value and issues events if they are registered, unless the object protected flag is set.
			/// </summary>
			public void SetPropertyU8(ePropertyID PropertyID, Byte Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a U8 property.
			/// </summary>
			public void GetPropertyU8(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
			/// <summary>
			/// Sets a U16 property to the specified value and issues events if they are registered, unless the object protected flag is set.
			/// </summary>
			public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a U16 property.
			/// </summary>
			public void GetPropertyU16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
			/// <summary>
			/// Sets a S16 property to the specified value and issues events if they are registered, unless the object protected flag is set.
			/// </summary>
			public void SetPropertyS16(ePropertyID PropertyID, Int16 Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a S16 property.
			/// </summary>
			public void GetPropertyS16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
			/// <summary>
			/// Sets the value of a String property and issues events if they are registered, unless the object protected flag is set. This method is used for both ASCII and unicode character strings. Strings are encoded the same way for both ASCII and unicode, except that in unicode, each character is the equivalent of two additional ASCII NUL bytes followed by the ordinary unicode encoding. If the object protected flag is set, the string property data is unchanged.
			/// </summary>
			public void SetPropertyText(ePropertyID PropertyID, String Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a String property.
			/// </summary>
			public void GetPropertyText(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
			/// <summary>
			/// Sets the value of a Float property to an Evaluation Expression.
			/// </summary>
			public void SetPropertyEval(ePropertyID PropertyID, String Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Destroys all GTT25 Object IDs allocated to the current thread.
			/// </summary>
			public void DestroyAll() { _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
			/// <summary>
			/// This method retrieves the eObjectType of the specified object ID.
			/// </summary>
			public void GetObjectType() { _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
			/// <summary>
			/// Append a string to the end of an object's property string. This method is used for both ASCII and Unicode character strings, and if the object's protected flag is set, the append operation is unsuccessful.
			/// </summary>
			public void AppendPropertyText(ePropertyID PropertyID, String Value) { _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Registers an event handler in the specified object's object definition block.
			/// </summary>
			public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID) { _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
			/// <summary>
			/// Sets a Float property to the specified value and issues events if they are registered, unless the object protected flag is set.
			/// </summary>
			public void SetPropertyFloat(ePropertyID PropertyID, Single Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a Float property.
			/// </summary>
			public void GetPropertyFloat(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
			/// <summary>
			/// Sets a Number property to the specified value
			/// </summary>
			public void SetPropertyNumber(ePropertyID PropertyID, Number Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a Number property.
			/// </summary>
			public void GetPropertyNumber(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
			/// <summary>
			/// This method forcibly processes any changes that have been made to objects. None of the focus changes will actually be done until either this method is called or enough time is allowed to elapse for the GTT25 runtime to automatically process the changes.
			/// </summary>
			public void ProcessChanges() { _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
			/// <summary>
			/// This method associates the target property with the provided value. If the target property is a bindable source, it will also update any properties which have been bound to it as the property updates. It is important to note that if a string is linked into another object, the linked object will only know the length of the string for memory purposes, and will not be able to read the entire string.
			/// </summary>
			public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID) { _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
			/// <summary>
			/// Condition of the property value of an object compared to a given value is true.
			/// </summary>
			public void CreatePropertyU8(UInt16 TargetObject, ePropertyID TargetProperty, eComparison Comparison, Byte CompareValue) { _Driver.gtt25.Condition_CreatePropertyU8(_ObjID, TargetObject, TargetProperty, Comparison, CompareValue); }
			/// <summary>
			/// Condition of the property value of an object compared to a given value is true.
			/// </summary>
			public void CreatePropertyU16(UInt16 TargetObject, ePropertyID TargetProperty, eComparison Comparison, UInt16 CompareValue) { _Driver.gtt25.Condition_CreatePropertyU16(_ObjID, TargetObject, TargetProperty, Comparison, CompareValue); }
			/// <summary>
			/// Logical Condition comparing the result of 2 other conditions.
			/// </summary>
			public void CreateLogical(UInt16 ConditionA, UInt16 ConditionB, eLogicalComparison Comparison) { _Driver.gtt25.Condition_CreateLogical(_ObjID, ConditionA, ConditionB, Comparison); }
			// ConditionImpl
			public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
			{
				// Builds the get or set layout for one Condition property. Only Condition_Value is
				// described; any other property ID returns an empty Documentation.
				Documentation doc = new Documentation();
				// High byte first, as in TriggerImpl; for example, ID 258 becomes "1 2".
				string objid = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
				// The property ID is rendered the same way, because it travels as a U16 after the
				// object ID.
				string propid = String.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());				
				switch (propID)
				{
					case ePropertyID.Condition_Value:
						// The get and set forms use different final prefix bytes, "1 5" for get
						// and "1 4" for set. In the get form the Value appears only in the reply;
						// in the set form it appears only in the parameters.
						if (get)
						{
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5" });
							doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objid });
							doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propid });
							doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5" });
							doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode" });
							// This byte follows the status byte in the reply, so readers must
							// consume the ID and status first.
							doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description="" });
						}
						else
						{
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4" });
							doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objid });
							doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propid });
							// The set form carries the new value after the property ID and returns
							// only the command ID and status.
							doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description="" });
							doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4" });
							doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode" });
						}
						break;
				}				
				return doc; 
			}
			/// <summary>
			/// The CreatePropertyU8, CreatePropertyU16 and CreateLogical layouts share the prefix
			/// "254 250 8" and differ in the last byte. A command not listed here yields an empty
			/// Documentation.
			/// </summary>
			public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
			{
				Documentation doc = new Documentation();
				string objid = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
				
				switch (cmd)
				{
					case eGtt25Command.Condition_CreatePropertyU8:					
						doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 8 0" });						
						doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objid });						
						doc.Parameters.Add(new DocLine() { Name="TargetObject", DataType="U16", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="TargetProperty", DataType="U16", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="Comparison", DataType="U8", Description="" });						
						// The compare value is a single byte here and a U16 in the next case. That
						// width is the only difference between the two layouts apart from the
						// command byte.
						doc.Parameters.Add(new DocLine() { Name="CompareValue", DataType="U8", Description="" });						
						
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="8 0" });
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode" });
						break;
					case eGtt25Command.Condition_CreatePropertyU16:					
						doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 8 1" });						
						doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objid });						
						doc.Parameters.Add(new DocLine() { Name="TargetObject", DataType="U16", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="TargetProperty", DataType="U16", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="Comparison", DataType="U8", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="CompareValue", DataType="U16", Description="" });						
						
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="8 1" });
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode" });
						break;
					case eGtt25Command.Condition_CreateLogical:					
						doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 8 2" });						
						doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objid });						
						// ConditionA and ConditionB are object IDs of other conditions, not their
						// results.
						doc.Parameters.Add(new DocLine() { Name="ConditionA", DataType="U16", Description="" });						
						doc.Parameters.Add(new DocLine() { Name="ConditionB", DataType="U16", Description="" });						
						// The comparison enum is sent as one byte, so its values must fit in 0 to
						// 255.
						doc.Parameters.Add(new DocLine() { Name="Comparison", DataType="U8", Description="" });						
						
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="8 2" });
						doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode" });
						break;
				}				
				return doc; 
			}
			// ConditionImpl
		}
		public partial class LabelImpl
		{
			private ScriptWriter _Driver;
			private UInt16 _ObjID;
			/// <summary>
			/// Same creation rule as ConditionImpl. Pass false to attach to a label that was
			/// created elsewhere, so that a second create is not sent for the same ID.
			/// </summary>
			public LabelImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				if (Create)
				{
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.Label, _ObjID);
				}
			}
			/// <summary>
			/// Allows a label to be passed as a target object ID, for example in Link or
			/// AddDependency. A null wrapper throws here.
			/// </summary>
			public  static implicit operator UInt16(LabelImpl d){ return d._ObjID; }
			#region Properties
			[GTT25Property]
			public Byte Protected { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
			[GTT25Property]
			public Byte Invalidated { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value); } }
			[GTT25Property]
			public Int16 Left { set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value); } }
			[GTT25Property]
			public Int16 Top { set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value); } }
			[GTT25Property]
			public UInt16 Width { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value); } }
			[GTT25Property]
			public UInt16 Height { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value); } }
			[GTT25Property]
			public Byte CanFocus { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value); } }
			[GTT25Property]
			public Byte HasFocus { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value); } }
			[GTT25Property]
			public eOnOff Enabled { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value); } }
			[GTT25Property]
			public Byte BackgroundR { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_BackgroundR, value); } }
			[GTT25Property]
			public Byte BackgroundG { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_BackgroundG, value); } }
			[GTT25Property]
			public Byte BackgroundB { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_BackgroundB, value); } }
			[GTT25Property]
			public Byte ForegroundR { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_ForegroundR, value); } }
			[GTT25Property]
			public Byte ForegroundG { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_ForegroundG, value); } }
			[GTT25Property]
			public Byte ForegroundB { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_ForegroundB, value); } }
			[GTT25Property]
			public String Text { set { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.Label_Text, ArrayHelpers.EscapeString(value)); } }
			[GTT25Property]
			public UInt16 FontObject { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Label_FontObject, value); } }
			[GTT25Property]
			public eLabelHorizontalAlignment HAlign { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_HAlign, (byte)value); } }
			[GTT25Property]
			public eLabelVerticalAlignment VAlign { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_VAlign, (byte)value); } }
			[GTT25Property]
			public UInt16 FontSize { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Label_FontSize, value); } }
			[GTT25Property]
			public UInt16 ObjID_Background { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Label_ObjID_Background, value); } }
			[GTT25Property]
			public eOnOff Grayscale { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Label_Grayscale, (byte)value); } }
			#endregion
			/// <summary>
			/// Destroys the specified Object ID and all objects referenced by it.
			/// </summary>
			public void Destroy() { _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
			/// <summary>
			/// When BeginUpdate is implemented, it will prevent an object from being automatically redrawn.
			/// </summary>
			public void BeginUpdate() { _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
			/// <summary>
			/// When EndUpdate is implemented, it will allow an object to be automatically redrawn.
			/// </summary>
			public void EndUpdate() { _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
			/// <summary>
			/// Sets a U8 property to the specified value and issues events if they are registered, unless the object protected flag is set.
			/// </summary>
			public void SetPropertyU8(ePropertyID PropertyID, Byte Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a U8 property.
			/// </summary>
			public void GetPropertyU8(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
			/// <summary>
			/// Sets a U16 property to the specified value and issues events if they are registered, unless the object protected flag is set.
			/// </summary>
			public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a U16 property.
			/// </summary>
			public void GetPropertyU16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
			/// <summary>
			/// Sets a S16 property to the specified value and issues events if they are registered, unless the object protected flag is set.
			/// </summary>
			public void SetPropertyS16(ePropertyID PropertyID, Int16 Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a S16 property.
			/// </summary>
			public void GetPropertyS16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
			/// <summary>
			/// Sets the value of a String property and issues events if they are registered, unless the object protected flag is set. This method is used for both ASCII and unicode character strings. Strings are encoded the same way for both ASCII and unicode, except that in unicode, each character is the equivalent of two additional ASCII NUL bytes followed by the ordinary unicode encoding. If the object protected flag is set, the string property data is unchanged.
			/// </summary>
			public void SetPropertyText(ePropertyID PropertyID, String Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a String property.
			/// </summary>
			public void GetPropertyText(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
			/// <summary>
			/// Sets the value of a Float property to an Evaluation Expression.
			/// </summary>
			public void SetPropertyEval(ePropertyID PropertyID, String Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Destroys all GTT25 Object IDs allocated to the current thread.
			/// </summary>
			public void DestroyAll() { _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
			/// <summary>
			/// This method retrieves the eObjectType of the specified object ID.
			/// </summary>
			public void GetObjectType() { _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
			/// <summary>
			/// Append a string to the end of an object's property string. This method is used for both ASCII and Unicode character strings, and if the object's protected flag is set, the append operation is unsuccessful.
			/// </summary>
			public void AppendPropertyText(ePropertyID PropertyID, String Value) { _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Registers an event handler in the specified object's object definition block.
			/// </summary>
			public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID) { _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
			/// <summary>
			/// Sets a Float property to the specified value and issues events if they are registered, unless the object protected flag is set.
			/// </summary>
			public void SetPropertyFloat(ePropertyID PropertyID, Single Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a Float property.
			/// </summary>
			public void GetPropertyFloat(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
			/// <summary>
			/// Sets a Number property to the specified value
			/// </summary>
			public void SetPropertyNumber(ePropertyID PropertyID, Number Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
			/// <summary>
			/// Gets the value of a Number property.
			/// </summary>
			public void GetPropertyNumber(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
			/// <summary>
			/// This method forcibly processes any changes that have been made to objects. None of the focus changes will actually be done until either this method is called or enough time is allowed to elapse for the GTT25 runtime to automatically process the changes.
			/// </summary>
			public void ProcessChanges() { _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
			/// <summary>
			/// This method associates the target property with the provided value. If the target property is a bindable source, it will also update any properties which have been bound to it as the property updates. It is important to note that if a string is linked into another object, the linked object will only know the length of the string for memory purposes, and will not be able to read the entire string.
			/// </summary>
			public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID) { _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
			/// <summary>
			/// Invalidates a visual object, causing the object to automatically redraw if not currently in an update cycle.
			/// </summary>
			public void Invalidate() { _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID); }
			/// <summary>
			/// Add a dependency between objects to allow intelligent redraw control of the current object. If the target object's properties are changed, then the current object will be invalidated.
			/// </summary>
			public void AddDependency(UInt16 TargetObjectID, ePropertyID PropertyID) { _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID); }
			/// <summary>
			/// Sets the focus handler for the current visual object.
			/// </summary>
			public void SetFocus() { _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID); }
			/// <summary>
			/// Calls the focus handler for the next object in the current object's group. Objects are grouped by overlap, using a set of default rules if not specified.
			/// </summary>
			public void NextFocus() { _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID); }
			/// <summary>
			/// Calls the focus handler for the previous object in the current object's group. Objects are grouped by overlap, using a set of default rules if not specified.
			/// </summary>
			public void PrevFocus() { _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID); }
			/// <summary>
			/// Cycles forward among focusable objects.
			/// </summary>
			public void GlobalNextFocus() { _Driver.gtt25.GTT25VisualObject_GlobalNextFocus(); }
			/// <summary>
			/// Cycles backward among focusable objects.
			/// </summary>
			public void GlobalPrevFocus() { _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus(); }
			/// <summary>
			/// Add a dependency between an object and an entire target object to allow intelligent redraw control of the current object. If the target object's properties are changed, then the current object will be invalidated.
			/// </summary>
			public void AddObjectDependency(UInt16 TargetObjectID) { _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID); }
		}
	}
}
