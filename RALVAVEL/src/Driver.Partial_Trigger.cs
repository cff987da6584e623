/*
 * Turns GTT25 reply packets for CreateTrigger and SetPropertyEval into objects that hold the
 * echoed command ID and a status code. Both constructors throw unless the outer Command byte is
 * Comd250_GTT25. They then read a U16 ID from offset 0 of DataBuffer and a U8 status from the
 * index that read returns. Both ToString overrides print the two fields under a bracketed header.
 */
using System;
using System.Text;

namespace RALVAVEL
{

    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            #region Trigger Class


            /// <summary>
            /// CreateTrigger reply. No trigger identifier is read back, only the ID and the status.
            /// </summary>
            public class Trigger_CreateTriggerReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Trigger_CreateTriggerReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    // Only the outer command is checked, so the inner ID is stored whatever GTT25
                    // command it names.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // The enum casts keep undefined numbers, which ToString then prints as digits.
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
                    sb.AppendFormat("[Trigger_CreateTriggerReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// SetPropertyEval reply with the same two-field layout. Its status is stored without
            /// being inspected.
            /// </summary>
            public class Trigger_SetPropertyEvalReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Trigger_SetPropertyEvalReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // Reads from the index the U16 read returned; bytes beyond the status are not
                    // examined.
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
                    // The header is a literal, so a class rename must update it by hand.
                    sb.AppendFormat("[Trigger_SetPropertyEvalReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }
            #endregion
        }
    }
}
