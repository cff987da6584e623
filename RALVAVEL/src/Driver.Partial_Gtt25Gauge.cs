/*
 * Turns GTT25 reply packets for gauge needle and label settings into objects that carry the echoed
 * command ID and a status code, and prints both as text. Six of the seven classes define a
 * constructor that throws unless the outer Command byte is Comd250_GTT25. That constructor then
 * reads a U16 ID and a U8 status, in that order, from the start of DataBuffer, and the index
 * returned by the first read feeds the second. GTT25Gauge_setNeedleYReturn declares a ToString
 * override over the same two members.
 */
using System;
using System.Text;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            #region NeedleChar
            public partial class GTT25Gauge_setNeedleYReturn
            {
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    // Overriding object.ToString lets string interpolation and debugger views show
                    // this text: a bracketed header followed by one line per field.
                    StringBuilder sb = new StringBuilder();
                    // The header is a literal, not nameof, so renaming the class leaves the old
                    // name in the output.
                    sb.AppendFormat("[GTT25Gauge_setNeedleYReturn]\n");
                    // Both members are formatted through their enum ToString. A defined value
                    // shows its member name; a value with no name shows its number.
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Result for a needle start-radius reply. The constructor fills both public fields and
            /// stores nothing else from the packet.
            /// </summary>
            public class GTT25Gauge_setNeedleStartRadiusReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25Gauge_setNeedleStartRadiusReturn(GTTPacket packet)
                {
                    // The parse treats DataBuffer as starting with the inner command ID, so
                    // nothing is skipped before the first read.
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // A mismatch raises a plain System.Exception with a fixed message that
                        // does not include the byte that was received.
                        throw new Exception("Unexpected return packet");
                    }

                    // Reversing these two reads would take the status from offset 0 and the ID
                    // from after it, because the second read starts where the first one leaves
                    // payloadIndex.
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
                    // For a reply whose ID and status both have names, the result is three lines,
                    // each ending in \n: the bracketed header, then the ID name and the status
                    // name after their padded labels.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[GTT25Gauge_setNeedleStartRadiusReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Parses in the same way as the start-radius reply. The two types differ only in name
            /// and header text.
            /// </summary>
            public class GTT25Gauge_setNeedleEndRadiusReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25Gauge_setNeedleEndRadiusReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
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
                    sb.AppendFormat("[GTT25Gauge_setNeedleEndRadiusReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Reply to a needle-location request. Like its neighbours it keeps just the ID and the
            /// status, and it does not examine any further payload bytes.
            /// </summary>
            public class GTT25Gauge_setNeedleLocationReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25Gauge_setNeedleLocationReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // The ID is cast from the U16 read. A reply that carries a different GTT25
                    // command is accepted and recorded under that other ID.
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
                    // Both fields are value types, so formatting them needs no null handling.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[GTT25Gauge_setNeedleLocationReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Needle-mode reply. The only constructor takes a packet, so no instance can exist
            /// without a packet that passed the command check.
            /// </summary>
            public class GTT25Gauge_setNeedleModeReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25Gauge_setNeedleModeReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // The final out updates payloadIndex, but nothing reads it again, so the
                    // offset past the status is discarded.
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
                    sb.AppendFormat("[GTT25Gauge_setNeedleModeReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Needle width-tip reply. The constructor does not inspect the status: a failure code
            /// is stored like any other and left for the caller to test.
            /// </summary>
            public class GTT25Gauge_setNeedleWidthTipReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25Gauge_setNeedleWidthTipReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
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
                    sb.AppendFormat("[GTT25Gauge_setNeedleWidthTipReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Label font-size reply, placed in the needle region but parsed the same way: outer
            /// command check, U16 ID, then U8 status.
            /// </summary>
            public class GTT25Gauge_setLabelFontSizeReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25Gauge_setLabelFontSizeReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // The cast turns the U8 status into eStatusCode and keeps its numeric value.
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
                    sb.AppendFormat("[GTT25Gauge_setLabelFontSizeReturn]\n");
                    // The padded label keeps this line aligned with the status line below when
                    // shown in fixed-width text.
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }
            #endregion
        }
    }
}
