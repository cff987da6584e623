/*
 * Wraps two kinds of GTT25 object, a module and a data set, so that script code can drive them
 * through a parent ScriptWriter. It also describes the byte layout of each command for
 * documentation. Each wrapper instance holds the parent and one 16-bit object ID. Its constructor
 * may send a create command, and each method or write-only property then forwards a single call to
 * the parent's gtt25 member, adding the stored ID when the command targets one object. The static
 * GetPropertyDocs and GetMethodDocs methods send nothing through gtt25; they only fill a
 * Documentation's Parameters and Returns lists with the request fields and reply fields of a
 * chosen property or command. Instances convert implicitly to UInt16, so a wrapper can be passed
 * wherever a raw object ID is expected.
 */
using System;
using System.Linq;
using System.Text;
using RALVAVEL.ModuleCommands;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class ButtonImpl
        {
            /// <summary>
            /// For every cmd value this returns a freshly created Documentation with no Parameters
            /// or Returns entries added, so a caller asking about a Button command gets empty lists
            /// from this method.
            /// </summary>
            public static Documentation GetMethodDocs(eGtt25Command cmd, UInt16 _ObjID)
            {
                Documentation doc = new Documentation();
                var objectIdString = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                return doc;
            }
        }
        /// <summary>
        /// Each wrapper forwards to the parent's gtt25 with the stored object ID. Module-level
        /// commands such as Reset pass no ID at all.
        /// </summary>
        public class GTTModuleImpl
        {
            /// <summary>
            /// Parent whose gtt25 member receives every command this wrapper issues; it is assigned
            /// once in the constructor and not reassigned anywhere in this class.
            /// </summary>
            private ScriptWriter _Driver;
            /// <summary>
            /// Object ID fixed at construction; it is sent with each per-object command and is what
            /// the implicit UInt16 conversion yields.
            /// </summary>
            private UInt16 _ObjID;

            /// <summary>
            /// Both fields are stored before the create call because that call reads them. With
            /// Create at its default of true, a create command for a GTTModule object with this ID
            /// is issued at once; passing false builds the wrapper around the ID without issuing
            /// any command, so later calls simply address that ID.
            /// </summary>
            public GTTModuleImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.GTTModule, _ObjID);
                }
            }

            /// <summary>
            /// Lets an instance stand in for its ID, for example as the TargetObjectID of Link or
            /// the EventGraphObjectID of SetEventHandler. Because the field is read directly,
            /// converting a null reference throws NullReferenceException.
            /// </summary>
            public static implicit operator UInt16(ScriptWriter.GTTModuleImpl d) { return d._ObjID; }
            /// <summary>
            /// Sends a destroy for this ID only. The wrapper keeps its parent and ID afterward, so
            /// any later call on it still forwards to the same ID.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// Sends a begin-update for this ID. This class keeps no record of whether an update is
            /// open, so pairing it with EndUpdate is left entirely to the caller.
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            public void SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Like every Get wrapper in this file it returns void, so whatever the gtt25 call
            /// produces is not handed back through this method.
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Value is forwarded exactly as given, unlike the CurrentScreen setter below, which
            /// runs its string through ArrayHelpers.EscapeString first.
            /// </summary>
            public void SetPropertyText(ePropertyID PropertyID, String Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Uses the eval setter rather than the text setter for the same kind of string
            /// argument; the wrapper does no parsing or checking of Value itself.
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, String Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// No object ID is passed here, so the call is not scoped to this instance's _ObjID
            /// even though it is reached through one wrapper.
            /// </summary>
            public void DestroyAll()
            {
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            public void AppendPropertyText(ePropertyID PropertyID, String Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// EventGraphObjectID is a plain UInt16, so another wrapper can be passed directly
            /// through its implicit conversion.
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            /// <summary>
            /// Number is forwarded untouched; its wire form is a type byte followed by the value,
            /// as the DataSet DefaultValue docs below list.
            /// </summary>
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Takes no ID, so the call is the same whichever wrapper instance it is made through.
            /// </summary>
            public void ProcessChanges()
            {
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Only the source side uses _ObjID. TargetPropertyID is a raw UInt16 rather than an
            /// ePropertyID, so any 16-bit value reaches gtt25 without an enum check.
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
            /// <summary>
            /// The four geometry values are forwarded unchanged; the SetupUSBDirectWrite case of
            /// GetMethodDocs lists them as U16 each, with PixelFormat and Buffered as one byte
            /// each.
            /// </summary>
            public void SetupUSBDirectWrite(UInt16 X, UInt16 Y, UInt16 W, UInt16 H, eDirectWritePixelFormat PixelFormat, eOnOff Buffered)
            {
                _Driver.gtt25.GTTModule_SetupUSBDirectWrite(X, Y, W, H, PixelFormat, Buffered);
            }
            /// <summary>
            /// The byte array is passed as-is; GetMethodDocs lists it as a single ByteArrayL16
            /// field, also named X.
            /// </summary>
            public void SetupUSBDirectWritePalette(Byte[] X)
            {
                _Driver.gtt25.GTTModule_SetupUSBDirectWritePalette(X);
            }
            public void GetLastStartupFlag()
            {
                _Driver.gtt25.GTTModule_GetLastStartupFlag();
            }
            public void Reset()
            {
                _Driver.gtt25.GTTModule_Reset();
            }
            /// <summary>
            /// Magic is passed ahead of MACAddress, the same order as the fields in the
            /// SetMACAddressMethod docs.
            /// </summary>
            public void SetMACAddressMethod(UInt32 Magic, Byte[] MACAddress)
            {
                _Driver.gtt25.GTTModule_SetMACAddressMethod(Magic, MACAddress);
            }
            public void GetMACAddressMethod()
            {
                _Driver.gtt25.GTTModule_GetMACAddressMethod();
            }
            /// <summary>
            /// FileName is forwarded without escaping; the docs list it as an encoding byte, a U16
            /// byte length, then the string bytes.
            /// </summary>
            public void ScreenShot(String FileName)
            {
                _Driver.gtt25.GTTModule_ScreenShot(FileName);
            }
            public void StartCommsLog()
            {
                _Driver.gtt25.GTTModule_StartCommsLog();
            }
            public void StopCommsLog()
            {
                _Driver.gtt25.GTTModule_StopCommsLog();
            }
            /// <summary>
            /// Returns nothing here; the reply fields it yields on the wire are listed in the
            /// GetEthernetStatus case of GetMethodDocs.
            /// </summary>
            public void GetEthernetStatus()
            {
                _Driver.gtt25.GTTModule_GetEthernetStatus();
            }
            /// <summary>
            /// Properties marked GTT25Property are write-only. Setting one sends a set command
            /// at once, and there is no getter to read a cached value.
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                // Uses the base-object Protected ID rather than a module-specific one, so
                // DataSetImpl sends the same property ID for its Protected setter.
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }

            [GTT25Property]
            public byte Backlight
            {
                set
                {
                    // The byte is sent unchanged with the U8 setter, which GetPropertyDocs
                    // documents under the 1 4 set command.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTTModule_Backlight, value);
                }
            }

            [GTT25Property]
            public string CurrentScreen
            {
                set
                {
                    // The new screen name is passed through ArrayHelpers.EscapeString before the
                    // text setter, while the general SetPropertyText wrapper sends its string raw.
                    // Code that sets this property through SetPropertyText therefore skips that
                    // escaping.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.GTTModule_CurrentScreen, ArrayHelpers.EscapeString(value));
                }
            }
            /// <summary>
            /// Builds the layout for reading (get true) or writing (get false) one property of
            /// object _ObjID. Only Backlight and CurrentScreen have cases; any other propID,
            /// GTT25BaseObject_Protected included, falls through the switch and gets a
            /// Documentation with empty lists.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
            {
                Documentation doc = new Documentation();
                // For _ObjID 258, which is 0x0102, BitConverter gives the bytes [2, 1] on a
                // little-endian machine; Reverse turns them into the string "1 2", high byte
                // first.
                var objectIdString = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                // The enum is cast to UInt16 first so the property ID is rendered as exactly two
                // bytes, in the same order as the object ID.
                var propIdString = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());
                switch (propID)
                {
                    // A U8 property uses the "1 4" command to set and "1 5" to get. The reply
                    // echoes those two bytes back as Gtt25CommandID.
                    case ePropertyID.GTTModule_Backlight:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            // The set request appends the value after the two IDs, and its reply
                            // carries no value field, only the echoed command ID and the status.
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    // Text properties use 10 to set and 11 to get. A string travels as three
                    // fields: an eTextEncoding byte, a U16 byte count, then the bytes; a 5-byte
                    // value would be listed with Value_ByteLength 5 followed by those 5 bytes.
                    case ePropertyID.GTTModule_CurrentScreen:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 11" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 11" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The get reply carries the same three string fields as the set
                            // request, in the same order, after the status byte.
                            doc.Returns.Add(new DocLine() { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                            doc.Returns.Add(new DocLine() { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                            doc.Returns.Add(new DocLine() { Name = "Value", DataType = "U8[]", Description = "Value String" });
                        }
                        else
                        {
                            // The set request puts the three string fields after the IDs, and its
                            // reply has only the command ID and status.
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 10" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Parameters.Add(new DocLine() { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                            doc.Parameters.Add(new DocLine() { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                            doc.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8[]", Description = "Value String" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 10" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                }
                // Without a matching case, the lists are still empty when returned.
                return doc;
            }
            
            /// <summary>
            /// Returns the layout of one module-level command. Each prefix is 254 250 24 followed
            /// by a sub-command from 0 to 9, and each reply starts by echoing those last two bytes
            /// as Gtt25CommandID, then a status byte. None of the cases lists an ObjectID, in line
            /// with the wrappers above that call gtt25 without one. A cmd outside these ten cases
            /// yields an empty Documentation.
            /// </summary>
            public static Documentation GetMethodDocs(eGtt25Command cmd, UInt16 _ObjID)
            {
                Documentation doc = new Documentation();
                var objectIdString = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                switch (cmd)
                {
                    // Fields are listed in send order: X, Y, W and H at two bytes each, then
                    // PixelFormat and Buffered at one byte each, so 4 × 2 + 2 = 10 bytes follow
                    // the prefix.
                    case eGtt25Command.GTTModule_SetupUSBDirectWrite:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 0" });
                        doc.Parameters.Add(new DocLine() { Name = "X", DataType = "U16", Description = "" });
                        doc.Parameters.Add(new DocLine() { Name = "Y", DataType = "U16", Description = "" });
                        doc.Parameters.Add(new DocLine() { Name = "W", DataType = "U16", Description = "" });
                        doc.Parameters.Add(new DocLine() { Name = "H", DataType = "U16", Description = "" });
                        doc.Parameters.Add(new DocLine() { Name = "PixelFormat", DataType = "U8", Description = "" });
                        doc.Parameters.Add(new DocLine() { Name = "Buffered", DataType = "U8", Description = "" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 0" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // The single palette field keeps the wrapper's parameter name X and is listed
                    // as ByteArrayL16.
                    case eGtt25Command.GTTModule_SetupUSBDirectWritePalette:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 1" });
                        doc.Parameters.Add(new DocLine() { Name = "X", DataType = "ByteArrayL16", Description = "" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 1" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // Sends no arguments after the prefix; the reply adds one Mode byte after the
                    // status.
                    case eGtt25Command.GTTModule_GetLastStartupFlag:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 2" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 2" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        doc.Returns.Add(new DocLine() { Name = "Mode", DataType = "U8", Description = "" });
                        break;
                    // Sends only the prefix; the reply has no data beyond the echoed ID and the
                    // status.
                    case eGtt25Command.GTTModule_Reset:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 3" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 3" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // Magic takes four bytes ahead of the MAC field, matching the wrapper's
                    // argument order.
                    case eGtt25Command.GTTModule_SetMACAddressMethod:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 4" });
                        doc.Parameters.Add(new DocLine() { Name = "Magic", DataType = "U32", Description = "" });
                        doc.Parameters.Add(new DocLine() { Name = "MACAddress", DataType = "ByteArrayL16", Description = "" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 4" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // The reply returns the MAC field in the same ByteArrayL16 form that
                    // SetMACAddressMethod sends.
                    case eGtt25Command.GTTModule_GetMACAddressMethod:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 5" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 5" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        doc.Returns.Add(new DocLine() { Name = "MACAddress", DataType = "ByteArrayL16", Description = "" });
                        break;
                    // FileName uses the same three-field string layout as the CurrentScreen text
                    // property: encoding byte, U16 byte length, then the bytes.
                    case eGtt25Command.GTTModule_ScreenShot:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 6" });
                        doc.Parameters.Add(new DocLine() { Name = "FileName_StringType", DataType = "U8", Description = "eTextEncoding" });
                        doc.Parameters.Add(new DocLine() { Name = "FileName_ByteLength", DataType = "U16", Description = "String Byte Length" });
                        doc.Parameters.Add(new DocLine() { Name = "FileName", DataType = "U8[]", Description = "FileName String" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 6" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // Start and stop of the comms log, sub-commands 7 and 8, take no arguments and
                    // return only the echoed ID and the status.
                    case eGtt25Command.GTTModule_StartCommsLog:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 7" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 7" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    case eGtt25Command.GTTModule_StopCommsLog:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 8" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 8" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // After the status, the reply carries LinkStatus and LinkSpeed at one byte
                    // each, three U32 address fields and one final byte, so 1 + 1 + 3 × 4 + 1 = 15
                    // bytes follow.
                    case eGtt25Command.GTTModule_GetEthernetStatus:
                        doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 24 9" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "24 9" });
                        doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        doc.Returns.Add(new DocLine() { Name = "LinkStatus", DataType = "U8", Description = "" });
                        doc.Returns.Add(new DocLine() { Name = "LinkSpeed", DataType = "U8", Description = "" });
                        doc.Returns.Add(new DocLine() { Name = "IP", DataType = "U32", Description = "" });
                        doc.Returns.Add(new DocLine() { Name = "NetMask", DataType = "U32", Description = "" });
                        doc.Returns.Add(new DocLine() { Name = "Gateway", DataType = "U32", Description = "" });
                        doc.Returns.Add(new DocLine() { Name = "DHCP   ", DataType = "U8", Description = "" });
                        break;
                }
                // For a cmd with no case, this is the empty Documentation created at the top.
                return doc;
            }
        }
        public partial class DataSetImpl
        {
            /// <summary>
            /// Parent whose gtt25 member receives each data set command; it is set once in the
            /// constructor.
            /// </summary>
            private ScriptWriter _Driver;
            /// <summary>
            /// Data set ID fixed at construction and sent with every per-object command; it is also
            /// what the implicit UInt16 conversion returns.
            /// </summary>
            private UInt16 _ObjID;

            /// <summary>
            /// Same pattern as the module wrapper: the fields are stored first, then, unless Create
            /// is false, a create command for a DataSet object with this ID is issued immediately.
            /// </summary>
            public DataSetImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.DataSet, _ObjID);
                }
            }

            /// <summary>
            /// Lets a data set wrapper be passed wherever an object ID is expected, such as the
            /// TargetObjectID of Link. A null reference throws NullReferenceException on the field
            /// read.
            /// </summary>
            public static implicit operator UInt16(ScriptWriter.DataSetImpl d) { return d._ObjID; }
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            public void SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            public void SetPropertyText(ePropertyID PropertyID, String Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            public void SetPropertyEval(ePropertyID PropertyID, String Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Unlike the other base-object calls here, no ID is passed, so the command is not
            /// limited to this data set.
            /// </summary>
            public void DestroyAll()
            {
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            public void AppendPropertyText(ePropertyID PropertyID, String Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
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
            /// <summary>
            /// Also sent without an ID, so it is identical whichever wrapper it is called through.
            /// </summary>
            public void ProcessChanges()
            {
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
            /// <summary>
            /// Unlike the module-level commands, each data-set command below carries this wrapper's
            /// _ObjID as its first argument.
            /// </summary>
            public void Initialize()
            {
                _Driver.gtt25.DataSet_Initialize(_ObjID);
            }
            /// <summary>
            /// Index and Value are forwarded unchanged; nothing in this wrapper checks Index
            /// against Length or DataCount.
            /// </summary>
            public void SetData(UInt16 Index, Number Value)
            {
                _Driver.gtt25.DataSet_SetData(_ObjID, Index, Value);
            }
            /// <summary>
            /// Only the value is passed; the position it lands in is not chosen by this wrapper.
            /// </summary>
            public void PushData(Number Value)
            {
                _Driver.gtt25.DataSet_PushData(_ObjID, Value);
            }
            /// <summary>
            /// FileName is forwarded raw, with no escaping like the CurrentScreen setter's; Load
            /// takes its name the same way.
            /// </summary>
            public void Save(String FileName)
            {
                _Driver.gtt25.DataSet_Save(_ObjID, FileName);
            }
            public void Load(String FileName)
            {
                _Driver.gtt25.DataSet_Load(_ObjID, FileName);
            }
            [GTT25Property]
            public byte Protected
            {
                set
                {
                    // Same base-object Protected ID as the module wrapper, sent as a U8.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }

            [GTT25Property]
            public eDataSetMode Mode
            {
                set
                {
                    // The enum is narrowed to byte and sent with the U8 setter, matching the 1 4
                    // set command listed for DataSet_Mode below.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.DataSet_Mode, (byte)value);
                }
            }

            [GTT25Property]
            public UInt16 Length
            {
                set
                {
                    // Sent with the U16 setter, which the docs below list as command 1 6.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.DataSet_Length, value);
                }
            }

            [GTT25Property]
            public Number DefaultValue
            {
                set
                {
                    // Sent with the number setter, whose request carries an ePropertyType byte
                    // before the value.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, ePropertyID.DataSet_DefaultValue, value);
                }
            }

            [GTT25Property]
            public UInt16 DataCount
            {
                set
                {
                    // Uses the same U16 setter as Length; the two differ only in the property ID
                    // sent.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.DataSet_DataCount, value);
                }
            }
            
            /// <summary>
            /// Builds the read or write layout for one data set property. Mode, Length,
            /// DefaultValue and DataCount have cases; any other propID, including
            /// GTT25BaseObject_Protected, leaves both lists empty.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
            {
                Documentation doc = new Documentation();
                // Same rendering as in the module docs: on a little-endian machine an ID of 258
                // becomes "1 2".
                var objectIdString = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                var propIdString = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());
                switch (propID)
                {
                    // Mode is a U8 property, so it shares the 1 4 set and 1 5 get layout of
                    // Backlight.
                    case ePropertyID.DataSet_Mode:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    // U16 properties use 1 6 to set and 1 7 to get. The layout matches Mode except
                    // that the Value field widens from U8 to U16.
                    case ePropertyID.DataSet_Length:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    // Number properties use 27 to set and 28 to get. The value is sent as an
                    // ePropertyType byte followed by Value_Value, whose DataType is given as
                    // NumberType.
                    case ePropertyID.DataSet_DefaultValue:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 28" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 28" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine() { Name = "Value_NumberType", DataType = "U8", Description = "ePropertyType" });
                            doc.Returns.Add(new DocLine() { Name = "Value_Value", DataType = "NumberType", Description = "Value" });
                        }
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 27" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Parameters.Add(new DocLine() { Name = "Value_NumberType", DataType = "U8", Description = "ePropertyType" });
                            doc.Parameters.Add(new DocLine() { Name = "Value_Value", DataType = "NumberType", Description = "Value" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 27" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    // DataCount is documented with the same 1 6 and 1 7 pair and the same fields
                    // as Length; only propIdString differs between the two cases.
                    case ePropertyID.DataSet_DataCount:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objectIdString });
                            doc.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIdString });
                            doc.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                }
                // For any propID without a case, the lists are still empty when this Documentation
                // is returned.
                return doc;
            }
        }
    }
}
