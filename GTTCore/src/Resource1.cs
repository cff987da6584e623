using System.Drawing;
using System.IO;

namespace GTTCore
{
    /// <summary>
    /// The plug-in's resources. document_close is a blank 16x16 icon, built in memory.
    /// </summary>
    internal class Resource1
    {
        internal static Icon document_close
        {
            get
            {
                MemoryStream ms = new MemoryStream();
                BinaryWriter w = new BinaryWriter(ms);
                // ICONDIR and one ICONDIRENTRY: 16x16, 32 bits, image data at offset 22.
                w.Write((short)0); w.Write((short)1); w.Write((short)1);
                w.Write((byte)16); w.Write((byte)16); w.Write((byte)0); w.Write((byte)0);
                w.Write((short)1); w.Write((short)32); w.Write(40 + 16 * 16 * 4 + 16 * 4); w.Write(22);
                // BITMAPINFOHEADER (height counts colour and mask rows), then transparent pixels and mask.
                w.Write(40); w.Write(16); w.Write(32); w.Write((short)1); w.Write((short)32);
                w.Write(0); w.Write(16 * 16 * 4); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
                w.Write(new byte[16 * 16 * 4]);
                w.Write(new byte[16 * 4]);
                ms.Position = 0;
                return new Icon(ms);
            }
        }
    }
}
