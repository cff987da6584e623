/*
 * Sends commands to a display module through the parent driver, one method per command, and turns
 * each reply into a typed result object. Every method follows the same sequence: lock this group,
 * create a PacketCallBack for Comd250_GTT25 and register it with _Parent, build the request in a
 * fresh PacketBuilder set up from _Parent.SecureComms, write it through _Parent, then wrap
 * Call.ReadPacket() in the method's return type. The Button methods share one layout: a four-byte
 * header, the target ObjectID, a two-byte selector starting with 0x15, then a byte, word or text
 * value. The GTTModule methods other than GTTModule_setBacklight use a header whose third byte is
 * 0x18 and write their arguments straight after it, with no ObjectID.
 */
using System;
using System.Net.Sockets;

namespace RALVAVEL
{
    public abstract partial class Driver
    {
        public partial class gtt25Group
        {


            /// <summary> Motif:Button_setBackground() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setBackgroundBReturn Button_setBackgroundB(UInt16 ObjectID, System.Byte Value)
            {
                // The lock turns each request and its reply into one step for this gtt25Group
                // instance. The return expression, including ReadPacket, is evaluated before the
                // lock is released, so a second thread calling any method here waits until the
                // first call has its reply. The lock statement also releases the lock if anything
                // inside throws.
                lock (this)
                {
                    // A new callback is made for each call and keyed with the byte value of
                    // eGttPacketCommand.Comd250_GTT25. Every method in this file uses that same
                    // value, and the reply is later read from this local object rather than from
                    // _Parent.
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    // Registration comes before the write, so the callback is already in place
                    // when the request goes out. Moving it after _Parent.Write would leave a gap
                    // between sending and registering. If a later step throws, this registration
                    // has already been made.
                    _Parent.AddCallback(Call);
                    // A fresh builder per call means no bytes carry over from an earlier request.
                    // It is handed whatever _Parent.SecureComms returns at the moment of this
                    // call.
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // In this file the header's last byte follows the kind of value sent: 0x04
                    // with a one-byte value, 0x06 with a UInt16 and 0x0A with text. A new setter
                    // copies the header of an existing setter that takes the same kind of value.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    // The ObjectID follows the header directly and is written by WriteU16, so any
                    // value from 0 to 65535 can be sent; nothing here checks that the object
                    // exists.
                    pb.WriteU16(ObjectID);
                    // The selector 0x15 0x02 picks this property. The second selector byte rises
                    // through the Button methods in this file, from 0x02 here to 0x16 in
                    // Button_setCornerRadius, and no two methods share one.
                    pb.Write(new Byte[] { 0x15, 0x02 });
                    // Value is wrapped in a one-element array because Write takes bytes. Every
                    // value from 0 to 255 is sent unchanged, with no range check.
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    // Worked example: Button_setBackgroundB(7, 200) hands the builder FE FA 01 04,
                    // then ObjectID 7 as two bytes, then 15 02, then C8 (200), nine bytes in all.
                    // The reply from ReadPacket is passed unchanged to the return type's
                    // constructor.
                    return new Button_setBackgroundBReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setText() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setTextReturn Button_setText(UInt16 ObjectID, System.String Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // The header ends in 0x0A no matter how long Value is; the length of the text
                    // does not change these four bytes.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x0A });
                    pb.WriteU16(ObjectID);
                    pb.Write(new Byte[] { 0x15, 0x03 });
                    // WriteText encodes the string, so the characters in Value decide how many
                    // bytes follow the 15 03 selector. An empty string still sends the header,
                    // ObjectID and selector.
                    pb.WriteText(Value);
                    _Parent.Write(pb.ToArray());
                    // The caller gets the reply wrapped as Button_setTextReturn; this method does
                    // not look inside it.
                    return new Button_setTextReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setFontObject() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setFontObjectReturn Button_setFontObject(UInt16 ObjectID, System.UInt16 Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // This is a word-valued setter, so it uses the 01 06 header shared with the
                    // bitmap, group and corner-radius setters.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x06 });
                    pb.WriteU16(ObjectID);
                    pb.Write(new Byte[] { 0x15, 0x04 });
                    // Value is written with WriteU16, the same writer used for ObjectID, so both
                    // take two bytes in the same layout. The full range 0 to 65535 is allowed.
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Button_setFontObjectReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setForeground() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setForegroundRReturn Button_setForegroundR(UInt16 ObjectID, System.Byte Value)
            {
                // Each colour channel has its own method and its own lock. Setting a full colour
                // therefore takes three separate round trips, and another thread's call on this
                // object can run between them.
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x05 is the first of three neighbouring channel selectors, 0x05,
                    // 0x06 and 0x07, one for each of the R, G and B foreground methods.
                    pb.Write(new Byte[] { 0x15, 0x05 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    // Only this one channel is set; the G and B channels are left to their own
                    // calls.
                    return new Button_setForegroundRReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setForeground() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setForegroundGReturn Button_setForegroundG(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x06 is the middle foreground channel. Apart from the selector and
                    // the return type, this method is byte-for-byte the same as
                    // Button_setForegroundR.
                    pb.Write(new Byte[] { 0x15, 0x06 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setForegroundGReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setForeground() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setForegroundBReturn Button_setForegroundB(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x07 completes the foreground triple. Calling the R, G and B
                    // methods in any order sends three independent requests, and each one waits
                    // for its own reply.
                    pb.Write(new Byte[] { 0x15, 0x07 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setForegroundBReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setFontSize() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setFontSizeReturn Button_setFontSize(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Worked example: Button_setFontSize(5, 12) sends FE FA 01 04, ObjectID 5 as
                    // two bytes, 15 08, then 0C. The size travels as one byte, so values above 255
                    // cannot be expressed.
                    pb.Write(new Byte[] { 0x15, 0x08 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setFontSizeReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setUpBitmap() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setUpBitmapReturn Button_setUpBitmap(UInt16 ObjectID, System.UInt16 Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // The bitmap setters (up, down, focus and disabled) all use the word header 01
                    // 06 and differ only in their selector byte.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x06 });
                    pb.WriteU16(ObjectID);
                    pb.Write(new Byte[] { 0x15, 0x09 });
                    // The bitmap reference is a UInt16 written exactly like ObjectID; this method
                    // does not check it.
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Button_setUpBitmapReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setDownBitmap() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setDownBitmapReturn Button_setDownBitmap(UInt16 ObjectID, System.UInt16 Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x06 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x0A picks the down bitmap, next to 0x09 for the up bitmap in
                    // Button_setUpBitmap.
                    pb.Write(new Byte[] { 0x15, 0x0A });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Button_setDownBitmapReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setFocusBitmap() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setFocusBitmapReturn Button_setFocusBitmap(UInt16 ObjectID, System.UInt16 Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x06 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x0B picks the focus bitmap; the rest of the request has the same
                    // layout as the other bitmap setters.
                    pb.Write(new Byte[] { 0x15, 0x0B });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Button_setFocusBitmapReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setState() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setStateReturn Button_setState(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x0C; the state is one byte, sent without checking which values the
                    // button accepts.
                    pb.Write(new Byte[] { 0x15, 0x0C });
                    // Any byte value 0 to 255 passes through unchanged.
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setStateReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setButtonType() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setButtonTypeReturn Button_setButtonType(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x0D; like Button_setState, the type is one unchecked byte after
                    // the 01 04 header.
                    pb.Write(new Byte[] { 0x15, 0x0D });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setButtonTypeReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setDisabledBitmap() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setDisabledBitmapReturn Button_setDisabledBitmap(UInt16 ObjectID, System.UInt16 Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x06 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x0E sits between the byte-valued type setter and the word-valued
                    // group setter, so the header switches back to 01 06 here.
                    pb.Write(new Byte[] { 0x15, 0x0E });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Button_setDisabledBitmapReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setButtonGroup() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setButtonGroupReturn Button_setButtonGroup(UInt16 ObjectID, System.UInt16 Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x06 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x0F; the group number is a UInt16, which is why this request uses
                    // the word header.
                    pb.Write(new Byte[] { 0x15, 0x0F });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Button_setButtonGroupReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setDisabled() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setDisabledRReturn Button_setDisabledR(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Selectors 0x10, 0x11 and 0x12 belong to the three disabled-colour channels.
                    // Each is a separate request, just like the foreground channels.
                    pb.Write(new Byte[] { 0x15, 0x10 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setDisabledRReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setDisabled() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setDisabledGReturn Button_setDisabledG(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Green disabled channel, selector 0x11; the layout is the same as
                    // Button_setDisabledR apart from this byte.
                    pb.Write(new Byte[] { 0x15, 0x11 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setDisabledGReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setDisabled() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setDisabledBReturn Button_setDisabledB(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Blue disabled channel, selector 0x12, the last of this triple.
                    pb.Write(new Byte[] { 0x15, 0x12 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setDisabledBReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setDown() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setDownRReturn Button_setDownR(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Selectors 0x13, 0x14 and 0x15 belong to the three down-colour channels. Here
                    // 0x15 appears both as the first selector byte and as the blue channel's
                    // second byte.
                    pb.Write(new Byte[] { 0x15, 0x13 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setDownRReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setDown() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setDownGReturn Button_setDownG(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Green down channel, selector 0x14.
                    pb.Write(new Byte[] { 0x15, 0x14 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setDownGReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setDown() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setDownBReturn Button_setDownB(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // Blue down channel: the selector pair is 0x15 0x15, the first byte being the
                    // shared Button selector.
                    pb.Write(new Byte[] { 0x15, 0x15 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new Button_setDownBReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:Button_setCornerRadius() ObjectType:Button_2 ObjectID:21<summary>
            ///
            public Button_setCornerRadiusReturn Button_setCornerRadius(UInt16 ObjectID, System.UInt16 Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x06 });
                    pb.WriteU16(ObjectID);
                    // Selector 0x16 is the highest Button selector in this file; the radius is a
                    // UInt16 sent with the word header.
                    pb.Write(new Byte[] { 0x15, 0x16 });
                    pb.WriteU16(Value);
                    _Parent.Write(pb.ToArray());
                    return new Button_setCornerRadiusReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:GTTModule_SetupUSBDirectWrite() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_SetupUSBDirectWriteReturn GTTModule_SetupUSBDirectWrite(UInt16 X, UInt16 Y, UInt16 W, UInt16 H, eDirectWritePixelFormat PixelFormat, eOnOff Buffered)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // System requests use 0x18 as the third header byte, and the fourth byte picks
                    // the command: 0x00 here, running up to 0x09 in GTTModule_GetEthernetStatus.
                    // No ObjectID is written.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x00 });
                    // X, Y, W and H are written in this order as four two-byte values, eight bytes
                    // in all. For example, (10, 20, 100, 50) sends 10, 20, 100 and 50 in turn.
                    // Swapping two writes would put a value in the wrong field.
                    pb.WriteU16(X);
                    pb.WriteU16(Y);
                    pb.WriteU16(W);
                    pb.WriteU16(H);
                    // The enum is cast to one byte. In the default unchecked context, an enum
                    // value above 255 would keep only its low eight bits, so 0x101 would be sent
                    // as 0x01.
                    pb.Write(new Byte[] { ((byte)PixelFormat)});
                    // Buffered is cast the same way and always takes exactly one byte after
                    // PixelFormat.
                    pb.Write(new Byte[] { ((byte)Buffered)});
                    _Parent.Write(pb.ToArray());
                    // The result is built from the reply to this setup request alone; this method
                    // sends no pixel data.
                    return new GTTModule_SetupUSBDirectWriteReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:GTTModule_SetupUSBDirectWritePalette() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_SetupUSBDirectWritePaletteReturn GTTModule_SetupUSBDirectWritePalette(Byte[] X)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x01 });
                    // The array X is handed whole to WriteByteArrayL16; the method adds nothing
                    // before or after it and does not check its length.
                    pb.WriteByteArrayL16(X);
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_SetupUSBDirectWritePaletteReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:GTTModule_GetLastStartupFlag() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_GetLastStartupFlagReturn GTTModule_GetLastStartupFlag()
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // With no arguments, the request is only the four header bytes; everything the
                    // caller learns comes from the reply.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x02 });
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_GetLastStartupFlagReturn(Call.ReadPacket());
                }
            }

            /// <summary> Motif:GTTModule_Reset() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_ResetReturn GTTModule_Reset()
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // Sub-command 0x03 carries no payload. Like every other call here, the method
                    // still registers a callback and waits in ReadPacket while holding the lock.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x03 });
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_ResetReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:GTTModule_SetMACAddressMethod() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_SetMACAddressMethodReturn GTTModule_SetMACAddressMethod(UInt32 Magic, Byte[] MACAddress)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x04 });
                    // Magic goes out as a UInt32 before the address bytes, so its four bytes
                    // always sit directly after the header.
                    pb.WriteU32(Magic);
                    // The length of MACAddress is not checked here; whatever array is passed is
                    // written by WriteByteArrayL16 after Magic.
                    pb.WriteByteArrayL16(MACAddress);
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_SetMACAddressMethodReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:GTTModule_GetMACAddressMethod() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_GetMACAddressMethodReturn GTTModule_GetMACAddressMethod()
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // Sub-command 0x05 reads back what 0x04 sets. The request has no payload, and
                    // the answer is parsed by GTTModule_GetMACAddressMethodReturn.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x05 });
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_GetMACAddressMethodReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:GTTModule_ScreenShot() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_ScreenShotReturn GTTModule_ScreenShot(System.String FileName)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x06 });
                    // FileName is written with WriteText, the same way Button_setText writes its
                    // string, so an empty name still sends the 0x18 0x06 header.
                    pb.WriteText(FileName);
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_ScreenShotReturn(Call.ReadPacket());
                }
            }




            /// <summary> Motif:GTTModule_StartCommsLog() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_StartCommsLogReturn GTTModule_StartCommsLog()
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // Starting and stopping the log are separate requests (0x07 and 0x08). This
                    // code keeps no record of which one was sent last.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x07 });
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_StartCommsLogReturn(Call.ReadPacket());
                }
            }

            /// <summary> Motif:GTTModule_StopCommsLog() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_StopCommsLogReturn GTTModule_StopCommsLog()
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // Sub-command 0x08 pairs with 0x07 in GTTModule_StartCommsLog; each call gets
                    // its own reply.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x08 });
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_StopCommsLogReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:GTTModule_GetEthernetStatus() ObjectType:System ObjectID:255<summary>
            ///
            public GTTModule_GetEthernetStatusReturn GTTModule_GetEthernetStatus()
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // Sub-command 0x09 is the highest system sub-command in this file; the request
                    // carries no payload.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x18, 0x09 });
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_GetEthernetStatusReturn(Call.ReadPacket());
                }
            }



            /// <summary> Motif:GTTModule_setBacklight()<summary>
            ///
            public GTTModule_setBacklightReturn GTTModule_setBacklight(UInt16 ObjectID, System.Byte Value)
            {
                lock (this)
                {
                    Driver.PacketCallBack Call = new Driver.PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(Call);
                    PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
                    // This request uses the 01 04 header of the byte-valued Button setters rather
                    // than the 0x18 system header, and it writes ObjectID like they do.
                    pb.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // The selector here is 0x18 0x00 instead of a 0x15 pair, so this selector byte
                    // is 0x18 where the Button setters use 0x15; the one-byte Value follows it.
                    pb.Write(new Byte[] { 0x18, 0x00 });
                    pb.Write(new Byte[] { Value });
                    _Parent.Write(pb.ToArray());
                    return new GTTModule_setBacklightReturn(Call.ReadPacket());
                }
            }


        }
    }
}
