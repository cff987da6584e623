/*
 * Builds a Documentation record that lists, byte field by byte field, the request and the reply
 * for reading or writing one property of a button object. GetPropertyDocs first turns the object
 * ID and the property ID into strings of space-separated decimal bytes. It then switches on the
 * property and fills two lists of DocLine entries: Parameters for what is sent and Returns for
 * what comes back, each entry carrying a name, a type label and a description. The get flag picks
 * the read form, where Value appears only in Returns, or the write form, where Value moves into
 * Parameters and the reply shrinks to an echo and a status byte. Nothing is kept between calls;
 * every call builds and returns its own object.
 */
using System;
using System.Linq;
using System.Text;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class ButtonImpl
        {
            /// <summary>
            /// Called with the property to describe, true for the read form or false for the write
            /// form, and the object ID to print. The result is built purely from these arguments
            /// and fixed literals. Each case adds a fixed set of entries: three parameters and
            /// three returns for a plain read, four parameters and two returns for a plain write,
            /// and six and two (read) or two and six... for text, see that case. A property the
            /// switch does not list yields a Documentation with nothing added.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
            {
                // A new instance per call means callers never share or see each other's lists. The
                // Add calls below rely on Parameters and Returns being ready to use on a freshly
                // constructed Documentation, since nothing here creates them.
                Documentation propDocs = new Documentation();
                // BitConverter.GetBytes uses the host's byte order, so on a little-endian host
                // Reverse puts the high byte first. Worked example: _ObjID 300 is 0x012C, GetBytes
                // gives [44, 1], reversed gives [1, 44], and String.Join prints "1 44". Join calls
                // ToString on each byte, so the output is always decimal, never hex.
                String objIDString = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                // The enum is narrowed to ushort so GetBytes returns exactly two bytes, matching
                // the U16 label that the PropertyID entry carries. A property value of 5 would
                // print as "0 5" on a little-endian host, by the same steps as the object ID.
                String propIDString = String.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());
                // There is no default label, so any ePropertyID outside the button cases falls
                // past the switch and reaches the return with empty lists. Every case reuses
                // objIDString and propIDString, so the printed IDs always match the arguments.
                switch (propID)
                {
                    // The first of three one-byte colour channels. Like every U8 property here it
                    // uses the pair of command numbers 4 and 5: the write form's prefix ends in 4
                    // and the read form's ends in 5.
                    case ePropertyID.Button_BackgroundR:
                        {
                            // Read form: three parameters identify the command, object and
                            // property, and the reply carries the echo, the status and the byte
                            // read.
                            if (get)
                            {
                                // The prefix is a fixed literal labelled FixedDec, so it reads the
                                // same for every object; only the ID entries after it vary between
                                // calls.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                // The object ID follows the prefix, so a reader of these docs sees
                                // prefix, then two ID bytes, then two property bytes, in that
                                // order.
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // The echoed Gtt25CommandID repeats the last two numbers of the
                                // prefix ("1 5" after "254 250 1 5"). Changing one literal without
                                // the other would make the request and the reply disagree in these
                                // docs.
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                // The description names eStatusCode, the enum the status byte is
                                // meant to be read as; the same wording is used in every case,
                                // read or write.
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Value sits last in the reply, after the echo and the status, and
                                // is labelled U8 to match the one-byte channel.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonBackgroundRed" });
                            }
                            else
                            {
                                // Write form: the prefix ends in 4, one below the read prefix, and
                                // the value to store is sent instead of returned.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Value is appended after PropertyID, so in the write request the
                                // data byte comes after both two-byte IDs.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonBackgroundRed" });
                                // The echo in the write reply is "1 4", the tail of the write
                                // prefix, again kept in step by hand.
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                // The write reply ends at the status byte; no value comes back,
                                // which is why Returns has only two entries in this branch.
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            // Each case ends with break because C# forbids falling from one
                            // non-empty case section into the next.
                            break;
                        }
                    // Green channel of the background; same layout and command pair as red,
                    // differing only in the property bytes and the description text
                    // ButtonBackgroundGreen.
                    case ePropertyID.Button_BackgroundG:
                        {
                            // Read form, again with prefix ending 5 and an echo of "1 5".
                            if (get)
                            {
                                // Fixed prefix for the one-byte read; the same literal is shared
                                // by every U8 property in this switch.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // The reply's last entry is the one green byte, named
                                // ButtonBackgroundGreen in its description.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonBackgroundGreen" });
                            }
                            else
                            {
                                // Write form for the green channel, prefix ending 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // The byte to write follows the IDs, carrying the same description
                                // as the read form's return so the two forms line up.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonBackgroundGreen" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                // Status ends the write reply as in every other write case.
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Blue channel of the background, completing the three U8 channels; layout
                    // matches red and green.
                    case ePropertyID.Button_BackgroundB:
                        {
                            // Read form with the 5 prefix.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // The single returned byte is described as ButtonBackgroundBlue.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonBackgroundBlue" });
                            }
                            else
                            {
                                // Write form with the 4 prefix; the reply that follows holds only
                                // the echo and status.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Value carries ButtonBackgroundBlue, matching the read form's
                                // description.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonBackgroundBlue" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // The only variable-length property here. It uses the command pair 10 and 11,
                    // and its value is spread over three entries instead of one: an encoding byte,
                    // a U16 byte count and the bytes themselves.
                    case ePropertyID.Button_Text:
                        {
                            // Read form: the request stays at three entries, but the reply grows
                            // to six because the string comes back in three parts.
                            if (get)
                            {
                                // Prefix ends in 11 for reading text, not the 5 used by one-byte
                                // properties.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 11" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // The echo "1 11" mirrors the read prefix tail, as in the other
                                // cases.
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 11" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // The encoding byte comes first, described by eTextEncoding, so a
                                // reader knows how to interpret the bytes that follow.
                                propDocs.Returns.Add(new DocLine { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                                // The length is documented before the bytes because a reader needs
                                // it to know where the U8[] field ends. For a five-byte string
                                // this field would hold 5 and Value would span five bytes.
                                propDocs.Returns.Add(new DocLine { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                                // Value is typed U8[] rather than U8, the only array entry in this
                                // method.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8[]", Description = "Value String" });
                            }
                            else
                            {
                                // Write form for text: prefix ends in 10, one below the read
                                // prefix, following the same write-is-lower pattern as the 4/5 and
                                // 6/7 pairs.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 10" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // The three string parts move into Parameters in the same order
                                // the read reply uses: encoding, then length, then bytes.
                                propDocs.Parameters.Add(new DocLine { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                                // The byte length is U16, so a single write as documented can
                                // describe at most 65535 bytes of text.
                                propDocs.Parameters.Add(new DocLine { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                                // The string bytes close the request, after the length that sizes
                                // them.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8[]", Description = "Value String" });
                                // Write reply echoes "1 10" and, like every write here, returns
                                // only the echo and the status.
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 10" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // A two-byte property, so it uses the pair 6 and 7 instead of 4 and 5. The
                    // value's description is left empty.
                    case ePropertyID.Button_FontObject:
                        {
                            // Read form: prefix ends 7 and the reply carries a U16 value.
                            if (get)
                            {
                                // The 7 prefix is shared by every U16 read in this switch; which
                                // prefix a case uses follows the value's width, not what the
                                // property is.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Value is labelled U16 here, not U8, which is what sets this case
                                // apart from the colour channels.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                            }
                            else
                            {
                                // Write form: prefix ends 6, one below the read.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // The two-byte value follows the IDs in the request.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                                // Echo "1 6" matches the write prefix tail.
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // First channel of the foreground colour. The description text used for its
                    // value is ButtonLabelRed, so the docs speak of the label while the enum
                    // member says Foreground.
                    case ePropertyID.Button_ForegroundR:
                        {
                            // Read form with the U8 prefix ending 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // One returned byte described as ButtonLabelRed.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonLabelRed" });
                            }
                            else
                            {
                                // Write form with prefix ending 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // The value sent carries the same ButtonLabelRed description.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonLabelRed" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Green foreground channel; same shape as the red one, description
                    // ButtonLabelGreen.
                    case ePropertyID.Button_ForegroundG:
                        {
                            // Read form, prefix 5, reply of echo, status and one byte.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // The returned byte is described as ButtonLabelGreen.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonLabelGreen" });
                            }
                            else
                            {
                                // Write form, prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Sent byte described as ButtonLabelGreen.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonLabelGreen" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Blue foreground channel, last of the label colour trio.
                    case ePropertyID.Button_ForegroundB:
                        {
                            // Read form with prefix 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // The returned byte is described as ButtonLabelBlue.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonLabelBlue" });
                            }
                            else
                            {
                                // Write form with prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Sent byte described as ButtonLabelBlue.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonLabelBlue" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Font size is documented as a single byte and so uses the 4/5 pair, while the
                    // font object above is U16 and uses 6/7. Its value description is left empty.
                    case ePropertyID.Button_FontSize:
                        {
                            // Read form: prefix 5, one-byte reply value.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Value is U8 with an empty description string.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                            }
                            else
                            {
                                // Write form: prefix 4, one-byte value.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // The byte to write follows the IDs, also with an empty
                                // description.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // A two-byte property using the 6/7 pair, like the font object; the value's
                    // description is empty.
                    case ePropertyID.Button_UpBitmap:
                        {
                            // Read form: prefix 7, U16 value returned.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // The returned value is two bytes wide.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                            }
                            else
                            {
                                // Write form: prefix 6, U16 value sent.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // The two-byte value is the fourth and last request entry.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Same layout as the up bitmap: U16 value, pair 6/7, empty value description.
                    case ePropertyID.Button_DownBitmap:
                        {
                            // Read form with prefix 7.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Two-byte value returned after the status.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                            }
                            else
                            {
                                // Write form with prefix 6.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Two-byte value sent after the property ID.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // A third bitmap-style property with the same U16 layout and 6/7 pair.
                    case ePropertyID.Button_FocusBitmap:
                        {
                            // Read form with prefix 7 and echo "1 7".
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Two-byte value returned.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                            }
                            else
                            {
                                // Write form with prefix 6 and echo "1 6".
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Two-byte value sent.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // One-byte property whose value description names eButtonState, the enum the
                    // byte is meant to be read as; it uses the 4/5 pair.
                    case ePropertyID.Button_State:
                        {
                            // Read form with prefix 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // The returned byte is described by eButtonState.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eButtonState" });
                            }
                            else
                            {
                                // Write form with prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // The sent byte is described by eButtonState, matching the read
                                // form.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eButtonState" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // One-byte property described by eButtonType; same 4/5 pair and layout as the
                    // button state.
                    case ePropertyID.Button_ButtonType:
                        {
                            // Read form with prefix 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Returned byte described by eButtonType.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eButtonType" });
                            }
                            else
                            {
                                // Write form with prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Sent byte described by eButtonType.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eButtonType" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // U16 property on the 6/7 pair, laid out like the other bitmap properties,
                    // with an empty value description.
                    case ePropertyID.Button_DisabledBitmap:
                        {
                            // Read form with prefix 7.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Two-byte value returned.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                            }
                            else
                            {
                                // Write form with prefix 6.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Two-byte value sent.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Also documented as U16 with the 6/7 pair, the same layout as the bitmap
                    // properties above; the value description is empty.
                    case ePropertyID.Button_ButtonGroup:
                        {
                            // Read form with prefix 7.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Two-byte value returned.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                            }
                            else
                            {
                                // Write form with prefix 6.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Two-byte value sent.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // First of three disabled-colour channels. They use the U8 4/5 layout, but
                    // unlike the background, foreground and down channels their value descriptions
                    // are left empty.
                    case ePropertyID.Button_DisabledR:
                        {
                            // Read form with prefix 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // One byte returned, with an empty description.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                            }
                            else
                            {
                                // Write form with prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // One byte sent, with an empty description.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Green disabled channel, same layout as red.
                    case ePropertyID.Button_DisabledG:
                        {
                            // Read form with prefix 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // One byte returned, description empty.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                            }
                            else
                            {
                                // Write form with prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // One byte sent, description empty.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Blue disabled channel, completing the trio.
                    case ePropertyID.Button_DisabledB:
                        {
                            // Read form with prefix 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // One byte returned, description empty.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                            }
                            else
                            {
                                // Write form with prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // One byte sent, description empty.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // First of the down-colour channels. These U8 channels carry named
                    // descriptions again, here ButtonDownRed.
                    case ePropertyID.Button_DownR:
                        {
                            // Read form with prefix 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // One byte returned, described as ButtonDownRed.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonDownRed" });
                            }
                            else
                            {
                                // Write form with prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Sent byte described as ButtonDownRed.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonDownRed" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Green down channel, same layout as red.
                    case ePropertyID.Button_DownG:
                        {
                            // Read form with prefix 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Returned byte described as ButtonDownGreen.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonDownGreen" });
                            }
                            else
                            {
                                // Write form with prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Sent byte described as ButtonDownGreen.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonDownGreen" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // Blue down channel, last of the colour trios.
                    case ePropertyID.Button_DownB:
                        {
                            // Read form with prefix 5.
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Returned byte described as ButtonDownBlue.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonDownBlue" });
                            }
                            else
                            {
                                // Write form with prefix 4.
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Sent byte described as ButtonDownBlue.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "ButtonDownBlue" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                    // The last case: a two-byte value on the 6/7 pair with an empty value
                    // description, laid out like the bitmap properties.
                    case ePropertyID.Button_CornerRadius:
                        {
                            // Read form with prefix 7 and echo "1 7".
                            if (get)
                            {
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                                // Two-byte value returned after the status.
                                propDocs.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                            }
                            else
                            {
                                // Write form with prefix 6 and echo "1 6".
                                propDocs.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                                propDocs.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = objIDString });
                                propDocs.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = propIDString });
                                // Two-byte value sent after the property ID.
                                propDocs.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                                propDocs.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            }
                            break;
                        }
                }
                // Reached after every case and also for any property no case matches; in that
                // second path the caller gets a Documentation to which nothing was added, not null
                // and not an exception.
                return propDocs;
            }
        }
    }
}
