using System;
using System.Linq;
using System.Text;

namespace RALVAVEL
{
    public abstract partial class Driver
    {
        public partial class TextGroup
        {
            /// <summary>
            /// The Set Current Font Command is used to select the current font to be used when
            /// font rendering is invoked via either the Display Ascii Character command or the
            /// Display Ascii String command. The FontID must reference an existing font and is global
            /// to the graphics display unit. In other words, each individual Application visual
            /// Program does not have its own FontID set.
            /// The Set Current Font Command automatically sets the Font Attributes back to defaults
            /// (100% Anti-Aliased render style, Right Middle Alignment). Therefore, the render style
            /// and alignment type must be set after invoking this command. Furthermore, the font size
            /// maintains its current value and when the command is invoked and will need to be
            /// changed if it is different.
            /// </summary>
            /// <param name="FontID">ID of font previously loaded via the Load Font Command. Range is 1-255 where
            /// ID #0 is reserved by the System.</param>
            public eStatusCode SetCurrentFont(byte FontID)
            {
                // Each command runs under a lock on this group, so a whole request/reply exchange
                // on this group finishes before another thread on the same group can start one.
                lock (this)
                {
                    // The callback is built and registered before the request is written, so a
                    // reply that comes back quickly still finds a listener waiting for reply code
                    // 0x31.
                    PacketCallBack callback = new PacketCallBack(0x31);
                    _Parent.AddCallback(callback);

                    // Every command starts with the 0xFE prefix byte followed by the command code;
                    // the builder is told whether the link uses secure comms.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x31);
                    builder.Write(FontID);
                    _Parent.Write(builder.ToArray());

                    // This blocks until the matching reply arrives; the first data byte is the
                    // status code for the font change.
                    byte[] packet = callback.ReadPacket().DataBuffer;
                    eStatusCode error = (eStatusCode)packet.GetU8(0);
                    return error;
                }
            }

            /// <summary>
            /// The Set Font Size Command sets the nominal pt size of the font. The term nominal is
            /// stressed because the actual Width and Height of the displayed font in pixels may vary
            /// relative to this value (see Font Metrics). The range of values allowed are 4-48
            /// nominal pt size.
            /// </summary>
            /// <param name="PtSize">Font Point Size. Range is 4-48 point size.</param>
            public void SetFontSize(byte PtSize)
            {
                // This is a write-only command: no callback is registered and no reply is awaited,
                // so the size is sent as given and nothing here checks the 4-48 range.
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x33);
                    builder.Write(PtSize);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Get Font Size Command returns the nominal (unscalled) point size of the current
            /// font. The value returned does not describe the actual Width and Height of the displayed
            /// font in pixels, but does estimate the size of the font in points ignoring any font
            /// metric scalling that may occur.
            /// </summary>
            /// <returns>The nominal (unscalled) font point size of the current font</returns>
            public byte GetFontSize()
            {
                lock (this)
                {
                    // The callback is registered before the request is sent, so the size reply for
                    // code 0x3D cannot be missed.
                    PacketCallBack callback = new PacketCallBack(0x3D);
                    _Parent.AddCallback(callback);

                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x3D);
                    _Parent.Write(builder.ToArray());

                    byte[] packet = callback.ReadPacket().DataBuffer;
                    // The reply holds only the size byte at offset 0, with no status byte in front
                    // of it.
                    byte size = packet.GetU8(0);
                    return size;
                }
            }

