/*
 * Wraps GTT25 display objects for script generation and builds byte-level documentation of their
 * commands. Each of the StringValue, U8Value, U16Value and S16Value wrappers pairs a ScriptWriter
 * with a 16-bit object ID. Construction can issue a create call through the parent's gtt25 member,
 * and every later method or write-only property forwards that same ID, plus its arguments, to a
 * matching gtt25 call. The static GetPropertyDocs and GetMethodDocs helpers need no instance: they
 * fill a Documentation's Parameters and Returns lists with DocLine entries giving the fixed
 * command prefix, the object and property IDs as space-separated decimal bytes, and the value
 * layout. TextDataSetImpl adds command docs for three data-set commands, and ModuleScriptGroup
 * only holds its parent ScriptWriter.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
namespace RALVAVEL.Script
{
   public partial class ScriptWriter
   {
      public partial class TextDataSetImpl
      {
         #region Methods
         /// <summary>
         /// Describes the request and reply layout of one TextDataSet command for the object with
         /// the given ID. Each DocLine records a field name, a wire type such as U8, U16 or U8[],
         /// and either a literal byte string or the name of the type its value comes from.
         /// </summary>
         public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
         {
            // A fresh Documentation is built on every call, so callers can change the result
            // without affecting later calls.
            var r = new Documentation();
            // BitConverter.GetBytes returns the ID's two bytes in the machine's byte order, and
            // Reverse flips them. On a little-endian machine the high byte therefore comes first:
            // ID 300 (0x012C) gives [44, 1], which is reversed to [1, 44] and joined as "1 44".
            var objIDStr = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

            // Only the three TextDataSet commands have cases. Any other eGtt25Command falls
            // through and returns a Documentation with nothing added by this method.
            switch (cmd)
            {
               // Initialize carries only the prefix and the object ID. The command ID listed in
               // Returns repeats the last two bytes of the prefix, as it does for SetData and
               // PushData.
               case eGtt25Command.TextDataSet_Initialize:
               r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 34 0" });
               r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
               r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "34 0" });
               r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                break;
               // SetData addresses an entry by Index before the value. Its Index line has an empty
               // description, so the docs give no range for it.
               case eGtt25Command.TextDataSet_SetData:
               r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 34 1" });
               r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
               r.Parameters.Add(new DocLine() { Name = "Index", DataType = "U16", Description = "" });
               // The value is sent as three fields: an encoding byte, a 16-bit byte count, then
               // the raw bytes. The descriptions name eTextEncoding and the byte length instead of
               // literal values, because both depend on the string being sent.
               r.Parameters.Add(new DocLine() { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
               r.Parameters.Add(new DocLine() { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
               r.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8[]", Description = "Value String" });
               r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "34 1" });
               r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                break;
               // PushData has the same layout as SetData, except that it has no Index field
               // between the object ID and the value.
               case eGtt25Command.TextDataSet_PushData:
               r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 34 2" });
               r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
               r.Parameters.Add(new DocLine() { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
               r.Parameters.Add(new DocLine() { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
               r.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8[]", Description = "Value String" });
               r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "34 2" });
               r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                break;
            }

            // The Documentation is returned even when no case matched, so callers get an empty
            // object and never null.
            return r;
         }
         #endregion
      }

      /// <summary>
      /// Script-side handle for one StringValue object. The handle holds no value of its own: every
      /// member issues a gtt25 call keyed by the stored object ID, and nothing is cached or read
      /// back here.
      /// </summary>
      public class StringValueImpl
      {
         /// <summary>
         /// The owning ScriptWriter. Each call dereferences its gtt25 member at call time, so only
         /// the constructor with Create true touches gtt25 during construction.
         /// </summary>
         private ScriptWriter _Driver;
         /// <summary>
         /// Fixed at construction. It is the ID passed to every per-object call and the value
         /// produced by the ushort conversion.
         /// </summary>
         private ushort _ObjID;

         #region Constructor
         /// <summary>
         /// Create defaults to true, which issues a create for a StringValue object with this ID.
         /// With false, no call is made and the constructor only stores the parent and the ID,
         /// binding the wrapper to that ID as it stands.
         /// </summary>
         public StringValueImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
         {
            _Driver = Parent;
            _ObjID = ObjectID;
            if (Create)
            {
               _Driver.gtt25.GTT25BaseObject_Create(eObjectType.StringValue, _ObjID);
            }
         }
         #endregion
         #region Implicit Conversion
         /// <summary>
         /// Lets the wrapper be used wherever an object ID is expected, such as another wrapper's
         /// Link target. Converting a null reference throws NullReferenceException, because
         /// d._ObjID is read directly.
         /// </summary>
         public static implicit operator ushort (ScriptWriter.StringValueImpl d) { return d._ObjID; }
         #endregion
         #region Methods
         /// <summary>
         /// Sends a destroy for this ID. The wrapper keeps its _Driver and _ObjID afterward, so
         /// later calls on it still target the same ID.
         /// </summary>
         public void Destroy() { _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
         /// <summary>
         /// BeginUpdate and EndUpdate each forward only this ID. Nothing here tracks whether an
         /// update is open or whether the two calls are paired.
         /// </summary>
         public void BeginUpdate() { _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
         public void EndUpdate() { _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
         /// <summary>
         /// The typed setters choose the gtt25 call by value width: U8, U16 and S16 take byte,
         /// ushort and short. Nothing here checks that the chosen width fits the property ID passed
         /// in.
         /// </summary>
         public void SetPropertyU8(ePropertyID PropertyID, byte Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
         /// <summary>
         /// The getters take only the property ID and return void. They forward the read request
         /// and hand nothing back to the caller of this wrapper.
         /// </summary>
         public void GetPropertyU8(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
         public void SetPropertyU16(ePropertyID PropertyID, ushort Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
         public void GetPropertyU16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
         public void SetPropertyS16(ePropertyID PropertyID, short Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
         public void GetPropertyS16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
         /// <summary>
         /// Passes Value to gtt25 unchanged, unlike the Value script property below, which first
         /// runs the string through ArrayHelpers.EscapeString.
         /// </summary>
         public void SetPropertyText(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
         public void GetPropertyText(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
         /// <summary>
         /// Takes the value as a string rather than a typed number and forwards it as is under the
         /// given property ID.
         /// </summary>
         public void SetPropertyEval(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
         /// <summary>
         /// Takes no ID: the gtt25 call receives nothing from this wrapper, so the call is not
         /// scoped to _ObjID.
         /// </summary>
         public void DestroyAll() { _Driver.gtt25.GTT25BaseObject_DestroyAll(); }
         public void GetObjectType() { _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID); }
         /// <summary>
         /// Like SetPropertyText, this forwards the string without escaping, leaving how it
         /// combines with the current text to the gtt25 call.
         /// </summary>
         public void AppendPropertyText(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value); }
         /// <summary>
         /// EventGraphObjectID is a plain ushort, so another wrapper can be passed here directly
         /// through its implicit conversion.
         /// </summary>
         public void SetEventHandler(eEventID EventID, ushort EventGraphObjectID) { _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID); }
         public void SetPropertyFloat(ePropertyID PropertyID, float Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value); }
         public void GetPropertyFloat(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID); }
         public void SetPropertyNumber(ePropertyID PropertyID, Number Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value); }
         public void GetPropertyNumber(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID); }
         /// <summary>
         /// Like DestroyAll, this sends no object ID, so calling it through this wrapper is the
         /// same as calling it through any other wrapper on the same ScriptWriter.
         /// </summary>
         public void ProcessChanges() { _Driver.gtt25.GTT25BaseObject_ProcessChanges(); }
         /// <summary>
         /// PropertyID is typed as ePropertyID, but TargetPropertyID is a raw ushort, so an
         /// ePropertyID needs an explicit cast to go there. TargetObjectID accepts a wrapper
         /// through its implicit conversion.
         /// </summary>
         public void Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID) { _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID); }
         #endregion
         #region Script Properties
         /// <summary>
         /// Script properties here are write-only: assigning Protected sends a U8 set of
         /// GTT25BaseObject_Protected, and there is no getter to read the value back.
         /// </summary>
         [GTT25Property]
         public byte Protected { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
         /// <summary>
         /// Assigning Value escapes the string with ArrayHelpers.EscapeString, then sends the
         /// result as the StringValue_Value text property. Null or empty input is handed to
         /// EscapeString as is.
         /// </summary>
         [GTT25Property]
         public string Value { set { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.StringValue_Value, ArrayHelpers.EscapeString(value)); } }
         #endregion
         #region Property Documentation
         /// <summary>
         /// Builds the wire layout for reading (get true) or writing (get false) one property of a
         /// StringValue with the given ID. Only StringValue_Value has a case, so any other
         /// property, including GTT25BaseObject_Protected, returns a Documentation with nothing
         /// added here.
         /// </summary>
         public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
         {
            var r = new Documentation();
            var objIDStr = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
            // The enum is cast to ushort first so the property ID is rendered as exactly two
            // bytes, ordered the same way as objIDStr.
            var propIDStr = String.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());

            switch (propID)
            {
               case ePropertyID.StringValue_Value:
                  // The read request carries no value. The reply lists the encoding byte, byte
                  // length and string bytes after the status, and the command ID it echoes matches
                  // the last two bytes of the prefix.
                  if (get)
                  {
                     r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 11" });
                     r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
                     r.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIDStr });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 11" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                     r.Returns.Add(new DocLine() { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                     r.Returns.Add(new DocLine() { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                     r.Returns.Add(new DocLine() { Name = "Value", DataType = "U8[]", Description = "Value String" });
                  }
                  else
                  {
                     // The write form moves encoding, length and bytes into Parameters and returns
                     // only the command ID and status. Its prefix ends in 10, where the read form
                     // ends in 11.
                     r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 10" });
                     r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
                     r.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIDStr });
                     r.Parameters.Add(new DocLine() { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                     r.Parameters.Add(new DocLine() { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                     r.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8[]", Description = "Value String" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 10" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                  }
                  break;
            }

            // Reached for every propID, so a property without a case still yields an empty
            // Documentation rather than null.
            return r;
         }
         #endregion
         #region GTT25 Method Documentation
         /// <summary>
         /// The switch has no cases, so for every command this returns a Documentation with nothing
         /// added. StringValue command docs therefore come only from the property builder above.
         /// </summary>
         public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
         {
            var r = new Documentation();
            var objIDStr = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

            switch (cmd)
            {
            }

            return r;
         }
         #endregion
      }

      /// <summary>
      /// Handle for one U8Value object. It matches StringValueImpl in shape, but creates
      /// eObjectType.U8Value, and its Value property writes a byte through the U8 setter with no
      /// escaping step.
      /// </summary>
      public class U8ValueImpl
      {
         /// <summary>
         /// As in the other wrappers, _Driver routes every call and _ObjID is the fixed target set
         /// by the constructor.
         /// </summary>
         private ScriptWriter _Driver;
         private ushort _ObjID;

         #region Constructor
         /// <summary>
         /// With Create true, the U8Value object is created immediately for ObjectID. Constructing
         /// twice with the same ID and Create true sends two create calls, because nothing here
         /// tracks which IDs are in use.
         /// </summary>
         public U8ValueImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
         {
            _Driver = Parent;
            _ObjID = ObjectID;
            if (Create)
            {
               _Driver.gtt25.GTT25BaseObject_Create(eObjectType.U8Value, _ObjID);
            }
         }
         #endregion
         #region Implicit Conversion
         /// <summary>
         /// Yields _ObjID, so for example a U8ValueImpl can be passed as TargetObjectID to another
         /// wrapper's Link and the call receives its ID.
         /// </summary>
         public static implicit operator ushort (ScriptWriter.U8ValueImpl d) { return d._ObjID; }
         #endregion
         #region Methods
         public void Destroy() { _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
         public void BeginUpdate() { _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
         public void EndUpdate() { _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
         public void SetPropertyU8(ePropertyID PropertyID, byte Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
         public void GetPropertyU8(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
         public void SetPropertyU16(ePropertyID PropertyID, ushort Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
         public void GetPropertyU16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
         public void SetPropertyS16(ePropertyID PropertyID, short Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
         public void GetPropertyS16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
         public void SetPropertyText(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
         public void GetPropertyText(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
         public void SetPropertyEval(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
         /// <summary>
         /// DestroyAll and ProcessChanges do not pass _ObjID, so the wrapper they are called
         /// through makes no difference to the gtt25 call.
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
         #endregion
         #region Script Properties
         /// <summary>
         /// Protected uses the same U8 set and property ID in every wrapper type, so it behaves
         /// identically regardless of the object type.
         /// </summary>
         [GTT25Property]
         public byte Protected { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
         /// <summary>
         /// Value writes a byte through SetPropertyU8 under U8Value_Value, so the full range 0 to
         /// 255 is accepted and no conversion happens here.
         /// </summary>
         [GTT25Property]
         public byte Value { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.U8Value_Value, value); } }
         #endregion
         #region Property Documentation
         /// <summary>
         /// Same scheme as the StringValue builder, but for U8Value_Value, whose value is a single
         /// fixed-size byte with no encoding or length fields.
         /// </summary>
         public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
         {
            var r = new Documentation();
            var objIDStr = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
            var propIDStr = String.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());

            switch (propID)
            {
               case ePropertyID.U8Value_Value:
                  // The read prefix ends in 5 and the write prefix in 4. The reply to a read
                  // carries one U8 Value after the status.
                  if (get)
                  {
                     r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                     r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
                     r.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIDStr });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                     r.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "Value" });
                  }
                  else
                  {
                     // For a write, the one-byte Value follows the object and property IDs in
                     // Parameters, and the reply holds only the command ID and status.
                     r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                     r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
                     r.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIDStr });
                     r.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "Value" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                  }
                  break;
            }

            return r;
         }
         #endregion
         #region GTT25 Method Documentation
         /// <summary>
         /// No cases: every command returns an empty Documentation for a U8Value.
         /// </summary>
         public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
         {
            var r = new Documentation();
            var objIDStr = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

            switch (cmd)
            {
            }

            return r;
         }
         #endregion
      }

      /// <summary>
      /// Handle for one U16Value object. It creates eObjectType.U16Value, and its Value property
      /// sends an unsigned 16-bit number through the U16 setter.
      /// </summary>
      public class U16ValueImpl
      {
         private ScriptWriter _Driver;
         private ushort _ObjID;

         #region Constructor
         /// <summary>
         /// Create true sends a U16Value create for ObjectID. With false, the handle only binds the
         /// ID, and calls like Value assignment go to whatever object has that ID.
         /// </summary>
         public U16ValueImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
         {
            _Driver = Parent;
            _ObjID = ObjectID;
            if (Create)
            {
               _Driver.gtt25.GTT25BaseObject_Create(eObjectType.U16Value, _ObjID);
            }
         }
         #endregion
         #region Implicit Conversion
         /// <summary>
         /// Yields the stored ID unchanged, so for example a U16ValueImpl with ObjectID 300
         /// converts to 300.
         /// </summary>
         public static implicit operator ushort (ScriptWriter.U16ValueImpl d) { return d._ObjID; }
         #endregion
         #region Methods
         public void Destroy() { _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
         public void BeginUpdate() { _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
         public void EndUpdate() { _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
         public void SetPropertyU8(ePropertyID PropertyID, byte Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
         public void GetPropertyU8(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
         public void SetPropertyU16(ePropertyID PropertyID, ushort Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
         public void GetPropertyU16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
         public void SetPropertyS16(ePropertyID PropertyID, short Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
         public void GetPropertyS16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
         public void SetPropertyText(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
         public void GetPropertyText(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
         public void SetPropertyEval(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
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
         #endregion
         #region Script Properties
         /// <summary>
         /// Protected takes a byte even on this U16 wrapper, because it is always sent through
         /// SetPropertyU8.
         /// </summary>
         [GTT25Property]
         public byte Protected { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
         /// <summary>
         /// Value sends the ushort through SetPropertyU16 under U16Value_Value, covering 0 to
         /// 65535. Negative numbers cannot reach it, because the property type is ushort.
         /// </summary>
         [GTT25Property]
         public ushort Value { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.U16Value_Value, value); } }
         #endregion
         #region Property Documentation
         /// <summary>
         /// Documents U16Value_Value only. Any other property returns an empty Documentation.
         /// </summary>
         public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
         {
            var r = new Documentation();
            var objIDStr = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
            var propIDStr = String.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());

            switch (propID)
            {
               case ePropertyID.U16Value_Value:
                  // Read and write prefixes end in 7 and 6. Value is listed as U16 in both
                  // directions: in Returns for the read form and in Parameters for the write form.
                  if (get)
                  {
                     r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                     r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
                     r.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIDStr });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                     r.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "Value" });
                  }
                  else
                  {
                     r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                     r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
                     r.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIDStr });
                     r.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "Value" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                  }
                  break;
            }

            return r;
         }
         #endregion
         #region GTT25 Method Documentation
         /// <summary>
         /// No cases: every command returns an empty Documentation for a U16Value.
         /// </summary>
         public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
         {
            var r = new Documentation();
            var objIDStr = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

            switch (cmd)
            {
            }

            return r;
         }
         #endregion
      }

      /// <summary>
      /// Handle for one S16Value object. It creates eObjectType.S16Value, and its Value property
      /// sends a signed 16-bit number through the S16 setter.
      /// </summary>
      public class S16ValueImpl
      {
         private ScriptWriter _Driver;
         private ushort _ObjID;

         #region Constructor
         /// <summary>
         /// Create true sends an S16Value create for ObjectID. Create false stores the fields only.
         /// </summary>
         public S16ValueImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
         {
            _Driver = Parent;
            _ObjID = ObjectID;
            if (Create)
            {
               _Driver.gtt25.GTT25BaseObject_Create(eObjectType.S16Value, _ObjID);
            }
         }
         #endregion
         #region Implicit Conversion
         /// <summary>
         /// Converts to the raw ushort ID, not to the signed value the object holds, so Value and
         /// the conversion are unrelated.
         /// </summary>
         public static implicit operator ushort (ScriptWriter.S16ValueImpl d) { return d._ObjID; }
         #endregion
         #region Methods
         public void Destroy() { _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID); }
         public void BeginUpdate() { _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID); }
         public void EndUpdate() { _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID); }
         public void SetPropertyU8(ePropertyID PropertyID, byte Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value); }
         public void GetPropertyU8(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID); }
         public void SetPropertyU16(ePropertyID PropertyID, ushort Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value); }
         public void GetPropertyU16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID); }
         public void SetPropertyS16(ePropertyID PropertyID, short Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value); }
         public void GetPropertyS16(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID); }
         public void SetPropertyText(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value); }
         public void GetPropertyText(ePropertyID PropertyID) { _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID); }
         public void SetPropertyEval(ePropertyID PropertyID, string Value) { _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value); }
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
         #endregion
         #region Script Properties
         [GTT25Property]
         public byte Protected { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); } }
         /// <summary>
         /// Value sends a short through SetPropertyS16 under S16Value_Value, so -32768 to 32767 are
         /// accepted. The documentation below types the value as S16, not U16.
         /// </summary>
         [GTT25Property]
         public short Value { set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.S16Value_Value, value); } }
         #endregion
         #region Property Documentation
         /// <summary>
         /// Documents S16Value_Value only. Any other property returns an empty Documentation.
         /// </summary>
         public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
         {
            var r = new Documentation();
            var objIDStr = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
            var propIDStr = String.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());

            switch (propID)
            {
               case ePropertyID.S16Value_Value:
                  // Prefixes end in 9 for a read and 8 for a write. Across the four wrappers in
                  // this file, the read prefix's last byte is one above the write prefix's: 11/10,
                  // 5/4, 7/6 and 9/8.
                  if (get)
                  {
                     r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 9" });
                     r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
                     r.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIDStr });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 9" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                     r.Returns.Add(new DocLine() { Name = "Value", DataType = "S16", Description = "Value" });
                  }
                  else
                  {
                     r.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 8" });
                     r.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objIDStr });
                     r.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propIDStr });
                     r.Parameters.Add(new DocLine() { Name = "Value", DataType = "S16", Description = "Value" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 8" });
                     r.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                  }
                  break;
            }

            return r;
         }
         #endregion
         #region GTT25 Method Documentation
         /// <summary>
         /// No cases: every command returns an empty Documentation for an S16Value.
         /// </summary>
         public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
         {
            var r = new Documentation();
            var objIDStr = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

            switch (cmd)
            {
            }

            return r;
         }
         #endregion
      }

      public partial class ModuleScriptGroup
      {
         /// <summary>
         /// Set once by the constructor, and the only state declared for ModuleScriptGroup here.
         /// </summary>
         private ScriptWriter _Parent;

         #region Constructor
         /// <summary>
         /// Only stores the parent. No gtt25 call is made and no object is created.
         /// </summary>
         public ModuleScriptGroup(ScriptWriter Parent)
         {
            _Parent = Parent;
         }
         #endregion
      }
   }
}
