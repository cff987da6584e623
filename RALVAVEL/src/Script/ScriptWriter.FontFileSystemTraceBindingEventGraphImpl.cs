/*
 * Builds GTT25 script calls and reference documentation for four object kinds: fonts, a file
 * system, trace bindings and event graphs. Each wrapper class holds a ScriptWriter and a 16-bit
 * object ID, and each of its instance methods forwards to the matching call on the writer's gtt25
 * member, adding the stored ID where that call takes one. A wrapper's constructor issues a create
 * call for its object type unless Create is false, so an ID that already exists can be wrapped
 * without being created again. The static GetPropertyDocs and GetMethodDocs methods build a
 * Documentation whose Parameters and Returns lists give each field's name, data type and, for
 * prefixes and IDs, its byte values as text.
 */
using System;
using System.Linq;
using System.Text;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class FontImpl
        {
            /// <summary>
            /// Fills one Documentation for a font command: the Parameters list describes what is
            /// sent and the Returns list describes the reply. Entries are added in the order
            /// written, so the list order is the field order a reader sees. No instance state is
            /// used, so it can be called without a FontImpl.
            /// </summary>
            public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
            {
                Documentation theDocs = new Documentation();
                // BitConverter.GetBytes uses the host's byte order, so on a little-endian host
                // Reverse puts the high byte first. For example, _ObjID 258 (0x0102) gives bytes
                // [2, 1], which become the text "1 2".
                string theObjID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                // There is no default case, so a command not listed below returns a Documentation
                // with both lists empty.
                switch (cmd)
                {
                    // The last two numbers of the CommandPrefix match the Gtt25CommandID in
                    // Returns ("14 0"), and each later case keeps that pairing. The path string is
                    // described by three entries: an encoding byte, a U16 byte count, and then the
                    // bytes.
                    case eGtt25Command.Font_Load:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 14 0" });
                        theDocs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = theObjID });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        // Every case's Returns list starts with the U16 command ID and then the U8
                        // status; a case adds further return entries only when the reply carries
                        // data.
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "14 0" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // FontSize and GreyScale are single bytes placed between the ObjectID and the
                    // text string, and they are given blank descriptions.
                    case eGtt25Command.Font_Cache:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 14 1" });
                        theDocs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = theObjID });
                        theDocs.Parameters.Add(new DocLine() { Name = "FontSize", DataType = "U8", Description = "" });
                        theDocs.Parameters.Add(new DocLine() { Name = "GreyScale", DataType = "U8", Description = "" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Text_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Text_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Text", DataType = "U8[]", Description = "Text String"});
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "14 1" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // Takes only the ObjectID and one FontSize byte, with no string fields.
                    case eGtt25Command.Font_ClearCache:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 14 2" });
                        theDocs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = theObjID });
                        theDocs.Parameters.Add(new DocLine() { Name = "FontSize", DataType = "U8", Description = "" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "14 2" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // Sends only the prefix, with no ObjectID, so this command is not tied to a
                    // particular font object.
                    case eGtt25Command.Font_ClearCacheAll:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 14 3" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "14 3" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    // Like ClearCacheAll, this command has no ObjectID, and its only argument is a
                    // 32-bit Size.
                    case eGtt25Command.Font_SetAutoCacheSizeLimit:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 14 4" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Size", DataType = "U32", Description = "" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "14 4" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                }
                return theDocs;
            }
        }


        /// <summary>
        /// Wraps one file-system object. The object-level calls pass the stored ID, while the file
        /// operations take paths and pass no ID at all.
        /// </summary>
        public class FileSystemImpl
        {
            /// <summary>
            /// Both fields are set once by the constructor and never reassigned in this class.
            /// Every call goes through _Driver.gtt25 and addresses the object by _ObjID.
            /// </summary>
            ScriptWriter _Driver;
            ushort _ObjID;

            /// <summary>
            /// With Create left at true, a FileSystem create call is issued straight away for
            /// ObjectID. Passing false only records the parent and ID, which suits wrapping an
            /// object that already exists.
            /// </summary>
            public FileSystemImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.FileSystem, _ObjID); 
                }
            }
            /// <summary>
            /// Lets a FileSystemImpl be passed wherever a UInt16 object ID is expected, such as
            /// Link's TargetObjectID. Converting a null reference throws, because the field is read
            /// directly.
            /// </summary>
            public static implicit operator UInt16(FileSystemImpl d)
            {
                return d._ObjID;
            }

            /// <summary>
            /// Sends a destroy call for this ID only. The wrapper keeps its ID afterwards, so any
            /// later call still addresses that same ID.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); 
            }

            /// <summary>
            /// The class does not track whether an update is open, so pairing BeginUpdate with
            /// EndUpdate is left to the caller.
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
            /// Each SetProperty and GetProperty overload forwards the property ID and value
            /// unchanged, and the overload picked sets the width and signedness of the value: U8,
            /// U16, S16, Text, Float or Number.
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); 
            }

            /// <summary>
            /// Returns nothing itself. Any result comes from the gtt25 call and is not passed back
            /// through this wrapper.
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
            /// The string is forwarded as given. The documented command layouts describe strings by
            /// encoding, byte length and bytes.
            /// </summary>
            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); 
            }

            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); 
            }

            /// <summary>
            /// Forwards the string unchanged, like SetPropertyText, but through the separate
            /// SetPropertyEval call.
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); 
            }

            /// <summary>
            /// Passes no object ID, so what it affects is decided by the gtt25 call rather than by
            /// this wrapper's _ObjID.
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
            /// Uses the same arguments as SetPropertyText but goes through the append call instead
            /// of the set call.
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); 
            }

            /// <summary>
            /// EventGraphObjectID is a plain UInt16, so an EventGraphImpl can be passed here
            /// directly through its implicit conversion.
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); 
            }

            public void SetPropertyFloat(ePropertyID PropertyID, Single Value)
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
            /// Like DestroyAll, this passes no object ID.
            /// </summary>
            public void ProcessChanges()
            {
                _Driver.gtt25.GTT25BaseObject_ProcessChanges(); 
            }

            /// <summary>
            /// The source side is this object's _ObjID and PropertyID. The target is given as a raw
            /// object ID and a raw UInt16 property ID, not as an ePropertyID.
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); 
            }

            /// <summary>
            /// The file-system commands from here on take paths and never pass _ObjID. Their
            /// documented layouts below include no ObjectID field either.
            /// </summary>
            public void GetFileSize(string Path)
            {
                _Driver.gtt25.FileSystem_GetFileSize(Path); 
            }

            public void GetFreeSpace()
            {
                _Driver.gtt25.FileSystem_GetFreeSpace(); 
            }

            /// <summary>
            /// Both paths are forwarded in from-then-to order, and the documentation lists them in
            /// that same order.
            /// </summary>
            public void Move(string FromPath, string ToPath)
            {
                _Driver.gtt25.FileSystem_Move(FromPath, ToPath); 
            }

            public void GetCRC(string Path)
            {
                _Driver.gtt25.FileSystem_GetCRC(Path); 
            }

            public void GetFiles(string Path)
            {
                _Driver.gtt25.FileSystem_GetFiles(Path); 
            }

            public void CreateFolder(string Path)
            {
                _Driver.gtt25.FileSystem_CreateFolder(Path); 
            }

            /// <summary>
            /// Recursive is a byte forwarded as is. The code gives no meaning to particular values.
            /// </summary>
            public void DeleteFolder(string Path, byte Recursive)
            {
                _Driver.gtt25.FileSystem_DeleteFolder(Path, Recursive); 
            }

            /// <summary>
            /// Index is 32 bits and is forwarded with FileData as given. The documented type for
            /// FileData is ByteArrayL16.
            /// </summary>
            public void FileWrite(string Path, uint Index, byte[] FileData)
            {
                _Driver.gtt25.FileSystem_FileWrite(Path, Index, FileData); 
            }

            /// <summary>
            /// Length is a ushort, so a single read request can ask for at most 65535 bytes, while
            /// Index can reach any 32-bit offset.
            /// </summary>
            public void FileRead(string Path, uint Index, ushort Length)
            {
                _Driver.gtt25.FileSystem_FileRead(Path, Index, Length); 
            }

            public void FileDelete(string Path)
            {
                _Driver.gtt25.FileSystem_FileDelete(Path); 
            }

            /// <summary>
            /// Length here is a uint, unlike FileRead's ushort, and the documentation for this
            /// command lists it as U32.
            /// </summary>
            public void StartXmodemUpload(string Path, uint Length)
            {
                _Driver.gtt25.FileSystem_StartXmodemUpload(Path, Length); 
            }

            public void TestMethod(string Path)
            {
                _Driver.gtt25.FileSystem_TestMethod(Path); 
            }

            /// <summary>
            /// 0= Writable
            /// 1= In-Ram ReadOnly(Protected)
            /// 2= EEPROM ReadOnly (runs slower)
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                // The property is write-only: it sends a U8 set call with the fixed Protected
                // property ID and has no getter to read the value back.
                set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
            }

            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
            {
                Documentation theDocs = new Documentation();
                string theObjID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                string thePropID = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());

                switch (propID)
                {
                }
                return theDocs;
            }
            /// <summary>
            /// Builds the Documentation for the file-system commands in the same way as the font
            /// version. None of these parameter lists includes an ObjectID entry.
            /// </summary>
            public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
            {
                Documentation theDocs = new Documentation();
                string theObjID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                switch (cmd)
                {
                    // The prefixes run "254 250 15 0" through "254 250 15 11" in case order, and
                    // each one's last two numbers reappear as the Gtt25CommandID in Returns.
                    case eGtt25Command.FileSystem_GetFileSize:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 0" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 0" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        // A reply that carries data lists its extra fields after the command ID
                        // and status. Here that is one U32 Size.
                        theDocs.Returns.Add(new DocLine() { Name = "Size", DataType = "U32", Description = "" });
                        break;
                    case eGtt25Command.FileSystem_GetFreeSpace:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 1" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 1" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        theDocs.Returns.Add(new DocLine() { Name = "Size", DataType = "U32", Description = "" });
                        break;
                    // Both paths get the full three-entry string description, first FromPath and
                    // then ToPath, giving six parameter entries after the prefix.
                    case eGtt25Command.FileSystem_Move:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 2" });
                        theDocs.Parameters.Add(new DocLine() { Name = "FromPath_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "FromPath_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "FromPath", DataType = "U8[]", Description = "FromPath String"});
                        theDocs.Parameters.Add(new DocLine() { Name = "ToPath_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "ToPath_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "ToPath", DataType = "U8[]", Description = "ToPath String"});
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 2" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    case eGtt25Command.FileSystem_GetCRC:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 3" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 3" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        theDocs.Returns.Add(new DocLine() { Name = "CRC", DataType = "U32", Description = "" });
                        break;
                    case eGtt25Command.FileSystem_GetFiles:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 4" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 4" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        // The file listing comes back as one ByteArrayL16 field, with no further
                        // structure described here.
                        theDocs.Returns.Add(new DocLine() { Name = "Result", DataType = "ByteArrayL16", Description = "" });
                        break;
                    case eGtt25Command.FileSystem_CreateFolder:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 5" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 5" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    case eGtt25Command.FileSystem_DeleteFolder:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 6" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        // Recursive follows the path string as a single U8.
                        theDocs.Parameters.Add(new DocLine() { Name = "Recursive", DataType = "U8", Description = "" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 6" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    case eGtt25Command.FileSystem_FileWrite:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 7" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        // Index (U32) comes before FileData (ByteArrayL16), matching the argument
                        // order of the FileWrite wrapper method.
                        theDocs.Parameters.Add(new DocLine() { Name = "Index", DataType = "U32", Description = "" });
                        theDocs.Parameters.Add(new DocLine() { Name = "FileData", DataType = "ByteArrayL16", Description = "" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 7" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    case eGtt25Command.FileSystem_FileRead:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 8" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Index", DataType = "U32", Description = "" });
                        // Length is documented as U16 here, in line with FileRead's ushort
                        // argument; the read bytes come back as a ByteArrayL16.
                        theDocs.Parameters.Add(new DocLine() { Name = "Length", DataType = "U16", Description = "" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 8" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        theDocs.Returns.Add(new DocLine() { Name = "FileData", DataType = "ByteArrayL16", Description = "" });
                        break;
                    case eGtt25Command.FileSystem_FileDelete:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 9" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 9" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    case eGtt25Command.FileSystem_StartXmodemUpload:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 10" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        // Documented as U32, in line with the uint Length argument of
                        // StartXmodemUpload.
                        theDocs.Parameters.Add(new DocLine() { Name = "Length", DataType = "U32", Description = "" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 10" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                    case eGtt25Command.FileSystem_TestMethod:
                        theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 15 11" });
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length"});
                        theDocs.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String"});
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "15 11" });
                        theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        // This command's layout takes one path and returns a U32 Size, the same
                        // shape as GetFileSize apart from its command number.
                        theDocs.Returns.Add(new DocLine() { Name = "Size", DataType = "U32", Description = "" });
                        break;
                }
                return theDocs;
            }
        }

        /// <summary>
        /// Wraps one trace-binding object. It has the same object-level calls as FileSystemImpl,
        /// plus write-only TraceSlot and Value properties and documentation for both.
        /// </summary>
        public class TraceBindingImpl
        {
            /// <summary>
            /// Set once by the constructor; every call below uses _Driver.gtt25 and this _ObjID.
            /// </summary>
            ScriptWriter _Driver;
            ushort _ObjID;

            /// <summary>
            /// Issues a TraceBinding create call for ObjectID unless Create is false, in which case
            /// it only stores the parent and the ID.
            /// </summary>
            public TraceBindingImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.TraceBinding, _ObjID); 
                }
            }
            /// <summary>
            /// Gives the stored ID wherever a UInt16 is expected, such as a Link target. A null
            /// instance throws when converted.
            /// </summary>
            public static implicit operator UInt16(TraceBindingImpl d)
            {
                return d._ObjID;
            }

            /// <summary>
            /// Destroys only this ID. The instance stays usable as a holder of that number
            /// afterwards.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); 
            }

            /// <summary>
            /// Update bracketing is not tracked here, so the caller has to match each BeginUpdate
            /// with an EndUpdate.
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
            /// The overloads from here down differ only in the value type they forward. Each one
            /// passes _ObjID and the property ID unchanged.
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); 
            }

            /// <summary>
            /// Has no return value. Reading a property is left to whatever the gtt25 call does.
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

            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); 
            }

            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); 
            }

            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); 
            }

            /// <summary>
            /// Forwards without any object ID, as in FileSystemImpl.
            /// </summary>
            public void DestroyAll()
            {
                _Driver.gtt25.GTT25BaseObject_DestroyAll(); 
            }

            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); 
            }

            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); 
            }

            /// <summary>
            /// EventGraphObjectID accepts an EventGraphImpl through its implicit UInt16 conversion.
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); 
            }

            public void SetPropertyFloat(ePropertyID PropertyID, Single Value)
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
            /// Takes no object ID, so it is not limited to this trace binding by anything in this
            /// wrapper.
            /// </summary>
            public void ProcessChanges()
            {
                _Driver.gtt25.GTT25BaseObject_ProcessChanges(); 
            }

            /// <summary>
            /// The target property is a raw UInt16 rather than an ePropertyID, so any numeric
            /// property ID can be linked.
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); 
            }

            /// <summary>
            /// 0= Writable
            /// 1= In-Ram ReadOnly(Protected)
            /// 2= EEPROM ReadOnly (runs slower)
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
            }

            /// <summary>
            /// Write-only. It sends TraceSlot through the U8 set call, so values are limited to 0
            /// through 255.
            /// </summary>
            [GTT25Property]
            public byte TraceSlot
            {
                set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.TraceBinding_TraceSlot, value); }
            }

            /// <summary>
            /// Write-only. It sends Value through the signed 16-bit set call, so values range from
            /// -32768 to 32767.
            /// </summary>
            [GTT25Property]
            public Int16 Value
            {
                set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.TraceBinding_Value, value); }
            }

            /// <summary>
            /// Describes the set or get form of a trace-binding property: get selects the read
            /// layout, and false selects the write layout. Property IDs without a case return an
            /// empty Documentation.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
            {
                Documentation theDocs = new Documentation();
                string theObjID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                // Uses the same byte reversal as the ID: on a little-endian host, a property enum
                // value of 515 (0x0203) gives "2 3". The enum is cast to UInt16 first, so only its
                // low 16 bits are shown.
                string thePropID = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());

                switch (propID)
                {
                    case ePropertyID.TraceBinding_TraceSlot:
                        // The read layout sends only the prefix, ObjectID and PropertyID, and the
                        // value comes back after the status byte.
                        if (get)
                        {
                            theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            theDocs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = theObjID });
                            theDocs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = thePropID });
                            theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            theDocs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            // The write layout adds the value as the last parameter and returns
                            // only the command ID and status. Its U8 type matches the
                            // SetPropertyU8 call in the TraceSlot setter.
                            theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            theDocs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = theObjID });
                            theDocs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = thePropID });
                            theDocs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                            theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    // Same structure as TraceSlot, but the value is documented as S16 and the
                    // command numbers differ ("1 8" and "1 9" instead of "1 4" and "1 5"),
                    // matching the SetPropertyS16 call in the Value setter.
                    case ePropertyID.TraceBinding_Value:
                        if (get)
                        {
                            theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 9" });
                            theDocs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = theObjID });
                            theDocs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = thePropID });
                            theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 9" });
                            theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            theDocs.Returns.Add(new DocLine() { Name = "Value", DataType = "S16", Description = "" });
                        }
                        else
                        {
                            theDocs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 8" });
                            theDocs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = theObjID });
                            theDocs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = thePropID });
                            theDocs.Parameters.Add(new DocLine() { Name = "Value", DataType = "S16", Description = "" });
                            theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 8" });
                            theDocs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                }
                return theDocs;
            }
            public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
            {
                Documentation theDocs = new Documentation();
                string theObjID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                switch (cmd)
                {
                }
                return theDocs;
            }
        }

        public partial class EventGraphImpl
        {
            /// <summary>
            /// Set once by the constructor. The calls below use them to reach gtt25 and name this
            /// event graph.
            /// </summary>
            ScriptWriter _Driver;
            ushort _ObjID;

            /// <summary>
            /// Issues an EventGraph create call for ObjectID unless Create is false. Once built,
            /// the instance can be handed to SetEventHandler as a UInt16.
            /// </summary>
            public EventGraphImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.EventGraph, _ObjID); 
                }
            }
            /// <summary>
            /// This conversion is what lets an EventGraphImpl be passed straight into
            /// SetEventHandler's EventGraphObjectID. A null instance throws when converted.
            /// </summary>
            public static implicit operator UInt16(EventGraphImpl d)
            {
                return d._ObjID;
            }

            /// <summary>
            /// Destroys this event graph's ID only. Handlers elsewhere that were given this ID are
            /// not touched by this wrapper.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); 
            }

            /// <summary>
            /// As with the other wrappers, the class does not record whether an update is open.
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); 
            }

            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); 
            }
        }
    }
}