            /// <summary>
            /// The Move Home Command is used to set the Display Ascii Character cursor to the
            /// preset default, which is the upper left corner of the current font windows.
            /// </summary>
            public void MoveHome()
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x48);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Cursor Command sets the Display Ascii Character cursor location, which is
            /// relative to the current font window upper left hand corner. If a cursor position is set
            /// outside the current font window boundaries via this command, no text is drawn on the
            /// RALVAVEL Graphics Display Unit due to unpredictable cursor movements during subsequent
            /// Display Ascii Character commands.
            /// </summary>
            /// <param name="X">Cursor horizontal position relative to current font window upper left hand corner</param>
            /// <param name="Y">Cursor vertical position relative to current font window upper left hand corner</param>
            public void SetCursor(Int16 X, Int16 Y)
            {
                // The coordinates are signed 16-bit, so a negative or out-of-window position
                // passes through without any check here.
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x79);
                    builder.WriteS16(X);
                    builder.WriteS16(Y);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Get Cursor Command provides the Display Ascii Character cursor location, which is
            /// relative to the current font window upper left hand corner. If a cursor position is set
            /// outside the current font window boundaries via the Set Cursor Command, no text is
            /// drawn on the RALVAVEL Graphics Display Unit due to unpredictable cursor movements
            /// during subsequent Display Ascii Character commands.
            /// </summary>
            /// <returns>X : Cursor horizontal position relative to current font window upper left hand corner</returns>
            /// <returns>Y : Cursor vertical position relative to current font window upper left hand corner</returns>
            public GetCursorReturn GetCursor()
            {
                lock (this)
                {
                    // The callback is registered before the write; GetCursorReturn then checks
                    // that the reply code is 0x7A as well.
                    PacketCallBack callback = new PacketCallBack(0x7A);
                    _Parent.AddCallback(callback);

                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x7A);
                    _Parent.Write(builder.ToArray());

                    GTTPacket packet = callback.ReadPacket();
                    return new GetCursorReturn(packet);
                }
            }

            /// <summary>
            /// The Set Font Render Style Command enumerates whether the next invocation of the
            /// Display Ascii Character or Display Ascii String Command output the render type to be
            /// monochromatic (solid color bitmap) or anti-aliased (pixel averaging between two
            /// colors). If anti-aliased is selected, more bits per pixel are needed to render the font
            /// on the graphics display unit. When monochromatic style is selected, the graphics
            /// display unit increments the drawing coordinates by whole bytes, thus rendering certain
            /// fonts unreadable (where their pixel coordinates are not evenly divisible by 4).
            /// The Set Font Render Style Command automatically sets the Font Attributes to defaults if
            /// the underlying Font ID is different than the current font selection, which therefore must
            /// be reset after invoking this command. The font size maintains its current value and, if
            /// necessary, must be changed when the command is invoked.
            /// </summary>
            public void SetFontRenderStyle(eFontRenderType RenderType)
            {
                // Only the enum's byte value is sent, so a value outside the enum goes to the unit
                // unchanged.
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xD3);
                    builder.Write((byte)RenderType);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Font Anchor Command is used to set the current font window drawing location
            /// relative of the Display Ascii String command.The pixels within the current font window
            /// are then calculated and the text is drawn by using the cursor point defines in the Display
            /// Ascii String command as the anchor.The default anchor type is Right Middle. See Font
            /// Anchor Defines.
            /// </summary>
            public void SetFontAnchor(eAnchorType AnchorType)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xD4);
                    builder.Write((byte)AnchorType);
                    _Parent.Write(builder.ToArray());
                }
            }

            // Parsers

            public class GetLabelActivationReturn
            {
                /// <summary>
                /// Holds a reply to command 0x14: a status byte followed by an activation byte.
                /// </summary>
                public eStatusCode Result;
                public eActivation State;

                public GetLabelActivationReturn(GTTPacket packet)
                {
                    int i = 0;
                    // A reply with any other command code is rejected here, before any data byte
                    // is read.
                    if (packet.Command != 0x14)
                        throw new System.Exception("Unexpected return packet");
                    // The out parameter moves i past each byte, so the fields must be read in the
                    // same order the reply sends them.
                    Result = (eStatusCode)packet.DataBuffer.GetU8(i, out i);
                    State = (eActivation)packet.DataBuffer.GetU8(i, out i);
                }


                public override string ToString()
                {
                    return String.Format("[GetLabelActivationReturn]\nResult : {0}\nState  : {1}\n", Result, State);
                }
            }

            public class GetLabelColourReturn
            {
                /// <summary>
                /// Holds a reply to command 0x16: a status byte followed by R, G and B, four bytes
                /// in all.
                /// </summary>
                public eStatusCode Result;
                public byte R;
                public byte G;
                public byte B;

                public GetLabelColourReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0x16)
                        throw new System.Exception("Unexpected return packet");
                    Result = (eStatusCode)packet.DataBuffer.GetU8(i, out i);
                    R = packet.DataBuffer.GetU8(i, out i);
                    G = packet.DataBuffer.GetU8(i, out i);
                    B = packet.DataBuffer.GetU8(i, out i);
                }


                public override string ToString()
                {
                    return String.Format("[GetLabelColourReturn]\nResult : {0}\nR      : {1}\nG      : {2}\nB      : {3}\n",
                        Result,
                        R,
                        G,
                        B);
                }
            }

            public class GetLabelSizeReturn
            {
                /// <summary>
                /// Holds a reply to command 0x18: a status byte followed by a single size byte.
                /// </summary>
                public eStatusCode Result;
                public byte Size;

                public GetLabelSizeReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0x18)
                        throw new System.Exception("Unexpected return packet");
                    Result = (eStatusCode)packet.DataBuffer.GetU8(i, out i);
                    Size = packet.DataBuffer.GetU8(i, out i);
                }


                public override string ToString()
                {
                    return String.Format("[GetLabelSizeReturn]\nResult : {0}\nSize   : {1}\n",
                        Result,
                        Size);
                }
            }

            public class GetLabelBackgroundColourReturn
            {
                /// <summary>
                /// Holds a reply to command 0x1A, laid out like GetLabelColourReturn with a status
                /// byte and then R, G, B.
                /// </summary>
                public eStatusCode Result;
                public byte R;
                public byte G;
                public byte B;

                public GetLabelBackgroundColourReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0x1A)
                        throw new System.Exception("Unexpected return packet");
                    Result = (eStatusCode)packet.DataBuffer.GetU8(i, out i);
                    R = packet.DataBuffer.GetU8(i, out i);
                    G = packet.DataBuffer.GetU8(i, out i);
                    B = packet.DataBuffer.GetU8(i, out i);
                }


                public override string ToString()
                {
                    return String.Format("[GetLabelBackgroundColourReturn]\nResult : {0}\nR      : {1}\nG      : {2}\nB      : {3}\n",
                        Result,
                        R,
                        G,
                        B);
                }
            }

            public class GetStringExtentsReturn
            {
                /// <summary>
                /// There is no status byte in this reply; Width starts at offset 0, then Height
                /// follows, as two unsigned 16-bit values.
                /// </summary>
                public UInt16 Width;
                public UInt16 Height;

                public GetStringExtentsReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0x2A)
                        throw new System.Exception("Unexpected return packet");
                    Width = packet.DataBuffer.GetU16(i, out i);
                    Height = packet.DataBuffer.GetU16(i, out i);
                }


                public override string ToString()
                {
                    return String.Format("[GetStringExtentsReturn]\nWidth  : {0}\nHeight : {1}\n",
                        Width,
                        Height);
                }
            }

            public class GetFontWindowReturn
            {
                /// <summary>
                /// X and Y are read as signed values but Width and Height as unsigned, 8 bytes in
                /// all; for example X at offset 0, Y at 2, Width at 4 and Height at 6.
                /// </summary>
                public Int16 X;
                public Int16 Y;
                public UInt16 Width;
                public UInt16 Height;

                public GetFontWindowReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0x2C)
                        throw new System.Exception("Unexpected return packet");
                    X = packet.DataBuffer.GetS16(i, out i);
                    Y = packet.DataBuffer.GetS16(i, out i);
                    Width = packet.DataBuffer.GetU16(i, out i);
                    Height = packet.DataBuffer.GetU16(i, out i);
                }


                public override string ToString()
                {
                    return String.Format("[GetFontWindowReturn]\nX      : {0}\nY      : {1}\nWidth  : {2}\nHeight : {3}\n",
                        X,
                        Y,
                        Width,
                        Height);
                }
            }

            public class GetFontColorReturn
            {
                /// <summary>
                /// The reply to 0x2F carries no status byte; R, G and B sit at offsets 0, 1 and 2.
                /// </summary>
                public byte R;
                public byte G;
                public byte B;

                public GetFontColorReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0x2F)
                        throw new System.Exception("Unexpected return packet");
                    R = packet.DataBuffer.GetU8(i, out i);
                    G = packet.DataBuffer.GetU8(i, out i);
                    B = packet.DataBuffer.GetU8(i, out i);
                }

                public override string ToString()
                {
                    return String.Format("[GetFontColorReturn]\nR : {0}\nG : {1}\nB : {2}\n",
                        R,
                        G,
                        B);
                }
            }

            public class GetCursorReturn
            {
                /// <summary>
                /// The cursor reply holds two signed 16-bit values, X at offset 0 and Y at offset
                /// 2.
                /// </summary>
                public Int16 X;
                public Int16 Y;

                public GetCursorReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0x7A)
                        throw new System.Exception("Unexpected return packet");
                    X = packet.DataBuffer.GetS16(i, out i);
                    Y = packet.DataBuffer.GetS16(i, out i);
                }

                public override string ToString()
                {
                    return String.Format("[GetCursorReturn]\nX : {0}\nY : {1}\n",
                        X,
                        Y);
                }
            }
        }
    }
}
