/*
 * Two nested helpers of ScriptWriter are defined here. AxisImpl takes an axis property ID and a
 * get/set flag and builds a Documentation record that lists, in order, the request fields and
 * reply fields for reading or writing that property on one object. BasePlotImpl is a handle that
 * pairs one object ID with its owning ScriptWriter and forwards each base-object operation to that
 * writer's gtt25 member, always passing the stored ID. On the documentation path, the object and
 * property IDs are first turned into space-separated byte strings, then a switch chooses one of
 * three field layouts according to how the value is carried: one byte, two bytes, or a type byte
 * followed by a typed value. A BasePlotImpl handle may send its create call when constructed, and
 * every later call reuses the same ID with no other state kept.
 */
using System;
using System.Linq;
using System.Text;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class AxisImpl
        {
            /// <summary>
            /// Builds the field list for reading (get true) or writing (get false) one axis
            /// property on object _ObjID. Parameters gets the request fields and Returns gets the
            /// reply fields, each in the order the Add calls run. Property IDs that match no case
            /// leave the switch with nothing added to either list, and the method still returns
            /// normally without throwing.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
            {
                // A new Documentation is made on each call and returned to the caller, so nothing
                // is shared between calls and the static method keeps no state.
                Documentation docs = new Documentation();

                // BitConverter.GetBytes gives the bytes in machine order, which is least
                // significant first on little-endian machines, so Reverse puts the high byte first
                // there. For example, _ObjID 258 (0x0102) gives [2, 1], which is reversed to [1,
                // 2]. On a big-endian machine the same Reverse would put the low byte first.
                var objbs = System.BitConverter.GetBytes(_ObjID).Reverse();
                // The cast to ushort makes the property ID render as exactly two bytes, to match
                // the U16 DataType listed for PropertyID below. If the enum's underlying value
                // ever exceeds 65535, the unchecked cast keeps only its low 16 bits.
                var propbs = System.BitConverter.GetBytes((ushort)propID).Reverse();
                // Reverse is deferred, so the bytes are enumerated here by Join. Each byte prints
                // in decimal separated by single spaces, so 258 becomes "1 2", the same form as
                // the literal prefixes such as "254 250 1 5".
                string _ObjIDdesc = string.Join(" ", objbs);
                string _propIDdesc = string.Join(" ", propbs);

                // Every case uses one of three layouts, and the layout depends on how the value is
                // carried. One-byte values use the number pair 4 (set) and 5 (get), two-byte
                // values use 6 and 7, and typed values use 27 and 28. In every branch the last two
                // numbers of CommandPrefix appear again as Gtt25CommandID in Returns, so changing
                // a layout means editing both strings.
                switch (propID)
                {
                  // Axis_Mode uses the one-byte layout. A get request carries only the prefix and
                  // the two IDs, and the reply adds a single U8 value after the status.
                  case ePropertyID.Axis_Mode:
                    // The get branch lists Value under Returns and the set branch lists it under
                    // Parameters, so in each direction the value appears once, on the side that
                    // carries it.
                    if (get)
                    {
                      // The prefix is a fixed literal. Unlike the two ID fields below it, it does
                      // not depend on the method's arguments.
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 5" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      // "1 5" repeats the last two numbers of the get prefix just above.
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 5" });
                      // The status is described by naming the eStatusCode enum, not by a fixed
                      // value.
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      // An empty Description means this value carries no extra note. Only the
                      // DataType tells its width.
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });
                    }
                    else
                    {
                      // The set prefix ends in 4, one below the get prefix's 5. That is the same
                      // offset used by the two-byte pair (6/7) and the typed pair (27/28).
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 4" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      // On set, the new value is the last request field and follows the property
                      // ID.
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });

                      // A set reply lists only the command ID and status. The value written is not
                      // echoed back.
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 4" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_MinValue uses the typed layout, ending in 28 for get and 27 for set, so
                  // the value is preceded by a byte that gives its type.
                  case ePropertyID.Axis_MinValue:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 28" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 28" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      // The type byte is listed before the value. Value_Value's DataType names
                      // that field ("NumberType") instead of a fixed width, so a reader takes the
                      // value's form from Value_NumberType, which is described by the
                      // ePropertyType enum.
                      docs.Returns.Add(new DocLine() { Name = "Value_NumberType", DataType = "U8", Description = $"ePropertyType" });
                      docs.Returns.Add(new DocLine() { Name = "Value_Value", DataType = "NumberType", Description = $"Value" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 27" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      // On set, the caller supplies both the type byte and the value, in that
                      // order, after the property ID.
                      docs.Parameters.Add(new DocLine() { Name = "Value_NumberType", DataType = "U8", Description = $"ePropertyType" });
                      docs.Parameters.Add(new DocLine() { Name = "Value_Value", DataType = "NumberType", Description = $"Value" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 27" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_MaxValue repeats Axis_MinValue field for field. The output of the two
                  // differs only in the property ID bytes held in _propIDdesc.
                  case ePropertyID.Axis_MaxValue:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 28" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 28" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value_NumberType", DataType = "U8", Description = $"ePropertyType" });
                      docs.Returns.Add(new DocLine() { Name = "Value_Value", DataType = "NumberType", Description = $"Value" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 27" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value_NumberType", DataType = "U8", Description = $"ePropertyType" });
                      docs.Parameters.Add(new DocLine() { Name = "Value_Value", DataType = "NumberType", Description = $"Value" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 27" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_Size uses the two-byte layout: the prefix ends in 7 for get and 6 for
                  // set, and the value is listed as U16.
                  case ePropertyID.Axis_Size:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 7" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 7" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      // In the two-byte layout, only the Value line's DataType differs from the
                      // one-byte layout. The ID and status fields are unchanged.
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 6" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      // On set, the U16 value follows the property ID, in the same position the U8
                      // value takes in the one-byte cases.
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });

                      // "1 6" matches the last two numbers of the set prefix above.
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 6" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_Dock is laid out exactly like Axis_Mode. Only its property ID bytes tell
                  // the two apart in the result.
                  case ePropertyID.Axis_Dock:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 5" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 5" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 4" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 4" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_FontObject uses the two-byte layout, the same as Axis_Size.
                  case ePropertyID.Axis_FontObject:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 7" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 7" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 6" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 6" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_FontSize also uses the two-byte layout, with a U16 value in both
                  // directions.
                  case ePropertyID.Axis_FontSize:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 7" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 7" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 6" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 6" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_LabelDataset uses the two-byte layout.
                  case ePropertyID.Axis_LabelDataset:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 7" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 7" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 6" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 6" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_Orientation uses the one-byte layout, matching Axis_Mode.
                  case ePropertyID.Axis_Orientation:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 5" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 5" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 4" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 4" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_FillType uses the one-byte layout.
                  case ePropertyID.Axis_FillType:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 5" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 5" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 4" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 4" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_BarPadding uses the one-byte layout, so its value is documented as U8,
                  // not U16.
                  case ePropertyID.Axis_BarPadding:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 5" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 5" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 4" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 4" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // The foreground colour is documented as three separate one-byte properties, R,
                  // G and B. Reading or writing a whole colour therefore takes three property
                  // commands, one for each channel.
                  case ePropertyID.Axis_ForegroundR:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 5" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 5" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      // Among the one-byte cases, only the three colour channels carry a
                      // Description, and each one names its channel.
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"AxisForegroundRed" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 4" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      // On set, the channel's byte is the value field, and it is described the
                      // same way as in the get reply.
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"AxisForegroundRed" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 4" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_ForegroundG matches Axis_ForegroundR except for its property ID bytes and
                  // the channel name in the description.
                  case ePropertyID.Axis_ForegroundG:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 5" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 5" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"AxisForegroundGreen" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 4" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"AxisForegroundGreen" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 4" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_ForegroundB completes the three channels and uses the same one-byte
                  // layout.
                  case ePropertyID.Axis_ForegroundB:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 5" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 5" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"AxisForegroundBlue" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 4" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"AxisForegroundBlue" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 4" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_LabelFrequency uses the two-byte layout.
                  case ePropertyID.Axis_LabelFrequency:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 7" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 7" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 6" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 6" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_TickLength uses the two-byte layout.
                  case ePropertyID.Axis_TickLength:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 7" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 7" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 6" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 6" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_DecimalPlaces uses the one-byte layout, with the value listed as U8.
                  case ePropertyID.Axis_DecimalPlaces:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 5" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 5" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 4" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = $"" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 4" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                  // Axis_LabelIncrement uses the typed layout, the same as MinValue and MaxValue.
                  // It is the third and last case in this switch that precedes its value with a
                  // type byte.
                  case ePropertyID.Axis_LabelIncrement:
                    if (get)
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 28" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 28" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                      docs.Returns.Add(new DocLine() { Name = "Value_NumberType", DataType = "U8", Description = $"ePropertyType" });
                      docs.Returns.Add(new DocLine() { Name = "Value_Value", DataType = "NumberType", Description = $"Value" });
                    }
                    else
                    {
                      docs.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = $"254 250 1 27" });
                      docs.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = $"{_ObjIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = $"{_propIDdesc}" });
                      docs.Parameters.Add(new DocLine() { Name = "Value_NumberType", DataType = "U8", Description = $"ePropertyType" });
                      docs.Parameters.Add(new DocLine() { Name = "Value_Value", DataType = "NumberType", Description = $"Value" });

                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = $"1 27" });
                      docs.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = $"eStatusCode" });
                    }
                    break;
                }

                // The switch has no default branch. An unlisted property ID reaches this line with
                // nothing added and returns normally.
                return docs;
            }

            public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
            {
                Documentation docs = new Documentation();

                // The object ID is formatted the same way as in GetPropertyDocs, with the high
                // byte first on little-endian machines, so 258 becomes "1 2".
                var objbs = System.BitConverter.GetBytes(_ObjID).Reverse();
                string _ObjIDdesc = string.Join(" ", objbs);

                return docs;
            }
        }
    }
    public partial class ScriptWriter
    {
        public partial class BasePlotImpl
        {
            /// <summary>
            /// _ObjID is the one object this handle addresses. It is set once in the constructor
            /// and never reassigned in this class.
            /// </summary>
            ushort _ObjID;
            /// <summary>
            /// _Driver is the owning ScriptWriter, and every operation below reaches the device
            /// layer through its gtt25 member.
            /// </summary>
            ScriptWriter _Driver;

            /// <summary>
            /// With Create true (the default), construction immediately sends the create call for
            /// type BasePlot under ObjectID. With Create false, the handle only wraps an ID and
            /// sends nothing. Parent is dereferenced at once only when Create is true; with Create
            /// false, a null Parent fails only at the first later call.
            /// </summary>
            public BasePlotImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.BasePlot, _ObjID);
                }
            }
            /// <summary>
            /// This conversion lets a handle be passed wherever a ushort object ID is expected, for
            /// example as EventGraphObjectID in SetEventHandler on another object. Converting a
            /// null reference throws NullReferenceException, because d._ObjID is read.
            /// </summary>
            static public implicit operator ushort(BasePlotImpl d)
            {
                return d._ObjID;
            }

            /// <summary>
            /// Destroy sends the destroy call for this ID but leaves the handle as it is. Later
            /// calls on the handle still send the same ID.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// BeginUpdate and EndUpdate are forwarded unchanged. This class does not count nesting
            /// and does not check that EndUpdate follows a BeginUpdate.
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
            /// The setter chosen decides the value type sent. The documentation above lists
            /// one-byte properties such as Axis_Mode as U8, so SetPropertyU8 matches them. The byte
            /// range 0 to 255 is enforced by the parameter type.
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// The getters return void. Each one only issues the request through gtt25, and no
            /// value comes back through these methods.
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            /// <summary>
            /// Use this for properties listed as U16 above, such as Axis_Size or Axis_TickLength.
            /// Values run from 0 to 65535.
            /// </summary>
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            /// <summary>
            /// This is the signed 16-bit variant, covering -32768 to 32767. None of the axis
            /// properties documented above is listed as signed.
            /// </summary>
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            /// <summary>
            /// The string is passed straight through. Any handling of null or empty text is left to
            /// the gtt25 call.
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
            /// SetPropertyEval takes its value as a string. Unlike the other property kinds, it has
            /// no matching getter in this class.
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// DestroyAll does not pass _ObjID, so, although it is an instance method, it is not
            /// limited to this handle's object.
            /// </summary>
            public void DestroyAll()
            {
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            /// <summary>
            /// This asks for the type of this handle's ID and returns void, like the property
            /// getters.
            /// </summary>
            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// This goes to the append call, not the set call, and takes the same arguments as
            /// SetPropertyText.
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// This binds EventID on this object to the object whose ID is EventGraphObjectID.
            /// Thanks to the implicit conversion above, another handle can be passed here directly.
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
        }
    }
}
