using System;
using System.Linq;
using System.Text;
using System.Windows.Forms.VisualStyles;

namespace RALVAVEL.Script
{
    /// <summary>
    /// Some GTT25 Script Writer script helper functions / macros. 
    /// </summary>
    public partial class ScriptWriter
    {

        /// <summary>
        /// GTT "class" for performing a variety of tasks
        /// </summary>
        public partial class SliderImpl
        {
            /// <summary>
            /// Generate command-line documentation for the given command of the GTT script class or command list.</summary>
            /// <param name="cmd">The GTT25 command ID to generate the documentation for.</param>
            /// <param name="_ObjID">Object ID to use when generating the command code.</param>
            /// <returns></returns>
            static public Documentation GetMethodDocs(eGtt25Command cmd, UInt16 _ObjID)
            {
                // Nothing is added to the documentation for any command here, so every call
                // returns the object exactly as constructed.
                var doc = new Documentation();

                // On a little-endian host BitConverter yields the low byte first, so reversing it
                // prints the ID high byte first as space-separated decimals; ID 258 (0x0102)
                // becomes "1 2".
                var objAddress = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                return doc;
            }

        }



        /// <summary>
        /// GTT "class" for performing a variety of tasks
        /// </summary>
        public class DataBindingImpl
        {
            /// <summary>
            /// The owning writer that every command is sent through; it is set once in the
            /// constructor and never replaced.
            /// </summary>
            private ScriptWriter _Driver;
            /// <summary>
            /// Every per-object command from this wrapper carries this ID.
            /// </summary>
            private UInt16 _ObjID;          
            /// <summary>
            /// With Create set to false no create command is sent, so the wrapper only refers to an
            /// object ID that must already exist on the module or be created elsewhere.
            /// </summary>
            public DataBindingImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                // The wrapped object is always created as a DataBinding; the ID is not checked for
                // being free, so a duplicate ID goes to the module unchanged.
                if (Create)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.DataBinding, _ObjID);
            }

            /// <summary>
            /// Convert a DataBindingImpl object to a ushort type.
            /// </summary>
            /// <returns>The object ID as an unsigned 16-bit integer.</returns>
            public static implicit operator UInt16(DataBindingImpl d) { return d._ObjID; }

