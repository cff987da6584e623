/*
 * Turns GTT25 reply packets for stroke-pad commands into result objects. All eight constructors
 * throw unless the outer Command byte is Comd250_GTT25. They then read a U16 command ID from
 * offset 0 of DataBuffer and a U8 status from the index that read returns. Two replies carry more:
 * StrokePad_GetStrokeCountReturn reads a U32 Count next, and StrokePad_GetStrokeReturn passes the
 * following index to ArrayHelpers.GetWordArrayL32 for a ushort array. Clear and the six colour
 * setters keep only the ID and the status, and every class defines ToString.
 */
using System;
using System.Text;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            /// <summary>
            /// Clear reply. It holds the echoed ID and the status, nothing else.
            /// </summary>
            public class StrokePad_ClearReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StrokePad_ClearReturn(GTTPacket packet)
                {
                    // Parsing starts at the first byte of DataBuffer and moves forward through the
                    // out index.
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // An ID number with no name survives the enum cast and prints as digits.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    // Each call builds fresh text from whatever the public fields hold at that
                    // moment.
                    sb.AppendFormat("[StrokePad_ClearReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Stroke-count reply: the usual ID and status, followed by a 32-bit unsigned Count.
            /// </summary>
            public class StrokePad_GetStrokeCountReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Filled from the U32 read after the status. If the constructor throws, no object
                /// is returned, so no instance holds an unread Count.
                /// </summary>
                public uint Count;

                public StrokePad_GetStrokeCountReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    // A packet that is not a GTT25 reply is refused here, before any of the three
                    // reads.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // The ID and status are read exactly as in the other replies; only the third
                    // read is new.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // Count must come third because it is read from the index left after the
                    // status; reordering the reads would misplace the fields. If DataBuffer ends
                    // before these bytes, the outcome depends on ArrayHelpers.GetU32.
                    Count = ArrayHelpers.GetU32(packet.DataBuffer, payloadIndex, out payloadIndex);
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    // This is a header literal, so renaming the class does not update it.
                    sb.AppendFormat("[StrokePad_GetStrokeCountReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    // Count prints in decimal through default uint formatting. For a Count of 12
                    // the line reads Count, padding spaces, a colon, a space and 12.
                    sb.AppendFormat("Count              : {0}\n", Count);
                    return sb.ToString();
                }
            }


            /// <summary>
            /// Get-stroke reply: after the ID and status comes StrokeData, the ushort array
            /// produced by ArrayHelpers.GetWordArrayL32.
            /// </summary>
            public class StrokePad_GetStrokeReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// The array returned by GetWordArrayL32, read from the index after the status. Its
                /// length and element order are decided inside that helper, and the field is
                /// public, so callers can replace or modify it.
                /// </summary>
                public ushort[] StrokeData;

                public StrokePad_GetStrokeReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // These two reads match the other replies, and StrokeData depends on them to
                    // leave payloadIndex just past the status.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // The array is read last. The index after it is discarded, so bytes past the
                    // array are ignored.
                    StrokeData = ArrayHelpers.GetWordArrayL32(packet.DataBuffer, payloadIndex, out payloadIndex);
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StrokePad_GetStrokeReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    sb.AppendFormat("StrokeData         : {0}\n", StrokeData);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Reply to setStrokeColorR. Only the ID and the status are parsed; no colour value is
            /// read back.
            /// </summary>
            public class StrokePad_setStrokeColorRReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StrokePad_setStrokeColorRReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // Reads the status right after the ID, using the index the U16 read returned.
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StrokePad_setStrokeColorRReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Reply to setStrokeColorG. It is parsed exactly like the R and B stroke replies, so
            /// the type is all that separates them.
            /// </summary>
            public class StrokePad_setStrokeColorGReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StrokePad_setStrokeColorGReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    // Any GTT25 reply passes this test, including one meant for the R or B setter;
                    // Gtt25CommandID is the field that tells them apart.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StrokePad_setStrokeColorGReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Reply to setStrokeColorB, the third of the stroke-colour replies.
            /// </summary>
            public class StrokePad_setStrokeColorBReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StrokePad_setStrokeColorBReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // The cast does not validate the status byte, and a value with no name prints
                    // as its number.
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StrokePad_setStrokeColorBReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Reply to setColorR. It is a separate type from setStrokeColorR, though both parse
            /// the same two fields.
            /// </summary>
            public class StrokePad_setColorRReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StrokePad_setColorRReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // Throws System.Exception with a fixed message that includes nothing about
                        // the packet received.
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    // AppendFormat parses the header as a format string, so braces in it would
                    // throw FormatException.
                    sb.AppendFormat("[StrokePad_setColorRReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Reply to setColorG. Its constructor and ToString match setColorR apart from the
            /// header text.
            /// </summary>
            public class StrokePad_setColorGReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StrokePad_setColorGReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // The inner command ID is taken from the very start of DataBuffer and is not
                    // checked against setColorG's own command.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StrokePad_setColorGReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Reply to setColorB, the last class in this group. It fills both public fields once,
            /// in the constructor.
            /// </summary>
            public class StrokePad_setColorBReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StrokePad_setColorBReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // ID first, status second; reversing them would read each from the other's
                    // position.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    // The output is three lines, each ending in \n: header, ID, status.
                    sb.AppendFormat("[StrokePad_setColorBReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }
        }
    }
}
