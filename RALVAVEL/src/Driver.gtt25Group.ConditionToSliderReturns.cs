/*
 * Turns status replies from the display into small typed objects: one class per label or slider
 * setter, plus a ToString for the Condition_setValueReturn reply. Every constructor here takes the
 * same path. It refuses a packet whose Command byte is not the status-reply code, reads a command
 * ID from the start of DataBuffer, then reads a status code at the offset that first read hands
 * back. The objects share no state and hold only those two values. ToString renders them as a
 * short block of lines, and the only call order needed is to construct from a packet before
 * reading the fields.
 */
using System;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {


        public partial class gtt25Group
        {
            public partial class Condition_setValueReturn
            {
                /// <summary>
                /// Renders the command ID and status of this reply under a bracketed header. The
                /// header is a literal string, so it stays "[Condition_setValueReturn]" even if the
                /// type is renamed.
                /// </summary>
                public override string ToString()
                {
                    // The label Gtt25CommandID is 14 characters followed by 5 spaces, and
                    // Gtt25CommandStatus is 18 characters followed by 1. Both colons therefore sit
                    // after 19 characters, and the two values line up in one column.
                    return String.Format(
                        "[Condition_setValueReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Holds the two values carried by the status reply this type is named for. The only
            /// way to fill them is the constructor below, which needs a GTTPacket.
            /// </summary>
            public class Label_setBackgroundRReturn
            {
                /// <summary>
                /// Filled from the first read of DataBuffer. The cast does not check that the
                /// number matches a defined eGtt25Command member, so an unknown code is kept as a
                /// bare number.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Read from the position just after the command ID. Like the ID, it is cast
                /// without a range check, so a code the enum does not define is stored as is and
                /// printed as digits.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                public Label_setBackgroundRReturn(GTTPacket packet)
                {
                    // b is the read cursor into DataBuffer. It starts at 0 because the command ID
                    // sits at the very start of the payload, with nothing ahead of it.
                    int b = 0;
                    // Comd250_GTT25 is 0xfa (250), the command code of a status reply. Any other
                    // packet is refused before a field is set, so a half-filled reply object is
                    // never handed back. The plain Exception type means a caller cannot tell this
                    // case apart from other failures by type alone.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // The out argument overwrites b with the position where the next read must
                    // start. For example, if GetU16 consumes two bytes, b moves from 0 to 2 and
                    // the status is taken from index 2.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    // This read must follow the ID read, because it relies on b having been
                    // advanced. Any bytes in the payload past the status are never looked at.
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                /// <summary>
                /// Depends only on the two fields, not on the packet. A value written into one of
                /// the public fields after construction therefore shows up here.
                /// </summary>
                public override string ToString()
                {
                    // Lines end with "\n" rather than Environment.NewLine, and the last line ends
                    // with one too. Joining two results puts the second header directly on the
                    // line after the first block, with no blank line between.
                    return String.Format(
                        "[Label_setBackgroundRReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Same payload layout as Label_setBackgroundRReturn: a command ID followed by a status
            /// code. The two types differ only in name and header text.
            /// </summary>
            public class Label_setBackgroundGReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// A null packet fails with a NullReferenceException when packet.Command is read,
                /// before the explicit check can throw its own Exception.
                /// </summary>
                public Label_setBackgroundGReturn(GTTPacket packet)
                {
                    int b = 0;
                    // The message text is the same in every reply type in this group. Only the
                    // stack trace, not the message, shows which constructor refused the packet.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setBackgroundGReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Nothing in this type ties the stored ID to a particular command. A caller that must
            /// be sure the reply answers what it sent has to compare Gtt25CommandID itself.
            /// </summary>
            public class Label_setBackgroundBReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setBackgroundBReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // The enum cast keeps whatever number the read returns. A value that no
                    // eGtt25Command member carries is still assigned and is later printed as plain
                    // digits by ToString.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setBackgroundBReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// An instance exists only once the Command check has passed, because the throw comes
            /// before any field assignment.
            /// </summary>
            public class Label_setForegroundRReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setForegroundRReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // Reading order fixes the layout. Swapping these two reads would take the
                    // status from offset 0 and the ID from wherever GetU8 left b.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setForegroundRReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Keeps no reference to the packet after construction. Both fields are enum value
            /// types, so the object holds its own values even if the packet's buffer is later
            /// changed.
            /// </summary>
            public class Label_setForegroundGReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setForegroundGReturn(GTTPacket packet)
                {
                    // After both reads, b holds the position just past the status. It is a local,
                    // so that end offset is dropped when the constructor returns.
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setForegroundGReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Has the same check and the same two reads as the background replies above; only the
            /// header text in ToString differs.
            /// </summary>
            public class Label_setForegroundBReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setForegroundBReturn(GTTPacket packet)
                {
                    int b = 0;
                    // The comparison is byte against byte: the enum member is cast to byte before
                    // being compared with packet.Command. Only that one value passes.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setForegroundBReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// The reply parsed here carries no string payload. As with the colour replies, only
            /// the command ID and status are read.
            /// </summary>
            public class Label_setTextReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setTextReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // Payload bytes are consumed strictly in sequence from index 0. A payload laid
                    // out in a different order would be misread, not rejected, because no field is
                    // checked after the Command test.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setTextReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Construction either sets both fields or throws, so a caller never sees one field
            /// filled and the other left at its default.
            /// </summary>
            public class Label_setFontObjectReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setFontObjectReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // The ID comes first and the status second. For example, if the ID read
                    // advances b to 2, the status is the single value read at index 2.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setFontObjectReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Status reply with the same two fields. Its header in ToString reads
            /// "[Label_setHAlignReturn]".
            /// </summary>
            public class Label_setHAlignReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setHAlignReturn(GTTPacket packet)
                {
                    int b = 0;
                    // Any Command byte other than the status-reply code, including codes of other
                    // reply kinds, ends construction here with an exception.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setHAlignReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Counterpart of Label_setHAlignReturn. Its constructor and ToString match that type's
            /// line for line apart from the header text.
            /// </summary>
            public class Label_setVAlignReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setVAlignReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // Same cursor handoff as in every constructor here: the position returned by
                    // this read is passed as the start of the status read on the next line.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setVAlignReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Holds the two reply values and nothing about the size that was set. The reply is
            /// only an echo of the command and its result code.
            /// </summary>
            public class Label_setFontSizeReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setFontSizeReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                /// <summary>
                /// The format indices {0} and {1} match the argument order below. Reordering the
                /// arguments would print the status beside the ID label.
                /// </summary>
                public override string ToString()
                {
                    return String.Format(
                        "[Label_setFontSizeReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Reply type for Label_setObjID_Background. Its payload check and reads match the
            /// other label replies.
            /// </summary>
            public class Label_setObjID_BackgroundReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setObjID_BackgroundReturn(GTTPacket packet)
                {
                    int b = 0;
                    // No field is read before this check, so a refused packet leaves nothing
                    // behind and no object is created.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Label_setObjID_BackgroundReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Last of the label reply types. Its layout is the same command-ID-then-status pair.
            /// </summary>
            public class Label_setGrayscaleReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Label_setGrayscaleReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                /// <summary>
                /// For a defined enum value, the output shows the member name. For an undefined
                /// one, it shows the number, because String.Format calls the enum's own ToString.
                /// </summary>
                public override string ToString()
                {
                    return String.Format(
                        "[Label_setGrayscaleReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// First of the slider reply types. It reads the same two values as the label replies
            /// and in the same order.
            /// </summary>
            public class Slider_setBackgroundRReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setBackgroundRReturn(GTTPacket packet)
                {
                    // Starting the cursor anywhere but 0 would skip the first payload bytes and
                    // misplace both fields.
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setBackgroundRReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Same two public, writable fields as every reply type here. Any caller may change
            /// them after construction.
            /// </summary>
            public class Slider_setBackgroundGReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setBackgroundGReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    // This status is the only result this reply carries; the object does no
                    // interpretation of the code.
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setBackgroundGReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Blue-channel counterpart of the slider background replies. It follows the same
            /// construction path.
            /// </summary>
            public class Slider_setBackgroundBReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setBackgroundBReturn(GTTPacket packet)
                {
                    int b = 0;
                    // Because the constructor throws rather than returning a flag, a caller that
                    // parses replies must be ready to catch Exception around the new expression.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setBackgroundBReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Foreground reply type for sliders; like Slider_setBackgroundRReturn, it holds the
            /// command ID and status code.
            /// </summary>
            public class Slider_setForegroundRReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setForegroundRReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // The ID is the value DataBuffer.GetU16 returns for offset 0, cast straight to
                    // eGtt25Command with no mapping table in between.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setForegroundRReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Same layout and checks as Slider_setForegroundRReturn; the types differ only in name
            /// and header text.
            /// </summary>
            public class Slider_setForegroundGReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setForegroundGReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                /// <summary>
                /// Builds a new string on every call and stores nothing, so repeated calls are
                /// independent of one another.
                /// </summary>
                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setForegroundGReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Completes the slider foreground triplet, with the identical constructor body.
            /// </summary>
            public class Slider_setForegroundBReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setForegroundBReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    // b is updated once more by this call but not used again; it only matters if
                    // another field is ever read after the status.
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setForegroundBReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Holds only the result of the minimum setter, not the minimum itself.
            /// </summary>
            public class Slider_setMinimumReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setMinimumReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    // For this type, the output starts with "[Slider_setMinimumReturn]" on its own
                    // line, followed by the ID line and the status line, each ending in "\n".
                    return String.Format(
                        "[Slider_setMinimumReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Reply type shaped the same way as Slider_setMinimumReturn.
            /// </summary>
            public class Slider_setMaximumReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setMaximumReturn(GTTPacket packet)
                {
                    int b = 0;
                    // Command is a byte on the packet, checked before DataBuffer is touched, so a
                    // refused packet's payload is never read.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setMaximumReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Unlike the condition reply at the top, this slider type declares its fields and its
            /// constructor here in full.
            /// </summary>
            public class Slider_setValueReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setValueReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    // Read right after the ID, at the position the ID read handed back through b.
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setValueReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// The reply holds no text; it carries only the command ID and status code.
            /// </summary>
            public class Slider_setLabelTextReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setLabelTextReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // Offsets are plain ints passed by value and returned through out, so no state
                    // is kept in the buffer between the two reads.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setLabelTextReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Status reply for the slider label font setter, with the common two-field layout.
            /// </summary>
            public class Slider_setLabelFontObjectReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setLabelFontObjectReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                /// <summary>
                /// Includes the type name in the header so that output from different reply types
                /// can be told apart in a mixed log.
                /// </summary>
                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setLabelFontObjectReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// First of three slider label colour replies. All three read the same payload.
            /// </summary>
            public class Slider_setLabelRReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setLabelRReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    // The cast keeps any byte value, so every possible status byte yields a value
                    // here, defined member or not.
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setLabelRReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Middle of the slider label colour triplet. Its construction matches
            /// Slider_setLabelRReturn.
            /// </summary>
            public class Slider_setLabelGReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setLabelGReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setLabelGReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Last of the slider label colour replies, holding the same two values.
            /// </summary>
            public class Slider_setLabelBReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setLabelBReturn(GTTPacket packet)
                {
                    int b = 0;
                    // The check uses !=, so exactly one Command value is accepted and every other
                    // value is refused.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setLabelBReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Holds the result of the style setter as a command ID and status.
            /// </summary>
            public class Slider_setStyleReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setStyleReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    // Each field takes one line of output. Adding a field to this type would need
                    // a new format line and a new argument index here.
                    return String.Format(
                        "[Slider_setStyleReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Status reply for Slider_setObjID_NineForeGround, parsed the same way as the other
            /// slider replies.
            /// </summary>
            public class Slider_setObjID_NineForeGroundReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setObjID_NineForeGroundReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setObjID_NineForeGroundReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Background counterpart of Slider_setObjID_NineForeGroundReturn, with the same two
            /// fields.
            /// </summary>
            public class Slider_setObjID_NineBackGroundReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setObjID_NineBackGroundReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // As in every type here, nothing confirms that this ID names
                    // Slider_setObjID_NineBackGround; the value is stored as read.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setObjID_NineBackGroundReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Reply type for the nine-button object setter, with the shared command-ID-and-status
            /// layout.
            /// </summary>
            public class Slider_setObjID_NineButtonReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setObjID_NineButtonReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setObjID_NineButtonReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Width setter reply. It carries no width, only the echoed command and its status.
            /// </summary>
            public class Slider_setButtonWidthReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setButtonWidthReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // The reads assume a payload of at least the ID and the status. How a shorter
                    // buffer is handled rests with DataBuffer's read methods, not with this
                    // constructor.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setButtonWidthReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Height setter reply, shaped like Slider_setButtonWidthReturn.
            /// </summary>
            public class Slider_setButtonHeightReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setButtonHeightReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setButtonHeightReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Holds the result of the touch-enable setter. Whether touch was actually enabled must
            /// be judged from Gtt25CommandStatus.
            /// </summary>
            public class Slider_setEnableTouchReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setEnableTouchReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setEnableTouchReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Direction setter reply with the same two fields and the same construction path.
            /// </summary>
            public class Slider_setDirectionReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setDirectionReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setDirectionReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Track size setter reply. Like the others, it only records the command ID and status
            /// code.
            /// </summary>
            public class Slider_setTrackSizeReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setTrackSizeReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setTrackSizeReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Slider version of Label_setObjID_BackgroundReturn. Both read the same payload, but
            /// they are distinct types with different ToString headers.
            /// </summary>
            public class Slider_setObjID_BackgroundReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setObjID_BackgroundReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    return String.Format(
                        "[Slider_setObjID_BackgroundReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Last reply type in this group. It is built and printed exactly like the others.
            /// </summary>
            public class Slider_setObjID_BitmapForeGroundReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Slider_setObjID_BitmapForeGroundReturn(GTTPacket packet)
                {
                    int b = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                        throw new Exception("Unexpected return packet");

                    // Follows the same two-step read: the ID at offset 0, then the status at the
                    // offset the ID read returned.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(b, out b);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(b, out b);
                }

                public override string ToString()
                {
                    // The padded labels here match every other ToString in the group, so blocks
                    // from different reply types line up when printed one after another.
                    return String.Format(
                        "[Slider_setObjID_BitmapForeGroundReturn]" + "\n" +
                        "Gtt25CommandID     : {0}" + "\n" +
                        "Gtt25CommandStatus : {1}" + "\n",
                        this.Gtt25CommandID,
                        this.Gtt25CommandStatus
                    );
                }
            }
        }

    }
}
