/*
 * Wraps plot objects as thin proxies that turn each method call or property assignment into a
 * command on the parent driver's gtt25 member, tagged with the object ID the wrapper holds
 * whenever the command is per-object. A wrapper is built from its parent ScriptWriter and an ID,
 * and by default sends a create command for its object type. After that, each method forwards its
 * arguments unchanged, and each set-only property forwards a fixed property ID with a typed value.
 * Static GetPropertyDocs helpers build a Documentation record listing the parameter bytes and
 * reply fields of the get or set command for one property, while GetMethodDocs returns an empty
 * record. No wrapper holds state beyond the driver and the ID, so the order of calls is left to
 * the caller and to gtt25.
 */
using System;
using System.Linq;
using RALVAVEL.Script;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class BasePlotImpl
        {
            /// <summary>
            /// Forwards to the driver's float setter with this wrapper's _ObjID. The value passes
            /// through with no range or NaN check at this level.
            /// </summary>
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Sends the float read for PropertyID on this object. The method returns void, so no
            /// reply value comes back to the caller through it.
            /// </summary>
            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            /// <summary>
            /// Number is handed to gtt25 as is. Its encoding on the wire is decided by that call,
            /// not here.
            /// </summary>
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Issues the Number read for PropertyID on _ObjID. As with the other getters, the
            /// caller receives nothing back.
            /// </summary>
            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Takes no object ID, so the command it emits is the same whichever wrapper issues it.
            /// </summary>
            public void ProcessChanges()
            {
                this._Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Links PropertyID on this object to TargetPropertyID on TargetObjectID. Both target
            /// arguments are plain UInt16 values, so a LinePlotImpl or BarPlotImpl instance can be
            /// passed directly as TargetObjectID through its implicit conversion.
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }

            /// <summary>
            /// Set-only. Assigning writes the byte as a U8 under the shared
            /// GTT25BaseObject_Protected ID. There is no getter, so the value is neither cached nor
            /// readable from the wrapper.
            /// </summary>
            [GTT25Property]
            public Byte Protected
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
            }

            /// <summary>
            /// Writes the UInt16 as a U16 under BasePlot_DataSource. As with every property in this
            /// file, there is no getter, and the value is not range-checked.
            /// </summary>
            [GTT25Property]
            public UInt16 DataSource
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_DataSource, value); }
            }

            /// <summary>
            /// Same U16 write pattern as DataSource, under BasePlot_VerticalAxis.
            /// </summary>
            [GTT25Property]
            public UInt16 VerticalAxis
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_VerticalAxis, value); }
            }

            /// <summary>
            /// Same U16 write pattern, under BasePlot_HorizontalAxis.
            /// </summary>
            [GTT25Property]
            public UInt16 HorizontalAxis
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_HorizontalAxis, value); }
            }



            /// <summary>
            /// Builds the wire-level description of the read or write command for one property.
            /// When get is true it picks the read form: the prefix ends 1 7, and the reply carries
            /// a U16 Value. When get is false it picks the write form: the prefix ends 1 6, Value
            /// is sent as a parameter, and the reply has only the command ID and a status. Only
            /// DataSource, VerticalAxis and HorizontalAxis are handled. Any other ID, Protected
            /// included, matches no case, and the document comes back with nothing added.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
            {
                Documentation doc = new Documentation();

                // BitConverter gives the two bytes in host order, and reversing them puts the high
                // byte first on a little-endian host. For example, an _ObjID of 258 (0x0102) gives
                // bytes 2 1, which are reversed and joined to "1 2".
                var strObjID = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                // The property ID is rendered the same way after the enum is cast to UInt16. This
                // string is the only thing that differs between the three cases below.
                var strPropID = String.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());

                switch (propID)
                {
                    #region BasePlot_DataSource
                    case ePropertyID.BasePlot_DataSource:
                        // Read form: three parameters go out (prefix, object ID, property ID). The
                        // reply echoes the last two prefix numbers as its command ID, then a U8
                        // status described by eStatusCode, then the U16 value.
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            // Write form: the U16 Value travels as a fourth parameter. The reply
                            // carries only the command ID "1 6", which matches the tail of the
                            // prefix, and the status byte.
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });
                            doc.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    #endregion BasePlot_DataSource
    
                    #region BasePlot_VerticalAxis
                    // Identical layout to DataSource. Only strPropID changes, because it is
                    // computed from propID before the switch.
                    case ePropertyID.BasePlot_VerticalAxis:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });
                            doc.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    #endregion BasePlot_VerticalAxis
    
                    #region BasePlot_HorizontalAxis
                    // Identical layout again. All three BasePlot properties are U16, so both the
                    // read and write forms use U16 for Value.
                    case ePropertyID.BasePlot_HorizontalAxis:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });
                            doc.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    #endregion BasePlot_HorizontalAxis
    
                }

                // Reached for every propID, matched or not. An unmatched ID returns the freshly
                // constructed Documentation unchanged.
                return doc;
            }
            /// <summary>
            /// The cmd argument is never examined. Every call returns a new Documentation with no
            /// parameters or returns added.
            /// </summary>
            public static Documentation GetMethodDocs(eGtt25Command cmd, UInt16 _ObjID)
            {
                Documentation doc = new Documentation();
                var strObjID = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                return doc;
            }
        }

        /// <summary>
        /// Line plot wrapper that declares no base class. It therefore holds its own driver and ID
        /// fields and carries the generic object calls alongside the BasePlot properties and its
        /// own R, G and B properties.
        /// </summary>
        public class LinePlotImpl
        {
            /// <summary>
            /// The parent ScriptWriter whose gtt25 member receives every command. It is assigned
            /// once in the constructor and never replaced.
            /// </summary>
            private ScriptWriter _Driver;
            /// <summary>
            /// ID of the object this wrapper addresses. It is sent with each per-object command and
            /// returned by the implicit conversion.
            /// </summary>
            private UInt16 _ObjID;

            /// <summary>
            /// Create defaults to true, which sends a create command typed eObjectType.LinePlot for
            /// ObjectID during construction. Passing false stores the ID without sending that
            /// command. Nothing checks that the ID is unused or that Parent is non-null before the
            /// create call.
            /// </summary>
            public LinePlotImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
            {
                this._Driver = Parent;
                this._ObjID = ObjectID;
                if (Create)
                {
                    this._Driver.gtt25.GTT25BaseObject_Create(eObjectType.LinePlot, _ObjID);
                }
            }

            /// <summary>
            /// Lets the wrapper stand wherever a UInt16 object ID is expected, such as Link's
            /// TargetObjectID or SetEventHandler's EventGraphObjectID. Converting a null wrapper
            /// throws NullReferenceException, because the field is read without a check.
            /// </summary>
            public static implicit operator UInt16(LinePlotImpl Object)
            {
                return Object._ObjID;
            }


            /// <summary>
            /// Sends the destroy command for this ID only. The wrapper keeps its ID afterwards, and
            /// its methods can still be called.
            /// </summary>
            public void Destroy()
            {
                this._Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// The wrapper keeps no flag, so nothing pairs this call with EndUpdate or stops it
            /// from being nested. Matching the two calls is up to the caller.
            /// </summary>
            public void BeginUpdate()
            {
                this._Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            public void EndUpdate()
            {
                this._Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            /// <summary>
            /// The caller chooses both the property ID and the width. Nothing here checks that a U8
            /// write targets a property that is actually one byte wide.
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Like every getter here, it emits the read and returns void.
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            /// <summary>
            /// Signed 16-bit variant. The Int16 is passed unchanged, so negative values reach gtt25
            /// as they are.
            /// </summary>
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// The string is forwarded as given. Null or empty values are not filtered before the
            /// gtt25 call.
            /// </summary>
            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            public void GetPropertyText(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sends Value as a string under PropertyID. The wrapper neither parses nor validates
            /// it.
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Passes no object ID, so although it is called on one wrapper, the command is not
            /// scoped to _ObjID.
            /// </summary>
            public void DestroyAll()
            {
                this._Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            /// <summary>
            /// Issues the type query for _ObjID. The result is not returned to the caller.
            /// </summary>
            public void GetObjectType()
            {
                this._Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// Uses the append call rather than the set call, unlike SetPropertyText for the same
            /// property ID.
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                this._Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// EventGraphObjectID is a plain UInt16, so another wrapper can be passed through its
            /// implicit conversion.
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                this._Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Emits the same command with no object ID as BasePlotImpl.ProcessChanges does.
            /// </summary>
            public void ProcessChanges()
            {
                this._Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Same forwarding as BasePlotImpl.Link, with this wrapper's own _ObjID as the source.
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }

            /// <summary>
            /// These four setters use the same property IDs and widths as BasePlotImpl's.
            /// </summary>
            [GTT25Property]
            public Byte Protected
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
            }

            [GTT25Property]
            public UInt16 DataSource
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_DataSource, value); }
            }

            [GTT25Property]
            public UInt16 VerticalAxis
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_VerticalAxis, value); }
            }

            [GTT25Property]
            public UInt16 HorizontalAxis
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_HorizontalAxis, value); }
            }

            /// <summary>
            /// Writes one byte under LinePlot_R. R, G and B are separate property IDs, so setting a
            /// full colour sends three commands.
            /// </summary>
            [GTT25Property]
            public Byte R
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.LinePlot_R, value); }
            }

            /// <summary>
            /// Same U8 write, under LinePlot_G.
            /// </summary>
            [GTT25Property]
            public Byte G
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.LinePlot_G, value); }
            }

            /// <summary>
            /// Same U8 write, under LinePlot_B.
            /// </summary>
            [GTT25Property]
            public Byte B
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.LinePlot_B, value); }
            }



            /// <summary>
            /// Documents only LinePlot_R, LinePlot_G and LinePlot_B. The BasePlot and Protected IDs
            /// that this class can set fall through and give an empty document. The read form ends
            /// its prefix with 1 5 and returns a U8 Value. The write form ends with 1 4 and sends a
            /// U8 Value.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
            {
                Documentation doc = new Documentation();

                // Same byte rendering as in BasePlotImpl. For example, an _ObjID of 5 gives bytes
                // 5 0 on a little-endian host, reversed to "0 5".
                var strObjID = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                var strPropID = String.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());

                switch (propID)
                {
                    #region LinePlot_R
                    case ePropertyID.LinePlot_R:
                        // Read: three parameters go in, and the reply is command ID "1 5", a
                        // status byte, then one U8.
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            // Write: the U8 Value is the fourth parameter, and the reply has no
                            // Value field.
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });
                            doc.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    #endregion LinePlot_R
    
                    #region LinePlot_G
                    // Same layout as R. Only strPropID differs.
                    case ePropertyID.LinePlot_G:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });
                            doc.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    #endregion LinePlot_G
    
                    #region LinePlot_B
                    // Same layout as R and G.
                    case ePropertyID.LinePlot_B:
                        if (get)
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            doc.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            doc.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            doc.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = strObjID });
                            doc.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = strPropID });
                            doc.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });

                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            doc.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                    #endregion LinePlot_B
    
                }

                // Unmatched IDs return here with nothing added.
                return doc;
            }
            /// <summary>
            /// Ignores cmd. Every call yields a Documentation with nothing added.
            /// </summary>
            public static Documentation GetMethodDocs(eGtt25Command cmd, UInt16 _ObjID)
            {
                Documentation doc = new Documentation();
                var strObjID = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                return doc;
            }
        }

        public partial class BarPlotImpl
        {
            /// <summary>
            /// The parent whose gtt25 member receives each command. It is set only in the
            /// constructor.
            /// </summary>
            private ScriptWriter _Driver;
            /// <summary>
            /// The object ID sent with each per-object command and returned by the implicit
            /// conversion.
            /// </summary>
            private UInt16 _ObjID;

            /// <summary>
            /// With Create left true, sends a create command typed eObjectType.BarPlot for
            /// ObjectID. With false, the ID is only stored.
            /// </summary>
            public BarPlotImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
            {
                this._Driver = Parent;
                this._ObjID = ObjectID;
                if (Create)
                {
                    this._Driver.gtt25.GTT25BaseObject_Create(eObjectType.BarPlot, _ObjID);
                }
            }

            /// <summary>
            /// Exposes _ObjID as a UInt16 so the bar plot can be passed as a target or event object
            /// ID. A null wrapper throws NullReferenceException.
            /// </summary>
            public static implicit operator UInt16(BarPlotImpl Object)
            {
                return Object._ObjID;
            }


            /// <summary>
            /// Destroys only this ID. The wrapper object remains and can still send commands.
            /// </summary>
            public void Destroy()
            {
                this._Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// No state is tracked between BeginUpdate and EndUpdate, so balancing the two calls is
            /// left to the caller.
            /// </summary>
            public void BeginUpdate()
            {
                this._Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            public void EndUpdate()
            {
                this._Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            public void SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            public void GetPropertyText(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Carries no object ID, so the command does not depend on which bar plot wrapper calls
            /// it.
            /// </summary>
            public void DestroyAll()
            {
                this._Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            public void GetObjectType()
            {
                this._Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                this._Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                this._Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                this._Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Global call with no object ID, the same as in the other wrappers.
            /// </summary>
            public void ProcessChanges()
            {
                this._Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                this._Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }

            [GTT25Property]
            public Byte Protected
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
            }

            [GTT25Property]
            public UInt16 DataSource
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_DataSource, value); }
            }

            [GTT25Property]
            public UInt16 VerticalAxis
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_VerticalAxis, value); }
            }

            [GTT25Property]
            public UInt16 HorizontalAxis
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_HorizontalAxis, value); }
            }

            /// <summary>
            /// Bar colour uses its own BarPlot_R, BarPlot_G and BarPlot_B IDs. The same R, G and B
            /// names therefore map to different properties on a line plot and on a bar plot.
            /// </summary>
            [GTT25Property]
            public Byte R
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.BarPlot_R, value); }
            }

            [GTT25Property]
            public Byte G
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.BarPlot_G, value); }
            }

            [GTT25Property]
            public Byte B
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.BarPlot_B, value); }
            }

            /// <summary>
            /// Writes the width as a U16 under BarPlot_PreferedWidth, with no range check.
            /// </summary>
            [GTT25Property]
            public UInt16 PreferedWidth
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BarPlot_PreferedWidth, value); }
            }

            /// <summary>
            /// The eOnOff value is cast to byte and sent as a U8, so its numeric value goes out.
            /// Any value of the enum, named or not, is passed on unchecked.
            /// </summary>
            [GTT25Property]
            public eOnOff AutoWidth
            {
                set { this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.BarPlot_AutoWidth, (byte)value); }
            }

        }
    }

}
