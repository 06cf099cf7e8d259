/*
 * Holds one schematic X/Y coordinate pair. It can be built from an XML element read through a
 * subtree reader, or from two long coordinates converted by Du2UL. Serialize writes it back as one
 * element with lowercased attribute names.
 */
using System;
using System.Xml;

using l = Prism.Source.l;
using Renrano.Utility;

namespace Renrano.Converter.UL {
    public class ULXmlNode_SCHPoint {
        public double X { get; set; }
        public double Y { get; set; }

        public static ULXmlNode_SCHPoint Create(XmlReader reader) {
            // ReadSubtree limits reading to this element, and disposing it leaves the caller's
            // reader at the element's end, so loops such as the polygon's continue with the next
            // sibling.
            using (XmlReader s = reader.ReadSubtree()) {
                s.MoveToContent();
                if (s.LocalName != l.ku(60506)) {
                    throw new Exception(string.Format(l.ku(60512), s.LocalName));
                }

                return new ULXmlNode_SCHPoint {
                    X = s.GetAttribute(l.ku(60541)).Required().OrDefault(double.NaN),
                    Y = s.GetAttribute(l.ku(60543)).Required().OrDefault(double.NaN)
                };
            }
        }

        public static ULXmlNode_SCHPoint Create(long x, long y) {
            return new ULXmlNode_SCHPoint {
                X = ULConverter_Utility.Du2UL(x),
                Y = ULConverter_Utility.Du2UL(y)
            };
        }

        public void Serialize(XmlWriter writer) {
            writer.WriteStartElement(l.ku(60417));
            writer.WriteAttributeString(l.ku(60423).ToLower(), "", X.ToString());
            writer.WriteAttributeString(l.ku(60425).ToLower(), "", Y.ToString());
            writer.WriteEndElement();
        }
    }
}
