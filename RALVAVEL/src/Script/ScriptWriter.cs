/*
 * Wraps display objects, each known by a 16-bit ID, so that script code can call methods and set
 * properties on them. Every method and property setter forwards to the matching GTT25BaseObject_
 * or GTT25VisualObject_ call on the owning ScriptWriter's gtt25 member and passes the stored ID.
 * The visual wrapper stores its parent and ID in the constructor, and by default it sends a create
 * command straight away, before any other call uses that ID. Two static methods build
 * Documentation records that lay out each command's bytes: a four-byte prefix ending in the
 * command number, the object ID written high byte first, and reply fields that begin with the same
 * command number.
 */
using System;
using System.Linq;
using System.Text;
using RALVAVEL;

namespace RALVAVEL.Script
{
	public partial class ScriptWriter
	{
		public partial class GTT25BaseObjectImpl
		{


			/// <summary>
			/// Binds EventID on this object to the object whose ID is EventGraphObjectID;
			/// GetMethodDocs lists this as command 24, with both values as U16 after the object ID.
			/// </summary>
			public void SetEventHandler(eEventID EventID, ushort EventGraphObjectID)
			{
				_Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}

			/// <summary>
			/// Value is a 32-bit single, listed as a Float field in command 25.
			/// </summary>
			public void SetPropertyFloat(ePropertyID PropertyID, System.Single Value)
			{
				_Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
			}

			/// <summary>
			/// Returns nothing itself; it only forwards the read request, command 26, whose reply
			/// fields listed in GetMethodDocs end with the Float value.
			/// </summary>
			public void GetPropertyFloat(ePropertyID PropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
			}

			/// <summary>
			/// Command 27 carries a type byte (ePropertyType) followed by a value whose layout is
			/// given as NumberType.
			/// </summary>
			public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
			{
				_Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
			}

			/// <summary>
			/// Forwards command 28; the reply fields carry the same type byte and value pair that
			/// SetPropertyNumber sends.
			/// </summary>
			public void GetPropertyNumber(ePropertyID PropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
			}

			/// <summary>
			/// No object ID is passed, and the command's documentation lists only the prefix, so
			/// the call isn't tied to this instance.
			/// </summary>
			public void ProcessChanges()
			{
				_Driver.gtt25.GTT25BaseObject_ProcessChanges();
			}

			/// <summary>
			/// Connects PropertyID on this object to TargetPropertyID on TargetObjectID;
			/// TargetPropertyID is a plain ushort, so an ePropertyID value needs an explicit cast
			/// to be passed here.
			/// </summary>
			public void Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
			}

