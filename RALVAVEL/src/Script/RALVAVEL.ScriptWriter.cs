#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using GTTCommandSet = System.Collections.Generic.List<System.Collections.Generic.List<byte>>;

#endregion

namespace RALVAVEL.Script
{
  public partial class ScriptWriter
  {
    #region EventGraphImpl Class

    /// <summary>
    /// Driver Class for [EventGraph] Scripting Objects
    /// </summary>
    public partial class EventGraphImpl
    {
      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.GTT25BaseObject_Protected"/>] Property (U8 Data Type) for GTT25BaseObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyU8(ePropertyID PropertyID, byte Value)
      {
        // Every command below is addressed to this event graph's own object ID, except DestroyAll
        // and ProcessChanges, which take none.
        this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.GTT25BaseObject_Protected"/>] Property (U8 Data Type) for GTT25BaseObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyU8(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyU8(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.GTT25BaseObject_ObjectType"/>] Property (U16 Data Type) for GTT25BaseObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyU16(ePropertyID PropertyID, ushort Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.GTT25BaseObject_ObjectType"/>] Property (U16 Data Type) for GTT25BaseObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyU16(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyU16(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.GTT25VisualObject_Left"/>] Property (S16 Data Type) for GTT25VisualObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyS16(ePropertyID PropertyID, short Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyS16(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.GTT25VisualObject_Left"/>] Property (S16 Data Type) for GTT25VisualObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyS16(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyS16(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.Button_UpBitmap"/>] Property (Text Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyText(ePropertyID PropertyID, string Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyText(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.Button_UpBitmap"/>] Property (Text Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyText(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyText(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.GTT25VisualObject_Left"/>] Property (Eval Data Type) for GTT25VisualObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// Can be an integer, property identifier or valid eval expression
      /// </param>
      public void SetPropertyEval(ePropertyID PropertyID, string Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyEval(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Destroy All Objects
      /// </summary>
      public void DestroyAll()
      {
        // Not limited to this object. It writes a command that ignores _ObjID.
        this._Driver.gtt25.GTT25BaseObject_DestroyAll();
      }

      /// <summary>
      /// GTT Command to Get Object Type
      /// </summary>
      public void GetObjectType()
      {
        this._Driver.gtt25.GTT25BaseObject_GetObjectType(this._ObjID);
      }

      /// <summary>
      /// GTT Command to Append [<see cref="ePropertyID.Button_UpBitmap"/>] Property Text (Text Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void AppendPropertyText(ePropertyID PropertyID, string Value)
      {
        this._Driver.gtt25.GTT25BaseObject_AppendPropertyText(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Set Event Handler
      /// </summary>
      /// <param name="EventID">
      /// </param>
      /// <param name="EventGraphObjectID">
      /// </param>
      public void SetEventHandler(eEventID EventID, ushort EventGraphObjectID)
      {
        this._Driver.gtt25.GTT25BaseObject_SetEventHandler(this._ObjID, EventID, EventGraphObjectID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.Button_UpBitmap"/>] Property (Float Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyFloat(ePropertyID PropertyID, float Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyFloat(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.Button_UpBitmap"/>] Property (Float Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyFloat(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyFloat(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.Button_UpBitmap"/>] Number Data Type Property (Number Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyNumber(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.Button_UpBitmap"/>] Number (Number Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyNumber(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyNumber(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Process Script Changes
      /// </summary>
      public void ProcessChanges()
      {
        // Written without an object ID, so it applies to the whole script rather than only this
        // graph.
        this._Driver.gtt25.GTT25BaseObject_ProcessChanges();
      }

      /// <summary>
      /// GTT Command to Link Property
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="TargetObjectID">
      /// </param>
      /// <param name="TargetPropertyID">
      /// </param>
      public void Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_Link(this._ObjID, PropertyID, TargetObjectID, TargetPropertyID);
      }

      /// <summary>
      /// GTT Command to Create New EventGraph Node
      /// </summary>
      /// <param name="NodeID">
      /// </param>
      /// <param name="NodeType">
      /// </param>
      public void CreateNode(ushort NodeID, eEventNodeType NodeType)
      {
        // Nodes are numbered inside this event graph, so the same NodeID can be reused in another
        // graph.
        this._Driver.gtt25.EventGraph_CreateNode(this._ObjID, NodeID, NodeType);
      }

      /// <summary>
      /// GTT Command to Add New EventGraph Node Link
      /// </summary>
      /// <param name="SourceNodeID">
      /// </param>
      /// <param name="SourceOutput">
      /// </param>
      /// <param name="TargetNodeID">
      /// </param>
      /// <param name="TargetInput">
      /// </param>
      public void AddLink(ushort SourceNodeID, eEventNodeSocket SourceOutput, ushort TargetNodeID, eEventNodeSocket TargetInput)
      {
        // Both nodes are expected to exist already, so their CreateNode commands must be written
        // before this link.
        this._Driver.gtt25.EventGraph_AddLink(this._ObjID, SourceNodeID, SourceOutput, TargetNodeID, TargetInput);
      }

      /// <summary>
      /// GTT Command to Set Node Value (Text Data Type)
      /// </summary>
      /// <param name="TargetNodeID">
      /// </param>
      /// <param name="TargetInput">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetNodeValueText(ushort TargetNodeID, eEventNodeSocket TargetInput, string Value)
      {
        // TargetNodeID must name a node already created in this graph by CreateNode.
        this._Driver.gtt25.EventGraph_SetNodeValueText(this._ObjID, TargetNodeID, TargetInput, Value);
      }

      /// <summary>
      /// GTT Command to Set Node Value (U8 Data Type)
      /// </summary>
      /// <param name="TargetNodeID">
      /// </param>
      /// <param name="TargetInput">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetNodeValueU8(ushort TargetNodeID, eEventNodeSocket TargetInput, byte Value)
      {
        this._Driver.gtt25.EventGraph_SetNodeValueU8(this._ObjID, TargetNodeID, TargetInput, Value);
      }

      /// <summary>
      /// GTT Command to Set Node Value (U16 Data Type)
      /// </summary>
      /// <param name="TargetNodeID">
      /// </param>
      /// <param name="TargetInput">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetNodeValueU16(ushort TargetNodeID, eEventNodeSocket TargetInput, ushort Value)
      {
        this._Driver.gtt25.EventGraph_SetNodeValueU16(this._ObjID, TargetNodeID, TargetInput, Value);
      }

      /// <summary>
      /// GTT Command to Set Node Value (Float Data Type)
      /// </summary>
      /// <param name="TargetNodeID">
      /// </param>
      /// <param name="TargetInput">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetNodeValueFloat(ushort TargetNodeID, eEventNodeSocket TargetInput, float Value)
      {
        this._Driver.gtt25.EventGraph_SetNodeValueFloat(this._ObjID, TargetNodeID, TargetInput, Value);
      }

      #region Documentation Methods


      /// <summary>
      /// Get Property Documentation
      /// </summary>
      /// <param name="propID"> </param>
      /// <param name="get"></param>
      public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
      {
        var docs = new Documentation();
        // Same high-byte-first rendering as in GetMethodDocs. ID 300 becomes "1 44".
        var objID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
        // Casts the enum to ushort so it renders as two bytes, high byte first, like the object
        // ID.
        var propId = string.Join(" ", BitConverter.GetBytes((ushort) propID).Reverse());

        // Returns an empty Documentation. The ID strings above are built but never added to it.
        return docs;
      }


      public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
      {
        var docs = new Documentation();

        // Renders the object ID as space-separated decimal bytes, most significant first.
        // BitConverter gives the machine's byte order, little-endian on the usual Windows
        // hardware, so Reverse puts the high byte first. For example, ID 300 gives bytes 44 1,
        // which print as "1 44".
        var objID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

        // Only the six event-graph commands are described here. Any other command falls through
        // and returns an empty Documentation.
        switch (cmd)
        {
          // Parameters are listed in the order they appear in the command bytes: prefix, then the
          // event graph's ID, then the command's own fields.
          case eGtt25Command.EventGraph_CreateNode:
            // The four prefix bytes differ between the event-graph commands only in the last one,
            // which runs 0 to 5 from CreateNode to SetNodeValueFloat.
            docs.Parameters.Add(new DocLine()
            {
              Name = "CommandPrefix",
              DataType = "FixedDec",
              Description = "254 250 66 0"
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "ObjectID",
              DataType = "U16",
              Description = objID
            });
            // An empty Description means the value is supplied by the caller, unlike the prefix
            // and object ID, which are filled in here.
            docs.Parameters.Add(new DocLine()
            {
              Name = "NodeID",
              DataType = "U16",
              Description = ""
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "NodeType",
              DataType = "U16",
              Description = ""
            });
            // The reply echoes the last two prefix bytes as the command ID, so "66 0" here matches
            // the prefix "254 250 66 0". Each case must keep the two in step.
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandID",
              DataType = "U16",
              Description = "66 0"
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandStatus",
              DataType = "U8",
              Description = "eStatusCode"
            });
            break;
          case eGtt25Command.EventGraph_AddLink:
            // Its last prefix byte, 1, must match the "66 1" reply ID below.
            docs.Parameters.Add(new DocLine()
            {
              Name = "CommandPrefix",
              DataType = "FixedDec",
              Description = "254 250 66 1"
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "ObjectID",
              DataType = "U16",
              Description = objID
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "SourceNodeID",
              DataType = "U16",
              Description = ""
            });
            // The socket enum is documented as two bytes on the wire, so its values are expected
            // to fit in a U16.
            docs.Parameters.Add(new DocLine()
            {
              Name = "SourceOutput",
              DataType = "U16",
              Description = ""
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetNodeID",
              DataType = "U16",
              Description = ""
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetInput",
              DataType = "U16",
              Description = ""
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandID",
              DataType = "U16",
              Description = "66 1"
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandStatus",
              DataType = "U8",
              Description = "eStatusCode"
            });
            break;
          case eGtt25Command.EventGraph_SetNodeValueText:
            // Its last prefix byte, 2, must match the "66 2" reply ID below.
            docs.Parameters.Add(new DocLine()
            {
              Name = "CommandPrefix",
              DataType = "FixedDec",
              Description = "254 250 66 2"
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "ObjectID",
              DataType = "U16",
              Description = objID
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetNodeID",
              DataType = "U16",
              Description = ""
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetInput",
              DataType = "U16",
              Description = ""
            });
            // A text value is written as an encoding byte, then a two-byte length, then the bytes
            // themselves. The length counts encoded bytes, not characters, so it can differ from
            // the string's Length.
            docs.Parameters.Add(new DocLine()
            {
              Name = "Value_StringType",
              DataType = "U8",
              Description = "eTextEncoding"
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "Value_ByteLength",
              DataType = "U16",
              Description = "String Byte Length"
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "Value",
              DataType = "U8[]",
              Description = "Value String"
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandID",
              DataType = "U16",
              Description = "66 2"
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandStatus",
              DataType = "U8",
              Description = "eStatusCode"
            });
            break;
          case eGtt25Command.EventGraph_SetNodeValueU8:
            // Its last prefix byte, 3, must match the "66 3" reply ID below.
            docs.Parameters.Add(new DocLine()
            {
              Name = "CommandPrefix",
              DataType = "FixedDec",
              Description = "254 250 66 3"
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "ObjectID",
              DataType = "U16",
              Description = objID
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetNodeID",
              DataType = "U16",
              Description = ""
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetInput",
              DataType = "U16",
              Description = ""
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "Value",
              DataType = "U8",
              Description = ""
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandID",
              DataType = "U16",
              Description = "66 3"
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandStatus",
              DataType = "U8",
              Description = "eStatusCode"
            });
            break;
          case eGtt25Command.EventGraph_SetNodeValueU16:
            // Its last prefix byte, 4, must match the "66 4" reply ID below.
            docs.Parameters.Add(new DocLine()
            {
              Name = "CommandPrefix",
              DataType = "FixedDec",
              Description = "254 250 66 4"
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "ObjectID",
              DataType = "U16",
              Description = objID
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetNodeID",
              DataType = "U16",
              Description = ""
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetInput",
              DataType = "U16",
              Description = ""
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "Value",
              DataType = "U16",
              Description = ""
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandID",
              DataType = "U16",
              Description = "66 4"
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandStatus",
              DataType = "U8",
              Description = "eStatusCode"
            });
            break;
          case eGtt25Command.EventGraph_SetNodeValueFloat:
            // Its last prefix byte, 5, must match the "66 5" reply ID below.
            docs.Parameters.Add(new DocLine()
            {
              Name = "CommandPrefix",
              DataType = "FixedDec",
              Description = "254 250 66 5"
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "ObjectID",
              DataType = "U16",
              Description = objID
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetNodeID",
              DataType = "U16",
              Description = ""
            });
            docs.Parameters.Add(new DocLine()
            {
              Name = "TargetInput",
              DataType = "U16",
              Description = ""
            });
            // The Float type is kept apart from U16 and U8 because it has its own byte width on
            // the wire.
            docs.Parameters.Add(new DocLine()
            {
              Name = "Value",
              DataType = "Float",
              Description = ""
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandID",
              DataType = "U16",
              Description = "66 5"
            });
            docs.Returns.Add(new DocLine()
            {
              Name = "Gtt25CommandStatus",
              DataType = "U8",
              Description = "eStatusCode"
            });
            break;
        }

        return docs;
      }

      #endregion


      /// <summary>
      /// Property Backing for GTT25BaseObject_Protected
      /// </summary>
      [GTT25Property]
      public byte Protected
      {
        // Write-only property. Each assignment writes a command at once, and no value is kept here
        // to read back.
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.GTT25BaseObject_Protected, value);
        }
      }
    }

    #endregion


    #region ButtonImpl Class

    /// <summary>
    /// Driver Class for [Button] Scripting Objects
    /// </summary>
    public partial class ButtonImpl
    {
      /// <summary>
      /// The ScriptWriter that every command from this button is written to. It is set once in the
      /// constructor.
      /// </summary>
      private ScriptWriter _Driver;

      /// <summary>
      /// Fixed at construction. Every command below is addressed to it.
      /// </summary>
      private ushort _ObjID;

      /// <summary>
      /// Create Button Object
      /// </summary>
      /// <param name="Parent">The parent ScriptWriter to generate commands</param>
      /// <param name="ObjectID">The Object's ID should be a value between 100-65535</param>
      /// <param name="Create">Should this call create the object or just return a reference to an existing object?</param>
      public ButtonImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
      {
        this._Driver = Parent;

        this._ObjID = ObjectID;

        // With Create false, no command is written and this wrapper only addresses an object
        // assumed to exist already. With Create true, every construction writes a new create
        // command, so building two wrappers for one ID creates it twice.
        if (Create)
        {
          // The create command must come before any property command for this ID, which the
          // constructor guarantees by issuing it first.
          this._Driver.gtt25.GTT25BaseObject_Create(eObjectType.Button, this._ObjID);
        }
      }

      /// <summary>Convert Driver to Object ID</summary>
      public static implicit operator ushort(ScriptWriter.ButtonImpl d)
      {
        // Lets a button be passed wherever an object ID is expected, such as Link or
        // SetEventHandler targets.
        return d._ObjID;
      }

      /// <summary>
      /// GTT Command to Destroy this Object
      /// </summary>
      public void Destroy()
      {
        this._Driver.gtt25.GTT25BaseObject_Destroy(this._ObjID);
      }

      /// <summary>
      /// Begin Batch Updates
      /// </summary>
      public void BeginUpdate()
      {
        // BeginUpdate and EndUpdate are separate commands. A caller is expected to pair them,
        // since nothing here enforces it.
        this._Driver.gtt25.GTT25BaseObject_BeginUpdate(this._ObjID);
      }

      /// <summary>
      /// Finish Batch Updates
      /// </summary>
      public void EndUpdate()
      {
        this._Driver.gtt25.GTT25BaseObject_EndUpdate(this._ObjID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.GTT25BaseObject_Protected"/>] Property (U8 Data Type) for GTT25BaseObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyU8(ePropertyID PropertyID, byte Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.GTT25BaseObject_Protected"/>] Property (U8 Data Type) for GTT25BaseObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyU8(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyU8(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.GTT25BaseObject_ObjectType"/>] Property (U16 Data Type) for GTT25BaseObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyU16(ePropertyID PropertyID, ushort Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.GTT25BaseObject_ObjectType"/>] Property (U16 Data Type) for GTT25BaseObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyU16(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyU16(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.GTT25VisualObject_Left"/>] Property (S16 Data Type) for GTT25VisualObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyS16(ePropertyID PropertyID, short Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyS16(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.GTT25VisualObject_Left"/>] Property (S16 Data Type) for GTT25VisualObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyS16(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyS16(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.Button_UpBitmap"/>] Property (Text Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyText(ePropertyID PropertyID, string Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyText(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.Button_UpBitmap"/>] Property (Text Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyText(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyText(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.GTT25VisualObject_Left"/>] Property (Eval Data Type) for GTT25VisualObject objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// Can be an integer, property identifier or valid eval expression
      /// </param>
      public void SetPropertyEval(ePropertyID PropertyID, string Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyEval(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Destroy All Objects
      /// </summary>
      public void DestroyAll()
      {
        // Not limited to this button. It writes a command that ignores _ObjID.
        this._Driver.gtt25.GTT25BaseObject_DestroyAll();
      }

      /// <summary>
      /// GTT Command to Get Object Type
      /// </summary>
      public void GetObjectType()
      {
        this._Driver.gtt25.GTT25BaseObject_GetObjectType(this._ObjID);
      }

      /// <summary>
      /// GTT Command to Append [<see cref="ePropertyID.Button_UpBitmap"/>] Property Text (Text Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void AppendPropertyText(ePropertyID PropertyID, string Value)
      {
        this._Driver.gtt25.GTT25BaseObject_AppendPropertyText(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Set Event Handler
      /// </summary>
      /// <param name="EventID">
      /// </param>
      /// <param name="EventGraphObjectID">
      /// </param>
      public void SetEventHandler(eEventID EventID, ushort EventGraphObjectID)
      {
        this._Driver.gtt25.GTT25BaseObject_SetEventHandler(this._ObjID, EventID, EventGraphObjectID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.Button_UpBitmap"/>] Property (Float Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyFloat(ePropertyID PropertyID, float Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyFloat(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.Button_UpBitmap"/>] Property (Float Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyFloat(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyFloat(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Set [<see cref="ePropertyID.Button_UpBitmap"/>] Number Data Type Property (Number Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="Value">
      /// </param>
      public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
      {
        this._Driver.gtt25.GTT25BaseObject_SetPropertyNumber(this._ObjID, PropertyID, Value);
      }

      /// <summary>
      /// GTT Command to Get [<see cref="ePropertyID.Button_UpBitmap"/>] Number (Number Data Type) for Button objects
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      public void GetPropertyNumber(ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_GetPropertyNumber(this._ObjID, PropertyID);
      }

      /// <summary>
      /// GTT Command to Process Script Changes
      /// </summary>
      public void ProcessChanges()
      {
        // Written without an object ID, so it applies to the whole script.
        this._Driver.gtt25.GTT25BaseObject_ProcessChanges();
      }

      /// <summary>
      /// GTT Command to Link Property
      /// </summary>
      /// <param name="PropertyID">
      /// </param>
      /// <param name="TargetObjectID">
      /// </param>
      /// <param name="TargetPropertyID">
      /// </param>
      public void Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
      {
        this._Driver.gtt25.GTT25BaseObject_Link(this._ObjID, PropertyID, TargetObjectID, TargetPropertyID);
      }

      /// <summary>
      /// Indicate to the renderer that this area of the screen must be updated... The update will not happen unless this object is the active screen or part of the active screen.
      /// </summary>
      public void Invalidate()
      {
        this._Driver.gtt25.GTT25VisualObject_Invalidate(this._ObjID);
      }

      /// <summary>
      /// This renderer method indicates that if the specified property changes in the target object,
      /// that this object should be invalidated and redrawn to the display... The update will not happen unless this object is the active screen or part of the active screen.
      /// </summary>
      /// <param name="TargetObjectID"></param>
      /// <param name="PropertyID"></param>
      public void AddDependency(ushort TargetObjectID, ePropertyID PropertyID)
      {
        this._Driver.gtt25.GTT25VisualObject_AddDependency(this._ObjID, TargetObjectID, PropertyID);
      }

      /// <summary>Sets the application's focus to this object (If supported by this object's RefreshState method)</summary>
      public void SetFocus()
      {
        this._Driver.gtt25.GTT25VisualObject_SetFocus(this._ObjID);
      }

      /// <summary>Sets the application's focus to next object (If supported by this object's RefreshState method)</summary>
      public void NextFocus()
      {
        this._Driver.gtt25.GTT25VisualObject_NextFocus(this._ObjID);
      }

      /// <summary>
      /// Sets the application's focus to previous object (If supported by this object's RefreshState method)
      /// </summary>
      public void PrevFocus()
      {
        this._Driver.gtt25.GTT25VisualObject_PrevFocus(this._ObjID);
      }

      /// <summary>
      /// Global Command to Move the refocus point of the Display to the next rendered object
      /// </summary>
      public void GlobalNextFocus()
      {
        // Written without this button's ID. Focus moves across the whole display, not from this
        // button.
        this._Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
      }

      /// <summary>
      /// Global Command to Move the refocus point of the Display to the prev rendered object
      /// </summary>
      public void GlobalPrevFocus()
      {
        // Written without this button's ID, like GlobalNextFocus.
        this._Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
      }

      /// <summary>
      /// Queues the update of the target object when the source object is set or otherwise processed
      /// </summary>
      /// <param name="TargetObjectID"></param>
      public void AddObjectDependency(ushort TargetObjectID)
      {
        this._Driver.gtt25.GTT25VisualObject_AddObjectDependency(this._ObjID, TargetObjectID);
      }

      /// <summary>
      /// Property Backing for GTT25BaseObject_Protected
      /// </summary>
      [GTT25Property]
      public byte Protected
      {
        // Write-only property. Every assignment writes one set-property command, even if the value
        // is unchanged.
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.GTT25BaseObject_Protected, value);
        }
      }

      /// <summary>
      /// Property Backing for GTT25VisualObject_Invalidated
      /// </summary>
      [GTT25Property]
      public byte Invalidated
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.GTT25VisualObject_Invalidated, value);
        }
      }

      /// <summary>
      /// Property Backing for GTT25VisualObject_Left
      /// </summary>
      [GTT25Property]
      public short Left
      {
        set
        {
          // Signed 16-bit, so the position ranges from -32768 to 32767.
          this._Driver.gtt25.GTT25BaseObject_SetPropertyS16(this._ObjID, ePropertyID.GTT25VisualObject_Left, value);
        }
      }

      /// <summary>
      /// Property Backing for GTT25VisualObject_Top
      /// </summary>
      [GTT25Property]
      public short Top
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyS16(this._ObjID, ePropertyID.GTT25VisualObject_Top, value);
        }
      }

      /// <summary>
      /// Property Backing for GTT25VisualObject_Width
      /// </summary>
      [GTT25Property]
      public ushort Width
      {
        set
        {
          // Width and Height are unsigned, while Left and Top are signed, so a position can be
          // negative but a size cannot.
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.GTT25VisualObject_Width, value);
        }
      }

      /// <summary>
      /// Property Backing for GTT25VisualObject_Height
      /// </summary>
      [GTT25Property]
      public ushort Height
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.GTT25VisualObject_Height, value);
        }
      }

      /// <summary>
      /// Property Backing for GTT25VisualObject_CanFocus
      /// </summary>
      [GTT25Property]
      public byte CanFocus
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.GTT25VisualObject_CanFocus, value);
        }
      }

      /// <summary>
      /// Property Backing for GTT25VisualObject_HasFocus
      /// </summary>
      [GTT25Property]
      public byte HasFocus
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.GTT25VisualObject_HasFocus, value);
        }
      }

      /// <summary>
      /// Property Backing for GTT25VisualObject_Enabled
      /// </summary>
      [GTT25Property]
      public eOnOff Enabled
      {
        set
        {
          // The enum is sent as a single U8 byte, so its values must fit in 0 to 255.
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte) value);
        }
      }

      /// <summary>
      /// Property Backing for Button_BackgroundR
      /// </summary>
      [GTT25Property]
      public byte BackgroundR
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_BackgroundR, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_BackgroundG
      /// </summary>
      [GTT25Property]
      public byte BackgroundG
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_BackgroundG, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_BackgroundB
      /// </summary>
      [GTT25Property]
      public byte BackgroundB
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_BackgroundB, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_Text
      /// </summary>
      [GTT25Property]
      public string Text
      {
        set
        {
          // The text is passed through ArrayHelpers.EscapeString before it goes into the script,
          // so raw caller text is never written directly. SetPropertyText and AppendPropertyText
          // pass their value through unchanged.
          this._Driver.gtt25.GTT25BaseObject_SetPropertyText(this._ObjID, ePropertyID.Button_Text, ArrayHelpers.EscapeString(value));
        }
      }

      /// <summary>
      /// Property Backing for Button_FontObject
      /// </summary>
      [GTT25Property]
      public ushort FontObject
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Button_FontObject, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_ForegroundR
      /// </summary>
      [GTT25Property]
      public byte ForegroundR
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_ForegroundR, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_ForegroundG
      /// </summary>
      [GTT25Property]
      public byte ForegroundG
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_ForegroundG, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_ForegroundB
      /// </summary>
      [GTT25Property]
      public byte ForegroundB
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_ForegroundB, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_FontSize
      /// </summary>
      [GTT25Property]
      public byte FontSize
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_FontSize, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_UpBitmap
      /// </summary>
      [GTT25Property]
      public ushort UpBitmap
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Button_UpBitmap, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_DownBitmap
      /// </summary>
      [GTT25Property]
      public ushort DownBitmap
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Button_DownBitmap, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_FocusBitmap
      /// </summary>
      [GTT25Property]
      public ushort FocusBitmap
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Button_FocusBitmap, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_State
      /// </summary>
      [GTT25Property]
      public eButtonState State
      {
        set
        {
          // Sent as a U8 byte, so eButtonState values must fit in 0 to 255.
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_State, (byte) value);
        }
      }

      /// <summary>
      /// Property Backing for Button_ButtonType
      /// </summary>
      [GTT25Property]
      public eButtonType ButtonType
      {
        set
        {
          // Sent as a U8 byte, so eButtonType values must fit in 0 to 255.
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_ButtonType, (byte) value);
        }
      }

      /// <summary>
      /// Property Backing for Button_DisabledBitmap
      /// </summary>
      [GTT25Property]
      public ushort DisabledBitmap
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Button_DisabledBitmap, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_ButtonGroup
      /// </summary>
      [GTT25Property]
      public ushort ButtonGroup
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Button_ButtonGroup, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_DisabledR
      /// </summary>
      [GTT25Property]
      public byte DisabledR
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_DisabledR, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_DisabledG
      /// </summary>
      [GTT25Property]
      public byte DisabledG
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_DisabledG, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_DisabledB
      /// </summary>
      [GTT25Property]
      public byte DisabledB
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_DisabledB, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_DownR
      /// </summary>
      [GTT25Property]
      public byte DownR
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_DownR, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_DownG
      /// </summary>
      [GTT25Property]
      public byte DownG
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_DownG, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_DownB
      /// </summary>
      [GTT25Property]
      public byte DownB
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Button_DownB, value);
        }
      }

      /// <summary>
      /// Property Backing for Button_CornerRadius
      /// </summary>
      [GTT25Property]
      public ushort CornerRadius
      {
        set
        {
          this._Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Button_CornerRadius, value);
        }
      }
    }

    #endregion
  }
}
