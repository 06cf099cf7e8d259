/*
 * Represents a schematic text element with a position, style, rotation, justification, flip and
 * hide flags, and its text data. It can be parsed from XML, made as a hidden text from a library
 * attribute, or made from Data.Text with the pin-number and pin-name attributes renamed. Serialize
 * writes it back and leaves out the name attribute when the name is empty.
 */
using System;
using System.Xml;

using l = Prism.Source.l;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;


namespace Renrano.Converter.UL {
    public class ULXmlNode_SCHText : IULXmlNode_ISymbolChild, IULXmlNode_IComponentChild {
        public string Name { get; set; }
        public double OriginX { get; set; }
        public double OriginY { get; set; }
        public string Style { get; set; }
        public double Rotation { get; set; }
        public string Justify { get; set; }
        public bool Flipped { get; set; }
        public bool Hidden { get; set; }
        public string Data { get; set; }

        public static ULXmlNode_SCHText Create(XmlReader reader) {
            using (XmlReader s = reader.ReadSubtree()) {
                s.MoveToContent();
                if (s.LocalName != l.ku(60815)) {
                    throw new Exception(string.Format(l.ku(60820), s.LocalName));
                }

                // Name is the only attribute read without Required, so unnamed texts are accepted.
                var r = new ULXmlNode_SCHText {
                    Name = s.GetAttribute(l.ku(60848)),
                    OriginX = s.GetAttribute(l.ku(60853)).Required().OrDefault(double.NaN),
                    OriginY = s.GetAttribute(l.ku(60861)).Required().OrDefault(double.NaN),
                    Style = s.GetAttribute(l.ku(60741)).Required(),
                    Rotation = s.GetAttribute(l.ku(60747)).Required().OrDefault(double.NaN),
                    Justify = s.GetAttribute(l.ku(60756)).Required(),
                    Flipped = s.GetAttribute(l.ku(60764)).Required().OrDefault(false),
                    Hidden = s.GetAttribute(l.ku(60772)).Required().OrDefault(false),
                    Data = s.GetAttribute(l.ku(60779)).Required()
                };
                // The Data string passes through CorrectingDecode after reading, so the stored
                // text is the decoded form rather than the raw attribute value.
                r.Data = ULConverter_Utility.CorrectingDecode(r.Data);
                return r;
            }
        }

        public static ULXmlNode_SCHText Create(Data.LibraryHasAttribute obj) {
            if (obj == null) {
                return null;
            }

            // Attribute-based texts sit at the origin with no rotation, an empty Justify and
            // Hidden set, so they carry the value without being shown.
            return new ULXmlNode_SCHText {
                Name = obj.Name,
                OriginX = 0,
                OriginY = 0,
                Style = l.ku(60784),
                Rotation = 0,
                Justify = "",
                Flipped = false,
                Hidden = true,
                Data = obj.Value
            };
        }

        public static ULXmlNode_SCHText Create(Data.Text obj) {
            if (obj == null) {
                return null;
            }

            ULXmlNode_SCHText r = new ULXmlNode_SCHText();
            string attr = obj.SharedAttribute;
            // Only the PinNo and PinName attributes get replacement names; any other attribute
            // string, null included, is used as the name unchanged.
            if (obj.SharedAttribute == DefinitionedAttribute.PinNo.ToString()) {
                attr = l.ku(60792);
            } else if (obj.SharedAttribute == DefinitionedAttribute.PinName.ToString()) {
                attr = l.ku(60799);
            }

            r.Name = attr;
            // Coordinates go through Du2UL, and rotation and alignment through Angle2UL and
            // Align2UL, while Style is one fixed value for every converted text.
            r.OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX);
            r.OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY);
            r.Style = l.ku(60679);
            r.Rotation = ULConverter_Utility.Angle2UL(obj.SharedAngle);
            r.Justify = ULConverter_Utility.Align2UL(obj.SharedAlign);
            r.Flipped = false;
            r.Hidden = !obj.SharedVisible;
            r.Data = obj.SharedText;
            return r;
        }

        public void Serialize(XmlWriter writer) {
            writer.WriteStartElement(l.ku(60687));
            // Name is optional on read, so its attribute is skipped when IsEmpty reports the name
            // empty; the remaining attributes always follow in a fixed order.
            if (!Name.IsEmpty()) {
                writer.WriteAttributeString(l.ku(60692).ToLower(), "", Name?.ToString());
            }

            writer.WriteAttributeString(l.ku(60697).ToLower(), "", OriginX.ToString());
            writer.WriteAttributeString(l.ku(60705).ToLower(), "", OriginY.ToString());
            writer.WriteAttributeString(l.ku(60713).ToLower(), "", Style?.ToString());
            writer.WriteAttributeString(l.ku(60719).ToLower(), "", Rotation.ToString());
            writer.WriteAttributeString(l.ku(60728).ToLower(), "", Justify.ToString());
            writer.WriteAttributeString(l.ku(60608).ToLower(), "", Flipped.ToString());
            writer.WriteAttributeString(l.ku(60616).ToLower(), "", Hidden.ToString());

            writer.WriteAttributeString(l.ku(60623).ToLower(), "", this.Data?.ToString());
            writer.WriteEndElement();
        }
    }
}
