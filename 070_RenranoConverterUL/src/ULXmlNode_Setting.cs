/*
 * Carries the unit setting of a UL XML file. It is read from or written to a lowercase setting
 * element, and ToULUnit turns the text into a ULConverter.ULUnits value.
 */
using System;
using System.Linq;
using System.Xml;

namespace Renrano.Converter.UL
{
    public class ULXmlNode_Setting
    {
        public ULConverter.ULUnits Unit { get; set; }

        public static ULXmlNode_Setting Create(XmlReader reader)
        {
            using (var subTree = reader.ReadSubtree())
            {
                subTree.MoveToContent();
                // Unlike the Creator and HoleShape readers, this name check is case-sensitive, so
                // only "setting" is accepted.
                if (subTree.LocalName != "setting")
                {
                    throw new Exception(string.Format("Cannot create Creator.Setting data from \"{0}\" element.", subTree.LocalName));
                }
                return new ULXmlNode_Setting() {
                    Unit = ToULUnit(subTree.GetAttribute("unit")),
                };
            }
        }

        public static ULXmlNode_Setting Create(string unit)
        {
            return new ULXmlNode_Setting() {
                Unit = ToULUnit(unit),
            };
        }

        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("setting");
            // Writes the lowercase "unit" attribute that the reader asks for.
            writer.WriteAttributeString("unit", "", Unit.ToString());
            writer.WriteEndElement();
        }

        private static ULConverter.ULUnits ToULUnit(string p)
        {
            // Text is trimmed and lowercased, so " MM " and the "Mm" that Serialize writes both
            // give Mm. Null, empty or an unknown unit such as "cm" falls through to the Mil return
            // below.
            switch (p?.Trim().ToLower())
            {
                default:
                case null:
                    break;
                case "mil":
                    return ULConverter.ULUnits.Mil;

                case "mm":
                    return ULConverter.ULUnits.Mm;

                case "inch":
                    return ULConverter.ULUnits.Inch;
            }
            return ULConverter.ULUnits.Mil;
        }
    }
}
