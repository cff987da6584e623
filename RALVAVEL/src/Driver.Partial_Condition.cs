/*
 * Turns GTT25 reply packets for four condition commands into objects that hold the echoed command
 * ID and a status code. Each constructor first refuses a packet whose outer Command byte is not
 * Comd250_GTT25. It then reads a U16 command ID from offset 0 of DataBuffer and a U8 status from
 * the index that read returns, passing payloadIndex through each helper's out parameter. Three of
 * the four classes also print both fields as labelled lines in ToString.
 */
using System;
using System.Text;

namespace RALVAVEL
{

    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            #region Condition Class
            /// <summary>
            /// Holds the reply to a create-property U8 request. Both fields are public and writable
            /// and are filled once, by the constructor, which keeps no reference to the packet.
            /// </summary>
            public class Condition_CreatePropertyU8Return
            {
                /// <summary>
                /// The echoed inner command ID. An enum cast does not check the number against the
                /// defined members, so this can hold a value with no name.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Condition_CreatePropertyU8Return(GTTPacket packet)
                {
                    // Reads start at the first byte of DataBuffer. Whatever index the out
                    // arguments hand back becomes the start of the next read.
                    int payloadIndex = 0;
                    // Only the outer command byte is tested, so a GTT25 reply for another inner
                    // command passes and its ID is stored as received. A null packet fails here
                    // with NullReferenceException.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // Order matters: the status read starts where this U16 read leaves
                    // payloadIndex, so swapping the two lines would misread both fields.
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
                    // AppendFormat still parses this literal as a format string, so a brace added
                    // to the header would make it throw FormatException.
                    sb.AppendFormat("[Condition_CreatePropertyU8Return]\n");
                    // The labels are padded so the colons line up. Lines end in \n, not
                    // Environment.NewLine, on every platform.
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Parses exactly like the U8 reply above. The U16 in the name changes nothing that is
            /// read here; only the ID and the status come back.
            /// </summary>
            public class Condition_CreatePropertyU16Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Condition_CreatePropertyU16Return(GTTPacket packet)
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
                    sb.AppendFormat("[Condition_CreatePropertyU16Return]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Reply to a create-logical request. A rejected packet throws before either field is
            /// read, so no half-filled object is produced.
            /// </summary>
            public class Condition_CreateLogicalReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Condition_CreateLogicalReturn(GTTPacket packet)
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
                    sb.AppendFormat("[Condition_CreateLogicalReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            public partial class Condition_setValueReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Uses the same two-field parse as the classes above. Any bytes after the status
                /// are left unread.
                /// </summary>
                public Condition_setValueReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
            }
            #endregion
        }
    }
}
