/*
 * Builds, for one slider property, a Documentation record of the byte fields a caller sends
 * (Parameters) and the fields the reply carries (Returns). GetPropertyDocs takes a property ID, a
 * get/set flag and an object ID. It renders the two IDs once as space-separated decimal bytes and
 * then uses a switch to choose the case block that fills both lists. In every matched case, the
 * read and write forms differ in three ways: the last prefix byte, whether Value sits among the
 * parameters or the returns, and the command ID echoed in the reply. The method is static and
 * keeps no state between calls, so calls need no particular order.
 */
using System;
using System.Linq;
using System.Text;
using RALVAVEL.USB;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {

        #region Matched Documentation

        //  Each command is contained in a class,
        //  and therefore has multiple pieces!
        //  To eliminate the invariant pieces,
        //  I declare all static objects here!


        /// <summary>
        /// This class contains all the Documents
        /// of the Slider properties.
        /// </summary>
        public partial class SliderImpl
        {

            /// <summary>
            /// Returns a new Documentation for one slider property command. When get is true it
            /// describes the read form; otherwise it describes the write form. _ObjID is written
            /// into the ObjectID line. Every matched case adds the same three leading parameters
            /// and the same two leading returns, then a Value field whose width sets the prefix's
            /// last byte. U8 properties use 4 for set and 5 for get, U16 properties use 6 and 7,
            /// S16 properties use 8 and 9, and the label text uses 10 and 11. A propID with no case
            /// adds nothing here.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, Boolean get, UInt16 _ObjID)
            {
                // A new instance is built on each call and is not stored anywhere in this method,
                // so the lines added below belong only to this call's result.
                Documentation documentation = new Documentation();

                // BitConverter.GetBytes gives the two bytes of _ObjID in host order, which is low
                // byte first on a little-endian host. Reverse makes that high byte first, and
                // String.Join writes each byte in decimal separated by single spaces. Example: 300
                // is 0x012C, which gives bytes 44 and 1, reversed to 1 and 44, so the text is "1
                // 44". An ID below 256 still gives two numbers, such as "0 7" for 7.
                String s_ObjID = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());               
                // The enum is cast to UInt16 first so that exactly two bytes come out, matching
                // the U16 type declared on every PropertyID line. The order is the same as for the
                // object ID: a property numbered 258, which is 0x0102, becomes "1 2". Both strings
                // are computed once here and shared by whichever case runs.
                String s_propID = String.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());

                // Each case is a complete block that ends in break, because C# does not let
                // control fall from one non-empty section into the next. A new property therefore
                // needs its own full block. A propID with no matching label skips every Add, and
                // the method returns the Documentation as its constructor left it.
                switch (propID)
                {

                    // This is the background red channel. Its Value is one byte, so it takes the
                    // U8 command pair: the write prefix ends in 1 4 and sends the byte, and the
                    // read prefix ends in 1 5 and gets it back.
                    case ePropertyID.Slider_BackgroundR:

                        // When get is true, the request carries only the prefix and the two
                        // addresses, and the property's byte comes back as the last return. The
                        // else branch moves Value into the parameters, and the reply shrinks to
                        // command ID and status.
                        if (get)
                        {
                            // Typed FixedDec because the Description holds literal decimal bytes
                            // rather than a field name. The first three bytes are the same in
                            // every case. Only the fourth changes, and for this U8 read it is 5.
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            // Unlike the prefix, this text comes from the caller's _ObjID, so one
                            // case yields different lines for different sliders: object 300 gives
                            // "1 44" and object 7 gives "0 7".
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            // This is the only parameter line that differs between the background
                            // red, green and blue cases. The prefix, ObjectID and Value width are
                            // the same in all three.
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            // The reply's command ID repeats the last two prefix bytes, 1 and 5,
                            // which pairs a response with the read that caused it. Changing one of
                            // these strings without the other breaks that pairing.
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            // The status byte comes before any value in every reply this method
                            // documents. Its Description points at eStatusCode rather than listing
                            // codes.
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // Value is the final return in the read form and is declared one
                            // unsigned byte. Its Description names the channel so that the three
                            // background channels can be told apart in the returned text.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderBackgroundRed" });
                        }
                        else
                        {
                            // The write prefix ends in 4, one below the read form's 5. The same
                            // 4/5 pairing holds for every U8 property in this switch.
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // In the write form, Value becomes the fourth parameter, after the
                            // addresses, so the request is one byte longer than the read request.
                            // Its Description matches the read reply's Value, so both directions
                            // name the same quantity.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderBackgroundRed" });

                            // The write reply echoes 1 4 and a status but no value. Confirming the
                            // stored byte needs a separate call with get true, which documents the
                            // read.
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        
                        // Required. Without it, control would reach the next case label, which C#
                        // rejects at compile time for a non-empty section.
                        break;



                    // This is the background green channel, laid out exactly like red: U8 width,
                    // write prefix 1 4 and read prefix 1 5. Only the PropertyID text and the Value
                    // Description change.
                    case ePropertyID.Slider_BackgroundG:

                        // The read branch again documents three parameters and three returns. The
                        // write branch documents four parameters and two returns.
                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The Description here reads green. The numeric PropertyID line above
                            // is what actually separates this request from the red and blue ones.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderBackgroundGreen" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // This is the green byte that the write request sends. It is declared
                            // U8 like the read reply's Value, so a value read back can be written
                            // unchanged.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderBackgroundGreen" });

                            // The echo 1 4 is the same for all U8 writes, so only the property ID
                            // in the request identifies which channel was set.
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        
                        break;




                    // This is the background blue channel, the last of the three background
                    // components. No case in this switch documents more than one channel, so
                    // describing a full colour takes three calls, one per property ID.
                    case ePropertyID.Slider_BackgroundB:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // This is the blue byte returned by the read. Like red and green, it
                            // is declared U8, so its documented range is 0 to 255.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderBackgroundBlue" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // This is the blue byte sent by the write, as the fourth parameter
                            // after the prefix and the two 2-byte addresses.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderBackgroundBlue" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        // Ends the background group. The foreground group below repeats the same
                        // U8 layout for a second set of channels.
                        break;


                    // This is the foreground red channel. It follows the background pattern: one
                    // U8 Value, write prefix ending 4 and read prefix ending 5. Object 5 with a
                    // property numbered 20 would give an ObjectID of "0 5" and a PropertyID of "0
                    // 20".
                    case ePropertyID.Slider_ForegroundR:

                        // Get selects the three-parameter read request. Otherwise the request adds
                        // the Value line and the reply drops it.
                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // This is the read reply's foreground red byte. Its position after the
                            // status line matches every other U8 read in this switch.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderForegroundRed" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // This is the foreground red byte for the write. It is declared U8, so
                            // a value above 255 cannot be expressed in this field.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderForegroundRed" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        
                        break;



                    // This is the foreground green channel, with the same U8 layout and 4/5 prefix
                    // bytes as the other foreground and background channels.
                    case ePropertyID.Slider_ForegroundG:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's Value Description is SliderForegroundGreen. The
                            // Description is text only and does not change the prefix bytes or
                            // field width.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderForegroundGreen" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // This is the green byte sent by the write. It is the fourth and final
                            // parameter, so the request has one more line than the read form.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderForegroundGreen" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        
                        break;




                    // This is the foreground blue channel, the third of the foreground components.
                    // Its layout matches red and green line for line.
                    case ePropertyID.Slider_ForegroundB:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // This is the blue byte returned by the read, in the same position as
                            // the other colour channels' Values.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderForegroundBlue" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // This is the blue byte sent in the write. The reply that follows
                            // carries only the 1 4 echo and the status.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderForegroundBlue" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;





                    // This is the slider's lower range bound. It is declared S16, so it takes the
                    // signed 16-bit command pair: write prefix ending 1 8 and read prefix ending 1
                    // 9, two steps above the U16 pair 6/7.
                    case ePropertyID.Slider_Minimum:

                        // Reading a bound sends only the addresses, and the two-byte bound comes
                        // back as the last return line.
                        if (get)
                        {
                            // The 9 here selects the signed two-byte read. Sending a U8 or U16
                            // prefix for this property would mismatch the S16 Value documented
                            // below.
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 9" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            // The echo 1 9 pairs this reply with the signed read.
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 9" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // Value is two bytes and typed S16 rather than U16. That sets these
                            // range properties apart from the unsigned object IDs and sizes
                            // elsewhere in this switch.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "S16", Description = "SliderMin" });
                        }
                        else
                        {
                            // The write prefix ends in 8, one below the signed read's 9. This
                            // follows the same write-below-read step as the U8 and U16 pairs.
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 8" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The new minimum is the fourth parameter, two bytes wide. Its S16
                            // type must agree with the 8 in the prefix.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "S16", Description = "SliderMin" });

                            // The echo 1 8 confirms a signed write. As with the other writes, no
                            // value comes back.
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 8" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;


                    // This is the upper range bound. Its S16 layout and 8/9 prefix bytes are the
                    // same as for Minimum, and only the PropertyID and Description differ.
                    case ePropertyID.Slider_Maximum:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 9" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 9" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The maximum comes back as a two-byte signed Value, documented
                            // exactly like the minimum.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "S16", Description = "SliderMax" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 8" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write sends the maximum as an S16 fourth parameter, using the
                            // same width as the Minimum case.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "S16", Description = "SliderMax" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 8" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;


                    // This is the slider's current value, documented with the same S16 fields as
                    // its bounds, so all three share one signed width and one prefix pair.
                    case ePropertyID.Slider_Value:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 9" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 9" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's Value is the two-byte signed position, in the same
                            // return slot as every fixed-width read.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "S16", Description = "SliderValue" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 8" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write's fourth parameter is an S16 value, the same type as
                            // Minimum and Maximum.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "S16", Description = "SliderValue" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 8" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;



                    // This is the only variable-length property in the switch. It uses its own
                    // command pair, write ending 1 10 and read ending 1 11. It splits the value
                    // into three lines: an encoding byte, a byte length, then the bytes
                    // themselves.
                    case ePropertyID.Slider_LabelText:

                        // The read request is still only prefix and addresses. Only the reply
                        // grows, by three lines instead of one.
                        if (get)
                        {
                            // The 11 selects the text read, two above the signed read's 9, which
                            // continues the write-then-read numbering.
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 11" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            // The echo 1 11 pairs the reply with the text read.
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 11" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The encoding byte comes first so that the bytes which follow can be
                            // decoded. Its Description refers to eTextEncoding rather than listing
                            // the values.
                            documentation.Returns.Add(new DocLine { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                            // Per its Description, this U16 counts bytes, not characters. Its
                            // two-byte width allows up to 65535 bytes. With a multi-byte encoding,
                            // the byte count can be larger than the number of characters.
                            documentation.Returns.Add(new DocLine { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                            // U8[] marks a byte array whose size comes from the length line before
                            // it. For example, a length of 5 is followed by exactly five bytes.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8[]", Description = "Value String" });
                        }
                        else
                        {
                            // The write prefix ends in 10. Unlike the fixed-width cases, the size
                            // of this request depends on the text being sent.
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 10" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write parameters mirror the read reply's three value lines in
                            // the same order (encoding, length, bytes), so both directions
                            // document one field order.
                            documentation.Parameters.Add(new DocLine { Name = "Value_StringType", DataType = "U8", Description = "eTextEncoding" });
                            // The length must describe the byte array that follows. A length of 5
                            // with a six-byte array would misstate the request documented here.
                            documentation.Parameters.Add(new DocLine { Name = "Value_ByteLength", DataType = "U16", Description = "String Byte Length" });
                            // The string bytes come last, after their length, and end the
                            // parameter list for the text write.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8[]", Description = "Value String" });

                            // The echo 1 10 and the status are all the text write returns. The
                            // stored text is not returned.
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 10" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;



                    // This is a two-byte property, so it takes the U16 pair: write ending 1 6 and
                    // read ending 1 7. The same prefixes serve every U16 case in this switch,
                    // including the object references and sizes further down.
                    case ePropertyID.Slider_LabelFontObject:

                        // The read documents three parameters and returns a two-byte Value after
                        // the status.
                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The Description is empty, so this line records only the name and the
                            // U16 width. The PropertyID line is what separates the U16 properties
                            // from one another.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            // The write prefix ends in 6, one below the U16 read's 7.
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The two-byte value is sent as the fourth parameter. Its width agrees
                            // with the 6 in the prefix.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            // The echo 1 6 closes the U16 write, with no value returned.
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;


                    // This is the label red channel, back on the U8 pair 4/5 like the background
                    // and foreground channels.
                    case ePropertyID.Slider_LabelR:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's one-byte label red Value follows the status line.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderLabelRed" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // This is the one-byte label red Value sent in the write.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderLabelRed" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        
                        break;



                    // This is the label green channel, with the same U8 layout as label red.
                    case ePropertyID.Slider_LabelG:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The label green byte returned by the read.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderLabelGreen" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The label green byte sent by the write, as the fourth parameter.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderLabelGreen" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        
                        break;



                    // This is the label blue channel, the last label colour component. It repeats
                    // the U8 layout once more.
                    case ePropertyID.Slider_LabelB:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The label blue byte returned after the status.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderLabelBlue" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The label blue byte sent by the write.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "SliderLabelBlue" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        
                        break;


                    // Style is a one-byte selector, so it uses the U8 pair 4/5 even though it is
                    // not a colour. The Description eSliderStyle names the set its values come
                    // from.
                    case ePropertyID.Slider_Style:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read returns the style as a single byte that holds an
                            // eSliderStyle value.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eSliderStyle" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write sends the style byte. A value outside eSliderStyle is not
                            // screened by anything in this method.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eSliderStyle" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        
                        break;



                    // This property is named as an object ID and documented as a U16, so it takes
                    // the 6/7 pair. Its Value lines carry no Description.
                    case ePropertyID.Slider_ObjID_NineForeGround:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // Two-byte Value in the read reply, with the same width as the
                            // ObjectID parameter.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // Two-byte Value in the write, sent after the slider's own ObjectID
                            // and PropertyID.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;


                    // Documented identically to NineForeGround. Only the PropertyID text separates
                    // the two requests.
                    case ePropertyID.Slider_ObjID_NineBackGround:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // Two-byte Value, empty Description, returned after the status.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;


                    // A third object-ID property with the same U16 layout and the 6/7 pair.
                    case ePropertyID.Slider_ObjID_NineButton:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's two-byte Value.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write's two-byte Value parameter.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;



                    // Width is documented as U16 rather than U8, so sizes above 255 can be
                    // expressed. It uses the 6/7 pair like the other two-byte properties.
                    case ePropertyID.Slider_ButtonWidth:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read returns the width as two unsigned bytes.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write sends the width as a two-byte fourth parameter.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;


                    // Height mirrors width: U16 with the 6/7 pair, differing only in the
                    // PropertyID.
                    case ePropertyID.Slider_ButtonHeight:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read returns the height as two unsigned bytes.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write sends the height as a two-byte parameter.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;




                    // An on/off flag held in one byte: the U8 pair 4/5 with Description eOnOff in
                    // both directions.
                    case ePropertyID.Slider_EnableTouch:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read returns the flag byte, described by eOnOff.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write sends the flag byte. It is the same width as a colour
                            // channel, so it shares their prefix bytes.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;


                    // Direction is a one-byte selector described by eSliderDirection. It uses the
                    // U8 pair 4/5.
                    case ePropertyID.Slider_Direction:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read returns the direction byte.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eSliderDirection" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write sends the direction byte as the fourth parameter.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eSliderDirection" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;


                    // Track size is documented as two unsigned bytes with the 6/7 pair, like the
                    // button dimensions.
                    case ePropertyID.Slider_TrackSize:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's two-byte track size, with an empty Description.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write's two-byte track size parameter.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;


                    // This is another property named as an object ID. It has the U16 width and the
                    // 6/7 pair like the Nine* cases.
                    case ePropertyID.Slider_ObjID_Background:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's two-byte Value.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;


                    // The first of three bitmap object-ID properties. All three use the U16 layout
                    // with write prefix 1 6 and read prefix 1 7.
                    case ePropertyID.Slider_ObjID_BitmapForeGround:
                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's two-byte Value, with an empty Description.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write's two-byte Value, sent after the addresses.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;


                    // This is the second bitmap object-ID property, identical in layout to the
                    // first.
                    case ePropertyID.Slider_ObjID_BitmapBackGround:
                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's two-byte Value.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;


                    // This is the third bitmap object-ID property, again U16 with the 6/7 pair.
                    case ePropertyID.Slider_ObjID_BitmapButton:
                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's two-byte Value.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;




                    // Button colour channels use the U8 pair like the other colour properties, but
                    // their Value lines carry an empty Description.
                    case ePropertyID.Slider_ButtonR:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's one-byte button red Value.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write's one-byte button red Value.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
 
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });

                        }

                        break;



                    // The button green channel, with the same U8 layout as button red.
                    case ePropertyID.Slider_ButtonG:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's one-byte Value.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;



                    // The button blue channel, completing the three button colour components.
                    case ePropertyID.Slider_ButtonB:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's one-byte Value.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;





                    // A one-byte flag described by eOnOff, on the U8 pair 4/5 like EnableTouch.
                    case ePropertyID.Slider_DrawButton:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read returns the flag byte.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write sends the flag byte.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;




                    // Another eOnOff flag with the U8 4/5 layout. Only the PropertyID separates it
                    // from DrawButton.
                    case ePropertyID.Slider_PadButton:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read returns the flag byte.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;




                    // The font size is documented as U16, not U8, so it takes the 6/7 pair like
                    // the other two-byte properties.
                    case ePropertyID.Slider_LabelFontSize:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's two-byte font size, with an empty Description.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write's two-byte font size parameter.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;



                    // A one-byte eOnOff flag on the U8 pair 4/5.
                    case ePropertyID.Slider_LabelOnButton:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read returns the flag byte.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eOnOff" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;



                    // Origin is a one-byte selector described by eSliderOrigin. It uses the U8
                    // pair 4/5.
                    case ePropertyID.Slider_Origin:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read returns the origin byte.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eSliderOrigin" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write sends the origin byte.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U8", Description = "eSliderOrigin" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;



                    // Offset is declared S16, so it joins the range properties on the signed pair:
                    // write ending 1 8 and read ending 1 9.
                    case ePropertyID.Slider_Offset:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 9" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 9" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's two-byte signed Value, with an empty Description.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "S16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 8" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write's two-byte signed offset. The value is signed, unlike the
                            // U16 sizes.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "S16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 8" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;



                    // The last case is another object-ID property, with the U16 layout and the 6/7
                    // pair.
                    case ePropertyID.Slider_ObjID_BitmapMask:

                        if (get)
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            // The read reply's two-byte Value.
                            documentation.Returns.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            documentation.Parameters.Add(new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            documentation.Parameters.Add(new DocLine { Name = "ObjectID", DataType = "U16", Description = s_ObjID });
                            documentation.Parameters.Add(new DocLine { Name = "PropertyID", DataType = "U16", Description = s_propID });
                            // The write's two-byte Value parameter.
                            documentation.Parameters.Add(new DocLine { Name = "Value", DataType = "U16", Description = "" });

                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            documentation.Returns.Add(new DocLine { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }

                        break;


                }
                // Returned whether or not a case matched. No exception is thrown for an unmatched
                // propID, so a caller can tell that case apart only by the lists holding nothing
                // added here.
                return documentation;
            }

        }
        #endregion

    }

}
