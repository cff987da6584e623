/*
 * Builds Documentation records that list the fields of GTT25 visual-object property and method
 * commands, and wraps one gauge object so that C# calls and property assignments become calls on
 * the parent ScriptWriter's gtt25 member. The two static builders keep no state: each takes an
 * enum value and an object ID and returns Parameters and Returns lists of DocLine entries. A
 * GTT25GaugeImpl instance holds its parent writer and a 16-bit object ID, can create the gauge
 * when it is constructed, and passes that ID as the first argument of every forwarded call except
 * the few global ones. The implicit ushort conversion lets a wrapper stand in wherever a raw
 * object ID is expected.
 */
using RALVAVEL.USB;
using System;
using System.Linq;
using System.Text;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        #region GTT25 Implementation
        public partial class GTT25VisualObjectImpl
        {
            /// <summary>
            /// Describes one property read (get true) or write (get false) as two DocLine lists:
            /// Parameters in the order the fields are sent, and Returns in the order the reply
            /// fields come back. When propID is not one of the cases in the switch, both lists stay
            /// empty and the empty Documentation is returned, so callers get no layout rather than
            /// an exception. In each case the get branch has no Value parameter and adds a Value
            /// return, and the set branch does the reverse; both share the ObjectID and PropertyID
            /// strings.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
            {
                Documentation ret = new Documentation();
                // BitConverter.GetBytes gives the bytes in host order, low byte first on
                // little-endian machines, and Reverse then puts the high byte first; the bytes are
                // joined as space-separated decimals. Example: _ObjID 300 is 0x012C, so GetBytes
                // gives {44, 1} and the result is "1 44".
                string ObjectIDx = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                // The property ID goes through the same conversion by way of its ushort value, so
                // a property whose value is 5 is written as "0 5" and one whose value is 258 as "1
                // 2".
                string PropertyIDx = String.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());

                // Only the visual-object properties below are handled. The gauge-specific IDs
                // (GTT25Gauge_*) and GTT25BaseObject_Protected, which the gauge setters further
                // down write, are not matched and produce empty lists.
                switch(propID)
                {
                    // The four U8 properties (Invalidated, CanFocus, HasFocus, Enabled) share the
                    // same prefixes, "254 250 1 5" to read and "254 250 1 4" to write, so only the
                    // PropertyID line tells them apart in the output.
                    case ePropertyID.GTT25VisualObject_Invalidated:
                        if(get)
                        {
                            // The FixedDec prefix is a fixed run of decimal byte values. The
                            // Gtt25CommandID in Returns repeats the last two numbers of that
                            // prefix, here "1 5".
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" } );
                            // The status entry names the eStatusCode type instead of a value.
                            // Value has an empty Description, and its DataType matches the
                            // property's width, which is U8 in this case.
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                            ret.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" } );
                        }
                        else
                        {
                            // In the write branch the prefix ends in 4 instead of 5. Value moves
                            // from Returns to Parameters, so the reply has only the command ID and
                            // the status.
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
                            ret.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        }
                        break;
                    // Left and Top are the two S16 properties. They share "254 250 1 9" to read
                    // and "254 250 1 8" to write, and the Value is typed S16 so that negative
                    // coordinates can be expressed.
                    case ePropertyID.GTT25VisualObject_Left:
                        if(get)
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 9" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 9" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                            ret.Returns.Add(new DocLine { Name = "Value", DataType = "S16", Description = "" } );
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 8" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
                            ret.Parameters.Add(new DocLine { Name = "Value", DataType = "S16", Description = "" } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 8" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        }
                        break;
                    // This case has the same layout as Left. Only PropertyIDx, which comes from
                    // propID, differs in the resulting Documentation.
                    case ePropertyID.GTT25VisualObject_Top:
                        if(get)
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 9" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 9" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                            ret.Returns.Add(new DocLine { Name = "Value", DataType = "S16", Description = "" } );
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 8" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
                            ret.Parameters.Add(new DocLine { Name = "Value", DataType = "S16", Description = "" } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 8" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        }
                        break;
                    // Width and Height are the two U16 properties. They share "254 250 1 7" to
                    // read and "254 250 1 6" to write, and their Value is unsigned 16-bit.
                    case ePropertyID.GTT25VisualObject_Width:
                        if(get)
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                            ret.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" } );
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
                            ret.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        }
                        break;
                    // This case has the same layout as Width. Only the PropertyID line differs.
                    case ePropertyID.GTT25VisualObject_Height:
                        if(get)
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                            ret.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" } );
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
                            ret.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        }
                        break;
                    // CanFocus uses the same U8 prefixes and fields as Invalidated.
                    case ePropertyID.GTT25VisualObject_CanFocus:
                        if(get)
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                            ret.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" } );
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
                            ret.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        }
                        break;
                    // HasFocus uses the same U8 prefixes and fields as Invalidated.
                    case ePropertyID.GTT25VisualObject_HasFocus:
                        if(get)
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                            ret.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" } );
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
                            ret.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        }
                        break;
                    // Enabled is documented as U8. This matches the gauge's Enabled setter, which
                    // casts its eOnOff value to Byte and sends it with the U8 set call.
                    case ePropertyID.GTT25VisualObject_Enabled:
                        if(get)
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                            ret.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" } );
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" } );
                            ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                            ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = PropertyIDx } );
                            ret.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" } );
    
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" } );
                            ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        }
                        break;
                }

                // ret is returned whether or not a case matched. An unmatched propID gives a
                // Documentation whose two lists are empty.
                return ret;
            }


            /// <summary>
            /// Describes one visual-object command as Parameters and Returns lists, in the same
            /// shape as GetPropertyDocs. No command here takes a Value, and every reply listed is
            /// just the command ID and the status. The prefixes run from "254 250 2 0" to "254 250
            /// 2 7", one per command, and a command not named in the switch leaves both lists
            /// empty.
            /// </summary>
            public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
            {
                Documentation ret = new Documentation();
                // Built the same way as in GetPropertyDocs, high byte first. Example: 300 becomes
                // "1 44". It is computed even for the two global commands, which never use it.
                string ObjectIDx = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                switch(cmd)
                {
                    case eGtt25Command.GTT25VisualObject_Invalidate:
                        // Invalidate sends only the prefix followed by the object ID.
                        ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 2 0" } );
                        ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );

                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "2 0" } );
                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        break;
                    case eGtt25Command.GTT25VisualObject_AddDependency:
                        // AddDependency adds two U16 fields after ObjectID, TargetObjectID and
                        // then PropertyID. Their Descriptions are empty because this method's
                        // arguments give no value for them.
                        ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 2 1" } );
                        ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                        ret.Parameters.Add(new DocLine { Name = "TargetObjectID", DataType = "U16", Description = "" } );
                        ret.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = "" } );

                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "2 1" } );
                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        break;
                    case eGtt25Command.GTT25VisualObject_SetFocus:
                        // SetFocus, NextFocus and PrevFocus all take the form prefix plus
                        // ObjectID. Only the last number of the prefix differs among them.
                        ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 2 2" } );
                        ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );

                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "2 2" } );
                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        break;
                    case eGtt25Command.GTT25VisualObject_NextFocus:
                        ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 2 3" } );
                        ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );

                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "2 3" } );
                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        break;
                    case eGtt25Command.GTT25VisualObject_PrevFocus:
                        ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 2 4" } );
                        ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );

                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "2 4" } );
                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        break;
                    // GlobalNextFocus and GlobalPrevFocus have no ObjectID field; the prefix alone
                    // is the whole request, so _ObjID has no effect on their output.
                    case eGtt25Command.GTT25VisualObject_GlobalNextFocus:
                        ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 2 5" } );

                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "2 5" } );
                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        break;
                    case eGtt25Command.GTT25VisualObject_GlobalPrevFocus:
                        ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 2 6" } );

                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "2 6" } );
                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        break;
                    case eGtt25Command.GTT25VisualObject_AddObjectDependency:
                        // AddObjectDependency has the same layout as AddDependency but without the
                        // trailing PropertyID field.
                        ret.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 2 7" } );
                        ret.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = ObjectIDx } );
                        ret.Parameters.Add(new DocLine { Name = "TargetObjectID", DataType = "U16", Description = "" } );

                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "2 7" } );
                        ret.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" } );
                        break;
                }

                // This is reached after any case, or after no case matched, which gives empty
                // lists.
                return ret;
            }
        }

        public partial class GTT25GaugeImpl
        {
            /// <summary>
            /// The parent writer, whose gtt25 member receives every call this wrapper makes. It is
            /// assigned only in the constructor.
            /// </summary>
            private ScriptWriter _Driver;
            /// <summary>
            /// The object ID passed first to each object-specific forwarded call, and the value
            /// that the implicit ushort conversion returns.
            /// </summary>
            private ushort       _ObjID;

            /// <summary>
            /// With Create true, which is the default, construction sends a create call for a
            /// GTT25Gauge under ObjectID at once. Two wrappers built with the same ID and the
            /// default flag therefore send two creates. With Create false nothing is sent, and the
            /// wrapper only forwards later calls for that ID.
            /// </summary>
            public GTT25GaugeImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                
                // The create call reads _Driver and _ObjID, so it has to stay after both
                // assignments above.
                if(Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.GTT25Gauge, _ObjID);
                }
            }

            /// <summary>
            /// Lets a gauge be passed where a ushort object ID is expected, for example as the
            /// TargetObjectID of another object's AddDependency or Link. A null reference throws
            /// NullReferenceException when the field is read.
            /// </summary>
            public static implicit operator ushort(ScriptWriter.GTT25GaugeImpl d)
            {
                return d._ObjID;
            }

            #region GTT25BaseObject Methods
            /// <summary>
            /// Forwards one destroy call for this ID. The wrapper itself does not change, so any
            /// later call on it still forwards the same _ObjID.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            } // void Destroy(void)

            /// <summary>
            /// BeginUpdate and EndUpdate each forward a single call with this ID. Nothing here
            /// pairs them or counts nesting, so the caller has to keep them matched.
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            } // void BeginUpdate(void)

            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            } // void EndUpdate(void)

            /// <summary>
            /// The suffix picks the value width that is sent. No check here ties PropertyID to a
            /// type, so the caller must choose the variant that matches the property, for example
            /// S16 for Left and U16 for Width.
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            } // void SetPropertyU8(U16 ObjectID, U16 PropertyID, U8 Value)

            /// <summary>
            /// Like every Get* method in this class, it returns void. It only forwards the request,
            /// so no value read back is available from this wrapper.
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            } // void GetPropertyU8(U16 ObjectID, U16 PropertyID)

            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            } // void SetPropertyU16(U16 ObjectID, U16 PropertyID, U16 Value)

            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            } // void GetPropertyU16(U16 ObjectID, U16 PropertyID)

            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            } // void SetPropertyS16(U16 ObjectID, U16 PropertyID, S16 Value)

            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            } // void GetPropertyS16(U16 ObjectID, U16 PropertyID)

            /// <summary>
            /// Value is forwarded unchanged. The BackgroundImage and LabelText setters below pass
            /// their strings through ArrayHelpers.EscapeString first, so results can differ for the
            /// same text.
            /// </summary>
            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            } // void SetPropertyText(U16 ObjectID, U16 PropertyID, string Value)

            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            } // void GetPropertyText(U16 ObjectID, U16 PropertyID)

            /// <summary>
            /// Forwards the string through the Eval call instead of the Text call, without
            /// escaping.
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            } // void SetPropertyEval(U16 ObjectID, U16 PropertyID, string Value)

            /// <summary>
            /// Sends no object ID, so it forwards the same call whichever gauge instance it is
            /// invoked on.
            /// </summary>
            public void DestroyAll()
            {
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            } // void DestroyAll(void)

            /// <summary>
            /// Forwards a type query for this ID and returns nothing.
            /// </summary>
            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            } // void GetObjectType(U16 ObjectID)

            /// <summary>
            /// Appends Value unchanged, with no EscapeString step, unlike the text property
            /// setters.
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            } // void AppendPropertyText(U16 ObjectID, U16 PropertyID, string Value)

            /// <summary>
            /// Passes this ID with an eEventID and a raw UInt16 object ID. A GTT25GaugeImpl can be
            /// given as EventGraphObjectID through the implicit conversion.
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            } // void SetEventHandler(U16 ObjectID, U16 EventID, U16 EventGraphObjectID)

            /// <summary>
            /// Same pattern as the other typed setters, sending a float-width value for PropertyID.
            /// </summary>
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            } // void SetPropertyFloat(U16 ObjectID, U16 PropertyID, float Value)

            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            } // void GetPropertyFloat(U16 ObjectID, U16 PropertyID)

            /// <summary>
            /// Forwards a Number value unchanged. As with the other typed setters, the caller
            /// chooses whether this width suits PropertyID.
            /// </summary>
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            } // void SetPropertyNumber(U16 ObjectID, U16 PropertyID, Number Value)

            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            } // void GetPropertyNumber(U16 ObjectID, U16 PropertyID)

            /// <summary>
            /// Like DestroyAll, it carries no object ID, so every instance forwards the identical
            /// call.
            /// </summary>
            public void ProcessChanges()
            {
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            } // void ProcessChanges(void)

            /// <summary>
            /// Sends this object's property, then a target object and property. TargetPropertyID is
            /// a plain UInt16 rather than ePropertyID, so an enum value needs an explicit cast.
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            } // void Link(U16 ObjectID, U16 PropertyID, U16 TargetObjectID, U16 TargetPropertyID)
            #endregion

            #region GTT25VisualObject Methods
            /// <summary>
            /// Each visual-object method forwards to the matching gtt25 call, with this ID first
            /// where the command takes one. The field layouts appear in GetMethodDocs.
            /// </summary>
            public void Invalidate()
            {
                _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
            } // void Invalidate(U16 ObjectID)

            /// <summary>
            /// The argument order here, target and then property, matches the field order that
            /// GetMethodDocs lists for AddDependency.
            /// </summary>
            public void AddDependency(UInt16 TargetObjectID, ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID);
            } // void AddDependency(U16 ObjectID, U16 TargetObjectID, U16 PropertyID)

            /// <summary>
            /// Forwards SetFocus for this ID only.
            /// </summary>
            public void SetFocus()
            {
                _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
            } // void SetFocus(U16 ObjectID)

            /// <summary>
            /// Forwards NextFocus with this ID as its only argument.
            /// </summary>
            public void NextFocus()
            {
                _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
            } // void NextFocus(U16 ObjectID)

            /// <summary>
            /// Forwards PrevFocus with this ID as its only argument.
            /// </summary>
            public void PrevFocus()
            {
                _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
            } // void PrevFocus(U16 ObjectID)

            /// <summary>
            /// GlobalNextFocus and GlobalPrevFocus ignore _ObjID, which matches their ObjectID-less
            /// layout in GetMethodDocs.
            /// </summary>
            public void GlobalNextFocus()
            {
                _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
            } // void GlobalNextFocus(void)

            public void GlobalPrevFocus()
            {
                _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
            } // void GlobalPrevFocus(void)

            /// <summary>
            /// Takes a target ID but no property, which is what separates it from AddDependency.
            /// </summary>
            public void AddObjectDependency(UInt16 TargetObjectID)
            {
                _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
            } // void AddObjectDependency(U16 ObjectID, U16 TargetObjectID)
            #endregion

            #region GTT25Gauge Properties
            /// <summary>
            /// Every property is write-only, so reading one is a compile error. Each assignment
            /// sends one set call immediately. For the visual-object IDs, the widths used here
            /// match GetPropertyDocs: U8 for Invalidated, CanFocus, HasFocus and Enabled; S16 for
            /// Left and Top; U16 for Width and Height.
            /// </summary>
            [GTT25Property]
            public Byte Protected
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            } // Protected

            /// <summary>
            /// Typed Byte, so any value from 0 to 255 is sent as it is; nothing here limits it to 0
            /// or 1.
            /// </summary>
            [GTT25Property]
            public Byte Invalidated
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value);
                }
            } // Boolean Invalidated

            /// <summary>
            /// Signed 16-bit, so the position can be negative, from -32768 to 32767.
            /// </summary>
            [GTT25Property]
            public Int16 Left
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value);
                }
            } // SInt16 Left

            [GTT25Property]
            public Int16 Top
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value);
                }
            } // SInt16 Top

            /// <summary>
            /// Unsigned 16-bit, 0 to 65535, sent with the U16 set call.
            /// </summary>
            [GTT25Property]
            public UInt16 Width
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value);
                }
            } // UInt16 Width

            [GTT25Property]
            public UInt16 Height
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value);
                }
            } // UInt16 Height

            /// <summary>
            /// Any byte value is sent unchanged, with no check of its range.
            /// </summary>
            [GTT25Property]
            public Byte CanFocus
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value);
                }
            } // Boolean CanFocus

            [GTT25Property]
            public Byte HasFocus
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value);
                }
            } // Boolean HasFocus

            /// <summary>
            /// The eOnOff value is cast to Byte and sent with the U8 call, matching the U8 Value
            /// that GetPropertyDocs lists for Enabled.
            /// </summary>
            [GTT25Property]
            public eOnOff Enabled
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (Byte)value);
                }
            } // OnOff Enabled

            /// <summary>
            /// MinValue, MaxValue and Value are each sent as S16 on their own. Nothing here checks
            /// that Value lies between them or that MinValue is below MaxValue, and the order of
            /// assignments is the order of the calls sent.
            /// </summary>
            [GTT25Property]
            public Int16 MinValue
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_MinValue, value);
                }
            } // MinValue

            [GTT25Property]
            public Int16 MaxValue
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_MaxValue, value);
                }
            } // MaxValue

            [GTT25Property]
            public Int16 Value
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_Value, value);
                }
            } // Value

            /// <summary>
            /// StartAngle and EndAngle are signed 16-bit values, and no range or order check
            /// happens here.
            /// </summary>
            [GTT25Property]
            public Int16 StartAngle
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_StartAngle, value);
                }
            } // StartAngle

            [GTT25Property]
            public Int16 EndAngle
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_EndAngle, value);
                }
            } // EndAngle

            /// <summary>
            /// The needle colour is set one channel per assignment, so a full colour takes three
            /// separate U8 calls: R, G and B.
            /// </summary>
            [GTT25Property]
            public Byte NeedleColorR
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleColorR, value);
                }
            } // NeedleColorR

            [GTT25Property]
            public Byte NeedleColorG
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleColorG, value);
                }
            } // NeedleColorG

            [GTT25Property]
            public Byte NeedleColorB
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleColorB, value);
                }
            } // NeedleColorB

            /// <summary>
            /// The background colour also takes three separate U8 writes, one per channel.
            /// </summary>
            [GTT25Property]
            public Byte BackgroundR
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BackgroundR, value);
                }
            } // BackgroundR

            [GTT25Property]
            public Byte BackgroundG
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BackgroundG, value);
                }
            } // BackgroundG

            [GTT25Property]
            public Byte BackgroundB
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BackgroundB, value);
                }
            } // BackgroundB

            /// <summary>
            /// Sent as U8, so the width is limited to 0 to 255.
            /// </summary>
            [GTT25Property]
            public Byte NeedleWidth
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleWidth, value);
                }
            } // NeedleWidth

            /// <summary>
            /// The string goes through ArrayHelpers.EscapeString before the text call. Use
            /// SetPropertyText to send it without that step.
            /// </summary>
            [GTT25Property]
            public string BackgroundImage
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.GTT25Gauge_BackgroundImage, ArrayHelpers.EscapeString(value));
                }
            } // BackgroundImage

            /// <summary>
            /// Unsigned 16-bit, sent with the U16 call.
            /// </summary>
            [GTT25Property]
            public UInt16 AnimationSpeed
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_AnimationSpeed, value);
                }
            } // AnimationSpeed

            /// <summary>
            /// A Byte radius of 0 to 255, unlike the needle radii further down, which are S16.
            /// </summary>
            [GTT25Property]
            public Byte BaseRadius
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BaseRadius, value);
                }
            } // BaseRadius

            /// <summary>
            /// An object ID sent as U16. Nothing here checks that it names an existing object.
            /// </summary>
            [GTT25Property]
            public UInt16 LabelFontObject
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelFontObject, value);
                }
            } // LabelFontObject

            /// <summary>
            /// The label colour takes three separate U8 writes, one per channel, like the needle
            /// and background colours.
            /// </summary>
            [GTT25Property]
            public Byte LabelR
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_LabelR, value);
                }
            } // LabelR

            [GTT25Property]
            public Byte LabelG
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_LabelG, value);
                }
            } // LabelG

            [GTT25Property]
            public Byte LabelB
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_LabelB, value);
                }
            } // LabelB

            /// <summary>
            /// Escaped with ArrayHelpers.EscapeString before sending, the same as BackgroundImage.
            /// </summary>
            [GTT25Property]
            public string LabelText
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.GTT25Gauge_LabelText, ArrayHelpers.EscapeString(value));
                }
            } // LabelText

            /// <summary>
            /// The label's Left, Top, Width and Height are all U16. Label positions are therefore
            /// unsigned here, while the gauge's own Left and Top are S16 and can be negative.
            /// </summary>
            [GTT25Property]
            public UInt16 LabelLeft
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelLeft, value);
                }
            } // LabelLeft

            [GTT25Property]
            public UInt16 LabelTop
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelTop, value);
                }
            } // LabelTop

            [GTT25Property]
            public UInt16 LabelWidth
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelWidth, value);
                }
            } // LabelWidth

            [GTT25Property]
            public UInt16 LabelHeight
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelHeight, value);
                }
            } // LabelHeight

            /// <summary>
            /// The needle coordinates are signed 16-bit, sent with the S16 call.
            /// </summary>
            [GTT25Property]
            public Int16 NeedleX
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleX, value);
                }
            } // NeedleX

            [GTT25Property]
            public Int16 NeedleY
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleY, value);
                }
            } // NeedleY

            /// <summary>
            /// The needle radii are S16. No check here keeps the start radius below the end radius.
            /// </summary>
            [GTT25Property]
            public Int16 NeedleStartRadius
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleStartRadius, value);
                }
            } // NeedleStartRadius

            [GTT25Property]
            public Int16 NeedleEndRadius
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleEndRadius, value);
                }
            } // NeedleEndRadius

            /// <summary>
            /// The eNeedleLocation value is cast to Byte and sent with the U8 call, the same way
            /// Enabled is sent.
            /// </summary>
            [GTT25Property]
            public eNeedleLocation NeedleLocation
            {
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleLocation, (Byte)value);
                }
            } // NeedleLocation
            #endregion
        }
        #endregion
    }
}
