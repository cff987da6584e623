/*
 * Decodes the replies to visual-object requests, such as invalidate, add dependency and focus
 * moves. Each reply's DataBuffer holds a 16-bit command ID followed by a one-byte status. Every
 * constructor here first checks that the packet's Command is Comd250_GTT25 and throws a plain
 * Exception if it is not, then reads the two fields in order with a shared offset. The results
 * expose public fields and a padded multi-line ToString, and none of them act on the status they
 * carry.
 */
using System;
using RALVAVEL;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            /// <summary>
            /// Reply type whose constructor rejects any packet not tagged Comd250_GTT25 and
            /// otherwise reads the command ID and status in that order.
            /// </summary>
            public class GTT25VisualObject_InvalidateReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25VisualObject_InvalidateReturn(GTTPacket packet)
                {
                    int offs = 0;
                    // The check runs before DataBuffer is touched, so a wrong reply throws without
                    // reading any field.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25VisualObject_InvalidateReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Reply to adding a dependency, holding only the echoed command ID and the status.
            /// </summary>
            public class GTT25VisualObject_AddDependencyReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25VisualObject_AddDependencyReturn(GTTPacket packet)
                {
                    // Reading starts at offset zero of the data buffer, and the command ID's out
                    // offset places the status read right after it.
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25VisualObject_AddDependencyReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Status-only reply for setting focus. A failing status does not throw and must be
            /// checked by the caller.
            /// </summary>
            public class GTT25VisualObject_SetFocusReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25VisualObject_SetFocusReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25VisualObject_SetFocusReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Reply for moving focus forward, decoded the same way as the set-focus reply.
            /// </summary>
            public class GTT25VisualObject_NextFocusReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25VisualObject_NextFocusReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25VisualObject_NextFocusReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Reply for moving focus backward, identical in layout to the forward one.
            /// </summary>
            public class GTT25VisualObject_PrevFocusReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25VisualObject_PrevFocusReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25VisualObject_PrevFocusReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            public partial class GTT25VisualObject_GlobalNextFocusReturn
            {
                /// <summary>
                /// Public writable command ID field, the same type as the one the other reply
                /// classes fill from the first 16-bit field.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status field of the same eStatusCode type that the other reply classes read from
                /// the byte after the command ID.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

            }
        }
    }
}
