/*
 * Wraps device object IDs in thin classes whose methods and write-only properties forward each
 * call, with the stored ID put first, to the parent ScriptWriter's gtt25 member. A wrapper is
 * built from a parent and an ID, and by default sends the create command for its object type
 * during construction. Calls that pass no ID (DestroyAll, ProcessChanges, GlobalNextFocus,
 * GlobalPrevFocus) do not target the wrapper's object. The static GetMethodDocs and
 * GetPropertyDocs methods work without an instance and fill a Documentation with the byte layout
 * of a command's parameters and replies. In that layout, IDs appear as space-separated decimal
 * bytes.
 */
using System;
using System.Linq;
using System.Text;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        #region "AnimatedUI29 Object Implementation"
        public partial class GTT25GaugeImpl
        {
            #region "Script Writer Methods"
            	/// <summary>
            	/// Returns a fresh Documentation for any command and ID. The switch below has no
            	/// cases, so the result comes back exactly as its constructor left it.
            	/// </summary>
            	public static Documentation GetMethodDocs(eGtt25Command cmd,ushort _ObjID)
            {
                var result = new Documentation();
                // BitConverter.GetBytes yields the ushort's bytes in machine order, and Reverse
                // flips them. On a little-endian machine, ID 300 (0x012C) gives bytes 44 1, which
                // become the string "1 44".
                var objectIDString = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                // No case labels exist, so control always falls straight through to the return.
                switch (cmd)
                {

                }
                return result;
            }
            #endregion

        }
        #endregion
        #region "AnimatedUI30 Object Implementation"
        /// <summary>
        /// Wraps one StrokePad object ID. Each method sends one command through the parent's gtt25
        /// member, and the wrapper keeps no other state.
        /// </summary>
        public class StrokePadImpl
        {
            /// <summary>
            /// Parent whose gtt25 member receives every forwarded call. It is set once in the
            /// constructor and never replaced.
            /// </summary>
            ScriptWriter _Driver;
            /// <summary>
            /// Object ID sent as the first argument of every per-object call. It is never changed
            /// after construction.
            /// </summary>
            ushort _ObjID;
            /// <summary>
            /// When Create is true (the default), constructing the wrapper also issues the create
            /// command, so each construction adds one command. Pass false to wrap an ID whose
            /// object was created elsewhere; in that case nothing is sent.
            /// </summary>
            public StrokePadImpl(ScriptWriter Parent,ushort ObjectID,bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                // The create call runs after both fields are assigned, because it reads _Driver
                // and _ObjID.
                if (Create) { _Driver.gtt25.GTT25BaseObject_Create(eObjectType.StrokePad, _ObjID); }
            }
            /// <summary>
            /// Lets the wrapper be passed wherever a ushort object ID is expected, such as
            /// TargetObjectID or EventGraphObjectID arguments. Converting a null wrapper throws,
            /// because the field is read from a null reference.
            /// </summary>
            public static implicit operator ushort(StrokePadImpl d) { return d._ObjID; }
            #region "Script Writer Methods"
            	        /// <summary>
            	        /// Only forwards the destroy command; the fields are not cleared. Calls
            	        /// made on this wrapper afterwards still send commands with the same ID.
            	        /// </summary>
            	        public void  Destroy()
        {
            _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
        }
        /// <summary>
        /// This class does not track or check pairing with EndUpdate. Matching and nesting the two
        /// calls is left to the caller.
        /// </summary>
        public void  BeginUpdate()
        {
            _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
        }
        /// <summary>
        /// Forwards the end-update command for this ID. Nothing here checks that BeginUpdate was
        /// sent first.
        /// </summary>
        public void  EndUpdate()
        {
            _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
        }
        /// <summary>
        /// Generic setter taking any property ID. The named properties below are fixed shortcuts
        /// over this same U8 call.
        /// </summary>
        public void SetPropertyU8(ePropertyID PropertyID,byte Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID,  Value);
        }
        /// <summary>
        /// Returns void, so any value the device might report is not surfaced through this wrapper.
        /// Only the request is forwarded.
        /// </summary>
        public void GetPropertyU8(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
        }
        /// <summary>
        /// Unsigned 16-bit form. Width and Height below use this call with their fixed property
        /// IDs.
        /// </summary>
        public void SetPropertyU16(ePropertyID PropertyID,ushort Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyU16(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
        }
        /// <summary>
        /// Signed 16-bit form. Left and Top below use it, so negative coordinates can be passed.
        /// </summary>
        public void SetPropertyS16(ePropertyID PropertyID,short Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyS16(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
        }
        /// <summary>
        /// Passes the string unchanged; this class does no length or null checks.
        /// </summary>
        public void SetPropertyText(ePropertyID PropertyID,string Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyText(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
        }
        /// <summary>
        /// Sends the string as an expression value, unchanged, through a separate command from
        /// SetPropertyText.
        /// </summary>
        public void SetPropertyEval(ePropertyID PropertyID,string Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID,  Value);
        }
        /// <summary>
        /// Passes no object ID, so the call is not limited to this wrapper's object.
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
        /// Same arguments as SetPropertyText but a different forwarded command. The string goes
        /// through unchanged.
        /// </summary>
        public void AppendPropertyText(ePropertyID PropertyID,string Value)
        {
            _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID,  Value);
        }
        /// <summary>
        /// EventGraphObjectID is a plain ushort, so another wrapper can be passed through its
        /// implicit conversion.
        /// </summary>
        public void SetEventHandler(eEventID EventID,ushort EventGraphObjectID)
        {
            _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID,  EventGraphObjectID);
        }
        public void SetPropertyFloat(ePropertyID PropertyID,float Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyFloat(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
        }
        /// <summary>
        /// Number is forwarded as given; no conversion happens here.
        /// </summary>
        public void SetPropertyNumber(ePropertyID PropertyID,Number Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyNumber(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
        }
        /// <summary>
        /// Takes no object ID, so the call is not scoped to this pad.
        /// </summary>
        public void ProcessChanges()
        {
            _Driver.gtt25.GTT25BaseObject_ProcessChanges();
        }
        /// <summary>
        /// PropertyID is typed as ePropertyID, but TargetPropertyID is a raw ushort. Pass an enum
        /// value for the target by casting it, for example (ushort)ePropertyID.StrokePad_ColorR.
        /// </summary>
        public void Link(ePropertyID PropertyID,ushort TargetObjectID,ushort TargetPropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID,  TargetObjectID,  TargetPropertyID);
        }
        /// <summary>
        /// Sends the invalidate command. This is separate from the Invalidated property, which
        /// writes a U8 property value instead.
        /// </summary>
        public void  Invalidate()
        {
            _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
        }
        /// <summary>
        /// Argument order is target object first, then property. AddObjectDependency takes only the
        /// target object.
        /// </summary>
        public void AddDependency(ushort TargetObjectID,ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID,  PropertyID);
        }
        /// <summary>
        /// The three focus calls below pass this object's ID. The Global variants pass none.
        /// </summary>
        public void  SetFocus()
        {
            _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
        }
        public void  NextFocus()
        {
            _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
        }
        public void  PrevFocus()
        {
            _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
        }
        /// <summary>
        /// Takes no object ID; the forwarded command does not name this pad.
        /// </summary>
        public void  GlobalNextFocus()
        {
            _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
        }
        public void  GlobalPrevFocus()
        {
            _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
        }
        public void AddObjectDependency(ushort TargetObjectID)
        {
            _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
        }
        /// <summary>
        /// Forwards the clear command. GetMethodDocs documents its layout as prefix "254 250 4 0"
        /// followed by the ID.
        /// </summary>
        public void  Clear()
        {
            _Driver.gtt25.StrokePad_Clear(_ObjID);
        }
        /// <summary>
        /// Returns void, so the count (documented as a U32 reply) is not returned through this
        /// wrapper.
        /// </summary>
        public void  GetStrokeCount()
        {
            _Driver.gtt25.StrokePad_GetStrokeCount(_ObjID);
        }
        /// <summary>
        /// StrokeID is a 32-bit unsigned value, which matches the U32 parameter in GetMethodDocs.
        /// </summary>
        public void GetStroke(uint StrokeID)
        {
            _Driver.gtt25.StrokePad_GetStroke(_ObjID,  StrokeID);
        }
                /// <summary>
                /// Write-only: the property has no getter, so reading it does not compile. Use
                /// GetPropertyU8 with the same property ID to request the value.
                /// </summary>
                [GTT25Property()]
        public byte Protected
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
        }
        /// <summary>
        /// Writes a U8 property value, whereas Invalidate sends its own command. The two are
        /// different calls to gtt25.
        /// </summary>
        [GTT25Property()]
        public byte Invalidated
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value); }
        }
        /// <summary>
        /// Signed 16-bit, so negative positions fit. Width and Height are unsigned.
        /// </summary>
        [GTT25Property()]
        public short Left
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value); }
        }
        [GTT25Property()]
        public short Top
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value); }
        }
        /// <summary>
        /// Unsigned 16-bit, with a range of 0 to 65535.
        /// </summary>
        [GTT25Property()]
        public ushort Width
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value); }
        }
        [GTT25Property()]
        public ushort Height
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value); }
        }
        [GTT25Property()]
        public byte CanFocus
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value); }
        }
        [GTT25Property()]
        public byte HasFocus
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value); }
        }
        /// <summary>
        /// The eOnOff value is cast to byte before sending. Any enum value outside the byte range
        /// would be truncated by the cast.
        /// </summary>
        [GTT25Property()]
        public eOnOff Enabled
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled,(byte)value); }
        }
        /// <summary>
        /// Each color channel is its own property, so setting a full stroke color takes three
        /// separate commands.
        /// </summary>
        [GTT25Property()]
        public byte StrokeColorR
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_StrokeColorR, value); }
        }
        [GTT25Property()]
        public byte StrokeColorG
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_StrokeColorG, value); }
        }
        [GTT25Property()]
        public byte StrokeColorB
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_StrokeColorB, value); }
        }
        /// <summary>
        /// Fill channels use the separate StrokePad_Color IDs, not the stroke ones. Each assignment
        /// sends one U8 command.
        /// </summary>
        [GTT25Property()]
        public byte ColorR
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_ColorR, value); }
        }
        [GTT25Property()]
        public byte ColorG
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_ColorG, value); }
        }
        [GTT25Property()]
        public byte ColorB
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_ColorB, value); }
        }
                #endregion
            #region "Script Writer Methods"
            	/// <summary>
            	/// Builds the layout for the three StrokePad commands. Parameters are listed in
            	/// send order and Returns in reply order. Any other command yields the
            	/// Documentation as constructed.
            	/// </summary>
            	public static Documentation GetMethodDocs(eGtt25Command cmd,ushort _ObjID)
            {
                var result = new Documentation();
                // Same byte rendering as in the gauge class. On a little-endian machine, ID 5
                // becomes "0 5", high byte first.
                var objectIDString = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                switch (cmd)
                {
                    // The last two bytes of the prefix, "4 0", reappear as the Gtt25CommandID
                    // return line. This lets a reader match a reply to its command.
                    case eGtt25Command.StrokePad_Clear:
                {
        result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 4 0"});
        result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
        result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="4 0"});
        result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                    break;
                }
                // Same prefix family as Clear, with the final byte 1. It adds a U32 Count return
                // line after the status.
                case eGtt25Command.StrokePad_GetStrokeCount:
                {
        result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 4 1"});
        result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
        result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="4 1"});
        result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
        result.Returns.Add(new DocLine(){Name="Count",DataType="U32",Description=""});
                    break;
                }
                // Only command here with an extra parameter (StrokeID, U32) after the ID. The
                // reply data is typed WordArrayL32.
                case eGtt25Command.StrokePad_GetStroke:
                {
        result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 4 2"});
        result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
        result.Parameters.Add(new DocLine(){Name="StrokeID",DataType="U32",Description=""});
        result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="4 2"});
        result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
        result.Returns.Add(new DocLine(){Name="StrokeData",DataType="WordArrayL32",Description=""});
                    break;
                }
                }
                return result;
            }
            /// <summary>
            /// The get flag picks between the get layout (prefix ending "1 5") and the set layout
            /// (prefix ending "1 4"). Only the set layout carries a Value parameter, and only the
            /// get layout has a Value return line.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID,bool get,ushort _ObjID)
            {
                var result = new Documentation();
                var objectIDString = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                // The enum value is cast to ushort and rendered high byte first on little-endian
                // machines. For example, 258 (0x0102) becomes "1 2".
                var propNumString = string.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());
                // Only the six StrokePad color properties have cases. Properties the class also
                // sets, such as Left or Protected, get an empty Documentation.
                switch (propID)
                {

                    // The get layout sends prefix, ID and property, and the reply adds a U8 Value
                    // after the status.
                    case ePropertyID.StrokePad_StrokeColorR:
                    {
                        if (get)
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 5"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 5"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                            result.Returns.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                        }
                        else
                        {
                            // The set layout appends the U8 Value to the parameters, and the reply
                            // carries only the command ID and status.
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 4"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Parameters.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 4"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                        }
                        break;
                    }
                    // Same layout as StrokeColorR. The selected property enters the output only
                    // through propNumString.
                    case ePropertyID.StrokePad_StrokeColorG:
                    {
                        if (get)
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 5"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 5"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                            result.Returns.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                        }
                        else
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 4"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Parameters.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 4"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                        }
                        break;
                    }
                    // Same two layouts again; only propNumString differs between these cases.
                    case ePropertyID.StrokePad_StrokeColorB:
                    {
                        if (get)
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 5"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 5"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                            result.Returns.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                        }
                        else
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 4"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Parameters.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 4"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                        }
                        break;
                    }
                    // Fill channels use the identical get and set prefixes as the stroke channels.
                    case ePropertyID.StrokePad_ColorR:
                    {
                        if (get)
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 5"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 5"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                            result.Returns.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                        }
                        else
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 4"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Parameters.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 4"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                        }
                        break;
                    }
                    case ePropertyID.StrokePad_ColorG:
                    {
                        if (get)
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 5"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 5"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                            result.Returns.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                        }
                        else
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 4"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Parameters.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 4"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                        }
                        break;
                    }
                    // Last handled property; the layout is the same as the other five.
                    case ePropertyID.StrokePad_ColorB:
                    {
                        if (get)
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 5"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 5"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                            result.Returns.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                        }
                        else
                        {
                            result.Parameters.Add(new DocLine(){Name="CommandPrefix",DataType="FixedDec",Description="254 250 1 4"});
                            result.Parameters.Add(new DocLine(){Name="ObjectID",DataType="U16",Description=objectIDString});
                            result.Parameters.Add(new DocLine(){Name="PropertyID",DataType="U16",Description=propNumString});
                            result.Parameters.Add(new DocLine(){Name="Value",DataType="U8",Description=""});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandID",DataType="U16",Description="1 4"});
                            result.Returns.Add(new DocLine(){Name="Gtt25CommandStatus",DataType="U8",Description="eStatusCode"});
                        }
                        break;
                    }
                

                }
                // Returns an empty result for unhandled properties rather than throwing.
                return result;
            }
            #endregion

        }
        #endregion
        #region "AnimatedUI31 Object Implementation"
        public partial class StoryBoardImpl
        {
            /// <summary>
            /// Parent whose gtt25 member receives each forwarded StoryBoard call. It is set once in
            /// the constructor.
            /// </summary>
            ScriptWriter _Driver;
            /// <summary>
            /// Object ID of the storyboard; each timeline call passes it before the target object's
            /// ID.
            /// </summary>
            ushort _ObjID;
            /// <summary>
            /// As with StrokePadImpl, Create=false wraps an existing ID without sending a create
            /// command.
            /// </summary>
            public StoryBoardImpl(ScriptWriter Parent,ushort ObjectID,bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create) { _Driver.gtt25.GTT25BaseObject_Create(eObjectType.StoryBoard, _ObjID); }
            }
            /// <summary>
            /// Allows a storyboard wrapper to be passed as a ushort ID, for example as another
            /// object's EventGraphObjectID.
            /// </summary>
            public static implicit operator ushort(StoryBoardImpl d) { return d._ObjID; }
            #region "Script Writer Methods"
            	        /// <summary>
            	        /// Only forwards destroy; the wrapper keeps its ID, and any later call
            	        /// still uses it.
            	        /// </summary>
            	        public void  Destroy()
        {
            _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
        }
        public void  BeginUpdate()
        {
            _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
        }
        public void  EndUpdate()
        {
            _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
        }
        public void SetPropertyU8(ePropertyID PropertyID,byte Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyU8(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
        }
        public void SetPropertyU16(ePropertyID PropertyID,ushort Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyU16(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
        }
        public void SetPropertyS16(ePropertyID PropertyID,short Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyS16(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
        }
        public void SetPropertyText(ePropertyID PropertyID,string Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyText(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
        }
        public void SetPropertyEval(ePropertyID PropertyID,string Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID,  Value);
        }
        public void DestroyAll()
        {
            _Driver.gtt25.GTT25BaseObject_DestroyAll();
        }
        public void GetObjectType()
        {
            _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
        }
        public void AppendPropertyText(ePropertyID PropertyID,string Value)
        {
            _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID,  Value);
        }
        public void SetEventHandler(eEventID EventID,ushort EventGraphObjectID)
        {
            _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID,  EventGraphObjectID);
        }
        public void SetPropertyFloat(ePropertyID PropertyID,float Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyFloat(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
        }
        public void SetPropertyNumber(ePropertyID PropertyID,Number Value)
        {
            _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID,  Value);
        }
        public void GetPropertyNumber(ePropertyID PropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
        }
        /// <summary>
        /// Passes no object ID, so the call does not name this storyboard.
        /// </summary>
        public void ProcessChanges()
        {
            _Driver.gtt25.GTT25BaseObject_ProcessChanges();
        }
        public void Link(ePropertyID PropertyID,ushort TargetObjectID,ushort TargetPropertyID)
        {
            _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID,  TargetObjectID,  TargetPropertyID);
        }
        /// <summary>
        /// Each SetValue call sends the storyboard ID first, then the target object, the property,
        /// the Time and the value. The arguments are forwarded without range checks.
        /// </summary>
        public void SetValueU8(ushort TargetObjectID,ePropertyID PropertyID,ushort Time,byte Value)
        {
            _Driver.gtt25.StoryBoard_SetValueU8(_ObjID, TargetObjectID,  PropertyID,  Time,  Value);
        }
        public void SetValueU16(ushort TargetObjectID,ePropertyID PropertyID,ushort Time,ushort Value)
        {
            _Driver.gtt25.StoryBoard_SetValueU16(_ObjID, TargetObjectID,  PropertyID,  Time,  Value);
        }
        public void SetValueS16(ushort TargetObjectID,ePropertyID PropertyID,ushort Time,short Value)
        {
            _Driver.gtt25.StoryBoard_SetValueS16(_ObjID, TargetObjectID,  PropertyID,  Time,  Value);
        }
        /// <summary>
        /// Only SetValue has a U32 form. The AnimateValue calls stop at U8, S16 and U16.
        /// </summary>
        public void SetValueU32(ushort TargetObjectID,ePropertyID PropertyID,ushort Time,uint Value)
        {
            _Driver.gtt25.StoryBoard_SetValueU32(_ObjID, TargetObjectID,  PropertyID,  Time,  Value);
        }
        /// <summary>
        /// Start and Stop take only the storyboard ID. The entries added by SetValue and
        /// AnimateValue are not resent.
        /// </summary>
        public void  Start()
        {
            _Driver.gtt25.StoryBoard_Start(_ObjID);
        }
        public void  Stop()
        {
            _Driver.gtt25.StoryBoard_Stop(_ObjID);
        }
        /// <summary>
        /// Takes both a Time and a Duration, plus an eEasing value. All three are forwarded
        /// unchanged after the target value.
        /// </summary>
        public void AnimateValueU8(ushort TargetObjectID,ePropertyID PropertyID,ushort Time,ushort Duration,byte Value,eEasing Easing)
        {
            _Driver.gtt25.StoryBoard_AnimateValueU8(_ObjID, TargetObjectID,  PropertyID,  Time,  Duration,  Value,  Easing);
        }
        public void AnimateValueS16(ushort TargetObjectID,ePropertyID PropertyID,ushort Time,ushort Duration,short Value,eEasing Easing)
        {
            _Driver.gtt25.StoryBoard_AnimateValueS16(_ObjID, TargetObjectID,  PropertyID,  Time,  Duration,  Value,  Easing);
        }
        /// <summary>
        /// String values can only be set at a time, not animated; no AnimateValueString exists
        /// here.
        /// </summary>
        public void SetValueString(ushort TargetObjectID,ePropertyID PropertyID,ushort Time,string Value)
        {
            _Driver.gtt25.StoryBoard_SetValueString(_ObjID, TargetObjectID,  PropertyID,  Time,  Value);
        }
        /// <summary>
        /// Beep names no target object or property, only the storyboard, Time, Frequency and
        /// Duration.
        /// </summary>
        public void Beep(ushort Time,ushort Frequency,ushort Duration)
        {
            _Driver.gtt25.StoryBoard_Beep(_ObjID,  Time,  Frequency,  Duration);
        }
        /// <summary>
        /// Same argument order as AnimateValueU8 and AnimateValueS16, with a ushort value.
        /// </summary>
        public void AnimateValueU16(ushort TargetObjectID,ePropertyID PropertyID,ushort Time,ushort Duration,ushort Value,eEasing Easing)
        {
            _Driver.gtt25.StoryBoard_AnimateValueU16(_ObjID, TargetObjectID,  PropertyID,  Time,  Duration,  Value,  Easing);
        }
                /// <summary>
                /// Write-only, like every property here. To read the value, request it with
                /// GetPropertyU8.
                /// </summary>
                [GTT25Property()]
        public byte Protected
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
        }
        /// <summary>
        /// Sets the storyboard's own U16 Duration property. This is separate from the per-call
        /// Duration argument of the AnimateValue methods.
        /// </summary>
        [GTT25Property()]
        public ushort Duration
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.StoryBoard_Duration, value); }
        }
        /// <summary>
        /// Sent as U16, so the largest value that can be written is 65535.
        /// </summary>
        [GTT25Property()]
        public ushort Loops
        {
            set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.StoryBoard_Loops, value); }
        }
                #endregion

        }
        #endregion
        
    }
}
