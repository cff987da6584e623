using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RALVAVEL
{
    /// <summary>
    /// Collects the bytes of one request; every gtt25 and legacy command builds a new one and
    /// sends ToArray() through Driver.Write. Multi-byte values are big-endian, as in Driver.WriteU16.
    /// </summary>
    public class PacketBuilder
    {
        private List<byte> _Data = new List<byte>();
        /// <summary>
        /// The driver's SecureComms setting. The code states no secure framing, so the bytes are
        /// sent as written.
        /// </summary>
        private bool _Secure;

        public PacketBuilder(bool secure)
        {
            _Secure = secure;
        }

        public PacketBuilder(bool secure, int sequence)
            : this(secure)
        {
        }

        public void Write(params byte[] data)
        {
            _Data.AddRange(data);
        }

        public void WriteU16(UInt16 value)
        {
            Write(BitConverter.GetBytes(value).Reverse().ToArray());
        }

        public void WriteS16(Int16 value)
        {
            Write(BitConverter.GetBytes(value).Reverse().ToArray());
        }

        public void WriteU32(UInt32 value)
        {
            Write(BitConverter.GetBytes(value).Reverse().ToArray());
        }

        public void WriteFloat(float value)
        {
            Write(BitConverter.GetBytes(value).Reverse().ToArray());
        }

        /// <summary>
        /// One encoding byte, the encoded byte length as U16, then the bytes (Docs: Value_StringType,
        /// Value_ByteLength, Value).
        /// </summary>
        public void WriteText(String text, eTextEncoding encoding)
        {
            byte[] data = new Byte[0];
            switch (encoding)
            {
                case eTextEncoding.Unicode:
                    data = UnicodeEncoding.Unicode.GetBytes(text);
                    break;
                case eTextEncoding.ASCII:
                    data = ASCIIEncoding.ASCII.GetBytes(text);
                    break;
                case eTextEncoding.UTF8:
                    data = UTF8Encoding.UTF8.GetBytes(text);
                    break;
            }
            Write((byte)encoding);
            WriteU16((UInt16)data.Length);
            Write(data);
        }

        /// <summary>
        /// gtt25 text goes out as Unicode, as in every other gtt25 text setter.
        /// </summary>
        public void WriteText(String text)
        {
            WriteText(text, eTextEncoding.Unicode);
        }

        /// <summary>
        /// The ePropertyType byte, then the value in the width of that type.
        /// </summary>
        public void WriteNumber(Number value)
        {
            Write((byte)value.Type);
            switch (value.Type)
            {
                case ePropertyType.U8:
                    Write((byte)value.Value);
                    break;
                case ePropertyType.U16:
                    WriteU16((UInt16)value.Value);
                    break;
                case ePropertyType.S16:
                    WriteS16((Int16)value.Value);
                    break;
                case ePropertyType.Float:
                    WriteFloat(value.Value);
                    break;
            }
        }

        public void WriteByteArrayL8(byte[] data)
        {
            Write((byte)data.Length);
            Write(data);
        }

        public void WriteByteArrayL16(byte[] data)
        {
            WriteU16((UInt16)data.Length);
            Write(data);
        }

        public void WriteUnicodeString(String text)
        {
            WriteU16((UInt16)text.Length);
            Write(UnicodeEncoding.Unicode.GetBytes(text));
        }

        public void WriteUTF8String(String text)
        {
            Write(UTF8Encoding.UTF8.GetBytes(text));
            Write(0);
        }

        public void WriteAsciiString(String text)
        {
            Write(ASCIIEncoding.ASCII.GetBytes(text));
            Write(0);
        }

        public byte[] ToArray()
        {
            return _Data.ToArray();
        }
    }
}