			/// <summary>
			/// Write-only: the setter sends a U8 set with the Protected property ID, which
			/// GetPropertyDocs lays out as command 4, and with no getter the value can't be read
			/// back through this property.
			/// </summary>
			[GTT25Property]
			public System.Byte Protected
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
				}
			}

			/// <summary>
			/// The get flag picks between the read layout (command 5, value in the reply) and the
			/// write layout (command 4, value in the request); only the Protected ID has a case, so
			/// any other propID yields a Documentation with nothing added.
			/// </summary>
			public static Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
			{
				Documentation doc = new Documentation();
				//Documentation header info
				String doc_IDobj = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());//Not a constant -The infamous "IDobj" parameter of the graphlinx spec

				// The enum is cast to UInt16 first so that exactly two bytes come out, written
				// high byte first in the same way as the object ID.
				String doc_IDprop = String.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());

				switch (propID)
				{
					case ePropertyID.GTT25BaseObject_Protected:
						// Read layout: the request ends at the property ID, and the reply adds the
						// U8 value after the status byte.
						if (get)
						{
							// The last two prefix bytes, 1 5, appear again as Gtt25CommandID in
							// the reply.
							doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 5" });
							doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj});
							doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = doc_IDprop});


							doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 5" });
							doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
							// Value has an empty description because its meaning depends on the
							// property.
							doc.Returns.Add(new DocLine { Name="Value", DataType="U8", Description = "" });
						}
						else
						{							
							// Write layout, command 4: the same number GetMethodDocs gives
							// SetPropertyU8, with the U8 value after the property ID and a reply
							// of just the command ID and status.
							doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 4" });
							doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj});
							doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = doc_IDprop});
							doc.Parameters.Add(new DocLine { Name="Value", DataType="U8", Description = "" });

							doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 4" });
							doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						}
						break;

				}
				// Returned even when no case matched, so callers get an empty Documentation rather
				// than null.
				return doc;
			}

			/// <summary>
			/// Builds the request and reply layout for each generic command; a cmd with no case
			/// returns an empty Documentation, and PropertyID descriptions are left empty because
			/// no specific property is known here.
			/// </summary>
			public static Documentation GetMethodDocs(eGtt25Command cmd, UInt16 _ObjID)
			{
				Documentation doc = new Documentation();
				// Same conversion as in GetPropertyDocs, so ID 258 again shows as "1 2".
				String doc_IDobj = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
				switch (cmd)
				{
					// ObjectType comes before ObjectID in the create request, and both are U16.
					case eGtt25Command.GTT25BaseObject_Create:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 0" });
						doc.Parameters.Add(new DocLine { Name="ObjectType", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 0" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_Destroy:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 1" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 1" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_BeginUpdate:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 2" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 2" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_EndUpdate:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 3" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 3" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					// Numeric set and get commands come in pairs, even for set and odd for get:
					// 4/5 for U8, 6/7 for U16 and 8/9 for S16.
					case eGtt25Command.GTT25BaseObject_SetPropertyU8:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 4" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="Value", DataType="U8", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 4" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_GetPropertyU8:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 5" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 5" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						doc.Returns.Add(new DocLine { Name="Value", DataType="U8", Description = ""});
						break;
					case eGtt25Command.GTT25BaseObject_SetPropertyU16:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 6" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="Value", DataType="U16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 6" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_GetPropertyU16:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 7" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 7" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						doc.Returns.Add(new DocLine { Name="Value", DataType="U16", Description = ""});
						break;
					case eGtt25Command.GTT25BaseObject_SetPropertyS16:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 8" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="Value", DataType="S16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 8" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_GetPropertyS16:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 9" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 9" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						doc.Returns.Add(new DocLine { Name="Value", DataType="S16", Description = ""});
						break;
					// Text is sent as three fields: an encoding byte (eTextEncoding), a U16 count
					// of bytes rather than characters, then the bytes themselves.
					case eGtt25Command.GTT25BaseObject_SetPropertyText:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 10" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="Value_StringType", DataType="U8", Description = "eTextEncoding"});
						doc.Parameters.Add(new DocLine { Name="Value_ByteLength", DataType="U16", Description = "String Byte Length"});
						doc.Parameters.Add(new DocLine { Name="Value", DataType="U8[]", Description = "Value String"});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 10" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_GetPropertyText:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 11" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 11" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						doc.Returns.Add(new DocLine { Name="Value_StringType", DataType="U8", Description = "eTextEncoding"});
						doc.Returns.Add(new DocLine { Name="Value_ByteLength", DataType="U16", Description = "String Byte Length"});
						doc.Returns.Add(new DocLine { Name="Value", DataType="U8[]", Description = "Value String"});
						break;
					// Command 12 uses the same three-field text layout as SetPropertyText and has
					// no matching get case here.
					case eGtt25Command.GTT25BaseObject_SetPropertyEval:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 12" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="Value_StringType", DataType="U8", Description = "eTextEncoding"});
						doc.Parameters.Add(new DocLine { Name="Value_ByteLength", DataType="U16", Description = "String Byte Length"});
						doc.Parameters.Add(new DocLine { Name="Value", DataType="U8[]", Description = "Value String"});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 12" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					// DestroyAll has no ObjectID field, so the request is just the four prefix
					// bytes.
					case eGtt25Command.GTT25BaseObject_DestroyAll:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 13" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 13" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					// The reply appends an ObjectType byte after the status.
					case eGtt25Command.GTT25BaseObject_GetObjectType:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 14" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 14" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						doc.Returns.Add(new DocLine { Name="ObjectType", DataType="U8", Description = ""});
						break;
					// Numbering jumps from 14 to 17 here and later to 24; the numbers in between
					// have no case in this switch.
					case eGtt25Command.GTT25BaseObject_AppendPropertyText:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 17" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="Value_StringType", DataType="U8", Description = "eTextEncoding"});
						doc.Parameters.Add(new DocLine { Name="Value_ByteLength", DataType="U16", Description = "String Byte Length"});
						doc.Parameters.Add(new DocLine { Name="Value", DataType="U8[]", Description = "Value String"});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 17" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					// EventID and EventGraphObjectID both follow the object ID as U16 values.
					case eGtt25Command.GTT25BaseObject_SetEventHandler:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 24" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="EventID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="EventGraphObjectID", DataType="U16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 24" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_SetPropertyFloat:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 25" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="Value", DataType="Float", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 25" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_GetPropertyFloat:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 26" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 26" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						doc.Returns.Add(new DocLine { Name="Value", DataType="Float", Description = ""});
						break;
					// The value's width follows the type byte sent before it, which is why its
					// DataType is given as NumberType instead of a fixed size.
					case eGtt25Command.GTT25BaseObject_SetPropertyNumber:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 27" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="Value_NumberType", DataType="U8", Description = "ePropertyType"});
						doc.Parameters.Add(new DocLine { Name="Value_Value", DataType="NumberType", Description = "Value"});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 27" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					case eGtt25Command.GTT25BaseObject_GetPropertyNumber:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 28" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 28" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						doc.Returns.Add(new DocLine { Name="Value_NumberType", DataType="U8", Description = "ePropertyType"});
						doc.Returns.Add(new DocLine { Name="Value_Value", DataType="NumberType", Description = "Value"});
						break;
					// Like DestroyAll, this request has no object ID.
					case eGtt25Command.GTT25BaseObject_ProcessChanges:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 29" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 29" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
					// Link has the longest fixed request: four U16 fields after the prefix.
					case eGtt25Command.GTT25BaseObject_Link:
						doc.Parameters.Add(new DocLine { Name="CommandPrefix", DataType="FixedDec", Description = "254 250 1 30" });
						doc.Parameters.Add(new DocLine { Name="ObjectID", DataType="U16", Description = doc_IDobj });
						doc.Parameters.Add(new DocLine { Name="PropertyID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="TargetObjectID", DataType="U16", Description = ""});
						doc.Parameters.Add(new DocLine { Name="TargetPropertyID", DataType="U16", Description = ""});
						doc.Returns.Add(new DocLine { Name="Gtt25CommandID", DataType="U16", Description = "1 30" });
						doc.Returns.Add(new DocLine { Name="Gtt25CommandStatus", DataType="U8", Description = "eStatusCode" });
						break;
				}
				// An empty doc comes back for a cmd outside the cases above.
				return doc;
			}


		}


		public partial class GTT25VisualObjectImpl
		{


			/// <summary>
			/// Parent ScriptWriter whose gtt25 member receives every call made by this wrapper.
			/// </summary>
			private ScriptWriter _Driver;
			/// <summary>
			/// Set once in the constructor and sent with every per-object call.
			/// </summary>
			private ushort _ObjID;

			/// <summary>
			/// With Create false, the wrapper only records the ID, so it can stand for an object
			/// that was already created without sending another create command.
			/// </summary>
			public GTT25VisualObjectImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
			{
				_Driver = Parent;
				_ObjID = ObjectID;
				if (Create)
				{
					// The type is fixed to GTT25VisualObject, whichever ID is given.
					_Driver.gtt25.GTT25BaseObject_Create(eObjectType.GTT25VisualObject, _ObjID);
				}

			}

			/// <summary>
			/// Lets a wrapper be passed wherever a ushort object ID is expected, such as Link's
			/// TargetObjectID; a null wrapper throws NullReferenceException here.
			/// </summary>
			public static implicit operator ushort(GTT25VisualObjectImpl d)
			{
				return d._ObjID;
			}
			/// <summary>
			/// The wrapper still holds the ID afterwards, so later calls on it keep sending that
			/// ID.
			/// </summary>
			public void Destroy()
			{
				_Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
			}

			/// <summary>
			/// Sent with this object's ID; EndUpdate sends the matching command 3 for the same ID.
			/// </summary>
			public void BeginUpdate()
			{
				_Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
			}

			public void EndUpdate()
			{
				_Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
			}

			/// <summary>
			/// Generic setter (command 4); the typed properties below call this same gtt25 method
			/// with a fixed property ID.
			/// </summary>
			public void SetPropertyU8(ePropertyID PropertyID, System.Byte Value)
			{
				_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
			}

			/// <summary>
			/// Forwards the read request only and returns nothing.
			/// </summary>
			public void GetPropertyU8(ePropertyID PropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
			}

			public void SetPropertyU16(ePropertyID PropertyID, System.UInt16 Value)
			{
				_Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
			}

			public void GetPropertyU16(ePropertyID PropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
			}

			/// <summary>
			/// Signed 16-bit setter (command 8), the path that Left and Top use.
			/// </summary>
			public void SetPropertyS16(ePropertyID PropertyID, System.Int16 Value)
			{
				_Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
			}

			public void GetPropertyS16(ePropertyID PropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
			}

			/// <summary>
			/// Text goes out using the encoding-byte, length and bytes layout of command 10.
			/// </summary>
			public void SetPropertyText(ePropertyID PropertyID, System.String Value)
			{
				_Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
			}

			public void GetPropertyText(ePropertyID PropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
			}

			/// <summary>
			/// Uses the same text layout as SetPropertyText but command 12.
			/// </summary>
			public void SetPropertyEval(ePropertyID PropertyID, System.String Value)
			{
				_Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
			}

			/// <summary>
			/// No object ID is passed, so although it is called on an instance, the command isn't
			/// limited to this object.
			/// </summary>
			public void DestroyAll()
			{
				_Driver.gtt25.GTT25BaseObject_DestroyAll();
			}

			public void GetObjectType()
			{
				_Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
			}

			/// <summary>
			/// Same layout as SetPropertyText, but command 17.
			/// </summary>
			public void AppendPropertyText(ePropertyID PropertyID, System.String Value)
			{
				_Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
			}

			public void SetEventHandler(eEventID EventID, ushort EventGraphObjectID)
			{
				_Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}

			public void SetPropertyFloat(ePropertyID PropertyID, System.Single Value)
			{
				_Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
			}

			public void GetPropertyFloat(ePropertyID PropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
			}

			public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
			{
				_Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
			}

			public void GetPropertyNumber(ePropertyID PropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
			}

			public void ProcessChanges()
			{
				_Driver.gtt25.GTT25BaseObject_ProcessChanges();
			}

			public void Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
			{
				_Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
			}

			/// <summary>
			/// From here to AddObjectDependency, calls go to GTT25VisualObject_ methods instead of
			/// the GTT25BaseObject_ methods used above.
			/// </summary>
			public void Invalidate()
			{
				_Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
			}

			/// <summary>
			/// Takes the target ID before the property ID, the reverse of Link, where this object's
			/// property comes first.
			/// </summary>
			public void AddDependency(ushort TargetObjectID, ePropertyID PropertyID)
			{
				_Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID,TargetObjectID,PropertyID);
			}

			public void SetFocus()
			{
				_Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
			}

			public void NextFocus()
			{
				_Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
			}

			public void PrevFocus()
			{
				_Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
			}

			/// <summary>
			/// Neither global focus call passes an object ID, so they don't act on this instance's
			/// ID.
			/// </summary>
			public void GlobalNextFocus()
			{
				_Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
			}

			public void GlobalPrevFocus()
			{
				_Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
			}

			/// <summary>
			/// Like AddDependency, but with no property ID.
			/// </summary>
			public void AddObjectDependency(ushort TargetObjectID)
			{
				_Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
			}

			/// <summary>
			/// Sends the same base-object property ID as GTT25BaseObjectImpl.Protected.
			/// </summary>
			[GTT25Property]
			public System.Byte Protected
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
				}
			}

			/// <summary>
			/// Write-only, like the other properties here; each setter sends one set command and
			/// keeps no local copy.
			/// </summary>
			[GTT25Property]
			public System.Byte Invalidated
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value);
				}
			}

			/// <summary>
			/// Left and Top go out as S16, so positions can be negative, while Width and Height
			/// below go out as U16.
			/// </summary>
			[GTT25Property]
			public System.Int16 Left
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value);
				}
			}

			[GTT25Property]
			public System.Int16 Top
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value);
				}
			}

			/// <summary>
			/// U16 width, so a negative size can't be passed from C#.
			/// </summary>
			[GTT25Property]
			public System.UInt16 Width
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value);
				}
			}

			[GTT25Property]
			public System.UInt16 Height
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value);
				}
			}

			/// <summary>
			/// CanFocus and HasFocus are single bytes sent through the U8 setter.
			/// </summary>
			[GTT25Property]
			public System.Byte CanFocus
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value);
				}
			}

			[GTT25Property]
			public System.Byte HasFocus
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value);
				}
			}

			/// <summary>
			/// The eOnOff value is cast to byte and sent through the U8 setter.
			/// </summary>
			[GTT25Property]
			public eOnOff Enabled
			{
				set
				{
					_Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value);
				}
			}


		}


	}
}
