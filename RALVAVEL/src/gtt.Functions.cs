/*
 * Sends gtt25Group widget commands and turns each reply into a typed result object. Every method
 * takes the same path: while holding a lock on the group, it registers a new PacketCallBack on the
 * parent Driver, builds a request with a PacketBuilder created from the parent's SecureComms, and
 * writes the bytes through the parent. It then passes pcb.ReadPacket() to the matching ...Return
 * constructor. The slider setters share one layout: a four-byte header, the target ObjectID, a
 * two-byte selector whose second byte picks the property, then the value. The two data-binding
 * methods use a different header and write source and target object/property pairs instead of a
 * selector.
 */
using System;
using System.Linq;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            /// <summary>
            /// Sets a slider's label text. The request is the header FE FA 01 0A, the ObjectID, the
            /// selector 0A 09, then Value written by WriteText with eTextEncoding.Unicode. In this
            /// file only this method and DataBinding_SetupEvalBinding carry text, and they are the
            /// only callers of WriteText.
            /// </summary>
            public Slider_setLabelTextReturn Slider_setLabelText(ushort ObjectID, string Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                // The lock on this group is held from callback registration until the reply has
                // been read. Two calls on the same group through these methods therefore cannot
                // interleave their requests and replies, and a second caller waits until the first
                // call's ReadPacket returns.
                lock (this)
                {
                    // Each call creates its own callback for the Comd250_GTT25 command, so no
                    // callback object is reused between calls.
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    // Registering pcb before _Parent.Write means the listener is already in place
                    // when the request goes out. Moving this line after the write would leave a
                    // window in which the reply could arrive before anything is registered for it.
                    _Parent.AddCallback(pcb);
                    // A fresh PacketBuilder per call, built from the parent's SecureComms and 0,
                    // so no builder state carries over from one request to the next.
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    // The header's last byte differs with the kind of value that follows: 0x0A
                    // here with text, 0x04 in every byte setter, 0x06 in every ushort setter and
                    // 0x08 in Slider_setOffset.
                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x0A, });
                    // ObjectID identifies the slider the property is applied to. In every slider
                    // setter it is written right after the header and before the selector.
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x09, });
                    pb.WriteText(Value, eTextEncoding.Unicode);
                    // pb.ToArray() produces the finished request, which is handed to _Parent.Write
                    // in one piece.
                    _Parent.Write(pb.ToArray());
                    // Nothing here inspects the reply; the raw packet from pcb.ReadPacket() goes
                    // straight into the return type's constructor. Returning from inside the lock
                    // releases it only after that read has completed.
                    return new Slider_setLabelTextReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Assigns the label's font object. It has the same frame shape as the text setter, but
            /// uses selector 0A 0A and writes Value as a 16-bit field through WriteU16, with the
            /// header ending in 0x06.
            /// </summary>
            public Slider_setLabelFontObjectReturn Slider_setLabelFontObject(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x0A, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setLabelFontObjectReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the label R byte. Worked example: Slider_setLabelR(5, 200) writes FE FA 01 04,
            /// ObjectID 5 through WriteU16, the selector 0A 0B, then the single byte 0xC8 (200).
            /// </summary>
            public Slider_setLabelRReturn Slider_setLabelR(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x0B, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setLabelRReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the label G byte. It is identical to Slider_setLabelR except that the
            /// selector's second byte is 0x0C. The byte is written as-is, so the full 0–255 range
            /// passes through without any check.
            /// </summary>
            public Slider_setLabelGReturn Slider_setLabelG(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x0C, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setLabelGReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Label B counterpart with selector 0A 0D. Setting R, G and B takes three separate
            /// round trips, each waiting for its own reply under the lock, rather than one combined
            /// request.
            /// </summary>
            public Slider_setLabelBReturn Slider_setLabelB(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x0D, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setLabelBReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the slider style as one byte with selector 0A 0E. Value is not checked against
            /// any set of styles: whatever byte is given goes on the wire, and the reply comes back
            /// through Slider_setStyleReturn.
            /// </summary>
            public Slider_setStyleReturn Slider_setStyle(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x0E, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setStyleReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Assigns an object ID for NineForeGround (selector 0A 0F). Value is another object's
            /// 16-bit ID, written with WriteU16 in the same format as the target ObjectID that
            /// precedes the selector.
            /// </summary>
            public Slider_setObjID_NineForeGroundReturn Slider_setObjID_NineForeGround(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x0F, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setObjID_NineForeGroundReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// NineBackGround counterpart with selector 0A 10. Across the slider setters the
            /// selector's second byte rises by one per method, from 0x09 in the label-text setter
            /// to 0x24 in the bitmap-mask setter.
            /// </summary>
            public Slider_setObjID_NineBackGroundReturn Slider_setObjID_NineBackGround(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x10, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setObjID_NineBackGroundReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the NineButton object ID with selector 0A 11. No lookup or validation of Value
            /// happens before sending, so an ID that does not exist still goes out.
            /// </summary>
            public Slider_setObjID_NineButtonReturn Slider_setObjID_NineButton(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x11, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setObjID_NineButtonReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the button width as an unsigned 16-bit value with selector 0A 12, so any width
            /// from 0 to 65535 can be sent; zero is not rejected.
            /// </summary>
            public Slider_setButtonWidthReturn Slider_setButtonWidth(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x12, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setButtonWidthReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the button height with selector 0A 13, written the same way as the width.
            /// Setting both takes two calls. Each call holds the group lock only for its own
            /// exchange, so another thread's call on this group may run between them.
            /// </summary>
            public Slider_setButtonHeightReturn Slider_setButtonHeight(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x13, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setButtonHeightReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the touch-enable flag as a raw byte with selector 0A 14. The parameter is a
            /// byte rather than a bool, so the caller chooses the encoding; no mapping to 0 or 1 is
            /// done here.
            /// </summary>
            public Slider_setEnableTouchReturn Slider_setEnableTouch(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x14, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setEnableTouchReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the slider direction byte with selector 0A 15, unchecked and unconverted.
            /// </summary>
            public Slider_setDirectionReturn Slider_setDirection(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x15, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setDirectionReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the track size as a 16-bit unsigned value with selector 0A 16.
            /// </summary>
            public Slider_setTrackSizeReturn Slider_setTrackSize(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x16, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setTrackSizeReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Assigns a background object ID with selector 0A 17. This is separate from the
            /// NineBackGround and BitmapBackGround setters, which use 0x10 and 0x19 with the same
            /// ObjectID/Value layout.
            /// </summary>
            public Slider_setObjID_BackgroundReturn Slider_setObjID_Background(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x17, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setObjID_BackgroundReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the bitmap foreground object ID with selector 0A 18. Example:
            /// Slider_setObjID_BitmapForeGround(3, 40) sends FE FA 01 06, ObjectID 3, 0A 18, then
            /// 40, with both IDs written through WriteU16.
            /// </summary>
            public Slider_setObjID_BitmapForeGroundReturn Slider_setObjID_BitmapForeGround(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x18, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setObjID_BitmapForeGroundReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the bitmap background object ID with selector 0A 19. Its layout is otherwise
            /// the same as the foreground setter above.
            /// </summary>
            public Slider_setObjID_BitmapBackGroundReturn Slider_setObjID_BitmapBackGround(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x19, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setObjID_BitmapBackGroundReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the bitmap button object ID with selector 0A 1A. The three Bitmap setters
            /// mirror the three Nine setters (0x0F–0x11), with selectors running 0x18–0x1A and the
            /// same ushort layout.
            /// </summary>
            public Slider_setObjID_BitmapButtonReturn Slider_setObjID_BitmapButton(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x1A, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setObjID_BitmapButtonReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the button R byte with selector 0A 1B. The button R, G and B setters use
            /// selectors 0x1B to 0x1D, just as the label ones use 0x0B to 0x0D.
            /// </summary>
            public Slider_setButtonRReturn Slider_setButtonR(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x1B, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setButtonRReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the button G byte with selector 0A 1C; the byte is sent unchanged.
            /// </summary>
            public Slider_setButtonGReturn Slider_setButtonG(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x1C, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setButtonGReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the button B byte with selector 0A 1D. As in every byte setter, the header
            /// ends in 0x04.
            /// </summary>
            public Slider_setButtonBReturn Slider_setButtonB(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x1D, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setButtonBReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the DrawButton byte with selector 0A 1E, passed through unchanged.
            /// </summary>
            public Slider_setDrawButtonReturn Slider_setDrawButton(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x1E, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setDrawButtonReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the PadButton byte with selector 0A 1F.
            /// </summary>
            public Slider_setPadButtonReturn Slider_setPadButton(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x1F, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setPadButtonReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the label font size as a 16-bit value with selector 0A 20. This is separate
            /// from Slider_setLabelFontObject (0x0A), so changing both the font object and its size
            /// takes two round trips.
            /// </summary>
            public Slider_setLabelFontSizeReturn Slider_setLabelFontSize(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x20, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setLabelFontSizeReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the LabelOnButton byte with selector 0A 21.
            /// </summary>
            public Slider_setLabelOnButtonReturn Slider_setLabelOnButton(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x21, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setLabelOnButtonReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sends the origin byte with selector 0A 22, unchecked.
            /// </summary>
            public Slider_setOriginReturn Slider_setOrigin(ushort ObjectID, byte Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x22, });
                    pb.Write(new byte[] { Value, });
                    _Parent.Write(pb.ToArray());
                    return new Slider_setOriginReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the offset. This is the only setter that takes a signed value, so it writes
            /// through WriteS16 and its header ends in 0x08. Negative offsets such as -10 are
            /// allowed by the signature and sent as given.
            /// </summary>
            public Slider_setOffsetReturn Slider_setOffset(ushort ObjectID, short Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x08, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x23, });
                    // WriteS16 takes the short directly, so there is no cast to an unsigned type
                    // before writing.
                    pb.WriteS16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setOffsetReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the bitmap mask object ID with selector 0A 24, the highest selector among the
            /// slider setters.
            /// </summary>
            public Slider_setObjID_BitmapMaskReturn Slider_setObjID_BitmapMask(ushort ObjectID, ushort Value)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06, });
                    pb.WriteU16(ObjectID);
                    pb.Write(new byte[] { 0x0A, 0x24, });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Slider_setObjID_BitmapMaskReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Links a source object's property to a target object's property. The header FE FA 0B
            /// 00 replaces the slider layout: there is no selector, and ObjectID is followed by
            /// four 16-bit fields in a fixed order: source ID, source property, target ID, target
            /// property.
            /// </summary>
            public DataBinding_SetupBindingReturn DataBinding_SetupBinding(ushort ObjectID, ushort SourceObjectID, ePropertyID SourcePropertyID, ushort TargetObjectID, ePropertyID TargetPropertyID)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x0B, 0x00, });
                    pb.WriteU16(ObjectID);
                    pb.WriteU16(SourceObjectID);
                    // ePropertyID is cast to UInt16 before writing. If the enum's underlying type
                    // is wider, an explicit cast in an unchecked context keeps only the low 16
                    // bits instead of throwing.
                    pb.WriteU16((UInt16)SourcePropertyID);
                    pb.WriteU16(TargetObjectID);
                    pb.WriteU16((UInt16)TargetPropertyID);
                    _Parent.Write(pb.ToArray());
                    return new DataBinding_SetupBindingReturn(pcb.ReadPacket());
                }
            }
            /// <summary>
            /// Writes the same five fields as DataBinding_SetupBinding, but with header byte 0x01
            /// instead of 0x00 and the Equation text appended last in Unicode encoding. Because the
            /// equation follows all the fixed-size fields, its length does not move any of them.
            /// </summary>
            public DataBinding_SetupEvalBindingReturn DataBinding_SetupEvalBinding(ushort ObjectID, ushort SourceObjectID, ePropertyID SourcePropertyID, ushort TargetObjectID, ePropertyID TargetPropertyID, string Equation)
            {
                Driver.PacketCallBack pcb;
                PacketBuilder pb;
                lock (this)
                {
                    pcb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(pcb);
                    pb = new PacketBuilder(_Parent.SecureComms, 0);

                    pb.Write(new byte[] { 0xFE, 0xFA, 0x0B, 0x01, });
                    pb.WriteU16(ObjectID);
                    pb.WriteU16(SourceObjectID);
                    pb.WriteU16((UInt16)SourcePropertyID);
                    pb.WriteU16(TargetObjectID);
                    pb.WriteU16((UInt16)TargetPropertyID);
                    pb.WriteText(Equation, eTextEncoding.Unicode);
                    _Parent.Write(pb.ToArray());
                    return new DataBinding_SetupEvalBindingReturn(pcb.ReadPacket());
                }
            }
        }
    }
}
