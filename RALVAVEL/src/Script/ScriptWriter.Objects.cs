/*
 * Wraps three kinds of display objects driven through a ScriptWriter (DataSet, ObjectList and
 * Axis) and builds text tables that describe their commands. Each wrapper instance holds the
 * parent writer and a 16-bit object ID. Every method or property setter forwards one call to the
 * writer's gtt25 member with that ID filled in, so callers never pass the ID themselves. The
 * static GetMethodDocs methods work apart from any wrapper instance: given a command and an object
 * ID, they return a Documentation whose Parameters and Returns lists spell out the command's byte
 * layout as strings. A wrapper built with Create left true sends its create call in the
 * constructor, so that call always comes before any other call made through the same wrapper.
 */
using System;
using System.Linq;

namespace RALVAVEL.Script
{
    // ----------------------------------------- Extended Script Writer ----------------------------------
    public partial class ScriptWriter
    {
        #region DataSet

        public partial class DataSetImpl
        {
            /// <summary>
            /// Maps one DataSet command to its documented layout. Every case first adds the same
            /// two parameters, the fixed four-number prefix and the object ID, and then adds the
            /// fields specific to that command. Every case ends with the same two returns: the
            /// command ID echo and a status byte. A command not named in the switch matches no
            /// case, so the caller gets the Documentation back with no lines added by this method.
            /// </summary>
            public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
            {
                // Built fresh on every call and filled only by the matching case below. Nothing is
                // cached between calls, so two calls for the same command give two separate
                // objects.
                Documentation Doc = new Documentation();
                // Turns the ID into space-separated decimal bytes. BitConverter.GetBytes follows
                // the machine's byte order, so on a little-endian machine the low byte comes first
                // and Reverse puts the high byte first. For example, ID 300 (0x012C) gives [44,
                // 1], which is reversed to "1 44". Both bytes always appear, so ID 5 gives "0 5".
                string _ObjIDBytes = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                switch ((cmd))
                {
                    // -----------------------------------------eGtt25Command.DataSet_Initialize,
                    case eGtt25Command.DataSet_Initialize:
                        // The prefix is fixed. Its last two bytes, 25 and the command number, are
                        // echoed back as Gtt25CommandID, so the two strings must stay in
                        // step.
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 25 0" });
                        // The ObjectID line carries the real ID bytes and not a placeholder, so
                        // the same command documented for two objects differs only in this line.
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "25 0" });
                        // The status is one byte, and its description names the eStatusCode enum
                        // instead of listing its values.
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;

