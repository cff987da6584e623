/*
 * Turns GTT25 replies to setBackgroundR, setBackgroundG and setBackgroundB into objects that hold
 * the echoed command ID and a status code. The three classes share one layout. The constructor
 * throws unless the outer Command byte is Comd250_GTT25, reads a U16 ID at the start of
 * DataBuffer, then reads a U8 status from the index that read returns. ToString prints both fields
 * as labelled lines.
 */
using System;
using System.Text;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            #region Rectangle
            /// <summary>
            /// Nothing in the parse differs between the R, G and B replies. Only the type tells
            /// them apart, and Gtt25CommandID holds whichever GTT25 command the reply names.
            /// </summary>
            public class Rectangle_setBackgroundRReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Rectangle_setBackgroundRReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    // A null packet throws NullReferenceException on this access, before the
                    // explicit check can run.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // An ID value with no name survives the enum cast unchanged and prints as a
                    // number.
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
                    sb.AppendFormat("[Rectangle_setBackgroundRReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }
            /// <summary>
            /// Reply type for setBackgroundG. Building it from a non-GTT25 packet throws
            /// System.Exception with the message Unexpected return packet.
            /// </summary>
            public class Rectangle_setBackgroundGReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Rectangle_setBackgroundGReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // The status follows the ID. This read starts at the index the U16 read handed
                    // back.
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
                    sb.AppendFormat("[Rectangle_setBackgroundGReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }
            /// <summary>
            /// Reply type for setBackgroundB. Its fields are public and settable, so code that
            /// holds an instance can change them after parsing.
            /// </summary>
            public class Rectangle_setBackgroundBReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public Rectangle_setBackgroundBReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // Reads begin at offset 0 of DataBuffer, so the buffer is taken to start with
                    // the inner command ID.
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
                    // The header literal has to be kept in line with the class name by hand;
                    // nothing ties the two together.
                    sb.AppendFormat("[Rectangle_setBackgroundBReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }
            #endregion
        }
    }
}
