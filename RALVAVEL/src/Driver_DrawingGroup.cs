using System.Linq;

namespace RALVAVEL
{
    public abstract partial class Driver
    {
        public partial class DrawingGroup
        {
            private Driver _Parent;
            public DrawingGroup(Driver Parent)
            {
                _Parent = Parent;
            }





            /// <summary>
            /// The Set Background Drawing Color Command sets the system drawing vector color to be used for drawing backgrounds on the screen.   Changing the background drawing vector color has no effect on the Backlight color of the system.
            /// </summary>
            /// <param name="R">Red component of backdrop (0-255)</param>
            /// <param name="G">Green component of backdrop (0-255)</param>
            /// <param name="B">Blue component of backdrop (0-255)</param>
            public void SetBackgroundDrawingColor(byte R, byte G, byte B)
            {
                lock (this)
                {
                    // The colour is sent as three bytes in R, G, B order.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x56);
                    builder.Write(R);
                    builder.Write(G);
                    builder.Write(B);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Get Background Drawing Color Command gets the system drawing vector color to be used for drawing backgrounds on the screen.   The actual backlight color of the system is not affected by changing this drawing color value.
            /// </summary>
            public GetBackgroundDrawingColorReturn GetBackgroundDrawingColor()
            {
                lock (this)
                {
                    // The callback for 0x57 is registered before the request is sent, so a fast
                    // reply is not lost.
                    PacketCallBack callback = new PacketCallBack(0x57);
                    _Parent.AddCallback(callback);

                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x57);
                    _Parent.Write(builder.ToArray());

                    GTTPacket packet = callback.ReadPacket();
                    return new GetBackgroundDrawingColorReturn(packet);
                }
            }

            /// <summary>
            /// Decodes the command 0x57 reply as the R, G and B bytes set by SetBackgroundDrawingColor.
            /// </summary>
            public class GetBackgroundDrawingColorReturn
            {
                public byte R;
                public byte G;
                public byte B;

                public GetBackgroundDrawingColorReturn(GTTPacket packet)
                {
                    int off = 0;
                    R = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
                    G = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
                    B = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
                }
            }
        }
    }
}
