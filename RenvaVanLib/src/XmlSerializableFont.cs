/*
 * Copies a Font's name, size and style into plain public properties that XmlSerializer can write.
 * ToFont builds a new Font from them, so a font can be written to XML and read back.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace RenvaVanLib
{
    public class XmlSerializableFont
    {
        private string fontName;
        private float fontSize;
        private FontStyle fontStyle;

        public string FontName
        {
            get { return fontName; }
            set { fontName = value; }
        }

        public float FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        public FontStyle FontStyle
        {
            get { return fontStyle; }
            set { fontStyle = value; }
        }

        public static XmlSerializableFont FromFont(Font font)
        {
            XmlSerializableFont xmlSerializableFont = new XmlSerializableFont();
            xmlSerializableFont.FontName = font.Name;
            xmlSerializableFont.FontSize = font.Size;
            xmlSerializableFont.FontStyle = font.Style;
            return xmlSerializableFont;
        }

        public Font ToFont()
        {
            return ToFont(this);
        }

        /// <summary>
        /// Uses the Font constructor without a unit argument, so the size is read as points; other
        /// attributes such as the unit and character set are not carried over.
        /// </summary>
        public static Font ToFont(XmlSerializableFont xmlSerializableFont)
        {
            return new Font(
                xmlSerializableFont.FontName,
                xmlSerializableFont.FontSize,
                xmlSerializableFont.FontStyle);
        }
    }
}
