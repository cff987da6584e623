/*
 * Turns GTT25 reply packets into small typed result objects, one class per command sent, each
 * holding the command ID and status code the device sent back. Every constructor takes a GTTPacket
 * and throws unless its Command byte equals Comd250_GTT25. It then reads an unsigned 16-bit
 * command ID and an unsigned 8-bit status from the start of DataBuffer, passing one cursor through
 * both reads. The classes share no state, and each instance is filled in its constructor. Where a
 * ToString override is present, it renders the two values as a labelled multi-line block. No
 * constructor compares the decoded command ID with the command its class is named after, so
 * pairing a packet with the right class is up to the caller.
 */
using System;

namespace RALVAVEL
{
    public abstract partial class Driver
    {
        public partial class gtt25Group
        {
            #region Returns

            #region Global
            public partial class GTT25VisualObject_GlobalNextFocusReturn
            {
                /// <summary>
                /// Decodes the reply to the next-focus request. An instance exists only if the
                /// constructor returns, because every failure path throws before the object reaches
                /// the caller.
                /// </summary>
                public GTT25VisualObject_GlobalNextFocusReturn(GTTPacket packet)
                {
                    // Cursor into DataBuffer. Starting at 0 means the payload is read as beginning
                    // directly with the command ID, with no header bytes skipped.
                    Int32 i = 0;
                    // Gate on the packet-level command byte: only packets tagged Comd250_GTT25 are
                    // decoded with the command-ID/status layout below. A null packet fails here
                    // with a NullReferenceException instead.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown as a plain System.Exception with a fixed message, so callers
                        // cannot tell this case apart by type and must catch Exception. No field
                        // has been assigned when it is thrown.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the command ID at offset i, and the out argument writes the new offset
                    // back into i. Casting an integer to eGtt25Command never throws in C#, so an
                    // ID with no named member is kept as its raw number.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Must run after the command-ID read, because it starts at the offset that
                    // read left in i. If the helper advances past the two bytes of a U16, i
                    // becomes 2 and the status comes from DataBuffer[2]. Swapping the two lines
                    // would read the status from offset 0.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Produces a bracketed class tag, then one labelled line per field, then a
                /// trailing newline, so consecutive dumps stack without running together.
                /// </summary>
                public override string ToString()
                {
                    // Enum arguments format as their member names, or as plain numbers when the
                    // decoded value has no name. For example, a status byte of 200 prints as 200
                    // if eStatusCode defines no member with that value.
                    return String.Format("[GTT25VisualObject_GlobalNextFocusReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply for the previous-focus request, with the same two-field shape as the
            /// next-focus result. Nothing in the decoding tells the two apart, so the class the
            /// caller picks is the only link to the command that was sent.
            /// </summary>
            public class GTT25VisualObject_GlobalPrevFocusReturn
            {
                /// <summary>
                /// Command identifier echoed in the reply, taken from the first two payload bytes.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Outcome code for that command, decoded from the single byte after the command
                /// ID. It is stored as-is and never tested here.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Builds the result only from a received packet. Declaring this constructor
                /// removes the implicit parameterless one, so every instance comes from decoded
                /// data.
                /// </summary>
                public GTT25VisualObject_GlobalPrevFocusReturn(GTTPacket packet)
                {
                    // Local offset that both reads share; it lives only for this call, so separate
                    // instances never interfere.
                    Int32 i = 0;
                    // A packet for any other packet-level command is rejected before its bytes are
                    // interpreted, so a reply meant for a different handler is not misread as a
                    // focus result.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Exits before either field is assigned, so no half-filled result is
                        // handed out.
                        throw new Exception("Unexpected return packet");
                    }
                    // The 16-bit read fixes the width of the ID field. Values outside the named
                    // eGtt25Command members survive the cast unchanged and still print.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Any bytes after the status are not read, so a longer payload decodes exactly
                    // like a three-byte one.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Debug text only: it neither re-reads the packet nor reports whether the status
                /// means success.
                /// </summary>
                public override string ToString()
                {
                    // The label padding lines up the two colons, which keeps dumps of many results
                    // easy to scan.
                    return String.Format("[GTT25VisualObject_GlobalPrevFocusReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the add-object-dependency command. It decodes identically to the focus
            /// replies, and holds only the command ID and status.
            /// </summary>
            public class GTT25VisualObject_AddObjectDependencyReturn
            {
                /// <summary>
                /// Filled from the first two payload bytes, whatever command this class is used
                /// for.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// A failure status does not stop construction; callers must inspect this field to
                /// learn whether the device accepted the dependency.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Throws for packets with another command byte. Otherwise it always fills both
                /// fields, because no branch skips a read.
                /// </summary>
                public GTT25VisualObject_AddObjectDependencyReturn(GTTPacket packet)
                {
                    // Offset starts at the beginning of DataBuffer; the packet's own Command byte
                    // is read from packet.Command and is not part of this buffer walk.
                    Int32 i = 0;
                    // Comparison is made against the enum member cast to byte, so it matches
                    // exactly one packet command value.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // The message does not name the received command byte, so logs show only
                        // that the packet was unexpected.
                        throw new Exception("Unexpected return packet");
                    }
                    // First field of the payload; its read advances i so that the next read
                    // continues from where this one stopped.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Reads one unsigned byte at the advanced offset. The cast to eStatusCode
                    // accepts any byte value.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Format matches the other reply classes, with the class name in brackets as the
                /// only difference.
                /// </summary>
                public override string ToString()
                {
                    // The two enum values are passed as format arguments, not concatenated, so
                    // their formatting follows the standard enum rules.
                    return String.Format("[GTT25VisualObject_AddObjectDependencyReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            #endregion Global

            #region VisObj

            #region Common

            /// <summary>
            /// Acknowledgement for the invalidate request on a visual object. It starts the common
            /// visual-object replies, and all of them decode the same two fields.
            /// </summary>
            public class GTT25VisualObject_setInvalidatedReturn
            {
                /// <summary>
                /// Echoed command ID. Comparing it with the command that was sent is left to the
                /// caller.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status from the third payload byte when the ID occupies two bytes.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Only the packet command byte is validated; DataBuffer length is not checked
                /// here, so a short buffer is handled, or not, by ArrayHelpers.
                /// </summary>
                public GTT25VisualObject_setInvalidatedReturn(GTTPacket packet)
                {
                    // Reset to 0 per call because each packet's payload is decoded from its start.
                    Int32 i = 0;
                    // Same Comd250_GTT25 gate as every reply type in this group, so one received
                    // packet could be decoded by any of these classes.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Plain Exception, thrown before any buffer access.
                        throw new Exception("Unexpected return packet");
                    }
                    // The command ID is read first because the status offset depends on the cursor
                    // this read leaves behind.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // The last read; the updated i is not used afterwards.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Two labelled lines plus a header line, all separated by \n instead of
                /// Environment.NewLine.
                /// </summary>
                public override string ToString()
                {
                    // The header text is a literal, so renaming the class leaves it unchanged
                    // unless it is edited too.
                    return String.Format("[GTT25VisualObject_setInvalidatedReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }

            /// <summary>
            /// Reply to the set-left (horizontal position) command. It carries only the echoed ID
            /// and status, not the new value.
            /// </summary>
            public class GTT25VisualObject_setLeftReturn
            {
                /// <summary>
                /// Decoded ID; for this reply it is expected to echo the set-left command, but
                /// nothing enforces that.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status byte for the position change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Constructor-only decoding. Fields are public and writable afterwards, so later
                /// code can overwrite them.
                /// </summary>
                public GTT25VisualObject_setLeftReturn(GTTPacket packet)
                {
                    // Shared offset for the two sequential reads.
                    Int32 i = 0;
                    // Rejects packets from other packet-level commands before reading anything.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Leaves the caller with no partially built object.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte command ID read from offset 0.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // One-byte status read from the offset after the ID.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Readable dump of both fields for tracing command round trips.
                /// </summary>
                public override string ToString()
                {
                    // Prints numbers for enum values that have no named member.
                    return String.Format("[GTT25VisualObject_setLeftReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }

            /// <summary>
            /// Reply to the set-top (vertical position) command, with the same layout as the
            /// set-left reply.
            /// </summary>
            public class GTT25VisualObject_setTopReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Device status for the set-top request.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decodes on construction and throws on a wrong packet command.
                /// </summary>
                public GTT25VisualObject_setTopReturn(GTTPacket packet)
                {
                    // Offset starts at payload byte 0.
                    Int32 i = 0;
                    // Packet-level command check shared with every sibling class.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // No retry or fallback; the exception propagates to whoever built the
                        // reply object.
                        throw new Exception("Unexpected return packet");
                    }
                    // Advances i past the ID field.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // Reads the status where the ID read ended.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Diagnostic rendering of the two decoded values.
                /// </summary>
                public override string ToString()
                {
                    // Class tag first, so mixed logs can be told apart.
                    return String.Format("[GTT25VisualObject_setTopReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }

            /// <summary>
            /// Reply to the set-width command. The width itself is not echoed back, so this object
            /// cannot confirm the applied value.
            /// </summary>
            public class GTT25VisualObject_setWidthReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status returned for the width change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same two-step decode: validate the command byte, then read ID and status.
                /// </summary>
                public GTT25VisualObject_setWidthReturn(GTTPacket packet)
                {
                    // Cursor for the sequential reads.
                    Int32 i = 0;
                    // Mismatched packets are refused before the buffer is touched.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Construction aborts with a generic exception.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID field, 16 bits wide.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // Status field, 8 bits wide, directly after the ID.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Multi-line text view of this reply.
                /// </summary>
                public override string ToString()
                {
                    // Ends with \n so that appended dumps start on a new line.
                    return String.Format("[GTT25VisualObject_setWidthReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }

            /// <summary>
            /// Reply to the set-height command, decoded exactly like the set-width reply.
            /// </summary>
            public class GTT25VisualObject_setHeightReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the height change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Throws unless the packet carries the GTT25 packet command.
                /// </summary>
                public GTT25VisualObject_setHeightReturn(GTTPacket packet)
                {
                    // Cursor begins at the first payload byte.
                    Int32 i = 0;
                    // Gate on the outer command byte.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // No field is set when this throws.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the ID and moves the cursor forward.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // Reads the status at the moved cursor.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Labelled dump of ID and status.
                /// </summary>
                public override string ToString()
                {
                    // Class name in brackets heads the output.
                    return String.Format("[GTT25VisualObject_setHeightReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }

            /// <summary>
            /// Reply to the set-can-focus command; only the acknowledgement is decoded, not the
            /// focusable flag itself.
            /// </summary>
            public class GTT25VisualObject_setCanFocusReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the can-focus change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates, then decodes both fields in a fixed order.
                /// </summary>
                public GTT25VisualObject_setCanFocusReturn(GTTPacket packet)
                {
                    // Offset shared by both reads.
                    Int32 i = 0;
                    // Packets with any other command byte are not decoded.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Generic exception ends construction.
                        throw new Exception("Unexpected return packet");
                    }
                    // First read: the command ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Second read: the status, which depends on i having advanced.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Text form for logs.
                /// </summary>
                public override string ToString()
                {
                    // Enum names appear when the values are defined members.
                    return String.Format("[GTT25VisualObject_setCanFocusReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-has-focus command, with the same two fields as the other
            /// visual-object acknowledgements.
            /// </summary>
            public class GTT25VisualObject_setHasFocusReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the focus change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decodes from the packet passed in; the packet is only read, never modified here.
                /// </summary>
                public GTT25VisualObject_setHasFocusReturn(GTTPacket packet)
                {
                    // Cursor starts at 0.
                    Int32 i = 0;
                    // Only Comd250_GTT25 packets pass.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown before decoding begins.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte ID read.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // One-byte status read after it.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Readable summary of this reply.
                /// </summary>
                public override string ToString()
                {
                    // Same layout as every other reply dump in this group.
                    return String.Format("[GTT25VisualObject_setHasFocusReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-enabled command, the last of the common visual-object
            /// acknowledgements.
            /// </summary>
            public class GTT25VisualObject_setEnabledReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the enable change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Fails fast on a foreign packet command, then fills both fields.
                /// </summary>
                public GTT25VisualObject_setEnabledReturn(GTTPacket packet)
                {
                    // Cursor for the payload walk.
                    Int32 i = 0;
                    // Checks the packet's outer command byte.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Generic exception; the message is the same in every class.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the command ID and advances.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Reads the status byte next.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Two-value dump.
                /// </summary>
                public override string ToString()
                {
                    // The header names this reply type.
                    return String.Format("[GTT25VisualObject_setEnabledReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }

            #region Gauge
            /// <summary>
            /// First of the gauge replies. Like the common replies, each gauge reply holds only the
            /// ID and status, here for the set-min-value command.
            /// </summary>
            public class GTT25Gauge_setMinValueReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the minimum-value change. Whether the device checks it against the
                /// maximum cannot be seen from this decode.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates the packet command and decodes two fields.
                /// </summary>
                public GTT25Gauge_setMinValueReturn(GTTPacket packet)
                {
                    // Offset from the start of DataBuffer.
                    Int32 i = 0;
                    // The gauge replies use the same Comd250_GTT25 packet command as the
                    // visual-object ones.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Rejected packets leave nothing half-built.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read advances the cursor.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status read at the advanced cursor.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Debug text for this gauge reply.
                /// </summary>
                public override string ToString()
                {
                    // Tagged with the class name.
                    return String.Format("[GTT25Gauge_setMinValueReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-max-value command, decoded exactly like the set-min-value reply.
            /// </summary>
            public class GTT25Gauge_setMaxValueReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the maximum-value change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decode on construction.
                /// </summary>
                public GTT25Gauge_setMaxValueReturn(GTTPacket packet)
                {
                    // Cursor at payload start.
                    Int32 i = 0;
                    // Outer command gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Abort on mismatch.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // One-byte status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Labelled dump.
                /// </summary>
                public override string ToString()
                {
                    // Bracketed header, then fields.
                    return String.Format("[GTT25Gauge_setMaxValueReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-value command that moves the gauge reading. The reply does not echo
            /// the new value.
            /// </summary>
            public class GTT25Gauge_setValueReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the value change; a rejected value is visible only here.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same decode path as the other gauge replies.
                /// </summary>
                public GTT25Gauge_setValueReturn(GTTPacket packet)
                {
                    // Cursor begins at 0.
                    Int32 i = 0;
                    // Gate on packet command.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Throws before any read.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Reads the status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Text view.
                /// </summary>
                public override string ToString()
                {
                    // Class header in the output.
                    return String.Format("[GTT25Gauge_setValueReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-start-angle command.
            /// </summary>
            public class GTT25Gauge_setStartAngleReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the start-angle change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates, then decodes.
                /// </summary>
                public GTT25Gauge_setStartAngleReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Generic exception on mismatch.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read; the cursor moves forward.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // Status read from the moved cursor.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Dump of both fields.
                /// </summary>
                public override string ToString()
                {
                    // Header names this reply.
                    return String.Format("[GTT25Gauge_setStartAngleReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-end-angle command, paired with the start-angle reply and decoded
            /// the same way.
            /// </summary>
            public class GTT25Gauge_setEndAngleReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the end-angle change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decode on construction.
                /// </summary>
                public GTT25Gauge_setEndAngleReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer command gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Abort before reading.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // Status byte.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Debug rendering.
                /// </summary>
                public override string ToString()
                {
                    // Class tag first.
                    return String.Format("[GTT25Gauge_setEndAngleReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to setting the needle's red channel. The green and blue channels each have
            /// their own reply class, and all three decode identically.
            /// </summary>
            public class GTT25Gauge_setNeedleColorRReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the red-channel change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates and decodes two fields.
                /// </summary>
                public GTT25Gauge_setNeedleColorRReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown on mismatch.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // Status read.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Text dump.
                /// </summary>
                public override string ToString()
                {
                    // Header with class name.
                    return String.Format("[GTT25Gauge_setNeedleColorRReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to setting the needle's green channel.
            /// </summary>
            public class GTT25Gauge_setNeedleColorGReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the green-channel change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same decode as the red-channel reply.
                /// </summary>
                public GTT25Gauge_setNeedleColorGReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Abort before decoding.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // Reads the status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Labelled dump.
                /// </summary>
                public override string ToString()
                {
                    // Class tag.
                    return String.Format("[GTT25Gauge_setNeedleColorGReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to setting the needle's blue channel, the last of the three needle-colour
            /// replies.
            /// </summary>
            public class GTT25Gauge_setNeedleColorBReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the blue-channel change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decode on construction.
                /// </summary>
                public GTT25Gauge_setNeedleColorBReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Generic exception.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // One-byte status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Dump output.
                /// </summary>
                public override string ToString()
                {
                    // Header text.
                    return String.Format("[GTT25Gauge_setNeedleColorBReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to setting the background red channel. Background colour, like needle colour,
            /// is set one channel per command.
            /// </summary>
            public class GTT25Gauge_setBackgroundRReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the background red change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates, then decodes.
                /// </summary>
                public GTT25Gauge_setBackgroundRReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown on mismatch.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status read.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Text view.
                /// </summary>
                public override string ToString()
                {
                    // Class tag.
                    return String.Format("[GTT25Gauge_setBackgroundRReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to setting the background green channel.
            /// </summary>
            public class GTT25Gauge_setBackgroundGReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the background green change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same decode path.
                /// </summary>
                public GTT25Gauge_setBackgroundGReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Abort.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Reads the status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Labelled dump.
                /// </summary>
                public override string ToString()
                {
                    // Header line.
                    return String.Format("[GTT25Gauge_setBackgroundGReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to setting the background blue channel.
            /// </summary>
            public class GTT25Gauge_setBackgroundBReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the background blue change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decode on construction.
                /// </summary>
                public GTT25Gauge_setBackgroundBReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown before any read.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status byte.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Dump output.
                /// </summary>
                public override string ToString()
                {
                    // Class tag first.
                    return String.Format("[GTT25Gauge_setBackgroundBReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-needle-width command.
            /// </summary>
            public class GTT25Gauge_setNeedleWidthReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the needle-width change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates and decodes.
                /// </summary>
                public GTT25Gauge_setNeedleWidthReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Generic exception.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status read.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Text view.
                /// </summary>
                public override string ToString()
                {
                    // Header with class name.
                    return String.Format("[GTT25Gauge_setNeedleWidthReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-background-image command; only the acknowledgement comes back.
            /// </summary>
            public class GTT25Gauge_setBackgroundImageReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the image change; it is the only sign of whether the device accepted
                /// it.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same two-field decode.
                /// </summary>
                public GTT25Gauge_setBackgroundImageReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Abort on mismatch.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Reads the status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Labelled dump.
                /// </summary>
                public override string ToString()
                {
                    // Class tag.
                    return String.Format("[GTT25Gauge_setBackgroundImageReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-animation-speed command.
            /// </summary>
            public class GTT25Gauge_setAnimationSpeedReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the speed change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decode on construction.
                /// </summary>
                public GTT25Gauge_setAnimationSpeedReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown before decoding.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i); 
                    // Status byte.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i); 
                }
                /// <summary>
                /// Dump output.
                /// </summary>
                public override string ToString()
                {
                    // Header text.
                    return String.Format("[GTT25Gauge_setAnimationSpeedReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-base-radius command.
            /// </summary>
            public class GTT25Gauge_setBaseRadiusReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the radius change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates, then decodes.
                /// </summary>
                public GTT25Gauge_setBaseRadiusReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Generic exception.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status read.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Text view.
                /// </summary>
                public override string ToString()
                {
                    // Class tag first.
                    return String.Format("[GTT25Gauge_setBaseRadiusReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-label-font-object command, first of the gauge label replies.
            /// </summary>
            public class GTT25Gauge_setLabelFontObjectReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the font assignment.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same decode path.
                /// </summary>
                public GTT25Gauge_setLabelFontObjectReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Abort.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Reads the status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Labelled dump.
                /// </summary>
                public override string ToString()
                {
                    // Header line.
                    return String.Format("[GTT25Gauge_setLabelFontObjectReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to setting the label's red channel; the label colour is also split into
            /// separate R, G and B commands.
            /// </summary>
            public class GTT25Gauge_setLabelRReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the label red change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decode on construction.
                /// </summary>
                public GTT25Gauge_setLabelRReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown on mismatch.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status byte.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }

                /// <summary>
                /// Same text dump as its siblings; only the indentation of the format lines
                /// differs.
                /// </summary>
                public override string ToString()
                {
                    // Class tag, then the fields.
                    return String.Format("[GTT25Gauge_setLabelRReturn]"
                            + "\nGtt25CommandID     : {0}"
                            + "\nGtt25CommandStatus : {1}"
                            + "\n"
                            , this.Gtt25CommandID
                            , this.Gtt25CommandStatus
                            );
                }
            }
            /// <summary>
            /// Reply to setting the label's green channel.
            /// </summary>
            public class GTT25Gauge_setLabelGReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the label green change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates and decodes.
                /// </summary>
                public GTT25Gauge_setLabelGReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Generic exception.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status read.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Text view.
                /// </summary>
                public override string ToString()
                {
                    // Header with class name.
                    return String.Format("[GTT25Gauge_setLabelGReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to setting the label's blue channel.
            /// </summary>
            public class GTT25Gauge_setLabelBReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the label blue change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same decode path.
                /// </summary>
                public GTT25Gauge_setLabelBReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Abort before reading.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Reads the status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Labelled dump.
                /// </summary>
                public override string ToString()
                {
                    // Class tag.
                    return String.Format("[GTT25Gauge_setLabelBReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-label-text command. The text is not echoed, and only the ID and
            /// status are decoded.
            /// </summary>
            public class GTT25Gauge_setLabelTextReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the text change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decode on construction.
                /// </summary>
                public GTT25Gauge_setLabelTextReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown on mismatch.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status byte.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Dump output.
                /// </summary>
                public override string ToString()
                {
                    // Header text.
                    return String.Format("[GTT25Gauge_setLabelTextReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-label-left command, positioning the label inside the gauge.
            /// </summary>
            public class GTT25Gauge_setLabelLeftReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the label's left position.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates, then decodes.
                /// </summary>
                public GTT25Gauge_setLabelLeftReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Generic exception.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status read.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Text view.
                /// </summary>
                public override string ToString()
                {
                    // Class tag first.
                    return String.Format("[GTT25Gauge_setLabelLeftReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-label-top command.
            /// </summary>
            public class GTT25Gauge_setLabelTopReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the label's top position.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same decode path.
                /// </summary>
                public GTT25Gauge_setLabelTopReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Abort.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Reads the status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Labelled dump.
                /// </summary>
                public override string ToString()
                {
                    // Header line.
                    return String.Format("[GTT25Gauge_setLabelTopReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-label-width command.
            /// </summary>
            public class GTT25Gauge_setLabelWidthReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the label width.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decode on construction.
                /// </summary>
                public GTT25Gauge_setLabelWidthReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown before decoding.
                        throw new Exception("Unexpected return packet");
                    }
                    // Two-byte ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status byte.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Dump output.
                /// </summary>
                public override string ToString()
                {
                    // Class tag.
                    return String.Format("[GTT25Gauge_setLabelWidthReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-label-height command.
            /// </summary>
            public class GTT25Gauge_setLabelHeightReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the label height.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Validates and decodes.
                /// </summary>
                public GTT25Gauge_setLabelHeightReturn(GTTPacket packet)
                {
                    // Payload cursor.
                    Int32 i = 0;
                    // Packet command check.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Generic exception.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status read.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Text view.
                /// </summary>
                public override string ToString()
                {
                    // Header with class name.
                    return String.Format("[GTT25Gauge_setLabelHeightReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            /// <summary>
            /// Reply to the set-needle-X command, which gives one of the two coordinates of the
            /// needle.
            /// </summary>
            public class GTT25Gauge_setNeedleXReturn
            {
                /// <summary>
                /// Echoed command ID.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the needle X change.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same decode path as the other gauge replies.
                /// </summary>
                public GTT25Gauge_setNeedleXReturn(GTTPacket packet)
                {
                    // Cursor at 0.
                    Int32 i = 0;
                    // Outer gate.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Abort on mismatch.
                        throw new Exception("Unexpected return packet");
                    }
                    // Reads the ID.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Reads the status.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
                /// <summary>
                /// Labelled dump.
                /// </summary>
                public override string ToString()
                {
                    // Class tag first.
                    return String.Format("[GTT25Gauge_setNeedleXReturn]"
                        + "\nGtt25CommandID     : {0}"
                        + "\nGtt25CommandStatus : {1}"
                        + "\n"
                        , this.Gtt25CommandID
                        , this.Gtt25CommandStatus
                        );
                }
            }
            public partial class GTT25Gauge_setNeedleYReturn
            {
                /// <summary>
                /// Echoed command ID for the set-needle-Y reply, read from the first two payload
                /// bytes.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status for the needle Y change, read from the byte after the ID.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Decodes the set-needle-Y reply. Unlike its siblings, this part of the class has
                /// no ToString override, so its text form comes from elsewhere in the class or from
                /// object.ToString.
                /// </summary>
                public GTT25Gauge_setNeedleYReturn(GTTPacket packet)
                {
                    // Payload cursor starting at 0.
                    Int32 i = 0;
                    // Only GTT25 packets are decoded; any other command byte throws.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Thrown before either field is set.
                        throw new Exception("Unexpected return packet");
                    }
                    // ID read; the out argument advances i for the next read.
                    this.Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, i, out i);
                    // Status read from the offset left by the ID read, the last step of decoding.
                    this.Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }
            }
            #endregion
            #endregion
            #endregion //END VisObj

            #endregion
        }
    }
}
