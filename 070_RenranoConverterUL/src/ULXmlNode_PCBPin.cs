/*
 * Holds one footprint pin: its number, name, padstyle reference, position and rotation, plus
 * copies of the style and number as first assigned. Create(XmlReader) reads these from a "pin"
 * element and passes the name through ULConverter_Utility.CorrectingDecode. Create(PadStack)
 * derives them from a pad stack, converting units and angle. Serialize writes every attribute
 * back. Style holds the same PadName2UL result that ULXmlNode_PCBPadStyle.Create(PadStack) uses as
 * the style's name, which links a pin to its padstyle.
 */
using Renrano.Converter.UL;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Xml;
using static Renrano.Converter.UL.ULConverter;

namespace Renrano.Converter.UL
{
    public class ULXmlNode_PCBPin : IULXmlNode_IFootPrintChild
    {
        #region Property
        /// <summary>
        /// ピン番号
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// ピンの名前
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// ピンのスタイル
        /// </summary>
        public string Style { get; set; }
        /// <summary>
        /// Renranoにて使用されたパッドスタイル
        /// </summary>
        public string OriginalStyle { get; set; }
        /// <summary>
        /// x座標
        /// </summary>
        public double OriginX { get; set; }
        /// <summary>
        /// y座標
        /// </summary>
        public double OriginY { get; set; }
        /// <summary>
        /// 回転角
        /// </summary>
        public double Rotation { get; set; }
        /// <summary>
        /// Renranoにて使用されたピン番号
        /// </summary>
        public string OriginalPinNumber { get; set; }
        #endregion
        #region creator
        /// <summary>
        /// A pin has no child content to read. The subtree reader only bounds the read, and
        /// disposing it leaves the outer reader on the pin's end tag.
        /// </summary>
        public static ULXmlNode_PCBPin Create(XmlReader reader)
        {
            using (XmlReader subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                if (subReader.LocalName != "pin")
                {
                    throw new Exception(String.Format("Unexpected XML node in PCB footprint pin. node_name=\"{0}\"", subReader.LocalName));
                }
                // Name is optional and is not passed through Required before CorrectingDecode.
                var result = new ULXmlNode_PCBPin() {  Number = subReader.GetAttribute("number").Required(), Name = subReader.GetAttribute("name") };
                result.Name = ULConverter_Utility.CorrectingDecode(result.Name);
                result.Style = subReader.GetAttribute("style").Required();
                // originalstyle and originalpinnumber are optional, unlike style and number.
                result.OriginalStyle = subReader.GetAttribute("originalstyle");
                // NaN is the fallback given to OrDefault for the position and rotation.
                result.OriginX = subReader.GetAttribute("originx").Required().OrDefault(double.NaN);
                result.OriginY = subReader.GetAttribute("originy").Required().OrDefault(double.NaN);
                result.Rotation = subReader.GetAttribute("rotation").Required().OrDefault(double.NaN);
                result.OriginalPinNumber = subReader.GetAttribute("originalpinnumber");

                return result;
            }
        }
        /// <summary>
        /// Returns null for a null stack. Number and Name are both set to the pad number.
        /// </summary>
        public static ULXmlNode_PCBPin Create(Renrano.Data.PCB.PadStack obj)
        {
            if (obj == null) return null;
            var result = new ULXmlNode_PCBPin()
            {
                Number = obj.PadNumber,
                Name = obj.PadNumber,
                Style = ULConverter_Utility.PadName2UL(obj)
            };
            // These copies are taken at creation. Since strings are immutable, a later assignment
            // to Style or Number leaves OriginalStyle and OriginalPinNumber unchanged.
            result.OriginalStyle = result.Style;
            // Stack position and angle are converted with the same Du2UL and Angle2UL helpers used
            // for pad geometry.
            result.OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX);
            result.OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY);
            result.Rotation = ULConverter_Utility.Angle2UL(obj.SharedAngle);
            result.OriginalPinNumber = result.Number;
            return result;
        }

        #endregion
        #region serialize
        /// <summary>
        /// Attribute names match those read by Create(XmlReader). Coordinates and rotation are
        /// written with the default double.ToString.
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("pin");
            writer.WriteAttributeString("number", "", Number as string);
            writer.WriteAttributeString("name", "", Name as string);
            writer.WriteAttributeString("style", "", Style as string);
            writer.WriteAttributeString("originalstyle", "", OriginalStyle as string);
            writer.WriteAttributeString("originx", "", OriginX.ToString());
            writer.WriteAttributeString("originy", "", OriginY.ToString());
            writer.WriteAttributeString("rotation", "", Rotation.ToString());
            writer.WriteAttributeString("originalpinnumber", "", OriginalPinNumber);
            writer.WriteEndElement();
        }
        #endregion
    }
}
