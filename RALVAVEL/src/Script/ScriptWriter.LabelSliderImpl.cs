/*
 * Describes, as lists of named and typed fields, the bytes a script exchanges to get or set each
 * property of a label, and wraps one slider object so that each method or property setter becomes
 * one call on the owning writer's gtt25 member. The label half is static: GetPropertyDocs picks a
 * field layout by property and by get or set, filling in the object and property IDs as
 * space-separated decimal bytes, and GetMethodDocs takes the same object ID but adds no lines. The
 * slider half holds nothing but its parent writer and its object ID, and it neither caches nor
 * checks values. Getters forward the request and return nothing to their caller, and most property
 * setters are write-only.
 */
using System;
using System.Linq;
using System.Text;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class LabelImpl
        {

        /// <summary>
        /// Builds the field layout for reading (get is true) or writing (get is false) one label
        /// property on the object _ObjID. Each case adds the same three leading parameters (prefix,
        /// object ID, property ID) and then differs only in the prefix bytes, the value's type and
        /// where the value goes: after the ID and status in Returns for a get, or as extra
        /// Parameters for a set. A property with no case gets back a Documentation with no lines
        /// added by this method.
        /// </summary>
        public static Documentation GetPropertyDocs(ePropertyID propID, bool get, UInt16 _ObjID)
        {
            // Every case fills this one instance, and it is returned unchanged after the switch,
            // so a property that matches no case still yields a valid object rather than null.
            Documentation d = new Documentation();

            // GetBytes yields the bytes in host order, and Reverse puts the high byte first on a
            // little-endian host; for example, _ObjID 258 (0x0102) gives bytes 2 1, reversed to 1
            // 2, joined as "1 2". Each byte is written in decimal, so 0x01FF becomes "1 255".
            String oid = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
            // Same conversion for the property, through a UInt16 cast, so the text shows the
            // enum's numeric value as two decimal bytes, high byte first on a little-endian host,
            // matching the ObjectID text above.
            String pid = String.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());

            // There is no default branch, so the cases below are the only label properties that
            // get documented lines; a new property needs its own case here.
            switch (propID)
            {
                // The six colour channel cases share one layout: a U8 value, prefix ending "1 5"
                // for get and "1 4" for set, and a Description naming the channel.
                case ePropertyID.Label_BackgroundR:
                    if (get == true)
                    {
                        // Parameter order is fixed as prefix, object ID, property ID, the same
                        // order in every case, so readers of this list can rely on those three
                        // leading entries.
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        // The command ID in the reply repeats the last two bytes of the prefix, "1
                        // 5" here, so any change to a prefix must be copied into this line to keep
                        // the pair in step.
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        // For a get the value comes back after the command ID and status, so it
                        // goes into Returns rather than Parameters.
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelBackgroundRed" });
                    }
                    else
                    {
                        // The set branch uses prefix "1 4", and the value moves to the end of
                        // Parameters, leaving Returns with only the command ID and status.
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        // The value follows the three header parameters, so the byte order
                        // described is prefix, object ID, property ID, then the one U8 value.
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelBackgroundRed" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Same layout as the red channel; only the Description on the value differs.
                case ePropertyID.Label_BackgroundG:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelBackgroundGreen" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelBackgroundGreen" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Same layout as the other background channels, for blue.
                case ePropertyID.Label_BackgroundB:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelBackgroundBlue" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelBackgroundBlue" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Foreground channels repeat the background layout exactly, with their own
                // Descriptions.
                case ePropertyID.Label_ForegroundR:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelForegroundRed" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelForegroundRed" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Same U8 layout as the other colour channels, for the green foreground.
                case ePropertyID.Label_ForegroundG:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelForegroundGreen" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelForegroundGreen" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Same U8 layout, for the blue foreground.
                case ePropertyID.Label_ForegroundB:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelForegroundBlue" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "LabelForegroundBlue" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Text is the one case whose value spans three fields, and it uses prefix "1 11"
                // for get and "1 10" for set instead of the U8 numbers.
                case ePropertyID.Label_Text:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 11" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 11" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        // A text value is described as an encoding byte, a U16 byte count and then
                        // that many bytes, so Value_ByteLength gives the length of the U8[] that
                        // follows; for an empty string it would be 0 with no bytes after it.
                        d.Returns.Add(new DocLine { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                        d.Returns.Add(new DocLine { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                        d.Returns.Add(new DocLine { Name = "Value" , DataType = "U8[]", Description = "Value String" });
                    }
                    else
                    {
                        // For a set the same three value fields move into Parameters in the same
                        // order: encoding, length, bytes.
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 10" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                        d.Parameters.Add(new DocLine { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                        d.Parameters.Add(new DocLine { Name = "Value" , DataType = "U8[]", Description = "Value String" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 10" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // FontObject, FontSize and ObjID_Background share a U16 layout with prefix "1 7"
                // for get and "1 6" for set.
                case ePropertyID.Label_FontObject:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        // The value's Description is left empty in these U16 cases, unlike the U8
                        // cases, which name a channel or enum.
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        // The two-byte value is listed last, after the three header parameters.
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Horizontal alignment uses the U8 layout ("1 5" and "1 4"), with the Description
                // naming the enum that the byte holds.
                case ePropertyID.Label_HAlign:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eLabelHorizontalAlignment" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eLabelHorizontalAlignment" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Vertical alignment follows the same U8 layout as horizontal alignment, with its
                // own enum name.
                case ePropertyID.Label_VAlign:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eLabelVerticalAlignment" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eLabelVerticalAlignment" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Font size is documented as a U16, so it takes the "1 7" and "1 6" prefixes like
                // FontObject, not the U8 ones.
                case ePropertyID.Label_FontSize:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Same U16 layout as FontObject and FontSize, with an empty value Description.
                case ePropertyID.Label_ObjID_Background:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
                // Grayscale is a U8 whose Description names eOnOff, under the same "1 5" and "1 4"
                // prefixes as the colour channels.
                case ePropertyID.Label_Grayscale:
                    if (get == true)
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        d.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });
                    }
                    else
                    {
                        d.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                        d.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = oid });                    
                        d.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = pid });                    
                        d.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                        d.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                    }
                    break;
            }
                
            // Reached by every path, including properties with no case, so callers never get null
            // from this method.
            return d;
        }

        /// <summary>
        /// Returns a Documentation for cmd on object _ObjID, but no case adds lines, so whatever
        /// cmd is, the result holds only what the Documentation constructor sets up.
        /// </summary>
        public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
        {
            Documentation d = new Documentation();
            // Formats the object ID the same way as GetPropertyDocs, high byte first in decimal on
            // a little-endian host, though nothing here adds it to d.
            String oid = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

            // The new instance is returned as built, with no lines added for any command.
            return d;
        }

        }

        public partial class SliderImpl
        {
            /// <summary>
            /// The writer that owns this slider; every call below goes through its gtt25 member, so
            /// a slider is only as usable as the writer it was given.
            /// </summary>
            private ScriptWriter _Driver;
            /// <summary>
            /// The object ID sent with every per-object call; it is set once in the constructor and
            /// never changed, so one instance always addresses the same object.
            /// </summary>
            private UInt16 _ObjID;

           
            /// <summary>
            /// Binds this wrapper to a parent writer and an object ID. When Create is true, which
            /// is the default, it also issues a create call for a slider with that ID. When Create
            /// is false it only wraps an ID, which lets code address an object already created
            /// elsewhere without creating it again.
            /// </summary>
            public SliderImpl(ScriptWriter Parent, UInt16 ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;

                // Skipping this branch leaves the wrapper pointing at an ID it did not create, and
                // nothing here checks that such an object exists.
                if (Create == true)
                {
                    // The object type passed is always Slider, so this class cannot be used to
                    // create any other type of object.
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.Slider, _ObjID);
                }
            }

            /// <summary>
            /// Lets a slider be passed wherever a UInt16 object ID is expected, for example as a
            /// TargetObjectID in Link or AddDependency. The result is the wrapped _ObjID, and a
            /// null slider throws NullReferenceException when converted.
            /// </summary>
            public static implicit operator UInt16(SliderImpl d)
            {
                return d._ObjID;
            }

            /// <summary>
            /// Sends a destroy call for this ID only. The wrapper keeps its ID afterwards, so later
            /// calls on it still go out with that ID.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }

            /// <summary>
            /// Forwards BeginUpdate for this object. The wrapper keeps no update state, so pairing
            /// each BeginUpdate with an EndUpdate is left to the caller.
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }

            /// <summary>
            /// Forwards EndUpdate for this object, with no check here that a BeginUpdate came
            /// first.
            /// </summary>
            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }

            /// <summary>
            /// Forwards a one-byte value for any property ID; there is no check here that the
            /// property belongs to a slider or that it takes a U8.
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, Byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  PropertyID,  Value);
            }

            /// <summary>
            /// Forwards a read request for a U8 property. This method returns void, so the value
            /// read does not come back through this wrapper.
            /// </summary>
            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  PropertyID);
            }

            /// <summary>
            /// Forwards a two-byte unsigned value for the given property.
            /// </summary>
            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  PropertyID,  Value);
            }

            /// <summary>
            /// Forwards a read request for a U16 property; nothing is returned to the caller here.
            /// </summary>
            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  PropertyID);
            }

            /// <summary>
            /// Forwards a signed 16-bit value, the type the Left, Top, Minimum, Maximum and Value
            /// setters below also use.
            /// </summary>
            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,  PropertyID,  Value);
            }

            /// <summary>
            /// Forwards a read request for an S16 property; nothing is returned here.
            /// </summary>
            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,  PropertyID);
            }

            /// <summary>
            /// Passes Value on as given. Unlike the LabelText setter below, this method does not
            /// run the text through ArrayHelpers.EscapeString first.
            /// </summary>
            public void SetPropertyText(ePropertyID PropertyID, String Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID,  PropertyID,  Value);
            }

            /// <summary>
            /// Forwards a read request for a text property, with no value returned here.
            /// </summary>
            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID,  PropertyID);
            }

            /// <summary>
            /// Forwards the string as given, with the same signature shape as SetPropertyText but a
            /// separate gtt25 call.
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, String Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID,  PropertyID,  Value);
            }

            /// <summary>
            /// Takes no object ID, so the call does not depend on this slider's ID even though it
            /// is made through this instance.
            /// </summary>
            public void DestroyAll()
            {
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }

            /// <summary>
            /// Forwards a type query for this ID; the type is not returned by this method.
            /// </summary>
            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }

            /// <summary>
            /// Forwards Value unescaped, as SetPropertyText does, to the append call for this
            /// object's property.
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, String Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID,  PropertyID,  Value);
            }

            /// <summary>
            /// Sends this object's ID, the event ID and a second object ID, in that order, to the
            /// event handler call.
            /// </summary>
            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID,  EventID,  EventGraphObjectID);
            }

            /// <summary>
            /// Forwards a float value for the given property.
            /// </summary>
            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID,  PropertyID,  Value);
            }

            /// <summary>
            /// Forwards a float read request; nothing is returned here.
            /// </summary>
            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID,  PropertyID);
            }

            /// <summary>
            /// Forwards a value of the project's Number type unchanged.
            /// </summary>
            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID,  PropertyID,  Value);
            }

            /// <summary>
            /// Forwards a Number read request; nothing is returned here.
            /// </summary>
            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID,  PropertyID);
            }

            /// <summary>
            /// Takes no object ID, like DestroyAll, so it does not depend on which slider it is
            /// called on.
            /// </summary>
            public void ProcessChanges()
            {
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }

            /// <summary>
            /// Argument order is this object's ID, its property, the target object, then the target
            /// property. The target property is a raw UInt16 rather than an ePropertyID, so any
            /// numeric ID can be passed.
            /// </summary>
            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID,  PropertyID,  TargetObjectID,  TargetPropertyID);
            }

            /// <summary>
            /// Forwards an invalidate call for this object, a separate call from setting the
            /// Invalidated property below.
            /// </summary>
            public void Invalidate()
            {
                _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
            }

            /// <summary>
            /// This object comes first, then the target object and then the property. That order
            /// differs from Link, where the property comes before the target, so calls written by
            /// hand must follow each signature.
            /// </summary>
            public void AddDependency(UInt16 TargetObjectID, ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID,  TargetObjectID,  PropertyID);
            }

            /// <summary>
            /// Forwards a focus request for this object only.
            /// </summary>
            public void SetFocus()
            {
                _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
            }

            /// <summary>
            /// Passes this object's ID to the next-focus call.
            /// </summary>
            public void NextFocus()
            {
                _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
            }

            /// <summary>
            /// Passes this object's ID to the previous-focus call.
            /// </summary>
            public void PrevFocus()
            {
                _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
            }

            /// <summary>
            /// Takes no object ID, unlike NextFocus, so the result does not depend on this slider.
            /// </summary>
            public void GlobalNextFocus()
            {
                _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
            }

            /// <summary>
            /// Global counterpart of PrevFocus, likewise sent without this object's ID.
            /// </summary>
            public void GlobalPrevFocus()
            {
                _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
            }

            /// <summary>
            /// Sends this object's ID and the target ID, with no property ID, unlike AddDependency.
            /// </summary>
            public void AddObjectDependency(UInt16 TargetObjectID)
            {
                _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID,  TargetObjectID);
            }

            /// <summary>
            /// The properties from here on are write-only. Each set forwards at once through the
            /// gtt25 setter matching the property's type, so reading one back is not possible
            /// through this class.
            /// </summary>
            [GTT25Property]
            public Byte Protected
            {
                set 
                { 
                    // Uses the base object's Protected property ID, while the other common
                    // properties below use visual object IDs.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); 
                }
            }

            [GTT25Property]
            public Byte Invalidated
            {
                set 
                { 
                    // Sets the Invalidated property through the U8 setter. This differs from
                    // Invalidate above, which makes its own call with no value.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value); 
                }
            }

            [GTT25Property]
            public Int16 Left
            {
                set 
                { 
                    // Left and Top are signed, so negative positions pass through unchanged as S16
                    // values.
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
                    // Width and Height go through the unsigned U16 setter, unlike Left and Top.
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
            public Byte CanFocus
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value); 
                }
            }

            [GTT25Property]
            public Byte HasFocus
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value); 
                }
            }

            [GTT25Property]
            public eOnOff Enabled
            {
                set 
                { 
                    // The enum is cast to Byte, so only its low eight bits are sent; the U8 setter
                    // is the same one used by the Byte properties.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (Byte)value); 
                }
            }

            [GTT25Property]
            public Byte BackgroundR
            {
                set 
                { 
                    // Colour channels are sent one byte at a time, so changing a full colour takes
                    // three separate calls.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_BackgroundR, value); 
                }
            }

            [GTT25Property]
            public Byte BackgroundG
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_BackgroundG, value); 
                }
            }

            [GTT25Property]
            public Byte BackgroundB
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_BackgroundB, value); 
                }
            }

            [GTT25Property]
            public Byte ForegroundR
            {
                set 
                { 
                    // The foreground channels follow the same one-call-per-byte pattern as the
                    // background.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_ForegroundR, value); 
                }
            }

            [GTT25Property]
            public Byte ForegroundG
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_ForegroundG, value); 
                }
            }

            [GTT25Property]
            public Byte ForegroundB
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_ForegroundB, value); 
                }
            }

            [GTT25Property]
            public Int16 Minimum
            {
                set 
                { 
                    // Minimum, Maximum and Value are each sent on their own as S16. Nothing here
                    // keeps Value between Minimum and Maximum or orders the three calls.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.Slider_Minimum, value); 
                }
            }

            [GTT25Property]
            public Int16 Maximum
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.Slider_Maximum, value); 
                }
            }

            [GTT25Property]
            public Int16 Value
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.Slider_Value, value); 
                }
            }

            [GTT25Property]
            public String LabelText
            {
                set 
                { 
                    // Unlike SetPropertyText, this setter passes the string through
                    // ArrayHelpers.EscapeString before sending, so the two paths can send
                    // different text for the same input.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.Slider_LabelText, ArrayHelpers.EscapeString(value)); 
                }
            }

            [GTT25Property]
            public UInt16 LabelFontObject
            {
                set 
                { 
                    // Takes a U16, matching the font object IDs that the label docs above document
                    // as U16.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.Slider_LabelFontObject, value); 
                }
            }

            [GTT25Property]
            public Byte LabelR
            {
                set 
                { 
                    // The label's text colour is sent as three separate U8 properties, as with the
                    // slider's own colours.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_LabelR, value); 
                }
            }

            [GTT25Property]
            public Byte LabelG
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_LabelG, value); 
                }
            }

            [GTT25Property]
            public Byte LabelB
            {
                set 
                { 
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_LabelB, value); 
                }
            }

            [GTT25Property]
            public eSliderStyle Style
            {
                set 
                { 
                    // Like Enabled, the enum is cast to Byte and sent through the U8 setter, so
                    // only its low eight bits reach the call.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Slider_Style, (Byte)value); 
                }
            }

        }
    }
}
