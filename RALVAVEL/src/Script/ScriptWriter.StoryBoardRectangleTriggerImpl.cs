/*
 * Provides three wrappers nested in ScriptWriter. StoryBoardImpl supplies static tables that
 * describe the byte layout of storyboard property and method commands. RectangleImpl and
 * TriggerImpl each keep a ScriptWriter and a ushort object ID, and they pass calls on to the
 * methods of that driver's gtt25 member, mostly with the ID as the first argument. Each
 * documentation method fills a Documentation object with two ordered lists: Parameters (a fixed
 * command prefix, the object ID as byte text, then the fields) and Returns (the echoed command ID,
 * a status and, for reads, the value). A wrapper built with Create true sends the create command
 * before any later call can refer to the object.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace RALVAVEL.Script
{
  public partial class ScriptWriter
  {
    public partial class StoryBoardImpl
    {
      /// <summary>
      /// Builds the layout for reading or writing a storyboard property of object _ObjID. With get
      /// true it describes the read form: the prefix ends in 1 7, there is no Value parameter, and
      /// Returns holds a U16 Value. With get false it describes the write form: the prefix ends in
      /// 1 6, a U16 Value parameter is added, and only the command ID and status come back. Any
      /// propID other than the two cases gives an empty Documentation rather than an error.
      /// </summary>
      public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
      {
        Documentation ret = new Documentation();
        // BitConverter.GetBytes gives the bytes in machine order and Reverse flips them, so on a
        // little-endian host the high byte comes first. For example, ID 300 (0x012C) gives bytes
        // 44,1, which reverse to the text "1 44". The property ID on the next line is turned into
        // text the same way.
        string ObjID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
        string PropID = string.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());
        // Both cases emit the same layout and differ only in the PropID text. A new U16 storyboard
        // property can copy this pattern, but a property of another width needs its own Value data
        // type.
        switch (propID)
        {
          case ePropertyID.StoryBoard_Duration:
            if (get)
            {
              // FixedDec marks the prefix as fixed decimal bytes. The bytes 254 250 begin every
              // prefix in this file, and the last two bytes differ per command and reappear as the
              // returned command ID.
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              // The reply echoes the last two prefix bytes, so this 1 7 must change together with
              // the prefix above.
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
              // The status is described by naming the eStatusCode enum rather than giving a value.
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
              ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
            }
            else
            {
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              // The write form puts the new value after the property ID. The order of entries in
              // Parameters is the documented field order, so reordering these lines changes the
              // layout described.
              ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            }
            break;
          case ePropertyID.StoryBoard_Loops:
            if (get)
            {
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
              ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
            }
            else
            {
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            }
            break;
        }
        return ret;
      }
      /// <summary>
      /// Describes the storyboard method commands. Each case starts with a prefix 254 250 5 n
      /// followed by the storyboard's own ID, and each reply is the command ID "5 n" plus a U8
      /// status. The fields in between vary by command. An unlisted cmd returns an empty
      /// Documentation. Unlike ObjectID, the TargetObjectID and PropertyID entries carry no preset
      /// text.
      /// </summary>
      public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
      {
        Documentation ret = new Documentation();
        string ObjID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
        switch (cmd)
        {
          // The four SetValue variants (5 1 to 5 4) share the same fields after the prefix. They
          // differ only in the Value data type: U8, U16, S16 or U32.
          case eGtt25Command.StoryBoard_SetValueU8:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 1" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Time", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 1" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          case eGtt25Command.StoryBoard_SetValueU16:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 2" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Time", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 2" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          case eGtt25Command.StoryBoard_SetValueS16:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 3" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Time", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "S16", Description = "" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 3" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          case eGtt25Command.StoryBoard_SetValueU32:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 4" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Time", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U32", Description = "" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 4" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          // Start and Stop take only the storyboard ID, with no target, time or value fields.
          case eGtt25Command.StoryBoard_Start:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 5" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 5" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          case eGtt25Command.StoryBoard_Stop:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 6" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 6" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          // The Animate variants add Duration after Time and an Easing byte after Value. Their
          // numbers are 5 7, 5 8 and 5 11, so they do not follow the order of the cases.
          case eGtt25Command.StoryBoard_AnimateValueU8:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 7" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Time", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Duration", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Easing", DataType = "U8", Description = "" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 7" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          case eGtt25Command.StoryBoard_AnimateValueS16:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 8" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Time", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Duration", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "S16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Easing", DataType = "U8", Description = "" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 8" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          // The string value is spread over three fields: an encoding byte, a U16 count of bytes
          // rather than characters, and then the raw bytes. The length must therefore match the
          // byte count in the chosen encoding.
          case eGtt25Command.StoryBoard_SetValueString:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 9" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Time", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
            ret.Parameters.Add(new DocLine() { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8[]", Description = "Value String" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 9" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          // Beep has no target or property fields. It carries Time, Frequency and Duration, each a
          // U16.
          case eGtt25Command.StoryBoard_Beep:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 10" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Parameters.Add(new DocLine() { Name = "Time", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Frequency", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Duration", DataType = "U16", Description = "" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 10" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
          // Placed after Beep but numbered 5 11. The prefix and the returned command ID must both
          // end in 11.
          case eGtt25Command.StoryBoard_AnimateValueU16:
            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 5 11" });
            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
            ret.Parameters.Add(new DocLine() { Name = "TargetObjectID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Time", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Duration", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
            ret.Parameters.Add(new DocLine() { Name = "Easing", DataType = "U8", Description = "" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "5 11" });
            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            break;
        }
        return ret;
      }
    }
    /// <summary>
    /// Wraps one Rectangle object by its ushort ID. No member does work of its own: each forwards
    /// to a _Driver.gtt25 call. The wrapper therefore holds no property values.
    /// </summary>
    public class RectangleImpl
    {
      /// <summary>
      /// Set once in the constructor; all commands are sent through its gtt25 member.
      /// </summary>
      private ScriptWriter _Driver;
      /// <summary>
      /// The wrapped object's ID. It is fixed for the wrapper's lifetime and passed as the first
      /// argument of every per-object call.
      /// </summary>
      private ushort _ObjID;

      /// <summary>
      /// With Create true (the default), a Rectangle create command for ObjectID is sent at once.
      /// Pass false to wrap an object that already exists under that ID, so no second create is
      /// sent.
      /// </summary>
      public RectangleImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
      {
        _Driver = Parent;
        _ObjID = ObjectID;
        if(Create)
        {
          _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Rectangle, _ObjID);
        }
      }

      /// <summary>
      /// Lets a RectangleImpl be passed wherever a ushort object ID is expected, for example as
      /// TargetObjectID in Link or AddObjectDependency. Converting a null reference throws
      /// NullReferenceException because the field is read directly.
      /// </summary>
      public static implicit operator ushort(RectangleImpl d)
      {
        return d._ObjID;
      }

      /// <summary>
      /// Sends the destroy command for this ID. The wrapper itself stays usable, so later calls
      /// still send commands addressed to the same ID.
      /// </summary>
      public void Destroy()
      {
        _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
      }

      /// <summary>
      /// BeginUpdate and EndUpdate are forwarded one call each. Nothing here pairs or counts them,
      /// so the caller must match each BeginUpdate with its EndUpdate.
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
      /// Returns void: the read command is forwarded, but no reply value comes back through this
      /// wrapper. The other Get methods below behave the same way.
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

      /// <summary>
      /// Passes the string through unchanged as an expression for the property. No parsing or
      /// checking happens here.
      /// </summary>
      public void SetPropertyEval(ePropertyID PropertyID, string Value)
      {
        _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
      }

      /// <summary>
      /// Does not use _ObjID, so the call is the same whichever wrapper makes it and is not limited
      /// to this rectangle.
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
      /// EventGraphObjectID names the object that handles EventID for this rectangle. Through the
      /// implicit conversion, another wrapper can be passed directly.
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
      /// Like DestroyAll, this takes no object ID.
      /// </summary>
      public void ProcessChanges()
      {
        _Driver.gtt25.GTT25BaseObject_ProcessChanges();
      }

      /// <summary>
      /// Links PropertyID of this object to TargetPropertyID of TargetObjectID. The target property
      /// is a raw UInt16 rather than ePropertyID, so an enum value needs a cast.
      /// </summary>
      public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
      {
        _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
      }

      /// <summary>
      /// From here on, the calls use the VisualObject group of gtt25 methods instead of the
      /// BaseObject group.
      /// </summary>
      public void Invalidate()
      {
        _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
      }

      public void AddDependency(ushort TargetObjectID, ePropertyID PropertyID)
      {
        _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID);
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
      /// GlobalNextFocus and GlobalPrevFocus ignore _ObjID, unlike NextFocus and PrevFocus above.
      /// </summary>
      public void GlobalNextFocus()
      {
        _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
      }

      public void GlobalPrevFocus()
      {
        _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
      }

      public void AddObjectDependency(ushort TargetObjectID)
      {
        _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
      }

	  /// <summary>
	  /// The GTT25Property members are write-only. Each setter sends a typed set command with a
	  /// fixed property ID, so an assignment takes effect through the driver at once and cannot be
	  /// read back.
	  /// </summary>
	  [GTT25Property]
      public byte Protected
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
        }
      }
	  /// <summary>
	  /// A visual-object property ID is sent through the BaseObject U8 setter. The typed setter
	  /// accepts any property ID, so the setter's width must match the property's type.
	  /// </summary>
	  [GTT25Property]
      public byte Invalidated
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value);
        }
      }
	  /// <summary>
	  /// Left and Top are signed 16-bit values, while Width and Height below are unsigned. Each
	  /// matches the S16 or U16 setter it calls.
	  /// </summary>
	  [GTT25Property]
      public Int16 Left
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value);
        }
      }
	  [GTT25Property]
      public Int16 Top
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value);
        }
      }
	  [GTT25Property]
      public UInt16 Width
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value);
        }
      }
	  [GTT25Property]
      public UInt16 Height
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value);
        }
      }
	  [GTT25Property]
      public byte CanFocus
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value);
        }
      }
	  [GTT25Property]
      public byte HasFocus
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value);
        }
      }
	  /// <summary>
	  /// The enum is cast to byte and sent as a U8, so its underlying values must lie in 0 to 255.
	  /// </summary>
	  [GTT25Property]
      public eOnOff Enabled
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value);
        }
      }
	  /// <summary>
	  /// The background colour is set as three separate U8 commands, one per channel, so changing a
	  /// whole colour sends three commands.
	  /// </summary>
	  [GTT25Property]
      public byte BackgroundR
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Rectangle_BackgroundR, value);
        }
      }
	  [GTT25Property]
      public byte BackgroundG
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Rectangle_BackgroundG, value);
        }
      }
	  [GTT25Property]
      public byte BackgroundB
      {
        set
        {
          _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Rectangle_BackgroundB, value);
        }
      }

      /// <summary>
      /// Built the same way as the storyboard version, but the three background channels are U8.
      /// The read prefix therefore ends in 1 5, the write prefix in 1 4, and Value is typed U8. Any
      /// other property ID gives an empty Documentation, including the visual-object IDs used by
      /// the setters above.
      /// </summary>
      public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
      {
        Documentation ret = new Documentation();
        string ObjID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
        string PropID = string.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());
        switch (propID)
        {
          case ePropertyID.Rectangle_BackgroundR:
            if (get)
            {
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
              ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
            }
            else
            {
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            }
            break;
          case ePropertyID.Rectangle_BackgroundG:
            if (get)
            {
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
              ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
            }
            else
            {
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            }
            break;
          case ePropertyID.Rectangle_BackgroundB:
            if (get)
            {
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
              ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
            }
            else
            {
              ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
              ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = ObjID });
              ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = PropID });
              ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
              ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
            }
            break;
        }
        return ret;
      }
      /// <summary>
      /// No rectangle method commands are described: any cmd yields a Documentation whose
      /// Parameters and Returns are both empty.
      /// </summary>
      public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
      {
        Documentation ret = new Documentation();
        string ObjID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
        return ret;
      }
    }
    public partial class TriggerImpl
    {
      /// <summary>
      /// TriggerImpl repeats the forwarding pattern of RectangleImpl for a Trigger object. Its
      /// members here mirror the BaseObject calls, with no visual-object calls or property setters
      /// among them.
      /// </summary>
      private ScriptWriter _Driver;
      private ushort _ObjID;

      /// <summary>
      /// The same as the RectangleImpl constructor, except that Create true sends a create for
      /// eObjectType.Trigger.
      /// </summary>
      public TriggerImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
      {
        _Driver = Parent;
        _ObjID = ObjectID;
        if(Create)
        {
          _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Trigger, _ObjID);
        }
      }

      /// <summary>
      /// Allows the same use as an object ID as in RectangleImpl, with the same exception when
      /// given null.
      /// </summary>
      public static implicit operator ushort(TriggerImpl d)
      {
        return d._ObjID;
      }

      /// <summary>
      /// Sends the destroy command for this ID. The wrapper stays usable, and later calls still
      /// send commands for the same ID.
      /// </summary>
      public void Destroy()
      {
        _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
      }

      /// <summary>
      /// BeginUpdate and EndUpdate are forwarded separately, and the caller must pair them.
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
      /// Like every Get here, the read is forwarded but its reply is not returned.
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

      /// <summary>
      /// Forwards the expression string without parsing or checking it.
      /// </summary>
      public void SetPropertyEval(ePropertyID PropertyID, string Value)
      {
        _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
      }

      /// <summary>
      /// Ignores _ObjID, just like the rectangle version.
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
      /// EventGraphObjectID can be given as a wrapper through its implicit conversion.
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

      /// <summary>
      /// The Number value is passed through unchanged to the driver's Number setter.
      /// </summary>
      public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
      {
        _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
      }
    }
  }
}