                    // -----------------------------------------eGtt25Command.DataSet_SetData,
                    case eGtt25Command.DataSet_SetData:
                        // SetData is the only DataSet command here with an Index parameter. The
                        // Index goes between the object ID and the typed value.
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 25 1" });
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        // Index is documented as U16, so the layout allows positions 0 to 65535.
                        // Its description is left empty.
                        Doc.Parameters.Add(new DocLine { Name = "Index", DataType = "U16", Description = "" });
                        // The type byte holds an ePropertyType value. The next line's DataType,
                        // "NumberType", points back to it, so the width of Value_Value is set by
                        // this byte and is not fixed. The two lines must stay next to each other
                        // and in this order.
                        Doc.Parameters.Add(new DocLine { Name = "Value_NumberType", DataType = "U8", Description = "ePropertyType" });
                        Doc.Parameters.Add(new DocLine { Name = "Value_Value", DataType = "NumberType", Description = "Value" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "25 1" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;

                    // -----------------------------------------eGtt25Command.DataSet_PushData,
                    case eGtt25Command.DataSet_PushData:
                        // PushData has the same type-then-value pair as SetData but no Index line,
                        // so no position is part of the documented request.
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 25 2" });
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        // This is the same type byte as in SetData, and the value after it again
                        // takes the width this byte selects.
                        Doc.Parameters.Add(new DocLine { Name = "Value_NumberType", DataType = "U8", Description = "ePropertyType" });
                        Doc.Parameters.Add(new DocLine { Name = "Value_Value", DataType = "NumberType", Description = "Value" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "25 2" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;

                    // -----------------------------------------eGtt25Command.DataSet_Save,
                    case eGtt25Command.DataSet_Save:
                        // Save describes a file name with three parts: an encoding byte, a U16
                        // byte count and the raw bytes.
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 25 3" });
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        // eTextEncoding sets how the following bytes are read. FileName_ByteLength
                        // counts bytes, not characters, so a name in a multi-byte encoding has a
                        // length larger than its character count. Because the count is a U16, a
                        // name can be at most 65535 bytes.
                        Doc.Parameters.Add(new DocLine { Name = "FileName_StringType", DataType = "U8", Description = "eTextEncoding" });
                        Doc.Parameters.Add(new DocLine { Name = "FileName_ByteLength", DataType = "U16", Description = "String Byte Length" });
                        Doc.Parameters.Add(new DocLine { Name = "FileName", DataType = "U8[]", Description = "FileName String" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "25 3" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;

                    // -----------------------------------------eGtt25Command.DataSet_Load,
                    case eGtt25Command.DataSet_Load:
                        // Load uses the same three file-name parameters as Save. Only the last
                        // prefix number and the echoed command ID differ, so a change to the
                        // file-name layout has to be made in both cases.
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 25 4" });
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        Doc.Parameters.Add(new DocLine { Name = "FileName_StringType", DataType = "U8", Description = "eTextEncoding" });
                        Doc.Parameters.Add(new DocLine { Name = "FileName_ByteLength", DataType = "U16", Description = "String Byte Length" });
                        Doc.Parameters.Add(new DocLine { Name = "FileName", DataType = "U8[]", Description = "FileName String" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "25 4" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                }

                // This line is reached for every command, whether or not a case matched.
                return Doc;
            }
        }
        #endregion

        #region ObjectList

        /// <summary>
        /// Wrapper that ties one ObjectList ID to the writer. Each method emits one command through
        /// _Driver.gtt25 for that ID. Nothing here is kept locally, so no state is cached
        /// between calls.
        /// </summary>
        public class ObjectListImpl
        {
            /// <summary>
            /// This is the writer whose gtt25 member gets every forwarded call. It is set once in
            /// the constructor and never replaced.
            /// </summary>
            private ScriptWriter _Driver;
            /// <summary>
            /// This ID is sent with every per-object call. It is fixed for the life of the wrapper.
            /// </summary>
            private ushort _ObjID;

            /// <summary>
            /// Binds the wrapper to an ID. When Create is true, which is the default, it sends
            /// GTT25BaseObject_Create with eObjectType.ObjectList right away. When Create is false,
            /// it only stores the parent and the ID and sends nothing.
            /// </summary>
            public ObjectListImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;

                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.ObjectList, _ObjID);
                }
            }

            /// <summary>
            /// Lets the wrapper be passed anywhere a ushort object ID is expected, such as another
            /// list's Add or a Link target. Because the field is read directly, converting a null
            /// reference throws NullReferenceException.
            /// </summary>
            public static implicit operator ushort(ObjectListImpl d)
            {
                return d._ObjID;
            }

            #region GTT25BaseObject functions

            /// <summary>
            /// Sends a destroy call for this ID. The wrapper itself stays usable and keeps sending
            /// calls with the same ID after this.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);

            }

            /// <summary>
            /// BeginUpdate and EndUpdate are forwarded as given. Nothing here checks that each
            /// BeginUpdate is matched by an EndUpdate.
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);

            }

            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }

            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);

            }

            /// <summary>
            /// This and every other Get method here returns void. It only forwards the request, and
            /// no reply value reaches the caller through this wrapper.
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }

            public void SetPropertyU16(ePropertyID PropertyID, ushort Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);

            }
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }


            public void SetPropertyS16(ePropertyID PropertyID, short Value)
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

            /// <summary>
            /// The expression string is forwarded unchanged. This class does not parse or check it.
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }

            /// <summary>
            /// Unlike the other base calls, DestroyAll does not pass _ObjID. Calling it through any
            /// wrapper has the same effect no matter which ID that wrapper holds.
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
            /// AppendPropertyText forwards the text to the append call and SetPropertyText forwards
            /// it to the set call. Neither method changes the text.
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);

            }

            /// <summary>
            /// EventGraphObjectID is a plain ushort, so another wrapper can be passed here through
            /// its implicit conversion.
            /// </summary>
            public void SetEventHandler(eEventID EventID, ushort EventGraphObjectID)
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
            /// Like DestroyAll, this sends no object ID, so the call is the same from every
            /// wrapper.
            /// </summary>
            public void ProcessChanges()
            {
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();

            }

            /// <summary>
            /// TargetPropertyID is a raw ushort, not an ePropertyID, so an ePropertyID value needs
            /// an explicit cast to be passed here. PropertyID names the property on this object and
            /// TargetObjectID names the other object.
            /// </summary>
            public void Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }

            #endregion

            /// <summary>
            /// Add and Remove take an item's object ID, while Get takes a position. Wrappers
            /// convert to the ID through their implicit operator.
            /// </summary>
            public void Add(ushort ItemID)
            {
                _Driver.gtt25.ObjectList_Add(_ObjID, ItemID);
            }

            public void Remove(ushort ItemID)
            {
                _Driver.gtt25.ObjectList_Remove(_ObjID, ItemID);
            }

            /// <summary>
            /// Count returns void. The documented reply, a U32 Count after the status, is not read
            /// by this wrapper.
            /// </summary>
            public void Count()
            {
                _Driver.gtt25.ObjectList_Count(_ObjID);
            }

            /// <summary>
            /// ItemIndex is a uint to match the U32 ItemIndex in the docs, while the item IDs stay
            /// 16-bit.
            /// </summary>
            public void Get(uint ItemIndex)
            {
                _Driver.gtt25.ObjectList_Get(_ObjID, ItemIndex);
            }


            /// <summary>
            /// Clear sends only the list's ID.
            /// </summary>
            public void Clear()
            {
                _Driver.gtt25.ObjectList_Clear(_ObjID);
            }


            #region ObjectList Properties

            /// <summary>
            /// This is a set-only property. Assigning it sends a U8 write of
            /// GTT25BaseObject_Protected, the same as calling SetPropertyU8 with that property ID.
            /// There is no getter, so reading it does not compile.
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                // -----------------------------------------ePropertyID.GTT25BaseObject_Protected,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }
            #endregion

            #region Object List Doc functions
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
            {
                Documentation Doc = new Documentation();
                string _ObjIDBytes = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                string _propIDBytes = string.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());
                return Doc;
            }
            /// <summary>
            /// This is the ObjectList version of DataSetImpl.GetMethodDocs, using prefix group 26.
            /// A command it does not list again gets the Documentation back with no lines added.
            /// </summary>
            public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
            {
                Documentation Doc = new Documentation();
                // The ID is rendered high byte first, as in DataSetImpl.GetMethodDocs, so ID 300
                // again becomes "1 44" on a little-endian machine.
                string _ObjIDBytes = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                switch ((cmd))
                {
                    // -----------------------------------------eGtt25Command.ObjectList_Add,
                    case eGtt25Command.ObjectList_Add:
                        // As with DataSet, the last two prefix bytes (26 and the command number)
                        // must match the Gtt25CommandID return string.
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 26 0" });
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        // Add and Remove each carry one U16 ItemID, and each returns only the ID
                        // echo and the status.
                        Doc.Parameters.Add(new DocLine { Name = "ItemID", DataType = "U16", Description = "" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "26 0" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;

                    // -----------------------------------------eGtt25Command.ObjectList_Remove,
                    case eGtt25Command.ObjectList_Remove:
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 26 1" });
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        Doc.Parameters.Add(new DocLine { Name = "ItemID", DataType = "U16", Description = "" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "26 1" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;

                    // -----------------------------------------eGtt25Command.ObjectList_Count,
                    case eGtt25Command.ObjectList_Count:
                        // Count sends nothing beyond the prefix and the ID. Its reply adds a third
                        // return line, Count, after the status byte.
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 26 2" });
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "26 2" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        Doc.Returns.Add(new DocLine { Name = "Count", DataType = "U32", Description = "" });
                        break;

                    // -----------------------------------------eGtt25Command.ObjectList_Get,
                    case eGtt25Command.ObjectList_Get:
                        // Get sends a U32 ItemIndex and gets back a U16 ItemID after the status.
                        // The index is wider than the ID it returns.
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 26 3" });
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        Doc.Parameters.Add(new DocLine { Name = "ItemIndex", DataType = "U32", Description = "" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "26 3" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        Doc.Returns.Add(new DocLine { Name = "ItemID", DataType = "U16", Description = "" });
                        break;

                    // -----------------------------------------eGtt25Command.ObjectList_Clear,
                    case eGtt25Command.ObjectList_Clear:
                        // Clear has the same shape as Count without the Count return line.
                        Doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", 
                            Description = "254 250 26 4" });
                        Doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16",  Description = _ObjIDBytes  
                        });

                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "26 4" });
                        Doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        break;
                }

                return Doc;
            }
            #endregion
        }
        #endregion

        #region Axis

        public partial class AxisImpl
        {
            /// <summary>
            /// This is the writer that receives the calls, as in ObjectListImpl, and it is set once
            /// in the constructor.
            /// </summary>
            private ScriptWriter _Driver;
            /// <summary>
            /// This ID is sent with every call from this wrapper and never changes.
            /// </summary>
            private ushort _ObjID;

            /// <summary>
            /// Works the same as the ObjectListImpl constructor, but creates the object with
            /// eObjectType.Axis. When Create is false, no call is sent.
            /// </summary>
            public AxisImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;

                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Axis, _ObjID);
                }
            }

            /// <summary>
            /// Lets an Axis wrapper stand in as an object ID, for example as the ItemID in an
            /// ObjectList's Add. Converting null throws.
            /// </summary>
            public static implicit operator ushort(AxisImpl d)
            {
                return d._ObjID;
            }

            #region GTT25BaseObject functions

            /// <summary>
            /// Sends a destroy call for this ID. Later calls through this wrapper still use the
            /// same ID.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);

            }

            /// <summary>
            /// BeginUpdate and EndUpdate are forwarded as given. Nothing here checks that they are
            /// paired.
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);

            }

            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }

            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);

            }

            /// <summary>
            /// This Get call returns void and no reply value comes back through the wrapper, as
            /// with every Get method here.
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }

            public void SetPropertyU16(ePropertyID PropertyID, ushort Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);

            }
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }


            public void SetPropertyS16(ePropertyID PropertyID, short Value)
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

            /// <summary>
            /// The expression string is forwarded unchanged. This class does not check it.
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }

            /// <summary>
            /// DestroyAll sends no object ID, so the result does not depend on this wrapper's ID.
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
            /// The handler's object ID is a plain ushort, so a wrapper can be passed through its
            /// implicit conversion.
            /// </summary>
            public void SetEventHandler(eEventID EventID, ushort EventGraphObjectID)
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
            /// ProcessChanges also sends no object ID.
            /// </summary>
            public void ProcessChanges()
            {
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();

            }

            /// <summary>
            /// TargetPropertyID is a raw ushort, so an ePropertyID value needs an explicit cast to
            /// be passed here.
            /// </summary>
            public void Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }

            #endregion

            #region Axis Properties

            /// <summary>
            /// Set-only U8 write of GTT25BaseObject_Protected. It has no getter.
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                // -----------------------------------------ePropertyID.GTT25BaseObject_Protected,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }

            /// <summary>
            /// Enum properties such as Mode, Dock, Orientation and FillType are cast to byte and
            /// sent as U8 writes. The cast is unchecked by default, so an enum value above 255
            /// would be sent as its low byte only.
            /// </summary>
            [GTT25Property]
            public eAxisMode Mode
            {
                // -----------------------------------------ePropertyID.Axis_Mode,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_Mode, (byte)value);
                }
            }
            /// <summary>
            /// MinValue goes through SetPropertyNumber. Each assignment is its own call, so setting
            /// both MinValue and MaxValue sends two calls.
            /// </summary>
            [GTT25Property]
            public Number MinValue
            {
                // -----------------------------------------ePropertyID.Axis_MinValue,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, ePropertyID.Axis_MinValue, value);
                }
            }
            [GTT25Property]
            public Number MaxValue
            {
                // -----------------------------------------ePropertyID.Axis_MaxValue,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, ePropertyID.Axis_MaxValue, value);
                }
            }
            /// <summary>
            /// Size is sent as a U16, so it can range from 0 to 65535.
            /// </summary>
            [GTT25Property]
            public ushort Size
            {
                // -----------------------------------------ePropertyID.Axis_Size,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_Size, value);
                }
            }
            [GTT25Property]
            public eAxisDock Dock
            {
                // -----------------------------------------ePropertyID.Axis_Dock,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_Dock, (byte)value);
                }
            }
            /// <summary>
            /// FontObject and LabelDataset take ushort object IDs, so a wrapper can be assigned to
            /// them directly through its implicit conversion.
            /// </summary>
            [GTT25Property]
            public ushort FontObject
            {
                // -----------------------------------------ePropertyID.Axis_FontObject,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_FontObject, value);
                }
            }
            [GTT25Property]
            public ushort FontSize
            {
                // -----------------------------------------ePropertyID.Axis_FontSize,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_FontSize, value);
                }
            }
            [GTT25Property]
            public ushort LabelDataset
            {
                // -----------------------------------------ePropertyID.Axis_LabelDataset,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_LabelDataset, value);
                }
            }
            /// <summary>
            /// This property's type is eAxisType while the property ID it writes is
            /// Axis_Orientation. The value sent is the enum cast to a byte.
            /// </summary>
            [GTT25Property]
            public eAxisType Orientation
            {
                // -----------------------------------------ePropertyID.Axis_Orientation,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_Orientation, (byte)value);
                }
            }
            [GTT25Property]
            public eFillType FillType
            {
                // -----------------------------------------ePropertyID.Axis_FillType,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_FillType, (byte)value);
                }
            }
            [GTT25Property]
            public byte BarPadding
            {
                // -----------------------------------------ePropertyID.Axis_BarPadding,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_BarPadding, value);
                }
            }
            /// <summary>
            /// The foreground colour is split into three U8 properties, and each assignment is a
            /// separate call. Setting a full colour takes three assignments: ForegroundR,
            /// ForegroundG and ForegroundB.
            /// </summary>
            [GTT25Property]
            public byte ForegroundR
            {
                // -----------------------------------------ePropertyID.Axis_ForegroundR,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_ForegroundR, value);
                }
            }
            [GTT25Property]
            public byte ForegroundG
            {
                // -----------------------------------------ePropertyID.Axis_ForegroundG,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_ForegroundG, value);
                }
            }
            [GTT25Property]
            public byte ForegroundB
            {
                // -----------------------------------------ePropertyID.Axis_ForegroundB,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_ForegroundB, value);
                }
            }
            /// <summary>
            /// LabelFrequency and TickLength are U16 writes, so each can range from 0 to 65535.
            /// </summary>
            [GTT25Property]
            public ushort LabelFrequency
            {
                // -----------------------------------------ePropertyID.Axis_LabelFrequency,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_LabelFrequency, value);
                }
            }
            [GTT25Property]
            public ushort TickLength
            {
                // -----------------------------------------ePropertyID.Axis_TickLength,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Axis_TickLength, value);
                }
            }
            /// <summary>
            /// DecimalPlaces is a U8 write, so values run from 0 to 255.
            /// </summary>
            [GTT25Property]
            public byte DecimalPlaces
            {
                // -----------------------------------------ePropertyID.Axis_DecimalPlaces,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Axis_DecimalPlaces, value);
                }
            }
            /// <summary>
            /// LabelIncrement is sent through SetPropertyNumber, like MinValue and MaxValue.
            /// </summary>
            [GTT25Property]
            public Number LabelIncrement
            {
                // -----------------------------------------ePropertyID.Axis_LabelIncrement,
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, ePropertyID.Axis_LabelIncrement, value);
                }
            }
            #endregion
        }
        #endregion
    }
}
