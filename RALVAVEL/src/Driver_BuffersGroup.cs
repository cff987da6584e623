using System;
using System.Linq;

namespace RALVAVEL
{
    public abstract partial class Driver
    {
        /// <summary>
        /// Groups the font, bitmap, nine-slice and animation load commands with the buffer clear
        /// and screen read commands. Every call locks this group object.
        /// </summary>
        public class BuffersGroup
        {
            private Driver _Parent;
            public BuffersGroup(Driver Parent)
            {
                _Parent = Parent;
            }





            /// <summary>
            /// The Load Font Command instructs the RALVAVEL Graphics Display Unit to load a device
            /// dependent font file format type from the mass storage device. The ID parameter is
            /// used to label for the font so that subsequent font related commands may address it.
            /// This command does not automatically set or select the current font to the one which was
            /// just loaded, therefore, it must be explicitly selected.
            /// </summary>
            /// <param name="FontID">Buffer handle for font. Range is 1-254, where ID #0 is reserved by the System.</param>
            public eStatusCode LoadFont(byte FontID, string FileName)
            {
                // Locking the group keeps one thread's request and reply on this group from
                // overlapping with another's.
                lock (this)
                {
                    // The callback is registered before the write, so a quick status reply for
                    // 0x28 is still caught.
                    PacketCallBack callback = new PacketCallBack(0x28);
                    _Parent.AddCallback(callback);

                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x28);
                    builder.Write(FontID);
                    // The file name goes out as an ASCII string right after the ID byte; its exact
                    // encoding on the wire is set by WriteAsciiString.
                    builder.WriteAsciiString(FileName);
                    _Parent.Write(builder.ToArray());

                    byte[] packet = callback.ReadPacket().DataBuffer;
                    eStatusCode error = (eStatusCode)packet.GetU8(0);
                    return error;
                }
            }

            /// <summary>
            /// The Read Screen Rectangle Command provides data to the Host device from the current drawing buffer in the specified pixel format.
            /// CAUTION: Transferring full screen resulting data packets requires significantly more memory and speed when
            /// transferred from the RALVAVEL Graphics Display Unit to the Host than the Load Bitmap Command.
            /// Therefore, only small buffers should be transferred with this command when developing applications.
            /// To summarize some of the limitations of this command:
            ///  Transfer speed is bound by whichever has less memory capacity; the RALVAVEL Driver, the
            ///  Host Driver, or Windows Operating System.The transfer rate of screen redraws using
            ///  this command, a 320x240 screen format, and a default Windows XP installation is THIRTY
            ///  (30) seconds.
            ///  o The memory available to the RALVAVEL Driver must be able to hold the entire resulting
            ///  buffer.
            ///  o Pixel format is bound by whichever pixel type is first to reach its lower threshold requirement;
            ///  the RALVAVEL Driver, or the encapsulating media.No color correction is applied between color spaces.
            /// </summary>
            /// <param name="X">Horizontal pixel coordinate of upper left corner of rectangle</param>
            /// <param name="Y">Vertical pixel coordinate of upper left corner of rectangle</param>
            /// <param name="Width">Rectangle horizontal extent</param>
            /// <param name="Height">Rectangle vertical extent</param>
            /// <param name="Format">Resulting buffer pixel format</param>
            public ReadScreenRectangleReturn ReadScreenRectangle(UInt16 X, UInt16 Y, UInt16 Width, UInt16 Height, ePixelFormat Format)
            {
                // The lock is held while the whole pixel reply is received, so a large rectangle
                // keeps this group busy until all of it has arrived.
                lock (this)
                {
                    PacketCallBack callback = new PacketCallBack(0x5E);
                    _Parent.AddCallback(callback);

                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x5E);
                    // X and Y are unsigned here, while the bitmap copy command below takes signed
                    // offsets.
                    builder.WriteU16(X);
                    builder.WriteU16(Y);
                    builder.WriteU16(Width);
                    builder.WriteU16(Height);
                    builder.Write((byte)Format);
                    _Parent.Write(builder.ToArray());

                    // This blocks until the full reply arrives; ReadScreenRectangleReturn checks
                    // that the reply code is 0x5E.
                    GTTPacket packet = callback.ReadPacket();
                    return new ReadScreenRectangleReturn(packet);
                }
            }

