/*
 * Turns reply packets from the display into typed result objects and provides a blocking wait for
 * one expected packet. Each reply class in gtt25Group checks that the packet's command byte marks
 * a GTT25 reply. It then reads a 16-bit command identifier and an 8-bit status from the data
 * buffer, passing a running offset between reads, and ToString prints both. PacketCallBack pairs a
 * packet slot with an AutoResetEvent so one thread can sleep until another stores a packet and
 * signals it, and Cancel turns that wait into a PacketCallBackException. TouchReturn chooses
 * region or coordinate decoding from the buffer length, and the two list classes each decode a
 * fixed 256 type-and-value entries.
 */
using System;
using System.Threading;
using System.Collections.Generic;

namespace RALVAVEL
{
    /// <summary>
    /// The Driver class allows one to easily interface with the GTT devices.
    /// </summary> 
    public abstract partial class Driver : IDisposable
    {
        /// <summary>
        /// Common class that holds command return value for each primiative. This simplifies function return checking for Gtt25 devices.
        /// </summary>
        public partial class gtt25Group
        {
            public partial class BasePlot_setHorizontalAxisReturn
            {
                /// <summary>
                /// Builds the result from a reply packet by reading two values in sequence. Each
                /// read hands back, through its out argument, the offset where the next value
                /// starts, so the order of the two reads must match the order of the fields in the
                /// payload.
                /// </summary>
                public BasePlot_setHorizontalAxisReturn(GTTPacket packet)
                {
                    // Decoding starts at the first byte of DataBuffer, where the command
                    // identifier is read.
                    int offset = 0;

                    // Any other packet kind is rejected before a byte is read, so a reply from a
                    // different command family never yields a half-filled object. A null packet
                    // fails here with a NullReferenceException.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // A plain Exception is thrown, so callers cannot tell this mismatch apart
                        // from other failures by type, only by its message text.
                        throw new Exception("Unexpected return packet");
                    }
                    // Casting to the enum does not check the value, so an identifier that no enum
                    // member names still decodes, and it later prints as a number.
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    // Reads the status at the offset the previous call handed back. If GetU16
                    // advances by two bytes, the status comes from index 2. The offset left after
                    // this read is not used.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                /// <summary>
                /// Produces a bracketed header line with the class name, then one line per field,
                /// each ending in a newline, so several results can be joined into a readable log.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                    "[BasePlot_setHorizontalAxisReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Decoded the same way as the other replies in this group; only the class name and the
            /// ToString header differ.
            /// </summary>
            public class LinePlot_setRReturn
            {
                /// <summary>
                /// Command identifier carried in the reply; comparing it with the command that was
                /// sent shows whether this reply belongs to that command.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                
                /// <summary>
                /// Status byte from the reply. Every byte value is accepted, since no range check
                /// is made before the cast.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Declaring this constructor removes the implicit parameterless one, so an
                /// instance can only be created by decoding a packet.
                /// </summary>
                public LinePlot_setRReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    // Passing offset both as the input and as the out target is valid: the current
                    // value is copied in first, then replaced by the position after the read.
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[LinePlot_setRReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class LinePlot_setGReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Only the leading identifier and status are decoded; any further bytes in
                /// DataBuffer are ignored.
                /// </summary>
                public LinePlot_setGReturn(GTTPacket packet)
                {
                    int offset = 0;

                    // The enum member is converted to byte, so the check is a single byte
                    // comparison against the packet's command.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    // Enum fields print as their member name when the value is defined, and
                    // otherwise as the bare number.
                    return string.Format(
                    "[LinePlot_setGReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class LinePlot_setBReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// If either read throws, the constructor exits without producing an object, so a
                /// caller never holds a result with only the identifier filled.
                /// </summary>
                public LinePlot_setBReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    // This read only works because the identifier occupies the leading bytes;
                    // swapping it with the line above would misread both fields.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[LinePlot_setBReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class BarPlot_setRReturn
            {
                /// <summary>
                /// Public and writable, so any holder of the result can overwrite the decoded
                /// identifier, and the class does not check it again.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Reads straight from packet.DataBuffer without copying it. Both fields are enum
                /// values, so later changes to that array do not alter a result that has already
                /// been decoded.
                /// </summary>
                public BarPlot_setRReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    // After the cast the status is kept as read; turning a non-success status into
                    // an error is left to whoever inspects this field.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[BarPlot_setRReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class BarPlot_setGReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The check and the reads run in this fixed order: command byte first, then
                /// identifier, then status.
                /// </summary>
                public BarPlot_setGReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    // The identifier is read as an unsigned 16-bit value, so before the cast it
                    // lies between 0 and 65535.
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    // The status is a single unsigned byte, 0 to 255, before it becomes an
                    // eStatusCode.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[BarPlot_setGReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class BarPlot_setBReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Construction is the only point where this class reads the packet. Later reads of
                /// the fields do not touch the packet again, so it can be discarded afterwards.
                /// </summary>
                public BarPlot_setBReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    // The header text is a literal string, so renaming the class does not change
                    // what this prints.
                    return string.Format(
                    "[BarPlot_setBReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class BarPlot_setPreferedWidthReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The reply is decoded for identifier and status only; no width value is read from
                /// it.
                /// </summary>
                public BarPlot_setPreferedWidthReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    // If the enum defines no member for this identifier, the field still holds the
                    // raw number, and comparisons with named members are simply false.
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[BarPlot_setPreferedWidthReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class BarPlot_setAutoWidthReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Accepts any packet whose command byte is the GTT25 reply code, so a reply to a
                /// different GTT25 command would still decode here. Only Gtt25CommandID shows which
                /// command actually answered.
                /// </summary>
                public BarPlot_setAutoWidthReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    // A status of any value is stored without throwing, so failure on the device
                    // appears only through this field.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[BarPlot_setAutoWidthReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class GraphChart_setChildListObjectReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The status is the only outcome this reply reports; nothing else from the payload
                /// is decoded.
                /// </summary>
                public GraphChart_setChildListObjectReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    // The read position moves from the start of the buffer to just past the
                    // identifier, ready for the status read below.
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[GraphChart_setChildListObjectReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class GraphChart_setBackgroundRReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// This class and the two that follow decode identically, so a caller that issues
                /// all three commands receives three separate statuses to check.
                /// </summary>
                public GraphChart_setBackgroundRReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    // Each of those three replies carries its own status, read here from the byte
                    // after the identifier.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[GraphChart_setBackgroundRReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class GraphChart_setBackgroundGReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                public GraphChart_setBackgroundGReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    // The field order in the printed text matches the decoding order: identifier
                    // first, then status.
                    return string.Format(
                    "[GraphChart_setBackgroundGReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class GraphChart_setBackgroundBReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                public GraphChart_setBackgroundBReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[GraphChart_setBackgroundBReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class GraphChart_setBackgroundBitmapReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// A bitmap reference sent with the command is not echoed back; only identifier and
                /// status are read.
                /// </summary>
                public GraphChart_setBackgroundBitmapReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[GraphChart_setBackgroundBitmapReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class VisualBitmap_setSourceReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The packet is only read, never modified, so the same GTTPacket can be passed to
                /// more than one decoder.
                /// </summary>
                public VisualBitmap_setSourceReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    // The status byte follows the identifier directly, with no padding read in
                    // between.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[VisualBitmap_setSourceReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class VisualBitmap_setSourceIndexReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Two reads at most touch the buffer, so a payload of three bytes is enough for
                /// decoding if the reads consume two bytes and one byte.
                /// </summary>
                public VisualBitmap_setSourceIndexReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[VisualBitmap_setSourceIndexReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class Animation_AddFrameReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The acknowledgement is decoded once per call; adding several frames produces one
                /// such result for each reply received.
                /// </summary>
                public Animation_AddFrameReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[Animation_AddFrameReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class Animation_StartReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The status here reports how the device handled the command; the constructor
                /// makes no judgement about it.
                /// </summary>
                public Animation_StartReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[Animation_StartReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class Animation_StopReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// A wrong command byte throws before any field is set, exactly as it does for the
                /// start reply above.
                /// </summary>
                public Animation_StopReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[Animation_StopReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class Animation_setMasterReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Identifier and status are the whole payload read; any value the command carried
                /// is not returned.
                /// </summary>
                public Animation_setMasterReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[Animation_setMasterReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class Animation_setMasterModeReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The cast for the identifier is unchecked and so is the cast for the status;
                /// neither enum is validated.
                /// </summary>
                public Animation_setMasterModeReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[Animation_setMasterModeReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class Animation_setCurrentBitmapReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// As with the other replies, the offset is local to the constructor and nothing
                /// else can change it while decoding runs.
                /// </summary>
                public Animation_setCurrentBitmapReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[Animation_setCurrentBitmapReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class Animation_setLoopsReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// A loop count set by the command is not part of what is decoded here.
                /// </summary>
                public Animation_setLoopsReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[Animation_setLoopsReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class TextDataSet_InitializeReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The command byte is checked first, so an unrelated packet such as a touch report
                /// is rejected here rather than misread.
                /// </summary>
                public TextDataSet_InitializeReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[TextDataSet_InitializeReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class TextDataSet_SetDataReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The data sent with the command is not returned in the reply; only its
                /// acknowledgement is decoded.
                /// </summary>
                public TextDataSet_SetDataReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[TextDataSet_SetDataReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class TextDataSet_PushDataReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Each push is answered by its own reply, and each reply is decoded independently
                /// by a new instance.
                /// </summary>
                public TextDataSet_PushDataReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[TextDataSet_PushDataReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class TextDataSet_setModeReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The status is the only outcome decoded; nothing confirms which mode was applied.
                /// </summary>
                public TextDataSet_setModeReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[TextDataSet_setModeReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class TextDataSet_setLengthReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The identifier read here lets a caller check which length-setting command this
                /// reply answers.
                /// </summary>
                public TextDataSet_setLengthReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[TextDataSet_setLengthReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class TextDataSet_setDefaultValueReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Decodes the same two fields as every other reply class in this group.
                /// </summary>
                public TextDataSet_setDefaultValueReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[TextDataSet_setDefaultValueReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class StringValue_setValueReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// No string is read back; the payload is decoded for identifier and status only.
                /// </summary>
                public StringValue_setValueReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[StringValue_setValueReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class U8Value_setValueReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The reply decoding is independent of the value's width; the U8, U16 and S16
                /// setters all yield the same two fields.
                /// </summary>
                public U8Value_setValueReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[U8Value_setValueReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class U16Value_setValueReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Identical decoding to the U8 reply above; only the type name and ToString header
                /// distinguish the two results.
                /// </summary>
                public U16Value_setValueReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[U16Value_setValueReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

            public class S16Value_setValueReturn
            {
                public eGtt25Command Gtt25CommandID;
                
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The signed value sent with the command plays no part here; only the unsigned
                /// identifier and the status are read.
                /// </summary>
                public S16Value_setValueReturn(GTTPacket packet)
                {
                    int offset = 0;

                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                }

                public override string ToString()
                {
                    return string.Format(
                    "[S16Value_setValueReturn]\n" +
                    "Gtt25CommandID     : {0}\n" +
                    "Gtt25CommandStatus : {1}\n",
                    Gtt25CommandID,Gtt25CommandStatus);
                }
            }

        }

        /// <summary>
        /// Exception raised when a wait for a specified packet gets aborted.
        /// Used to unstuck the waits when the board resets.
        /// </summary>
        public class PacketCallBackException : Exception
        {
            /// <summary>
            /// Carries no message or inner exception; the type alone is the signal. ReadPacket
            /// throws it when Cancel has been called and no packet has arrived.
            /// </summary>
            public PacketCallBackException()
            {
            }
        }

        /// <summary>
        /// One-shot hand-off between a waiting thread and whichever code delivers the packet. The
        /// delivering side must assign Packet and then set PacketRecieved; the waiter in ReadPacket
        /// wakes and returns that field.
        /// </summary>
        public class PacketCallBack
        {
            /// <summary>
            /// Identifier supplied at construction; nothing in this class reads it.
            /// </summary>
            public int PacketID;
            /// <summary>
            /// ReadPacket returns this field as it stands when the event is seen. It must be
            /// assigned before the event is set, or the waiter can get null or an older packet.
            /// </summary>
            public GTTPacket Packet;
            /// <summary>
            /// Starts unsignaled. As an AutoResetEvent it releases one successful wait and then
            /// resets itself, so a second ReadPacket call blocks until the event is set again.
            /// </summary>
            public AutoResetEvent PacketRecieved = new AutoResetEvent(false);
            /// <summary>
            /// Marked volatile so that a flag written by Cancel on one thread is seen by the
            /// polling loop on another thread without a lock.
            /// </summary>
            private volatile bool Canceled = false;

            public PacketCallBack(int id)
            {
                this.PacketID = id;
            }

            /// <summary>
            /// Only raises the flag. The waiting thread sees it after its next 100 ms timeout, so
            /// cancellation can take up to about that long to take effect.
            /// </summary>
            public void Cancel()
            {
                Canceled = true;
            }

            /// <summary>
            /// Blocks the calling thread until the event is set or cancellation is noticed; it
            /// never returns null because of a timeout alone.
            /// </summary>
            public GTTPacket ReadPacket()
            {
                // Waiting in 100 ms slices lets the loop check Canceled between waits instead of
                // blocking forever on a packet that never comes.
                while (!PacketRecieved.WaitOne(100))
                {
                    // Checked only after a wait has timed out. If the event is already set, the
                    // packet is returned even when Cancel was called.
                    if (Canceled == true)
                    {
                        throw new PacketCallBackException();
                    }
                }
                return Packet;
            }
        } 
        #region TouchEvent

        /// <summary>
        /// Decoded touch report. Which fields mean anything depends on Report: in region mode X and
        /// Y stay 0, and in coordinate mode Region and Value stay 0.
        /// </summary>
        public class TouchReturn
        {
            public eTouchReport TouchType;
            
            /// <summary>
            /// Held as uint but filled from a 16-bit read, so values stay within 0 to 65535; Y
            /// below is treated the same way.
            /// </summary>
            public uint X;
            
            public uint Y;
            
            public byte Region;
            
            /// <summary>
            /// Filled only when the buffer is 3 or 4 bytes long, and ToString does not print it.
            /// </summary>
            public short Value;
            
            public TouchMode Report;

            /// <summary>
            /// Records which branch of the constructor decoded the packet, and selects the layout
            /// ToString uses.
            /// </summary>
            public enum TouchMode
            {
                CoordMode,
                RegMode,
            };

            public TouchReturn(GTTPacket packet)
            {
                int offset = 0;

                // Touch packets use their own command code from eCommands, not the GTT25 reply
                // code the group classes expect.
                if (packet.Command != (byte)eCommands.Touch)
                {
                    throw new Exception("Unexpected return packet");
                }
                // The report type is always taken from the first byte, before the buffer length
                // chooses how the rest is read.
                TouchType = (eTouchReport)ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                // The buffer length selects the layout. Up to 2 bytes means type plus region; 3 or
                // 4 bytes adds a signed 16-bit value; anything longer is read as X then Y. For
                // example, a 5-byte buffer takes the coordinate branch: X is read from the bytes
                // after the type, and Y from the bytes after X.
                if (packet.DataBuffer.Length <= 2)
                {
                    Region = ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                    Report = TouchMode.RegMode;

                }
                else if (packet.DataBuffer.Length <= 4)
                {
                    Region = ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                    // The signed read lets Value be negative, from -32768 to 32767.
                    Value = ArrayHelpers.GetS16(packet.DataBuffer, offset, out offset);
                    Report = TouchMode.RegMode;
                }
                else
                {
                    // X and Y are read as unsigned 16-bit numbers immediately after the type byte;
                    // no region byte is read in this layout.
                    X = ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Y = ArrayHelpers.GetU16(packet.DataBuffer, offset, out offset);
                    Report = TouchMode.CoordMode;
                }
            }

            public override string ToString()
            {
                // Region mode prints the type and region only; coordinate mode below prints the
                // type with X and Y.
                if (Report == TouchMode.RegMode)
                {
                    return string.Format(
                    "[TouchReturn]\n" +
                    "TouchType : {0}\n" +
                    "Region Index : {1}\n",
                    TouchType,Region);
                }
                return string.Format(
                "[TouchReturn]\n" +
                "TouchType : {0}\n" +
                "X : {1}\n" +
                "Y : {2}\n",
                TouchType,X,Y);
            }
        } 
        #endregion

        #region Get all values
        /// <summary>
        /// One entry of the bar list: a type byte and a signed 16-bit value. As a struct it is
        /// copied by value when added to the list.
        /// </summary>
        public struct BarResult
        {
            public byte BarType;
            
            public short Value;

            public override string ToString()
            {
                return string.Format("[BarResultReturn]\nBarType : {0}\nValue : {1}", BarType, Value);
            }
        }

        /// <summary>
        /// Inherits from List&lt;BarResult&gt;, so the decoded entries are the list itself and can
        /// be indexed or enumerated directly.
        /// </summary>
        public class ListAllBarGraphsReturn : List<BarResult>
        {
            public ListAllBarGraphsReturn(GTTPacket packet)
            {
                int offset = 0;

                // Compared with a literal command code instead of an enum member, unlike the other
                // decoders here.
                if (packet.Command != 0x66)
                {
                    throw new Exception("Unexpected return packet");
                }
                // Always decodes 256 entries, whatever the length of DataBuffer. With one byte for
                // the type and two for the value, entry i starts at offset 3*i, so entry 10 starts
                // at 30 and the last entry ends at offset 768.
                for (int i = 0; i < 256; i++)
                {
                    // A fresh struct on each pass; Add stores a copy, so the entries stay
                    // independent of one another.
                    BarResult res = new BarResult();
                    res.BarType = ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                    res.Value = ArrayHelpers.GetS16(packet.DataBuffer, offset, out offset);
                    Add(res);
                }
            }

            /// <summary>
            /// Prints only the header, not the entries; enumerate the list to inspect them.
            /// </summary>
            public override string ToString()
            {
                return string.Format("[ListAllBarGraphsReturn]\n");
            }
        }

        /// <summary>
        /// Same shape as BarResult, used for the trace list below.
        /// </summary>
        public struct TraceResult
        {
            public byte TraceType;
            
            public short Value;

            public override string ToString()
            {
                return string.Format("[TraceResultReturn]\nTraceType : {0}\nValue : {1}", TraceType, Value);
            }
        }

        /// <summary>
        /// Inherits from List&lt;TraceResult&gt; and is filled during construction, so the list is
        /// complete once the constructor returns.
        /// </summary>
        public class ListAllTracesReturn : List<TraceResult>
        {
            public ListAllTracesReturn(GTTPacket packet)
            {
                int offset = 0;

                // Checked against a different literal command code than the bar list, so the two
                // decoders reject each other's packets.
                if (packet.Command != 0x73)
                {
                    throw new Exception("Unexpected return packet");
                }
                // Reads a fixed 256 entries in the same type-then-value pattern as the bar list,
                // advancing the shared offset after each entry.
                for (int i = 0; i < 256; i++)
                {
                    TraceResult res = new TraceResult();
                    res.TraceType = ArrayHelpers.GetU8(packet.DataBuffer, offset, out offset);
                    res.Value = ArrayHelpers.GetS16(packet.DataBuffer, offset, out offset);
                    Add(res);
                }
            }

            public override string ToString()
            {
                // As with the bar list, the entries themselves are not printed.
                return string.Format("[ListAllTracesReturn]\n");
            }
        }
        #endregion
    } 
}
