/*
 * Describes a named text style with a height, stroke width and character width. It is read from
 * the attributes of the reader's current element, or built from long sizes converted by Du2UL, and
 * is written back as a single element.
 */
using System;
using System.Xml;

using l = Prism.Source.l;
using Renrano.Type;
using Renrano.Utility;


namespace Renrano.Converter.UL {
    public class ULXmlNode_TextStyle {
        public string Name { get; set; }
        public double Height { get; set; }
        public double StrokeWidth { get; set; }
        public double CharWidth { get; set; }

        public static ULXmlNode_TextStyle Create(XmlReader reader) {
            // Unlike the other node readers, a name mismatch returns null instead of throwing. No
            // subtree reader is used, so the caller's reader position is left unchanged.
            if (reader.LocalName != l.ku(60628)) {
                return null;
            }

            // None of these attributes is passed through Required, and each size gets double.NaN
            // as its OrDefault fallback.
            return new ULXmlNode_TextStyle {
                Name = reader.GetAttribute(l.ku(60638)),
                Height = reader.GetAttribute(l.ku(60643)).OrDefault(double.NaN),
                StrokeWidth = reader.GetAttribute(l.ku(60650)).OrDefault(double.NaN),
                CharWidth = reader.GetAttribute(l.ku(60662)).OrDefault(double.NaN)
            };
        }

        public static ULXmlNode_TextStyle Create(string name, long height, long strokewidth, long charwidth) {
            return new ULXmlNode_TextStyle {
                Name = name,
                Height = ULConverter_Utility.Du2UL(height),
                StrokeWidth = ULConverter_Utility.Du2UL(strokewidth),
                CharWidth = ULConverter_Utility.Du2UL(charwidth)
            };
        }

        public void Serialize(XmlWriter writer) {
            writer.WriteStartElement(l.ku(60544));
            writer.WriteAttributeString(l.ku(60554).ToLower(), "", Name?.ToString());
            writer.WriteAttributeString(l.ku(60559).ToLower(), "", Height.ToString());
            writer.WriteAttributeString(l.ku(60566).ToLower(), "", StrokeWidth.ToString());
            writer.WriteAttributeString(l.ku(60578).ToLower(), "", CharWidth.ToString());
            writer.WriteEndElement();
        }
    }
}
