/*
 * Models one pin-map entry of a schematic component, pairing a pin designator with a footprint
 * pin. It is read from a SchPinMap element or built from a library pin and its pin assignment.
 * Serialize writes it out as a SCHPinMap element with lowercased attribute names.
 */
using Renrano.Data;
using System;
using System.Linq;
using System.Xml;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// コンポーネントの子要素
    /// ComponentからSymbolに設定する時にピンの割り当て方を決める．重要でない．
    /// </summary>
    public class ULXmlNode_SCHPinMap : IULXmlNode_IComponentChild
    {
        /// <summary>
        /// ピン番号
        /// </summary>
        public string Designator { get => ht; set => ht = value; }
        private string ht;

        /// <summary>
        /// Footprint pin paired with Designator; when built from library data it is the pin number
        /// of the first gate assignment.
        /// </summary>
        public string FootPrintPin { get => hu; set => hu = value; }
        private string hu;

        /// <summary>
        /// XmlReaderの位置をこの要素にして使うこと
        /// </summary>
        public static ULXmlNode_SCHPinMap Create(XmlReader reader)
        {
            using (var r = reader.ReadSubtree())
            {
                r.MoveToContent();

                if (r.LocalName != "SchPinMap")
                {
                    throw new Exception($"不明な要素名 [{r.LocalName}]");
                }

                // Both attributes pass through Required.
                return new ULXmlNode_SCHPinMap
                {
                    Designator = r.GetAttribute("Designator").Required(),
                    FootPrintPin = r.GetAttribute("FootPrintPin").Required()
                };
            }
        }

        /// <summary>
        /// 所属するfootprintpad番号全て．今のところ代表の値１つを使用している．
        /// </summary>
        public static ULXmlNode_SCHPinMap Create(LibraryHasPin obj_a, LibraryHasPinAssign obj_b)
        {
            // Both inputs must be non-null, otherwise the result is null. Only the first entry of
            // GateAssigns is used, and if that list is empty FootPrintPin stays null.
            if (obj_a != null && obj_b != null)
            {
                return new ULXmlNode_SCHPinMap
                {
                    Designator = obj_a.PinNumber,
                    FootPrintPin = obj_b.GateAssigns.FirstOrDefault()?.PinNumber
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 自分を出力する
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            // Both values are written as lowercased attributes of this element.
            writer.WriteStartElement("SCHPinMap");
            writer.WriteAttributeString("Designator".ToLower(), "", this.Designator?.ToString());
            writer.WriteAttributeString("FootPrintPin".ToLower(), "", this.FootPrintPin?.ToString());
            writer.WriteEndElement();
        }
    }
}