            /// <summary>
            /// The Load Bitmap Command instructs the RALVAVEL Graphics Display Unit to load a device
            /// dependent bitmap file format type from the mass storage device.The ID parameter is
            /// used to label for the bitmap so that subsequent bitmap related commands may address
            /// it.The Bitmap Copy Command is the most common command to use after loading to
            /// actually render it to screen.
            /// </summary>
            /// <param name="BitmapID">Buffer handle for bitmap. Range is 1-254, where ID #0 is reserved by the System.</param>
            /// <param name="FileName">Bitmap ID filename</param>
            /// <returns>Error code</returns>
            public eStatusCode LoadBitmap(byte BitmapID, string FileName)
            {
                lock (this)
                {
                    // Same pattern as LoadFont: the callback for 0x5F is registered first, then
                    // the request is sent, then the status byte is read.
                    PacketCallBack callback = new PacketCallBack(0x5F);
                    _Parent.AddCallback(callback);

                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x5F);
                    builder.Write(BitmapID);
                    builder.WriteAsciiString(FileName);
                    _Parent.Write(builder.ToArray());

                    byte[] packet = callback.ReadPacket().DataBuffer;
                    eStatusCode error = (eStatusCode)packet.GetU8(0);
                    return error;
                }
            }

            /// <summary>
            /// The Bitmap Copy Command transfers a rectangular area from the specified Bitmap to the current
            /// drawing buffer starting a the location indicated.The source rectangle is clipped to:
            ///  The visible drawing are defined by the current Clipping Window.This clipping window is called Source
            ///Clipping.
            /// </summary>
            /// <param name="BitmapID">Bitmap handle previously loaded</param>
            /// <param name="X">Rectangle horizontal offset to start the copy</param>
            /// <param name="Y">Rectangle vertical offset to start the copy</param>
            /// <param name="Width">Rectangle horizontal extent</param>
            /// <param name="Height">Rectangle vertical extent</param>
            public void CopyScreenRectangle(byte BitmapID, Int16 X, Int16 Y, UInt16 Width, UInt16 Height)
            {
                lock (this)
                {
                    // The command sends code 0x60 and returns nothing, so the caller gets no sign
                    // of a failed copy.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x60);
                    builder.Write(BitmapID);
                    builder.WriteS16(X);
                    builder.WriteS16(Y);
                    builder.WriteU16(Width);
                    builder.WriteU16(Height);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Load Nine Slice Command instructs the RALVAVEL Graphics Display Unit to store away a
            /// nine - slice object from the requested File Name.The source object is stored with the
            /// specified Nine Slice ID and does not become the current nine - slice.See the Nine
            /// Slice Copy Command for instructions on how to change the current nine - Slice for
            /// rendering purposes.
            /// </summary>
            public eStatusCode LoadNineSlice(byte NineSliceID, string Filename)
            {
                lock (this)
                {
                    // The callback for 0x90 is registered before the request goes out.
                    PacketCallBack callback = new PacketCallBack(0x90);
                    _Parent.AddCallback(callback);

                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x90);
                    builder.Write(NineSliceID);
                    builder.WriteAsciiString(Filename);
                    _Parent.Write(builder.ToArray());

                    byte[] packet = callback.ReadPacket().DataBuffer;
                    eStatusCode error = (eStatusCode)packet.GetU8(0);
                    return error;

                }
            }

            /// <summary>
            /// The Load Animation Command instructs the RALVAVEL Graphics Display Unit to load the
            /// animation which has been stored as a RALVAVEL proprietary ‘avi’ type file from the File Name
            ///specified as a short ASCII-Z string, which must have the extension “.avi”.The ID
            ///parameter is used to label the animation so that subsequent related commands, like the
            ///Animation Copy command, may address its ID.
            ///Before loading an animation, RALVAVEL generated animation files (*.avi) must be converted to
            ///GTTs file format using the Animation File- Format Conversion Utility located in the
            ///RALVAVELFileUtility.zip
            /// </summary>
            /// <param name="AnimationID">Animation handle. Range is 1-254, where animation ID #0 is reserved by the System.</param>
            /// <param name="Filename">File Name of RALVAVEL animation Type avi as path+name+extension. Valid length is 8.3</param>
            public void LoadAnimation(byte AnimationID, string Filename)
            {
                // Unlike the other load commands, no reply is awaited here, so a failed animation
                // load is not reported to the caller.
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xC0);
                    builder.Write(AnimationID);
                    builder.WriteAsciiString(Filename);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Clear A Buffer Command affects buffer pixels contents independent of their format
            /// type by converting them to a whole 1s which means opaque white in 32-bit Mode, has no
            /// affect in both 8-bit and other monochromatic mode types, and is transparent black in
            /// 16-bit Mode.Other bit combinations may be possible using the Clear Screen
            /// Rectangle Command.
            /// </summary>
            /// <param name="Type">Type of buffer to clear. Range is ePixelBuffer, eNineSliceBuffer, and eAnimationBuffer.</param>
            /// <param name="ID">Range is 1-ff -- value of 0 does nothing</param>
            public void ClearABuffer(eBuffers Type, byte ID)
            {
                // The buffer type is sent first and the ID second; per the doc comment, an ID of 0
                // does nothing on the unit.
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xD0);
                    builder.Write((byte)Type);
                    builder.Write(ID);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Clear All Buffers Command destroys all cached buffers in memory including all
            /// User Buffers, the Backlight Buffer, both Bitmap Buffers, the current Font Buffer, the
            /// current Nine Slice Buffer, and the current Animation Buffer. If any of these buffers are
            /// required by subsequent commands then they must be re-created / re-loaded from the
            /// appropriate source. This command is an internal graphics display unit operation,
            /// cleaning up resources and memory boundaries so that they may be allocated again
            /// whether it be contiguous or not.
            /// </summary>
            public void ClearAllBuffers()
            {
                // Fonts, bitmaps, nine-slices and animations must all be loaded again after this
                // command before they can be used.
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xD1);
                    _Parent.Write(builder.ToArray());
                }
            }

            // Parsers



            public class ReadScreenRectangleReturn
            {
                /// <summary>
                /// Layout: a status byte, a format byte, then a byte array whose length is given by
                /// a 16-bit prefix.
                /// </summary>
                public eStatusCode Result;
                public ePixelFormat Format;
                public byte[] Data;

                public ReadScreenRectangleReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0x5E)
                        throw new System.Exception("Unexpected return packet");
                    Result = (eStatusCode)packet.DataBuffer.GetU8(i, out i);
                    Format = (ePixelFormat)packet.DataBuffer.GetU8(i, out i);
                    // Data is read with a 16-bit length prefix, so the array can hold at most
                    // 65535 bytes.
                    Data = packet.DataBuffer.GetByteArrayL16(i, out i);
                }


                public override string ToString()
                {
                    // Passing a byte[] to Format prints its type name rather than the pixel
                    // contents.
                    return String.Format("[ReadScreenRectangleReturn]\nResult : {0}\nFormat : {1}\nData   : {2}\n",
                        Result,
                        Format,
                        Data);
                }
            }


        }
    }
}