            /// <summary>
            /// Construct/send base object command Destroy
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command BeginUpdate
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command EndUpdate
            /// </summary>
            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            /// <summary>
            /// Set Protected Property, write using message GTT25BaseObject_SetPropertyU8
            /// Description:
            /// Normally, an object can be destroyed using its _Destroy method. Protected objects cannot be destroyed by a script in that way, which helps prevent an inadvertent destruction of the object. Protected objects will still be destroyed by _DestroyAll.
            /// → Data type: U8
            /// → Write only.
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                set
                {
                    // Write-only: there is no getter, so the value last set is not kept by this
                    // wrapper.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }
            /// <summary>
            /// Construct/send base object command SetPropertyU8
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyU8
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyU16
            /// </summary>
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyU16
            /// </summary>
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyS16
            /// </summary>
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyS16
            /// </summary>
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyText
            /// </summary>
            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyText
            /// </summary>
            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyEval
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command DestroyAll
            /// </summary>
            public void DestroyAll()
            {
                // No object ID is sent, so the command does not refer to this wrapper's object.
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            /// <summary>
            /// Construct/send base object command GetObjectType
            /// </summary>
            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command AppendPropertyText
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command SetEventHandler
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyFloat
            /// </summary>
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyFloat
            /// </summary>
            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyNumber
            /// </summary>
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyNumber
            /// </summary>
            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command ProcessChanges
            /// </summary>
            public void ProcessChanges()
            {
                // No object ID is sent; the command is not tied to this wrapper's object.
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Construct/send base object command Link
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
        

            /// <summary>
            /// Construct/send DataBinding_SetupBinding
            /// </summary>
            public void SetupBinding(UInt16 SourceObjectID, ePropertyID SourcePropertyID, UInt16 TargetObjectID, ePropertyID TargetPropertyID)
            {
                // The data binding's own ID is sent first, ahead of the source and target pairs.
                _Driver.gtt25.DataBinding_SetupBinding(_ObjID, SourceObjectID, SourcePropertyID, TargetObjectID, TargetPropertyID);
            }
            /// <summary>
            /// Construct/send DataBinding_SetupEvalBinding
            /// </summary>
            public void SetupEvalBinding(UInt16 SourceObjectID, ePropertyID SourcePropertyID, UInt16 TargetObjectID, ePropertyID TargetPropertyID, string Equation)
            {
                // Same as SetupBinding plus the equation text, sent as the last argument.
                _Driver.gtt25.DataBinding_SetupEvalBinding(_ObjID, SourceObjectID, SourcePropertyID, TargetObjectID, TargetPropertyID, Equation);
            }

            /// <summary>
            /// Generate command-line documentation for any property GET/SET method in the GTT script class or command list.
            /// </summary>
            /// <param name="propID">eGTT25PropertyID - GTT property ID.</param>
            /// <param name="get">To get the Docs a property or set property?</param>
            /// <param name="_ObjID">Object ID to use when generating the command code.</param>
            /// <returns>Documentation</returns>
            static public Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
            {
                // The property docs are returned without any parameter or return lines, whatever
                // propID or get is.
                var doc = new Documentation();

                // Same high-byte-first decimal form as in GetMethodDocs; ID 258 prints as "1 2".
                var objAddress = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                var PropID = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());
                return doc;
            }

            /// <summary>
            /// Generate command-line documentation for the given command of the GTT script class or command list.</summary>
            /// <param name="cmd">The GTT25 command ID to generate the documentation for.</param>
            /// <param name="_ObjID">Object ID to use when generating the command code.</param>
            /// <returns></returns>
            static public Documentation GetMethodDocs(eGtt25Command cmd, UInt16 _ObjID)
            {
                var doc = new Documentation();

                // The object ID is shown high byte first, for example 513 (0x0201) prints as "2
                // 1", so the ObjectID line reads as the bytes appear in the command.
                var objAddress = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                // Commands not handled below fall through, and the documentation comes back with
                // no lines added.
                switch (cmd)
                {
                    case eGtt25Command.DataBinding_SetupBinding:
                            // The last two numbers of the prefix repeat in the Gtt25CommandID
                            // return line, so a change to one must be matched in the other.
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 11 0" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objAddress });
                            // Lines are added in the order of the command's fields, so reordering
                            // these calls reorders the documented layout.
                            doc.Parameters.Add(new DocLine() { Name = "SourceObjectID", DataType = "U16", Description = "" });
                            doc.Parameters.Add(new DocLine() { Name = "SourcePropertyID", DataType = "U16", Description = "" });
                            doc.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
                            doc.Parameters.Add(new DocLine() { Name = "TargetPropertyID", DataType = "U16", Description = "" });
                            // Matches the last two bytes of the CommandPrefix above.
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "11 0" });
                            // The status byte is documented after the command ID in every return
                            // list here.
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            break;
                    case eGtt25Command.DataBinding_SetupEvalBinding:
                            // Differs from SetupBinding only in the last prefix byte and the
                            // trailing equation string.
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 11 1" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objAddress });
                            doc.Parameters.Add(new DocLine() { Name = "SourceObjectID", DataType = "U16", Description = "" });
                            doc.Parameters.Add(new DocLine() { Name = "SourcePropertyID", DataType = "U16", Description = "" });
                            doc.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
                            doc.Parameters.Add(new DocLine() { Name = "TargetPropertyID", DataType = "U16", Description = "" });
                            // A string parameter is documented as three lines: its encoding byte,
                            // its byte length and then the bytes themselves.
                            doc.Parameters.Add(new DocLine() { Name = "Equation_StringType", DataType = "U8", Description = "eTextEncoding" });
                            // The length is documented in bytes, not characters, so it depends on
                            // the encoding given just before it.
                            doc.Parameters.Add(new DocLine() { Name = "Equation_ByteLength", DataType = "U16", Description = "String Byte Length" });
                            doc.Parameters.Add(new DocLine() { Name = "Equation", DataType = "U8[]", Description = "Equation String" });
                            // Matches the last two bytes of this command's prefix.
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "11 1" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            break;
                }
                return doc;
            }

        }



        /// <summary>
        /// GTT "class" for performing a variety of tasks
        /// </summary>
        public class NineSliceImpl
        {
            private ScriptWriter _Driver;
            private UInt16 _ObjID;
            /// <summary>
            /// With Create set to false no create command is sent; the ID must refer to an object
            /// that already exists.
            /// </summary>
            public NineSliceImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                // The object is always created as a NineSlice.
                if (Create)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.NineSlice, _ObjID);
            }

            /// <summary>
            /// Convert a NineSliceImpl object to a ushort type.
            /// </summary>
            /// <returns>The object ID as an unsigned 16-bit integer.</returns>
            public static implicit operator UInt16(NineSliceImpl d) { return d._ObjID; }

            /// <summary>
            /// Construct/send base object command Destroy
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command BeginUpdate
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command EndUpdate
            /// </summary>
            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            /// <summary>
            /// Set Protected Property, write using message GTT25BaseObject_SetPropertyU8
            /// Description:
            /// Normally, an object can be destroyed using its _Destroy method. Protected objects cannot be destroyed by a script in that way, which helps prevent an inadvertent destruction of the object. Protected objects will still be destroyed by _DestroyAll.
            /// → Data type: U8
            /// → Write only.
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                set
                {
                    // Write-only: no getter exists, so the value set is not kept by this wrapper.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }
            /// <summary>
            /// Construct/send base object command SetPropertyU8
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyU8
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyU16
            /// </summary>
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyU16
            /// </summary>
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyS16
            /// </summary>
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyS16
            /// </summary>
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyText
            /// </summary>
            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyText
            /// </summary>
            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyEval
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command DestroyAll
            /// </summary>
            public void DestroyAll()
            {
                // No object ID is sent.
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            /// <summary>
            /// Construct/send base object command GetObjectType
            /// </summary>
            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command AppendPropertyText
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command SetEventHandler
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyFloat
            /// </summary>
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyFloat
            /// </summary>
            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyNumber
            /// </summary>
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyNumber
            /// </summary>
            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command ProcessChanges
            /// </summary>
            public void ProcessChanges()
            {
                // No object ID is sent.
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Construct/send base object command Link
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
        

            /// <summary>
            /// Construct/send NineSlice_Load
            /// </summary>
            public void Load(string Path)
            {
                // The path string is passed through unchanged; no check is made here that it is
                // non-empty.
                _Driver.gtt25.NineSlice_Load(_ObjID, Path);
            }

            /// <summary>
            /// Generate command-line documentation for any property GET/SET method in the GTT script class or command list.
            /// </summary>
            /// <param name="propID">eGTT25PropertyID - GTT property ID.</param>
            /// <param name="get">To get the Docs a property or set property?</param>
            /// <param name="_ObjID">Object ID to use when generating the command code.</param>
            /// <returns>Documentation</returns>
            static public Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
            {
                // Returned without lines for every property ID.
                var doc = new Documentation();

                // High byte first, the same form as the ObjectID line in the method docs.
                var objAddress = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                var PropID = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());
                return doc;
            }

            /// <summary>
            /// Generate command-line documentation for the given command of the GTT script class or command list.</summary>
            /// <param name="cmd">The GTT25 command ID to generate the documentation for.</param>
            /// <param name="_ObjID">Object ID to use when generating the command code.</param>
            /// <returns></returns>
            static public Documentation GetMethodDocs(eGtt25Command cmd, UInt16 _ObjID)
            {
                var doc = new Documentation();

                // On a little-endian host 258 (0x0102) prints as "1 2", high byte first.
                var objAddress = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                // Any command other than NineSlice_Load leaves the documentation without lines.
                switch (cmd)
                {
                    case eGtt25Command.NineSlice_Load:
                            // The last two prefix numbers reappear as the Gtt25CommandID return
                            // value.
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 12 0" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objAddress });
                            // The path is documented as encoding, byte length and bytes, in that
                            // order.
                            doc.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding" });
                            doc.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length" });
                            doc.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "12 0" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            break;
                }
                return doc;
            }

        }



        /// <summary>
        /// GTT "class" for performing a variety of tasks
        /// </summary>
        public class BitmapImpl
        {
            private ScriptWriter _Driver;
            private UInt16 _ObjID;
            /// <summary>
            /// With Create set to false the wrapper only refers to an existing object ID.
            /// </summary>
            public BitmapImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                // The object is always created as a Bitmap.
                if (Create)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Bitmap, _ObjID);
            }

            /// <summary>
            /// Convert a BitmapImpl object to a ushort type.
            /// </summary>
            /// <returns>The object ID as an unsigned 16-bit integer.</returns>
            public static implicit operator UInt16(BitmapImpl d) { return d._ObjID; }

            /// <summary>
            /// Construct/send base object command Destroy
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command BeginUpdate
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command EndUpdate
            /// </summary>
            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            /// <summary>
            /// Set Protected Property, write using message GTT25BaseObject_SetPropertyU8
            /// Description:
            /// Normally, an object can be destroyed using its _Destroy method. Protected objects cannot be destroyed by a script in that way, which helps prevent an inadvertent destruction of the object. Protected objects will still be destroyed by _DestroyAll.
            /// → Data type: U8
            /// → Write only.
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                set
                {
                    // Write-only: no getter exists, so the value set is not kept by this wrapper.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }
            /// <summary>
            /// Construct/send base object command SetPropertyU8
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyU8
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyU16
            /// </summary>
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyU16
            /// </summary>
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyS16
            /// </summary>
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyS16
            /// </summary>
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyText
            /// </summary>
            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyText
            /// </summary>
            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyEval
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command DestroyAll
            /// </summary>
            public void DestroyAll()
            {
                // No object ID is sent.
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            /// <summary>
            /// Construct/send base object command GetObjectType
            /// </summary>
            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command AppendPropertyText
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command SetEventHandler
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyFloat
            /// </summary>
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyFloat
            /// </summary>
            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyNumber
            /// </summary>
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyNumber
            /// </summary>
            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command ProcessChanges
            /// </summary>
            public void ProcessChanges()
            {
                // No object ID is sent.
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Construct/send base object command Link
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
        
            /// <summary>
            /// Construct/send Bitmap_Load
            /// </summary>
            public void Load(string Path)
            {
                _Driver.gtt25.Bitmap_Load(_ObjID, Path);
            }
            /// <summary>
            /// Construct/send Bitmap_Capture
            /// </summary>
            public void Capture(UInt16 Left, UInt16 Top, UInt16 Width, UInt16 Height)
            {
                // The rectangle values are passed in Left, Top, Width, Height order, the same
                // order the docs list them.
                _Driver.gtt25.Bitmap_Capture(_ObjID, Left, Top, Width, Height);
            }

            /// <summary>
            /// Generate command-line documentation for any property GET/SET method in the GTT script class or command list.
            /// </summary>
            /// <param name="propID">eGTT25PropertyID - GTT property ID.</param>
            /// <param name="get">To get the Docs a property or set property?</param>
            /// <param name="_ObjID">Object ID to use when generating the command code.</param>
            /// <returns>Documentation</returns>
            static public Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
            {
                // Returned without lines for every property ID.
                var doc = new Documentation();

                // High byte first; 258 (0x0102) prints as "1 2".
                var objAddress = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                var PropID = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());
                return doc;
            }

            /// <summary>
            /// Generate command-line documentation for the given command of the GTT script class or command list.</summary>
            /// <param name="cmd">The GTT25 command ID to generate the documentation for.</param>
            /// <param name="_ObjID">Object ID to use when generating the command code.</param>
            /// <returns></returns>
            static public Documentation GetMethodDocs(eGtt25Command cmd, UInt16 _ObjID)
            {
                var doc = new Documentation();

                // The ID is formatted once and shared by both command cases below.
                var objAddress = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                // Commands other than Bitmap_Load and Bitmap_Capture leave the documentation
                // without lines.
                switch (cmd)
                {
                    case eGtt25Command.Bitmap_Load:
                            // The last two prefix numbers are repeated in the Gtt25CommandID
                            // return line.
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 13 0" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objAddress });
                            doc.Parameters.Add(new DocLine() { Name = "Path_StringType", DataType = "U8", Description = "eTextEncoding" });
                            doc.Parameters.Add(new DocLine() { Name = "Path_ByteLength", DataType = "U16", Description = "String Byte Length" });
                            doc.Parameters.Add(new DocLine() { Name = "Path", DataType = "U8[]", Description = "Path String" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "13 0" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            break;
                    case eGtt25Command.Bitmap_Capture:
                            // Shares the first three prefix numbers with Bitmap_Load and differs
                            // in the last.
                            doc.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 13 1" });
                            doc.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objAddress });
                            // The capture rectangle is documented as four unsigned 16-bit values,
                            // so each is limited to 0 through 65535.
                            doc.Parameters.Add(new DocLine() { Name = "Left", DataType = "U16", Description = "" });
                            doc.Parameters.Add(new DocLine() { Name = "Top", DataType = "U16", Description = "" });
                            doc.Parameters.Add(new DocLine() { Name = "Width", DataType = "U16", Description = "" });
                            doc.Parameters.Add(new DocLine() { Name = "Height", DataType = "U16", Description = "" });
                            // Matches the last two bytes of the Bitmap_Capture prefix.
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "13 1" });
                            doc.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            break;
                }
                return doc;
            }

        }


        /// <summary>
        /// GTT "class" for performing a variety of tasks
        /// </summary>
        public partial class FontImpl
        {
            private ScriptWriter _Driver;
            private UInt16 _ObjID;
            /// <summary>
            /// With Create set to false no create command is sent and the ID must already name an
            /// object.
            /// </summary>
            public FontImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                // The object is always created as a Font.
                if (Create)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Font, _ObjID);
            }


            /// <summary>
            /// Convert a FontImpl object to a ushort type.
            /// </summary>
            /// <returns>The object ID as an unsigned 16-bit integer.</returns>
            public static implicit operator UInt16(FontImpl d) { return d._ObjID; }

            /// <summary>
            /// Construct/send base object command Destroy
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command BeginUpdate
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command EndUpdate
            /// </summary>
            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            /// <summary>
            /// Set Protected Property, write using message GTT25BaseObject_SetPropertyU8
            /// Description:
            /// Normally, an object can be destroyed using its _Destroy method. Protected objects cannot be destroyed by a script in that way, which helps prevent an inadvertent destruction of the object. Protected objects will still be destroyed by _DestroyAll.
            /// → Data type: U8
            /// → Write only.
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                set
                {
                    // Write-only: no getter exists, so the value set is not kept by this wrapper.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }

            /// <summary>
            /// Construct/send base object command SetPropertyU8
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyU8
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyU16
            /// </summary>
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyU16
            /// </summary>
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyS16
            /// </summary>
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyS16
            /// </summary>
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyText
            /// </summary>
            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyText
            /// </summary>
            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyEval
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command DestroyAll
            /// </summary>
            public void DestroyAll()
            {
                // No object ID is sent.
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            /// <summary>
            /// Construct/send base object command GetObjectType
            /// </summary>
            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// Construct/send base object command AppendPropertyText
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command SetEventHandler
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyFloat
            /// </summary>
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyFloat
            /// </summary>
            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command SetPropertyNumber
            /// </summary>
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Construct/send base object command GetPropertyNumber
            /// </summary>
            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Construct/send base object command ProcessChanges
            /// </summary>
            public void ProcessChanges()
            {
                // No object ID is sent.
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Construct/send base object command Link
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }

            /// <summary>
            /// Construct/send Font_Load
            /// </summary>
            public void Load(string Path)
            {
                _Driver.gtt25.Font_Load(_ObjID, Path);
            }
            /// <summary>
            /// Construct/send Font_Cache
            /// </summary>
            public void Cache(byte FontSize, eOnOff GreyScale, string Text)
            {
                // The font size is a single byte, so sizes are limited to 0 through 255.
                _Driver.gtt25.Font_Cache(_ObjID, FontSize, GreyScale, Text);
            }
            /// <summary>
            /// Construct/send Font_ClearCache
            /// </summary>
            public void ClearCache(byte FontSize)
            {
                // Only the cache for the given size of this font object is named in the command.
                _Driver.gtt25.Font_ClearCache(_ObjID, FontSize);
            }
            /// <summary>
            /// Construct/send Font_ClearCacheAll
            /// </summary>
            public void ClearCacheAll()
            {
                // No object ID is sent, so the command is not limited to this font object.
                _Driver.gtt25.Font_ClearCacheAll();
            }
            /// <summary>
            /// Construct/send Font_SetAutoCacheSizeLimit
            /// </summary>
            public void SetAutoCacheSizeLimit(UInt32 Size)
            {
                // No object ID is sent; the limit is a 32-bit value not tied to this font object.
                _Driver.gtt25.Font_SetAutoCacheSizeLimit(Size);
            }



            /// <summary>
            /// Generate command-line documentation for any property GET/SET method in the GTT script class or command list.
            /// </summary>
            /// <param name="propID">eGTT25PropertyID - GTT property ID.</param>
            /// <param name="get">To get the Docs a property or set property?</param>
            /// <param name="_ObjID">Object ID to use when generating the command code.</param>
            /// <returns>Documentation</returns>
            static public Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
            {
                // Returned without lines for every property ID.
                var doc = new Documentation();

                // High byte first; 258 (0x0102) prints as "1 2".
                var objAddress = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                var PropID = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());
                return doc;
            }
        }

    } // class ScriptWriter




}
