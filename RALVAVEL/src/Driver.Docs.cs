/*
 * Turns one eGtt25Command value plus an object ID into a Documentation record that spells out the
 * command's request fields, its reply fields and the C function that wraps it. GetMethodDocs first
 * renders the object ID as space-separated decimal bytes, then a single switch picks the case for
 * the command. That case appends DocLine entries to Parameters and Returns in wire order and sets
 * four C naming strings. Each call builds a fresh record and keeps nothing afterwards, so calls
 * neither depend on each other nor need a set order. A command with no case gets back a record
 * this code never touched.
 */
using System.Linq;
using static System.String;

namespace RALVAVEL
{
  public abstract partial class Driver
  {
    /// <summary>
    /// Groups the documentation lookup under Driver as a nested public class whose only member is
    /// static. Callers reach it as Driver.Docs.GetMethodDocs without creating a Driver, which is
    /// abstract, or a Docs object. The class declares no fields, so there is nothing to initialise
    /// or reset before use. Concurrent calls each work on their own Documentation instance and
    /// share nothing through this class.
    /// </summary>
    public class Docs
    {
      /// <summary>
      /// Returns the documentation for cmd. _ObjID appears only in the Description of the ObjectID
      /// parameter entry; every other string in the result is a literal chosen by the case. Two
      /// calls with the same cmd therefore differ at most in that one Description. Parameters lists
      /// request fields in wire order, starting with CommandPrefix. Returns lists reply fields in
      /// reply order, starting with Gtt25CommandID and Gtt25CommandStatus. Commands with no
      /// ObjectID field ignore _ObjID completely, so any value gives the same output for them.
      /// </summary>
      public static Documentation GetMethodDocs(eGtt25Command cmd, 
        ushort _ObjID)
      {
        // BitConverter.GetBytes follows the host's byte order, and Reverse flips it, so on a
        // little-endian host the high byte comes first. Example: _ObjID 300 is 0x012C; GetBytes
        // gives [44, 1], Reverse gives [1, 44], and Join with a space yields "1 44". An ID of 0
        // gives "0 0", and 513 (0x0201) gives "2 1". String.Join calls ToString on each byte, so
        // the numbers are decimal and unpadded, in the same style as the CommandPrefix
        // descriptions. On a big-endian host the same call puts the low byte first.
        var d = Join(" ", System.BitConverter.GetBytes(_ObjID).Reverse());
        // The local has the same name as its type. In every case below, Documentation.Parameters,
        // Documentation.Returns and the four string assignments all act on this one instance, and
        // this instance is what the method hands back at the end. Because each call creates its
        // own instance, the lists it fills start out holding whatever the constructor gave them,
        // never entries from an earlier call.
        var Documentation = new Documentation();
        // There is no default branch. A cmd value without a case, including any integer cast to
        // eGtt25Command that matches no listed member, leaves the record as constructed and
        // returns it without raising an error. A caller that must tell an undocumented command
        // apart has to inspect the result itself. Case order follows command groups, not prefix
        // numbers: the group numbered 34 comes before group 25 further down. So nothing about the
        // switch relies on the ordering of the enum.
        switch(cmd)
        {
          // Create is the only case in the switch with a field between the prefix and ObjectID:
          // ObjectType comes first, then the ObjectID that receives d. ParameterNames keeps that
          // wire order, device, ObjectType, ObjectID. ParametersWithType lists only device and
          // ObjectType. The ObjectType entry has an empty Description, so the record gives its
          // name and wire type but no value. Any code that reads ObjectID at a fixed position
          // right after the prefix must special-case this command.
          case eGtt25Command.GTT25BaseObject_Create:
            // CommandPrefix is a FixedDec entry whose Description holds four space-separated
            // decimal numbers forming the fixed start of the request layout. The first two, 254
            // and 250, are the same in every case of the switch. The third names the command
            // group, 1 in every GTT25BaseObject case. The fourth names the command within that
            // group, here 0. Changing either of the last two numbers needs the matching change in
            // the Gtt25CommandID return entry of the same case.
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 0"});
            // ObjectType is listed as U16 on the request while the C signature types it as
            // eObjectType. The enum value is what fills that field, so it must fit the width that
            // U16 gives it. The Description is empty, so a document built from this record shows
            // no hint about allowed values beyond the enum's name in ParametersWithType.
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectType", DataType = "U16", Description = 
              ""});
            // The Description here is d, the only caller-dependent text in the whole result. With
            // _ObjID 300 on a little-endian host this entry reads ObjectID, U16, "1 44". Every
            // object-addressed case below adds an ObjectID entry of this same form, so they all
            // show the caller's ID the same way.
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            // The reply's first field repeats the last two prefix numbers, here "1 0", as a U16,
            // so the same pair appears in both request and reply. Every case adds this entry first
            // in Returns. Readers of the list can rely on index 0 being the command ID and index 1
            // the status, with any result data starting at index 2.
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 0"});
            // Gtt25CommandStatus is one byte, and its Description names eStatusCode as the enum
            // that gives the byte its meaning. For Create nothing follows the status, so the reply
            // as listed is the two command ID numbers and this byte. Cases that hand back data
            // append their fields after this entry.
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            // CMethod is the full C function name: gtt25_, then the lower-cased group, then the
            // command in snake case, as in gtt25_baseobject_create. CMethod is the string that
            // separates commands across groups, because ShortName alone repeats. For example,
            // "load" appears as the ShortName in four groups further down.
            Documentation.CMethod = "gtt25_baseobject_create";
            // ShortName is CMethod without the gtt25_ and group prefix: create here, destroy in
            // the next case. It is not unique across the switch. Start, stop, clear, initialize,
            // set_data, push_data, load and set_property_eval each recur in more than one group.
            // Any map keyed on ShortName alone would let a later command overwrite an earlier one.
            Documentation.ShortName = "create";
            // ParametersWithType is the typed C parameter list without ObjectID: device as a
            // gtt_device pointer, then only the fields that are not ObjectID, here the
            // eObjectType. No case in the switch puts ObjectID in this string. So whenever a
            // command carries an ObjectID field, this list has one entry fewer than
            // ParameterNames.
            Documentation.ParametersWithType = "gtt_device* device, eObjectType ObjectType";
            // ParameterNames is the argument list with ObjectID included, in wire order; for
            // Create that is device, ObjectType, ObjectID. Code that pairs ParametersWithType with
            // ParameterNames by position must skip ObjectID, which has no typed counterpart. The
            // pairing would otherwise shift by one after device.
            Documentation.ParameterNames = "device, ObjectType, ObjectID";
            break;
          // Destroy carries only the ObjectID after the prefix "254 250 1 1". U16 counts as two
          // bytes here, as the uint16_t fields elsewhere in this switch show, so ObjectID adds two
          // bytes to the request. The reply holds the command ID "1 1" and the status byte,
          // nothing more. ParametersWithType is device alone, while ParameterNames adds ObjectID.
          case eGtt25Command.GTT25BaseObject_Destroy:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_destroy";
            Documentation.ShortName = "destroy";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // BeginUpdate and EndUpdate, numbers 2 and 3 in group 1, have the same layout as
          // Destroy: prefix, ObjectID, then a reply of command ID and status. Only the fourth
          // prefix number, the matching command ID and the C names tell the three cases apart.
          // Copying any of them as a template means changing all three places together.
          case eGtt25Command.GTT25BaseObject_BeginUpdate:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_begin_update";
            Documentation.ShortName = "begin_update";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // EndUpdate's command ID "1 3" must equal the last two numbers of its prefix "254 250 1
          // 3". The two strings are separate literals, and no code ties them together, so editing
          // one without the other leaves a reply ID that no longer matches its request.
          case eGtt25Command.GTT25BaseObject_EndUpdate:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 3"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_end_update";
            Documentation.ShortName = "end_update";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // SetPropertyU8 sends ObjectID, PropertyID and Value, in that order. With U16 as two
          // bytes and U8 as one, matching the uint16_t and uint8_t in the C signature, that is 2 +
          // 2 + 1 = 5 bytes after the four prefix numbers. PropertyID and Value carry empty
          // Descriptions, so the record gives their names and widths only. ParameterNames lists
          // device, ObjectID, PropertyID, Value, which keeps the wire order.
          case eGtt25Command.GTT25BaseObject_SetPropertyU8:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 4"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 4"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_set_property_u8";
            Documentation.ShortName = "set_property_u8";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, uint8_t Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, Value";
            break;
          // GetPropertyU8 is the read counterpart of the setter above. Value leaves Parameters and
          // reappears in Returns after the status, and the C signature takes out_Value as a
          // uint8_t pointer in place of a value. The same pattern recurs in the getters below:
          // each reply field after the status becomes an out_ pointer in the C signature. Text and
          // number results fold their several reply entries into one pointer.
          case eGtt25Command.GTT25BaseObject_GetPropertyU8:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 5"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 5"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            // The Value returned here is the third Returns entry, at index 2, so it occupies one
            // byte after the two command ID numbers and the status. The reply as listed is 2 + 1 +
            // 1 = 4 bytes.
            Documentation.Returns.Add(new DocLine() {Name = "Value", DataType = "U8", Description = 
              ""});
            Documentation.CMethod = "gtt25_baseobject_get_property_u8";
            Documentation.ShortName = "get_property_u8";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, uint8_t* out_Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, out_Value";
            break;
          // SetPropertyU16 differs from the U8 setter only in Value being U16, so the request
          // grows to 2 + 2 + 2 = 6 bytes after the prefix. The uint16_t in ParametersWithType and
          // the U16 DataType describe the same field. Nothing links the two strings, so a change
          // to one needs the same change to the other.
          case eGtt25Command.GTT25BaseObject_SetPropertyU16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 6"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 6"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_set_property_u16";
            Documentation.ShortName = "set_property_u16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, uint16_t Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, Value";
            break;
          // GetPropertyU16 returns a two-byte Value after the status. Counted by the listed
          // widths, the reply is command ID (2), status (1) and Value (2), five bytes in all. Its
          // C signature reads the value through a uint16_t pointer named out_Value.
          case eGtt25Command.GTT25BaseObject_GetPropertyU16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 7"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 7"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Value", DataType = "U16", Description = 
              ""});
            Documentation.CMethod = "gtt25_baseobject_get_property_u16";
            Documentation.ShortName = "get_property_u16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, uint16_t* out_Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, out_Value";
            break;
          // SetPropertyS16 keeps the two-byte field size of the U16 setter but marks Value as S16
          // and int16_t, so the same two bytes are read as signed. For example, a Value of -1
          // occupies the same bit pattern that means 65535 under the U16 command. Only the fourth
          // prefix number, 8 instead of 6, lets the receiver know which reading to apply.
          case eGtt25Command.GTT25BaseObject_SetPropertyS16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 8"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "S16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 8"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_set_property_s16";
            Documentation.ShortName = "set_property_s16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, int16_t Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, Value";
            break;
          // GetPropertyS16 returns the signed counterpart. Its out_Value is an int16_t pointer,
          // matching the S16 DataType of the last Returns entry, and the request is the same
          // ObjectID and PropertyID pair used by the other getters in this group.
          case eGtt25Command.GTT25BaseObject_GetPropertyS16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 9"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 9"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Value", DataType = "S16", Description = 
              ""});
            Documentation.CMethod = "gtt25_baseobject_get_property_s16";
            Documentation.ShortName = "get_property_s16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, int16_t* out_Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, out_Value";
            break;
          // SetPropertyText sends one gtt_text Value as three request fields: a U8 encoding type
          // described by eTextEncoding, a U16 byte length, then the U8[] bytes. The length counts
          // bytes, not characters. With an encoding that spends one byte per character, "Hi" gives
          // a length of 2 followed by two bytes, so 2 + 2 + 1 + 2 + 2 = 9 bytes follow the prefix.
          // ParameterNames and ParametersWithType show only Value, so three wire fields map to one
          // C argument.
          case eGtt25Command.GTT25BaseObject_SetPropertyText:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 10"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8[]", Description = 
              "Value String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 10"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_set_property_text";
            Documentation.ShortName = "set_property_text";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, gtt_text  Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, Value";
            break;
          // GetPropertyText moves the same three text fields into Returns after the status. The C
          // side receives them all through one gtt_text pointer, out_Value. A reader of Returns
          // sees five entries here, but the C signature has only one out argument for them.
          case eGtt25Command.GTT25BaseObject_GetPropertyText:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 11"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 11"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Value_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Returns.Add(new DocLine() {Name = "Value_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Returns.Add(new DocLine() {Name = "Value", DataType = "U8[]", Description = 
              "Value String"});
            Documentation.CMethod = "gtt25_baseobject_get_property_text";
            Documentation.ShortName = "get_property_text";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, gtt_text * out_Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, out_Value";
            break;
          // SetPropertyEval has the exact field list of SetPropertyText, with code 12 instead of
          // 10. This record says nothing about how the text is treated differently, so the prefix
          // number and the C names are the only things that separate the two cases here.
          case eGtt25Command.GTT25BaseObject_SetPropertyEval:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 12"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8[]", Description = 
              "Value String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 12"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_set_property_eval";
            Documentation.ShortName = "set_property_eval";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, gtt_text  Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, Value";
            break;
          // DestroyAll takes no ObjectID, so d goes unused and _ObjID has no effect on the result.
          // The request is the prefix alone, and ParameterNames is just device. The same holds for
          // ProcessChanges in this group and for the two global focus commands in group 2.
          case eGtt25Command.GTT25BaseObject_DestroyAll:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 13"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 13"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_destroy_all";
            Documentation.ShortName = "destroy_all";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device";
            break;
          // GetObjectType sends an ObjectID and reads the type back as the third reply entry,
          // surfaced in C as an eObjectType pointer named out_ObjectType. Its fourth prefix
          // number, 14, is followed in this group by 17 and then 24 to 30. So that number cannot
          // be worked out from a case's position in the switch and must be read from the literal.
          case eGtt25Command.GTT25BaseObject_GetObjectType:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 14"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 14"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "ObjectType", DataType = "U8", Description = 
              ""});
            Documentation.CMethod = "gtt25_baseobject_get_object_type";
            Documentation.ShortName = "get_object_type";
            Documentation.ParametersWithType = "gtt_device* device, eObjectType* out_ObjectType";
            Documentation.ParameterNames = "device, ObjectID, out_ObjectType";
            break;
          // AppendPropertyText has the same text triple as SetPropertyText, under code 17. On the
          // wire the two differ only in that fourth prefix number, and in the command ID "1 17"
          // that the reply echoes back.
          case eGtt25Command.GTT25BaseObject_AppendPropertyText:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 17"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8[]", Description = 
              "Value String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 17"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_append_property_text";
            Documentation.ShortName = "append_property_text";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, gtt_text  Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, Value";
            break;
          // SetEventHandler sends ObjectID, EventID and EventGraphObjectID, each U16. The C
          // signature types EventID as eEventID, so the enum value has to fit the two-byte field.
          // EventGraphObjectID has an empty Description and is not built from _ObjID. Only the
          // first object ID in the request shows the caller's value in the output.
          case eGtt25Command.GTT25BaseObject_SetEventHandler:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 24"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "EventID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "EventGraphObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 24"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_set_event_handler";
            Documentation.ShortName = "set_event_handler";
            Documentation.ParametersWithType = "gtt_device* device, eEventID EventID, uint16_t EventGraphObjectID";
            Documentation.ParameterNames = "device, ObjectID, EventID, EventGraphObjectID";
            break;
          // SetPropertyFloat lists Value as Float on the wire and float in C. Unlike the integer
          // fields, no C integer type here pins the field's width. The request size after
          // PropertyID therefore follows whatever size the Float DataType stands for.
          case eGtt25Command.GTT25BaseObject_SetPropertyFloat:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 25"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "Float", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 25"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_set_property_float";
            Documentation.ShortName = "set_property_float";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, float Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, Value";
            break;
          // GetPropertyFloat takes the same ObjectID and PropertyID as the other getters and
          // returns Value as the third reply entry with DataType Float. The C side reads it
          // through a float pointer named out_Value.
          case eGtt25Command.GTT25BaseObject_GetPropertyFloat:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 26"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 26"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Value", DataType = "Float", Description = 
              ""});
            Documentation.CMethod = "gtt25_baseobject_get_property_float";
            Documentation.ShortName = "get_property_float";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, float* out_Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, out_Value";
            break;
          // SetPropertyNumber sends one gtt_number as two request fields. First comes
          // Value_NumberType, a U8 described by ePropertyType, then Value_Value. Value_Value's
          // DataType, NumberType, refers back to that type field and names no fixed width. A
          // reader must take the type byte first to know how to read the value after it, so the
          // request length here is not fixed by this table.
          case eGtt25Command.GTT25BaseObject_SetPropertyNumber:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 27"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_NumberType", DataType = "U8", Description = 
              "ePropertyType"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_Value", DataType = "NumberType", Description = 
              "Value"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 27"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_set_property_number";
            Documentation.ShortName = "set_property_number";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, gtt_number Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, Value";
            break;
          // GetPropertyNumber returns the same pair after the status, type byte before value. The
          // C side gets both entries through one gtt_number pointer named out_Value. As with the
          // setter, the reply length depends on the ePropertyType byte that comes back.
          case eGtt25Command.GTT25BaseObject_GetPropertyNumber:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 28"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 28"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Value_NumberType", DataType = "U8", Description = 
              "ePropertyType"});
            Documentation.Returns.Add(new DocLine() {Name = "Value_Value", DataType = "NumberType", Description = 
              "Value"});
            Documentation.CMethod = "gtt25_baseobject_get_property_number";
            Documentation.ShortName = "get_property_number";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, gtt_number* out_Value";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, out_Value";
            break;
          // ProcessChanges is, like DestroyAll, the prefix only, with no ObjectID and no reply
          // data after the status. Its ParameterNames and ParametersWithType are both just device.
          case eGtt25Command.GTT25BaseObject_ProcessChanges:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 29"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 29"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_process_changes";
            Documentation.ShortName = "process_changes";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device";
            break;
          // Link sends four U16 fields after the prefix, ObjectID, PropertyID, TargetObjectID and
          // TargetPropertyID, 2 × 4 = 8 bytes, with the source pair before the target pair. Only
          // the first ID takes d; TargetObjectID is a separate caller value with an empty
          // Description.
          case eGtt25Command.GTT25BaseObject_Link:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 1 30"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetPropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "1 30"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_baseobject_link";
            Documentation.ShortName = "link";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t PropertyID, uint16_t TargetObjectID, uint16_t TargetPropertyID";
            Documentation.ParameterNames = "device, ObjectID, PropertyID, TargetObjectID, TargetPropertyID";
            break;
          // Group 2 starts here with prefix "254 250 2 0" and command ID "2 0". Invalidate has the
          // same one-field layout as Destroy in group 1. Requests of this shape differ only in
          // their group and command numbers, so those two numbers must stay correct for a request
          // to be told apart.
          case eGtt25Command.GTT25VisualObject_Invalidate:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 2 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "2 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_visualobject_invalidate";
            Documentation.ShortName = "invalidate";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // AddDependency puts TargetObjectID before PropertyID, the reverse of Link, which puts
          // PropertyID first. Code that builds requests from these lists must follow each case's
          // own order, not assume one pattern for every object-plus-property command. The request
          // is 2 + 2 + 2 = 6 bytes past the prefix.
          case eGtt25Command.GTT25VisualObject_AddDependency:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 2 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "2 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_visualobject_add_dependency";
            Documentation.ShortName = "add_dependency";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID, uint16_t PropertyID";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID, PropertyID";
            break;
          // SetFocus, and NextFocus and PrevFocus after it at 2 3 and 2 4, each take only the
          // ObjectID. Their replies are the command ID and status alone. So all three requests are
          // two bytes after the prefix and are told apart only by their fourth prefix number.
          case eGtt25Command.GTT25VisualObject_SetFocus:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 2 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "2 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_visualobject_set_focus";
            Documentation.ShortName = "set_focus";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          case eGtt25Command.GTT25VisualObject_NextFocus:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 2 3"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "2 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_visualobject_next_focus";
            Documentation.ShortName = "next_focus";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          case eGtt25Command.GTT25VisualObject_PrevFocus:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 2 4"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "2 4"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_visualobject_prev_focus";
            Documentation.ShortName = "prev_focus";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // GlobalNextFocus and GlobalPrevFocus are the focus commands that name no object. They
          // have no ObjectID field, and ParameterNames is just device, so _ObjID never reaches
          // their output. Their requests are the prefix alone.
          case eGtt25Command.GTT25VisualObject_GlobalNextFocus:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 2 5"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "2 5"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_visualobject_global_next_focus";
            Documentation.ShortName = "global_next_focus";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device";
            break;
          case eGtt25Command.GTT25VisualObject_GlobalPrevFocus:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 2 6"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "2 6"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_visualobject_global_prev_focus";
            Documentation.ShortName = "global_prev_focus";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device";
            break;
          // AddObjectDependency is AddDependency without a PropertyID. It sends ObjectID then
          // TargetObjectID, 4 bytes past the prefix, and ParameterNames lists them in that order
          // after device.
          case eGtt25Command.GTT25VisualObject_AddObjectDependency:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 2 7"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "2 7"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_visualobject_add_object_dependency";
            Documentation.ShortName = "add_object_dependency";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID";
            break;
          // Group 4 begins at "254 250 4 0"; no case in this switch uses group 3, so group numbers
          // skip values as well. StrokePad Clear takes only the ObjectID. Its ShortName clear
          // matches ObjectList Clear further down, and their CMethod strings differ.
          case eGtt25Command.StrokePad_Clear:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 4 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "4 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_strokepad_clear";
            Documentation.ShortName = "clear";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // GetStrokeCount returns Count as U32 through a uint32_t pointer, so the field holds
          // values up to 4294967295. GetStroke below also takes its StrokeID as a U32.
          case eGtt25Command.StrokePad_GetStrokeCount:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 4 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "4 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Count", DataType = "U32", Description = 
              ""});
            Documentation.CMethod = "gtt25_strokepad_get_stroke_count";
            Documentation.ShortName = "get_stroke_count";
            Documentation.ParametersWithType = "gtt_device* device, uint32_t* out_Count";
            Documentation.ParameterNames = "device, ObjectID, out_Count";
            break;
          // GetStroke sends ObjectID and a U32 StrokeID, 6 bytes past the prefix. It gets
          // StrokeData back as WordArrayL32, surfaced in C as a gtt_wordarray_l32 pointer named
          // out_StrokeData. No separate length entry is listed for StrokeData, unlike the text
          // fields, which list their byte length as its own entry.
          case eGtt25Command.StrokePad_GetStroke:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 4 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "StrokeID", DataType = "U32", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "4 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "StrokeData", DataType = "WordArrayL32", Description = 
              ""});
            Documentation.CMethod = "gtt25_strokepad_get_stroke";
            Documentation.ShortName = "get_stroke";
            Documentation.ParametersWithType = "gtt_device* device, uint32_t StrokeID, gtt_wordarray_l32* out_StrokeData";
            Documentation.ParameterNames = "device, ObjectID, StrokeID, out_StrokeData";
            break;
          // StoryBoard numbering starts at 1 ("254 250 5 1"), not 0. SetValueU8 sends ObjectID,
          // TargetObjectID, PropertyID, Time and Value: 2 + 2 + 2 + 2 + 1 = 9 bytes past the
          // prefix. Only ObjectID is built from d; TargetObjectID and PropertyID are separate
          // caller values with empty Descriptions.
          case eGtt25Command.StoryBoard_SetValueU8:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Time", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_set_value_u8";
            Documentation.ShortName = "set_value_u8";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID, uint16_t PropertyID, uint16_t Time, uint8_t Value";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID, PropertyID, Time, Value";
            break;
          // SetValueU16 widens Value to two bytes, giving 10 bytes past the prefix. Otherwise it
          // has SetValueU8's layout, and it keeps the same order of TargetObjectID, PropertyID and
          // Time.
          case eGtt25Command.StoryBoard_SetValueU16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Time", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_set_value_u16";
            Documentation.ShortName = "set_value_u16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID, uint16_t PropertyID, uint16_t Time, uint16_t Value";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID, PropertyID, Time, Value";
            break;
          // SetValueS16 has the same 10-byte layout as the U16 variant, but Value is S16 and
          // int16_t, so the receiver reads those two bytes as signed. Only the prefix number 3
          // instead of 2 tells the two apart on the wire.
          case eGtt25Command.StoryBoard_SetValueS16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 3"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Time", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "S16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_set_value_s16";
            Documentation.ShortName = "set_value_s16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID, uint16_t PropertyID, uint16_t Time, int16_t Value";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID, PropertyID, Time, Value";
            break;
          // SetValueU32 widens Value to U32 and uint32_t: 2 + 2 + 2 + 2 + 4 = 12 bytes after the
          // prefix, the largest of the fixed-width SetValue cases.
          case eGtt25Command.StoryBoard_SetValueU32:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 4"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Time", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U32", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 4"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_set_value_u32";
            Documentation.ShortName = "set_value_u32";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID, uint16_t PropertyID, uint16_t Time, uint32_t Value";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID, PropertyID, Time, Value";
            break;
          // Start (5 5) and Stop (5 6) take only the ObjectID. Their ShortNames start and stop
          // recur in the Animation group, so only CMethod, with its gtt25_storyboard_ prefix,
          // tells them apart.
          case eGtt25Command.StoryBoard_Start:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 5"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 5"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_start";
            Documentation.ShortName = "start";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          case eGtt25Command.StoryBoard_Stop:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 6"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 6"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_stop";
            Documentation.ShortName = "stop";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // AnimateValueU8 adds Duration before Value and an Easing byte after it. The fields are
          // ObjectID, TargetObjectID, PropertyID, Time and Duration (U16 each), then Value (U8)
          // and Easing (U8): 2 × 5 + 1 + 1 = 12 bytes past the prefix. Easing is typed eEasing in
          // C but is a single U8 on the wire, so its values must fit one byte.
          case eGtt25Command.StoryBoard_AnimateValueU8:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 7"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Time", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Duration", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Easing", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 7"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_animate_value_u8";
            Documentation.ShortName = "animate_value_u8";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID, uint16_t PropertyID, uint16_t Time, uint16_t Duration, uint8_t Value, eEasing Easing";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID, PropertyID, Time, Duration, Value, Easing";
            break;
          // AnimateValueS16 has the same field order, but Value is S16 and int16_t, making 2 × 5 +
          // 2 + 1 = 13 bytes past the prefix. Easing stays one byte.
          case eGtt25Command.StoryBoard_AnimateValueS16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 8"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Time", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Duration", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "S16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Easing", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 8"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_animate_value_s16";
            Documentation.ShortName = "animate_value_s16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID, uint16_t PropertyID, uint16_t Time, uint16_t Duration, int16_t Value, eEasing Easing";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID, PropertyID, Time, Duration, Value, Easing";
            break;
          // SetValueString replaces the numeric Value with a text triple after Time, so its
          // request length depends on Value_ByteLength. The fixed part is 8 bytes, plus 1 type
          // byte, plus 2 length bytes, plus the string bytes. For example, a five-byte string
          // makes 8 + 3 + 5 = 16 bytes past the prefix.
          case eGtt25Command.StoryBoard_SetValueString:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 9"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Time", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8[]", Description = 
              "Value String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 9"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_set_value_string";
            Documentation.ShortName = "set_value_string";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID, uint16_t PropertyID, uint16_t Time, gtt_text  Value";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID, PropertyID, Time, Value";
            break;
          // Beep sends ObjectID, Time, Frequency and Duration, all U16, without TargetObjectID or
          // PropertyID: 8 bytes past the prefix. Its C signature lists Time, Frequency and
          // Duration in that same order after device.
          case eGtt25Command.StoryBoard_Beep:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 10"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "Time", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Frequency", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Duration", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 10"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_beep";
            Documentation.ShortName = "beep";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t Time, uint16_t Frequency, uint16_t Duration";
            Documentation.ParameterNames = "device, ObjectID, Time, Frequency, Duration";
            break;
          // AnimateValueU16 is numbered 11, after Beep at 10, not next to the U8 and S16 animate
          // variants at 7 and 8. Its layout is AnimateValueU8's with a two-byte Value, 13 bytes
          // past the prefix. Anyone adding another variant must take the number from the literal,
          // not from the neighbouring cases.
          case eGtt25Command.StoryBoard_AnimateValueU16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 5 11"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Time", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Duration", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Easing", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "5 11"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_storyboard_animate_value_u16";
            Documentation.ShortName = "animate_value_u16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObjectID, uint16_t PropertyID, uint16_t Time, uint16_t Duration, uint16_t Value, eEasing Easing";
            Documentation.ParameterNames = "device, ObjectID, TargetObjectID, PropertyID, Time, Duration, Value, Easing";
            break;
          // Trigger group 7 starts at 0. CreateTrigger sends ObjectID, ConditionId (U16),
          // ConditionTrue (U8), Action (U8) and ExtraData (U16): 2 + 2 + 1 + 1 + 2 = 8 bytes past
          // the prefix. Action is typed eAction in C, while ConditionTrue is a plain uint8_t. Both
          // must fit the one-byte fields listed here.
          case eGtt25Command.Trigger_CreateTrigger:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 7 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "ConditionId", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "ConditionTrue", DataType = "U8", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Action", DataType = "U8", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "ExtraData", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "7 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_trigger_create_trigger";
            Documentation.ShortName = "create_trigger";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t ConditionId, uint8_t ConditionTrue, eAction Action, uint16_t ExtraData";
            Documentation.ParameterNames = "device, ObjectID, ConditionId, ConditionTrue, Action, ExtraData";
            break;
          // Trigger SetPropertyEval combines the trigger fields with a target object and property
          // and a text triple. TargetProperty is U16 on the wire but ePropertyID in C. Its
          // ShortName set_property_eval is the same as that of the group 1 command, while its
          // CMethod differs by the gtt25_trigger_ prefix. The request is 2 + 2 + 1 + 2 + 2 + 3 =
          // 12 bytes plus the text bytes.
          case eGtt25Command.Trigger_SetPropertyEval:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 7 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "ConditionId", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "ConditionTrue", DataType = "U8", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObject", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetProperty", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8[]", Description = 
              "Value String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "7 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_trigger_set_property_eval";
            Documentation.ShortName = "set_property_eval";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t ConditionId, uint8_t ConditionTrue, uint16_t TargetObject, ePropertyID TargetProperty, gtt_text  Value";
            Documentation.ParameterNames = "device, ObjectID, ConditionId, ConditionTrue, TargetObject, TargetProperty, Value";
            break;
          // Condition group 8: CreatePropertyU8 sends TargetObject and TargetProperty as U16,
          // Comparison as U8 (typed eComparison in C) and CompareValue as U8. Together with
          // ObjectID that is 2 + 2 + 2 + 1 + 1 = 8 bytes past the prefix.
          case eGtt25Command.Condition_CreatePropertyU8:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 8 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObject", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetProperty", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Comparison", DataType = "U8", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "CompareValue", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "8 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_condition_create_property_u8";
            Documentation.ShortName = "create_property_u8";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObject, ePropertyID TargetProperty, eComparison Comparison, uint8_t CompareValue";
            Documentation.ParameterNames = "device, ObjectID, TargetObject, TargetProperty, Comparison, CompareValue";
            break;
          // CreatePropertyU16 differs only in CompareValue being U16 and uint16_t, so the request
          // is 9 bytes past the prefix. Comparison keeps its one-byte width.
          case eGtt25Command.Condition_CreatePropertyU16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 8 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObject", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetProperty", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Comparison", DataType = "U8", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "CompareValue", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "8 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_condition_create_property_u16";
            Documentation.ShortName = "create_property_u16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetObject, ePropertyID TargetProperty, eComparison Comparison, uint16_t CompareValue";
            Documentation.ParameterNames = "device, ObjectID, TargetObject, TargetProperty, Comparison, CompareValue";
            break;
          // CreateLogical takes two condition IDs, ConditionA and ConditionB, both U16, plus a
          // one-byte Comparison. In C that Comparison is typed eLogicalComparison, not the
          // eComparison used by the property conditions above. The request is 2 + 2 + 2 + 1 = 7
          // bytes past the prefix.
          case eGtt25Command.Condition_CreateLogical:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 8 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "ConditionA", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "ConditionB", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Comparison", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "8 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_condition_create_logical";
            Documentation.ShortName = "create_logical";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t ConditionA, uint16_t ConditionB, eLogicalComparison Comparison";
            Documentation.ParameterNames = "device, ObjectID, ConditionA, ConditionB, Comparison";
            break;
          // DataBinding group 11: SetupBinding sends ObjectID, then source object and property,
          // then target object and property, five U16 fields, 10 bytes past the prefix. The
          // property IDs are U16 on the wire but ePropertyID in C.
          case eGtt25Command.DataBinding_SetupBinding:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 11 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "SourceObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "SourcePropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetPropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "11 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_databinding_setup_binding";
            Documentation.ShortName = "setup_binding";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t SourceObjectID, ePropertyID SourcePropertyID, uint16_t TargetObjectID, ePropertyID TargetPropertyID";
            Documentation.ParameterNames = "device, ObjectID, SourceObjectID, SourcePropertyID, TargetObjectID, TargetPropertyID";
            break;
          // SetupEvalBinding keeps SetupBinding's four IDs and appends an Equation text triple.
          // Its request is therefore 10 + 3 bytes plus the equation's byte length past the prefix.
          // The whole triple maps to one gtt_text argument named Equation.
          case eGtt25Command.DataBinding_SetupEvalBinding:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 11 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "SourceObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "SourcePropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetObjectID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetPropertyID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Equation_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Equation_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Equation", DataType = "U8[]", Description = 
              "Equation String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "11 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_databinding_setup_eval_binding";
            Documentation.ShortName = "setup_eval_binding";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t SourceObjectID, ePropertyID SourcePropertyID, uint16_t TargetObjectID, ePropertyID TargetPropertyID, gtt_text  Equation";
            Documentation.ParameterNames = "device, ObjectID, SourceObjectID, SourcePropertyID, TargetObjectID, TargetPropertyID, Equation";
            break;
          // NineSlice Load, group 12, sends ObjectID then a Path text triple. Its ShortName load
          // is shared with the Bitmap, Font and DataSet loads. Its field list is the same as those
          // of Bitmap Load and Font Load, so only the group number in the prefix tells those three
          // apart.
          case eGtt25Command.NineSlice_Load:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 12 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "12 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_nineslice_load";
            Documentation.ShortName = "load";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path";
            Documentation.ParameterNames = "device, ObjectID, Path";
            break;
          case eGtt25Command.Bitmap_Load:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 13 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "13 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_bitmap_load";
            Documentation.ShortName = "load";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path";
            Documentation.ParameterNames = "device, ObjectID, Path";
            break;
          // Capture sends Left, Top, Width and Height as U16 after ObjectID, 10 bytes past the
          // prefix. For example, a 100 by 50 region at 10,20 goes as the four values 10, 20, 100
          // and 50 in that order, matching ParameterNames.
          case eGtt25Command.Bitmap_Capture:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 13 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "Left", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Top", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Width", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Height", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "13 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_bitmap_capture";
            Documentation.ShortName = "capture";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t Left, uint16_t Top, uint16_t Width, uint16_t Height";
            Documentation.ParameterNames = "device, ObjectID, Left, Top, Width, Height";
            break;
          case eGtt25Command.Font_Load:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 14 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "14 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_font_load";
            Documentation.ShortName = "load";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path";
            Documentation.ParameterNames = "device, ObjectID, Path";
            break;
          // Font Cache sends FontSize (U8), GreyScale (U8, eOnOff in C) and a Text triple after
          // ObjectID. ClearCache below takes the same FontSize byte alone. ClearCacheAll drops
          // both FontSize and ObjectID.
          case eGtt25Command.Font_Cache:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 14 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "FontSize", DataType = "U8", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "GreyScale", DataType = "U8", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Text_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Text_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Text", DataType = "U8[]", Description = 
              "Text String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "14 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_font_cache";
            Documentation.ShortName = "cache";
            Documentation.ParametersWithType = "gtt_device* device, uint8_t FontSize, eOnOff GreyScale, gtt_text  Text";
            Documentation.ParameterNames = "device, ObjectID, FontSize, GreyScale, Text";
            break;
          case eGtt25Command.Font_ClearCache:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 14 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "FontSize", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "14 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_font_clear_cache";
            Documentation.ShortName = "clear_cache";
            Documentation.ParametersWithType = "gtt_device* device, uint8_t FontSize";
            Documentation.ParameterNames = "device, ObjectID, FontSize";
            break;
          // ClearCacheAll addresses no object. The request is the prefix alone, and _ObjID has no
          // effect on this case's output.
          case eGtt25Command.Font_ClearCacheAll:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 14 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "14 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_font_clear_cache_all";
            Documentation.ShortName = "clear_cache_all";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device";
            break;
          // SetAutoCacheSizeLimit sends Size as U32 with no ObjectID, so d is not used and the
          // request is 4 bytes past the prefix. ParameterNames is device, Size.
          case eGtt25Command.Font_SetAutoCacheSizeLimit:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 14 4"});
            Documentation.Parameters.Add(new DocLine() {Name = "Size", DataType = "U32", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "14 4"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_font_set_auto_cache_size_limit";
            Documentation.ShortName = "set_auto_cache_size_limit";
            Documentation.ParametersWithType = "gtt_device* device, uint32_t Size";
            Documentation.ParameterNames = "device, Size";
            break;
          // No FileSystem case in group 15 has an ObjectID field, so none of their entries depend
          // on _ObjID. GetFileSize sends a Path triple and reads Size as U32 through out_Size, the
          // third reply entry.
          case eGtt25Command.FileSystem_GetFileSize:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Size", DataType = "U32", Description = 
              ""});
            Documentation.CMethod = "gtt25_filesystem_get_file_size";
            Documentation.ShortName = "get_file_size";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path, uint32_t* out_Size";
            Documentation.ParameterNames = "device, Path, out_Size";
            break;
          // GetFreeSpace sends only the prefix and returns Size as U32. A value above 4294967295
          // cannot be carried in this field as listed.
          case eGtt25Command.FileSystem_GetFreeSpace:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Size", DataType = "U32", Description = 
              ""});
            Documentation.CMethod = "gtt25_filesystem_get_free_space";
            Documentation.ShortName = "get_free_space";
            Documentation.ParametersWithType = "gtt_device* device, uint32_t* out_Size";
            Documentation.ParameterNames = "device, out_Size";
            break;
          // Move sends two text triples back to back, FromPath then ToPath, each with its own
          // encoding byte and byte length. Each length field therefore covers only its own path's
          // bytes. With two 4-byte paths the request is 3 + 4 + 3 + 4 = 14 bytes past the prefix.
          case eGtt25Command.FileSystem_Move:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "FromPath_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "FromPath_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "FromPath", DataType = "U8[]", Description = 
              "FromPath String"});
            Documentation.Parameters.Add(new DocLine() {Name = "ToPath_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "ToPath_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "ToPath", DataType = "U8[]", Description = 
              "ToPath String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_filesystem_move";
            Documentation.ShortName = "move";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  FromPath, gtt_text  ToPath";
            Documentation.ParameterNames = "device, FromPath, ToPath";
            break;
          // GetCRC returns CRC as U32. The ShortName get_c_r_c and the CMethod
          // gtt25_filesystem_get_crc split the CRC letters differently, so lookups must use each
          // string exactly as written.
          case eGtt25Command.FileSystem_GetCRC:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 3"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "CRC", DataType = "U32", Description = 
              ""});
            Documentation.CMethod = "gtt25_filesystem_get_crc";
            Documentation.ShortName = "get_c_r_c";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path, uint32_t* out_CRC";
            Documentation.ParameterNames = "device, Path, out_CRC";
            break;
          // GetFiles returns Result as ByteArrayL16, seen in C through a gtt_bytearray_l16
          // pointer. No separate length entry precedes Result in Returns.
          case eGtt25Command.FileSystem_GetFiles:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 4"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 4"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Result", DataType = "ByteArrayL16", Description = 
              ""});
            Documentation.CMethod = "gtt25_filesystem_get_files";
            Documentation.ShortName = "get_files";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path, gtt_bytearray_l16* out_Result";
            Documentation.ParameterNames = "device, Path, out_Result";
            break;
          case eGtt25Command.FileSystem_CreateFolder:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 5"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 5"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_filesystem_create_folder";
            Documentation.ShortName = "create_folder";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path";
            Documentation.ParameterNames = "device, Path";
            break;
          // DeleteFolder appends a Recursive byte after the Path triple. In C it is a plain
          // uint8_t, not an enum, and it comes last in both ParameterNames and the wire order.
          case eGtt25Command.FileSystem_DeleteFolder:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 6"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Parameters.Add(new DocLine() {Name = "Recursive", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 6"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_filesystem_delete_folder";
            Documentation.ShortName = "delete_folder";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path, uint8_t Recursive";
            Documentation.ParameterNames = "device, Path, Recursive";
            break;
          // FileWrite sends Path, a U32 Index and FileData as ByteArrayL16. FileRead below takes
          // the same Path and Index plus a U16 Length, and returns FileData in the same
          // ByteArrayL16 form. In C, FileWrite passes gtt_bytearray_l16 by value, while FileRead
          // receives it through a pointer.
          case eGtt25Command.FileSystem_FileWrite:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 7"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Parameters.Add(new DocLine() {Name = "Index", DataType = "U32", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "FileData", DataType = "ByteArrayL16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 7"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_filesystem_file_write";
            Documentation.ShortName = "file_write";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path, uint32_t Index, gtt_bytearray_l16 FileData";
            Documentation.ParameterNames = "device, Path, Index, FileData";
            break;
          case eGtt25Command.FileSystem_FileRead:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 8"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Parameters.Add(new DocLine() {Name = "Index", DataType = "U32", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Length", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 8"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "FileData", DataType = "ByteArrayL16", Description = 
              ""});
            Documentation.CMethod = "gtt25_filesystem_file_read";
            Documentation.ShortName = "file_read";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path, uint32_t Index, uint16_t Length, gtt_bytearray_l16* out_FileData";
            Documentation.ParameterNames = "device, Path, Index, Length, out_FileData";
            break;
          case eGtt25Command.FileSystem_FileDelete:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 9"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 9"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_filesystem_file_delete";
            Documentation.ShortName = "file_delete";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path";
            Documentation.ParameterNames = "device, Path";
            break;
          // StartXmodemUpload sends a Path triple and a U32 Length. Unlike the read, size and CRC
          // commands, its reply holds nothing but the command ID and status.
          case eGtt25Command.FileSystem_StartXmodemUpload:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 10"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Parameters.Add(new DocLine() {Name = "Length", DataType = "U32", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 10"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_filesystem_start_xmodem_upload";
            Documentation.ShortName = "start_xmodem_upload";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path, uint32_t Length";
            Documentation.ParameterNames = "device, Path, Length";
            break;
          // TestMethod has the same field lists as GetFileSize, a Path triple in and a U32 Size
          // out, under code 11.
          case eGtt25Command.FileSystem_TestMethod:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 15 11"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Path", DataType = "U8[]", Description = 
              "Path String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "15 11"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Size", DataType = "U32", Description = 
              ""});
            Documentation.CMethod = "gtt25_filesystem_test_method";
            Documentation.ShortName = "test_method";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Path, uint32_t* out_Size";
            Documentation.ParameterNames = "device, Path, out_Size";
            break;
          // GTTModule group 24 cases take no ObjectID. SetupUSBDirectWrite sends X, Y, W and H as
          // U16, then PixelFormat and Buffered as U8, typed eDirectWritePixelFormat and eOnOff in
          // C. That is 4 × 2 + 2 = 10 bytes past the prefix.
          case eGtt25Command.GTTModule_SetupUSBDirectWrite:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "X", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Y", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "W", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "H", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "PixelFormat", DataType = "U8", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Buffered", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_gttmodule_setup_usb_direct_write";
            Documentation.ShortName = "setup_usb_direct_write";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t X, uint16_t Y, uint16_t W, uint16_t H, eDirectWritePixelFormat PixelFormat, eOnOff Buffered";
            Documentation.ParameterNames = "device, X, Y, W, H, PixelFormat, Buffered";
            break;
          // SetupUSBDirectWritePalette sends a single ByteArrayL16 field named X, passed in C as
          // gtt_bytearray_l16 by value. Its name, X, matches no coordinate field here, despite
          // sharing a name with the X of the previous case.
          case eGtt25Command.GTTModule_SetupUSBDirectWritePalette:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "X", DataType = "ByteArrayL16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_gttmodule_setup_usb_direct_write_palette";
            Documentation.ShortName = "setup_usb_direct_write_palette";
            Documentation.ParametersWithType = "gtt_device* device, gtt_bytearray_l16 X";
            Documentation.ParameterNames = "device, X";
            break;
          // GetLastStartupFlag sends only the prefix and returns Mode as one byte, surfaced in C
          // as an eStartupMode pointer named out_Mode.
          case eGtt25Command.GTTModule_GetLastStartupFlag:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Mode", DataType = "U8", Description = 
              ""});
            Documentation.CMethod = "gtt25_gttmodule_get_last_startup_flag";
            Documentation.ShortName = "get_last_startup_flag";
            Documentation.ParametersWithType = "gtt_device* device, eStartupMode* out_Mode";
            Documentation.ParameterNames = "device, out_Mode";
            break;
          case eGtt25Command.GTTModule_Reset:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_gttmodule_reset";
            Documentation.ShortName = "reset";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device";
            break;
          // SetMACAddressMethod sends a U32 Magic before MACAddress as ByteArrayL16.
          // GetMACAddressMethod below returns MACAddress in the same form. Both ShortNames spell
          // the MAC letters as m_a_c, as do their CMethod strings.
          case eGtt25Command.GTTModule_SetMACAddressMethod:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 4"});
            Documentation.Parameters.Add(new DocLine() {Name = "Magic", DataType = "U32", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "MACAddress", DataType = "ByteArrayL16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 4"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_gttmodule_set_m_a_c_address_method";
            Documentation.ShortName = "set_m_a_c_address_method";
            Documentation.ParametersWithType = "gtt_device* device, uint32_t Magic, gtt_bytearray_l16 MACAddress";
            Documentation.ParameterNames = "device, Magic, MACAddress";
            break;
          case eGtt25Command.GTTModule_GetMACAddressMethod:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 5"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 5"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "MACAddress", DataType = "ByteArrayL16", Description = 
              ""});
            Documentation.CMethod = "gtt25_gttmodule_get_m_a_c_address_method";
            Documentation.ShortName = "get_m_a_c_address_method";
            Documentation.ParametersWithType = "gtt_device* device, gtt_bytearray_l16* out_MACAddress";
            Documentation.ParameterNames = "device, out_MACAddress";
            break;
          // ScreenShot takes a FileName text triple with no ObjectID. DataSet Save and Load below
          // use the same FileName triple, but after an ObjectID.
          case eGtt25Command.GTTModule_ScreenShot:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 6"});
            Documentation.Parameters.Add(new DocLine() {Name = "FileName_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "FileName_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "FileName", DataType = "U8[]", Description = 
              "FileName String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 6"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_gttmodule_screen_shot";
            Documentation.ShortName = "screen_shot";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  FileName";
            Documentation.ParameterNames = "device, FileName";
            break;
          case eGtt25Command.GTTModule_StartCommsLog:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 7"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 7"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_gttmodule_start_comms_log";
            Documentation.ShortName = "start_comms_log";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device";
            break;
          case eGtt25Command.GTTModule_StopCommsLog:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 8"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 8"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_gttmodule_stop_comms_log";
            Documentation.ShortName = "stop_comms_log";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device";
            break;
          // GetEthernetStatus returns six fields after the status: LinkStatus and LinkSpeed as U8,
          // then IP, NetMask and Gateway as U32, then a one-byte flag. That is 1 + 1 + 4 + 4 + 4 +
          // 1 = 15 bytes beyond the command ID and status. Each field becomes its own out_ pointer
          // in C, in the same order.
          case eGtt25Command.GTTModule_GetEthernetStatus:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 24 9"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "24 9"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "LinkStatus", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "LinkSpeed", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "IP", DataType = "U32", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "NetMask", DataType = "U32", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gateway", DataType = "U32", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "DHCP   ", DataType = "U8", Description = 
              ""});
            Documentation.CMethod = "gtt25_gttmodule_get_ethernet_status";
            Documentation.ShortName = "get_ethernet_status";
            Documentation.ParametersWithType = "gtt_device* device, eLinkStatus* out_LinkStatus, eLinkSpeed* out_LinkSpeed, uint32_t* out_IP, uint32_t* out_NetMask, uint32_t* out_Gateway, eOnOff* out_DHCP   ";
            Documentation.ParameterNames = "device, out_LinkStatus, out_LinkSpeed, out_IP, out_NetMask, out_Gateway, out_DHCP   ";
            break;
          // TextDataSet uses group 34 yet appears before DataSet's group 25 in the switch.
          // Initialize takes only the ObjectID, and its ShortName initialize is shared with
          // DataSet Initialize.
          case eGtt25Command.TextDataSet_Initialize:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 34 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "34 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_textdataset_initialize";
            Documentation.ShortName = "initialize";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // SetData sends a U16 Index before the text triple, while PushData below sends the text
          // with no Index. DataSet's SetData and PushData repeat this pairing with a number pair
          // in place of text.
          case eGtt25Command.TextDataSet_SetData:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 34 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "Index", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8[]", Description = 
              "Value String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "34 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_textdataset_set_data";
            Documentation.ShortName = "set_data";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t Index, gtt_text  Value";
            Documentation.ParameterNames = "device, ObjectID, Index, Value";
            break;
          case eGtt25Command.TextDataSet_PushData:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 34 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8[]", Description = 
              "Value String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "34 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_textdataset_push_data";
            Documentation.ShortName = "push_data";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  Value";
            Documentation.ParameterNames = "device, ObjectID, Value";
            break;
          // DataSet group 25: Initialize takes only the ObjectID. Apart from its prefix, command
          // ID and C names, it matches TextDataSet Initialize.
          case eGtt25Command.DataSet_Initialize:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 25 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "25 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_dataset_initialize";
            Documentation.ShortName = "initialize";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // DataSet SetData sends Index, then the Value_NumberType byte and Value_Value. The
          // request size after Index depends on the chosen ePropertyType, as in SetPropertyNumber.
          case eGtt25Command.DataSet_SetData:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 25 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "Index", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_NumberType", DataType = "U8", Description = 
              "ePropertyType"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_Value", DataType = "NumberType", Description = 
              "Value"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "25 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_dataset_set_data";
            Documentation.ShortName = "set_data";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t Index, gtt_number Value";
            Documentation.ParameterNames = "device, ObjectID, Index, Value";
            break;
          case eGtt25Command.DataSet_PushData:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 25 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_NumberType", DataType = "U8", Description = 
              "ePropertyType"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_Value", DataType = "NumberType", Description = 
              "Value"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "25 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_dataset_push_data";
            Documentation.ShortName = "push_data";
            Documentation.ParametersWithType = "gtt_device* device, gtt_number Value";
            Documentation.ParameterNames = "device, ObjectID, Value";
            break;
          // Save and Load send ObjectID then a FileName triple. They differ only in the fourth
          // prefix number, 3 and 4, in the echoed command ID and in the C names.
          case eGtt25Command.DataSet_Save:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 25 3"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "FileName_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "FileName_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "FileName", DataType = "U8[]", Description = 
              "FileName String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "25 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_dataset_save";
            Documentation.ShortName = "save";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  FileName";
            Documentation.ParameterNames = "device, ObjectID, FileName";
            break;
          case eGtt25Command.DataSet_Load:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 25 4"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "FileName_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "FileName_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "FileName", DataType = "U8[]", Description = 
              "FileName String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "25 4"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_dataset_load";
            Documentation.ShortName = "load";
            Documentation.ParametersWithType = "gtt_device* device, gtt_text  FileName";
            Documentation.ParameterNames = "device, ObjectID, FileName";
            break;
          // ObjectList group 26: Add and Remove each send ObjectID then a U16 ItemID, 4 bytes past
          // the prefix, and return only the command ID and status.
          case eGtt25Command.ObjectList_Add:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 26 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "ItemID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "26 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_objectlist_add";
            Documentation.ShortName = "add";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t ItemID";
            Documentation.ParameterNames = "device, ObjectID, ItemID";
            break;
          case eGtt25Command.ObjectList_Remove:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 26 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "ItemID", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "26 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_objectlist_remove";
            Documentation.ShortName = "remove";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t ItemID";
            Documentation.ParameterNames = "device, ObjectID, ItemID";
            break;
          // Count returns a U32. Get below takes a U32 ItemIndex and returns a U16 ItemID, so in
          // this group indexes and item IDs are carried at different widths.
          case eGtt25Command.ObjectList_Count:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 26 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "26 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "Count", DataType = "U32", Description = 
              ""});
            Documentation.CMethod = "gtt25_objectlist_count";
            Documentation.ShortName = "count";
            Documentation.ParametersWithType = "gtt_device* device, uint32_t* out_Count";
            Documentation.ParameterNames = "device, ObjectID, out_Count";
            break;
          case eGtt25Command.ObjectList_Get:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 26 3"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "ItemIndex", DataType = "U32", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "26 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.Returns.Add(new DocLine() {Name = "ItemID", DataType = "U16", Description = 
              ""});
            Documentation.CMethod = "gtt25_objectlist_get";
            Documentation.ShortName = "get";
            Documentation.ParametersWithType = "gtt_device* device, uint32_t ItemIndex, uint16_t* out_ItemID";
            Documentation.ParameterNames = "device, ObjectID, ItemIndex, out_ItemID";
            break;
          // Clear takes only the ObjectID, with the same shape as StrokePad Clear. The two are
          // told apart by group 26 against group 4.
          case eGtt25Command.ObjectList_Clear:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 26 4"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "26 4"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_objectlist_clear";
            Documentation.ShortName = "clear";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // Animation group 32: AddFrame sends ObjectID, ItemID and a U16 Duration, 6 bytes past
          // the prefix. Start and Stop below take only the ObjectID.
          case eGtt25Command.Animation_AddFrame:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 32 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "ItemID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Duration", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "32 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_animation_add_frame";
            Documentation.ShortName = "add_frame";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t ItemID, uint16_t Duration";
            Documentation.ParameterNames = "device, ObjectID, ItemID, Duration";
            break;
          case eGtt25Command.Animation_Start:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 32 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "32 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_animation_start";
            Documentation.ShortName = "start";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          case eGtt25Command.Animation_Stop:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 32 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "32 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_animation_stop";
            Documentation.ShortName = "stop";
            Documentation.ParametersWithType = "gtt_device* device";
            Documentation.ParameterNames = "device, ObjectID";
            break;
          // EventGraph group 66: CreateNode sends ObjectID, NodeID and NodeType, all U16. NodeType
          // is typed eEventNodeType in C.
          case eGtt25Command.EventGraph_CreateNode:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 66 0"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "NodeID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "NodeType", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "66 0"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_eventgraph_create_node";
            Documentation.ShortName = "create_node";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t NodeID, eEventNodeType NodeType";
            Documentation.ParameterNames = "device, ObjectID, NodeID, NodeType";
            break;
          // AddLink sends the source node and output, then the target node and input, each U16.
          // The sockets are eEventNodeSocket in C but two bytes on the wire, so the request is 2 +
          // 4 × 2 = 10 bytes past the prefix.
          case eGtt25Command.EventGraph_AddLink:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 66 1"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "SourceNodeID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "SourceOutput", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetNodeID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetInput", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "66 1"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_eventgraph_add_link";
            Documentation.ShortName = "add_link";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t SourceNodeID, eEventNodeSocket SourceOutput, uint16_t TargetNodeID, eEventNodeSocket TargetInput";
            Documentation.ParameterNames = "device, ObjectID, SourceNodeID, SourceOutput, TargetNodeID, TargetInput";
            break;
          // The SetNodeValue cases share TargetNodeID and TargetInput and differ in the value that
          // follows. Here it is a text triple; the next three cases, numbered 3 to 5, use U8, U16
          // and Float.
          case eGtt25Command.EventGraph_SetNodeValueText:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 66 2"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetNodeID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetInput", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_StringType", DataType = "U8", Description = 
              "eTextEncoding"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value_ByteLength", DataType = "U16", Description = 
              "String Byte Length"});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8[]", Description = 
              "Value String"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "66 2"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_eventgraph_set_node_value_text";
            Documentation.ShortName = "set_node_value_text";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetNodeID, eEventNodeSocket TargetInput, gtt_text  Value";
            Documentation.ParameterNames = "device, ObjectID, TargetNodeID, TargetInput, Value";
            break;
          // SetNodeValueU8 is 2 + 2 + 2 + 1 = 7 bytes past the prefix. The U16 variant below makes
          // it 8.
          case eGtt25Command.EventGraph_SetNodeValueU8:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 66 3"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetNodeID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetInput", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U8", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "66 3"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_eventgraph_set_node_value_u8";
            Documentation.ShortName = "set_node_value_u8";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetNodeID, eEventNodeSocket TargetInput, uint8_t Value";
            Documentation.ParameterNames = "device, ObjectID, TargetNodeID, TargetInput, Value";
            break;
          case eGtt25Command.EventGraph_SetNodeValueU16:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 66 4"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetNodeID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetInput", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "U16", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "66 4"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_eventgraph_set_node_value_u16";
            Documentation.ShortName = "set_node_value_u16";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetNodeID, eEventNodeSocket TargetInput, uint16_t Value";
            Documentation.ParameterNames = "device, ObjectID, TargetNodeID, TargetInput, Value";
            break;
          // SetNodeValueFloat is the last case. A command added after it needs its own break,
          // because C# does not let control fall through from one non-empty case to the next.
          case eGtt25Command.EventGraph_SetNodeValueFloat:
            Documentation.Parameters.Add(new DocLine() {Name = "CommandPrefix", DataType = "FixedDec", Description = 
              "254 250 66 5"});
            Documentation.Parameters.Add(new DocLine() {Name = "ObjectID", DataType = "U16", Description = 
              d});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetNodeID", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "TargetInput", DataType = "U16", Description = 
              ""});
            Documentation.Parameters.Add(new DocLine() {Name = "Value", DataType = "Float", Description = 
              ""});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandID", DataType = "U16", Description = 
              "66 5"});
            Documentation.Returns.Add(new DocLine() {Name = "Gtt25CommandStatus", DataType = "U8", Description = 
              "eStatusCode"});
            Documentation.CMethod = "gtt25_eventgraph_set_node_value_float";
            Documentation.ShortName = "set_node_value_float";
            Documentation.ParametersWithType = "gtt_device* device, uint16_t TargetNodeID, eEventNodeSocket TargetInput, float Value";
            Documentation.ParameterNames = "device, ObjectID, TargetNodeID, TargetInput, Value";
            break;
        }
        // Returns the record filled by the matching case, or the untouched instance when cmd
        // matched none. No reference is kept here, so the caller holds the only one.
        return Documentation;
      }
    }
  }
}
