/*
 * Stores a System.Drawing.Font as four plain properties (family name, unit, size and style) that
 * XML serialization can write, and rebuilds a Font from those values.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace RALVAVEL.Project.Common
{
    public class SerializableFont
    {
        [XmlIgnore()]
        private Font _Font { get; set; }

        public string FontFamily { get; set; }
        public GraphicsUnit GraphicsUnit { get; set; }
        public float Size { get; set; }
        public FontStyle Style { get; set; }

        [XmlIgnore()]
        public Font Font { get { return _Font; } }


        /// <summary>
        /// An instance created through this constructor has a null Font, because only the Font
        /// constructor fills _Font; ToFont still works from the stored values.
        /// </summary>
        private SerializableFont()
        {

        }

        /// <summary>
        /// Copies the four values, then builds _Font from them with ToFont, so the Font property
        /// reflects only what is stored.
        /// </summary>
        public SerializableFont(Font f)
        {
            FontFamily = f.FontFamily.Name;
            GraphicsUnit = f.Unit;
            Size = f.Size;
            Style = f.Style;

            _Font = ToFont();
        }

        public static SerializableFont FromFont(Font f)
        {
            return new SerializableFont(f);
        }

        /// <summary>
        /// Each call returns a new Font built from the stored values.
        /// </summary>
        public Font ToFont()
        {
            return new Font(FontFamily, Size, Style, GraphicsUnit);
        }
    }
}
