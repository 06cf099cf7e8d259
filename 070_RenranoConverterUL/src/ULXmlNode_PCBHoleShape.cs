/*
 * Describes a PCB drill hole's shape name, width and height for a HOLESHAPE element. One Create
 * reads the element back. The other builds it from an AbstractDrill, converting the drill's shared
 * width and height with ULConverter_Utility.Du2UL and naming its shape from the item type.
 * Serialize writes the element out.
 */
using System;
using System.Linq;
using System.Xml;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Converter.UL
{
    public class ULXmlNode_PCBHoleShape
    {
        public string Shape { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public static ULXmlNode_PCBHoleShape Create(XmlReader reader)
        {
            using (var subTree = reader.ReadSubtree())
            {
                subTree.MoveToContent();
                // The name check ignores case, so the upper-case HOLESHAPE that Serialize writes
                // is accepted.
                if (!string.Equals(subTree.LocalName, "HoleShape", StringComparison.OrdinalIgnoreCase))
                {
                    throw new Exception(string.Format("Cannot create PCB.HoleShape data from \"{0}\" element.", subTree.LocalName));
                }
                return new ULXmlNode_PCBHoleShape() {
                    Shape = (subTree.GetAttribute("Shape") ?? subTree.GetAttribute("shape")).Required(),
                    Width = (subTree.GetAttribute("Width") ?? subTree.GetAttribute("width")).Required().OrDefault<double>(0),
                    Height = (subTree.GetAttribute("Height") ?? subTree.GetAttribute("height")).Required().OrDefault<double>(0),
                };
            }
        }

        public static ULXmlNode_PCBHoleShape Create(AbstractDrill obj)
        {
            // A null drill yields null rather than an instance with no shape.
            if (obj == null)
            {
                return null;
            }
            var instance = new ULXmlNode_PCBHoleShape();
            instance.Width = (double)ULConverter_Utility.Du2UL(obj.SharedWidth);
            instance.Height = (double)ULConverter_Utility.Du2UL(obj.SharedHeight);
            if (obj.ItemType == PCBItemType.RectangleDrill)
            {
                instance.Shape = "RECTANGLE";
            }
            else if (obj.ItemType == PCBItemType.SquareDrill)
            {
                instance.Shape = "SQUARE";
            }
            else if (obj.ItemType == PCBItemType.RoundDrill)
            {
                instance.Shape = "ROUND";
            }
            else if (obj.ItemType == PCBItemType.SlotDrill)
            {
                // A slot drill is written as OVAL.
                instance.Shape = "OVAL";
            }
            // For any other item type Shape stays null and Setting.Break is called. The instance
            // is still returned, with sizes but no shape.
            if (instance.Shape.IsEmpty()) {
                Utility.Debug.Setting.Break();
            }
            return instance;
        }

        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("HOLESHAPE");
            // A null Shape comes out as an empty shape attribute. Create reads that back as an
            // empty string, which Required lets through.
            writer.WriteAttributeString("Shape".ToLower(), "", Shape?.ToString());
            writer.WriteAttributeString("Width".ToLower(), "", Width.ToString());
            writer.WriteAttributeString("Height".ToLower(), "", Height.ToString());
            writer.WriteEndElement();
        }
    }
}
