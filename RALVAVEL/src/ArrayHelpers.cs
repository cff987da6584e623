/*
 * Extension methods on byte[] that read big-endian integers, floats, length-prefixed text and
 * arrays, and zero-terminated strings out of a buffer. Each reader with an out newIndex reports
 * the offset just past what it consumed, so callers chain reads by passing one call's newIndex
 * into the next. The compound readers (GetNumber, GetText, the word arrays) are built from the
 * U8/U16/S16/Float primitives. EscapeString and the two touch-type predicates sit alongside.
 */
using System.Text;
using System;
using System.Linq;

namespace RALVAVEL
{
    internal static class ArrayHelpers
    {
        #region Convert byte arrays

        /// <summary>
        /// Turns tab, carriage return and line feed into two-character backslash forms, so a value
        /// ending in a newline comes back ending in backslash-n; backslashes already present pass
        /// through unchanged.
        /// </summary>
        public static string EscapeString(string s)
        {
            return s.Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        public static bool IsCoordinate(this eTouchReportingType touch)
        {
            return false;
        }
        public static bool IsRegion(this eTouchReportingType touch)
        {
            return false;
        }

        /// <summary>
        /// Layout is an encoding byte, a big-endian U16 byte count, then the text bytes; with the
        /// encoding byte at index 10 and a length of 5, the text is bytes 13 to 17 and newIndex is
        /// 18.
        /// </summary>
        public static string GetText(this byte[] data, int index, out int newIndex)
        {
            eTextEncoding encoding = (eTextEncoding)data[index];
            int length = GetU16(data, index + 1);
            // Skip/Take return fewer bytes rather than throwing if the buffer ends early.
            byte[] textData = data.Skip(index + 3).Take(length).ToArray();

            // Preset so an encoding byte outside the three handled cases still yields a
            // placeholder carrying the raw value, while newIndex still skips the text bytes.
            string text = "Unknown Encoding (" + data[index] + ")";
            switch (encoding)
            {
                case eTextEncoding.ASCII:
                    text = Encoding.ASCII.GetString(textData);
                    break;
                case eTextEncoding.Unicode:
                    text = Encoding.Unicode.GetString(textData);
                    break;
                case eTextEncoding.UTF8:
                    text = Encoding.UTF8.GetString(textData);
                    break;
            }
            newIndex = index + 3 + length;
            return text;
        }

        public static byte GetU8(this byte[] data, int index, out int newIndex)
        {
            newIndex = index + 1;
            return data[index];
        }

        /// <summary>
        /// Reads a one-byte type tag, then a value of that type, chaining newIndex through both
        /// reads; a U16 value thus consumes 3 bytes. Any other tag returns a Number converted from
        /// 0, with newIndex just past the tag.
        /// </summary>
        public static Number GetNumber(this byte[] data, int index, out int newIndex)
        {
            ePropertyType type = (ePropertyType)data.GetU8(index, out newIndex);
            switch (type)
            {
                case ePropertyType.U8: return new Number(type, data.GetU8(newIndex, out newIndex));
                case ePropertyType.U16: return new Number(type, data.GetU16(newIndex, out newIndex));
                case ePropertyType.S16: return new Number(type, data.GetS16(newIndex, out newIndex));
                case ePropertyType.Float: return new Number(type, data.GetFloat(newIndex, out newIndex));
            }
            return (Number)0;
        }

        /// <summary>
        /// The first byte is the high byte, so 0x12 0x34 gives 0x1234 (4660).
        /// </summary>
        public static UInt16 GetU16(this byte[] data, int index, out int newIndex)
        {
            newIndex = index + 2;
            return (UInt16)((data[index] << 8) | data[index + 1]);
        }

        public static float GetFloat(this byte[] data, int index, out int newIndex)
        {
            newIndex = index + 4;
            // The stored bytes are most significant first; reversing them gives BitConverter the
            // little-endian order it expects on a little-endian host.
            byte[] rev = data.Skip(index).Take(4).Reverse().ToArray();
            return BitConverter.ToSingle(rev, 0);
        }

        public static Int16 GetS16(this byte[] data, int index, out int newIndex)
        {
            newIndex = index + 2;
            // Built as an int, then the cast keeps the low 16 bits as signed, so 0xFF 0xFE yields
            // -2.
            return (Int16)((data[index] << 8) | data[index + 1]);
        }

        public static UInt32 GetU32(this byte[] data, int index, out int newIndex)
        {
            newIndex = index + 4;
            return (uint)(
                (data[index] << 24) |
                (data[index + 1] << 16) |
                (data[index + 2] << 8) |
                (data[index + 3])
            );
        }

        /// <summary>
        /// Counts bytes up to the first zero, and newIndex lands one past that terminator: "AB"
        /// followed by 0 at offset 0 gives newIndex 3. With no zero, the string runs to the buffer
        /// end and newIndex is Length + 1.
        /// </summary>
        public static string GetStringAscii(this byte[] data, int index, out int newIndex)
        {
            int i = index;
            for (int j = index; j < data.Length; j++)
                if (data[j] != 0)
                    i++;
                else
                    break;
            newIndex = i + 1;
            return Encoding.ASCII.GetString(data, index, i - index);
        }

        /// <summary>
        /// Scans two-byte UTF-16 units, so only a zero pair starting an even distance from index
        /// ends the string; a single zero byte inside a character does not. newIndex skips the
        /// two-byte terminator.
        /// </summary>
        public static string GetStringUnicode(this byte[] data, int index, out int newIndex)
        {
            int i = index;
            for (int j = index; j < data.Length; j += 2)
            {
                byte j2 = data[j+1];

                if (data[j] != 0 || j2 != 0)
                    i += 2;
                else
                    break;
            }
            newIndex = i + 2;
            return Encoding.Unicode.GetString(data, index, i - index);
        }

        /// <summary>
        /// One-byte length prefix followed by that many bytes; Array.Copy throws if fewer remain.
        /// </summary>
        public static byte[] GetByteArrayL8(this byte[] data, int index)
        {
            int length = data[index];
            var newArray = new byte[length];
            System.Array.Copy(data, index + 1, newArray, 0, length);
            return newArray;
        }

        /// <summary>
        /// Same shape with a big-endian two-byte length, allowing up to 65535 bytes.
        /// </summary>
        public static byte[] GetByteArrayL16(this byte[] data, int index)
        {
            int length = data[index] << 8 | data[index + 1];
            var newArray = new byte[length];
            System.Array.Copy(data, index + 2, newArray, 0, length);
            return newArray;
        }

        public static byte[] GetByteArrayL16(this byte[] data, int index, out int newIndex)
        {
            int length = data[index] << 8 | data[index + 1];
            var newArray = new byte[length];
            System.Array.Copy(data, index + 2, newArray, 0, length);
            newIndex = index + 2 + length;
            return newArray;
        }

        /// <summary>
        /// The prefix counts words, not bytes: a count of 3 reads six bytes after it, and the
        /// overload below sets newIndex to index + 7.
        /// </summary>
        public static ushort[] GetWordArrayL8(this byte[] data, int index)
        {
            int length = data[index];
            var newArray = new ushort[length];
            for (int k = 0; k < length; k++) newArray[k] = data.GetU16(index + 1 + k * 2);
            return newArray;
        }

        public static ushort[] GetWordArrayL8(this byte[] data, int index, out int newIndex)
        {
            int length = data[index];
            var newArray = new ushort[length];
            for (int k = 0; k < length; k++) newArray[k] = data.GetU16(index + 1 + k * 2);
            newIndex = index + 1 + length * 2;
            return newArray;
        }

        public static ushort[] GetWordArrayL32(this byte[] data, int index)
        {
            int length = data[index]<<24 | data[index + 1]<<16 | data[index + 2]<<8 | data[index + 3];
            var newArray = new ushort[length];
            for (int k = 0; k < length; k++) newArray[k] = data.GetU16(index + 4 + k * 2);
            return newArray;
        }

        public static ushort[] GetWordArrayL32(this byte[] data, int index, out int newIndex)
        {
            int length = data[index] << 24 | data[index + 1] << 16 | data[index + 2] << 8 | data[index + 3];
            var newArray = new ushort[length];
            for (int k = 0; k < length; k++) newArray[k] = data.GetU16(index + 4 + k * 2);
            newIndex = index + 4 + length * 2;
            return newArray;
        }

        public static short[] GetSignedWordArrayL8(this byte[] data, int index)
        {
            int length = data[index];
            var newArray = new short[length];
            for (int k = 0; k < length; k++) newArray[k] = data.GetS16(index + 1 + k * 2);
            return newArray;
        }

        public static short[] GetSignedWordArrayL8(this byte[] data, int index, out int newIndex)
        {
            int length = data[index];
            var newArray = new short[length];
            for (int k = 0; k < length; k++) newArray[k] = data.GetS16(index + 1 + k * 2);
            newIndex = index + 1 + length * 2;
            return newArray;
        }

        /// <summary>
        /// These overloads call the newIndex versions and discard the position, for single reads at
        /// a known offset.
        /// </summary>
        public static byte GetU8(this byte[] data, int index)
        {
            int unused;
            return data.GetU8(index, out unused);
        }

        public static UInt16 GetU16(this byte[] data, int index)
        {
            int unused;
            return data.GetU16(index, out unused);
        }

        public static Int16 GetS16(this byte[] data, int index)
        {
            int unused;
            return data.GetS16(index, out unused);
        }

        public static string GetStringAscii(this byte[] data, int index)
        {
            int unused;
            return data.GetStringAscii(index, out unused);
        }

        public static string GetStringUnicode(this byte[] data, int index)
        {
            int unused;
            return data.GetStringUnicode(index, out unused);
        }
        #endregion
    }
}
