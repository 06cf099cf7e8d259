/*
 * Models one pin of a schematic component as a SchComponentPin XML element holding eleven values.
 * One Create overload reads the values from an XmlReader positioned on that element. The other
 * fills them from a LibraryHasPin, using fixed defaults and mapping electrical-type text to a pin
 * type string. Serialize writes the current values back as attributes of a new element,
 * lowercasing each attribute name.
 */
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Xml;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// Pinorという名前だと誤解を生みそうなのでPinにする．アタッチ先のReplaceTagの値とOptionalPinの属性は設定しない
    /// </summary>
    public class ULXmlNode_SCHCompPin : IULXmlNode_IComponentChild
    {
        /// <summary>
        /// ピン番号
        /// </summary>
        public string Designator { get => hd; set => hd = value; }
        private string hd;

        /// <summary>
        /// シンボルのピン
        /// </summary>
        public string SymPin { get => he; set => he = value; }
        private string he;

        /// <summary>
        /// PinXのスワップ許可
        /// </summary>
        public int PinSwap { get => hf; set => hf = value; }
        private int hf;

        /// <summary>
        /// ゲートスワップ許可
        /// </summary>
        public int GateSwap { get => hg; set => hg = value; }
        private int hg;

        /// <summary>
        /// ゲートインデックス
        /// </summary>
        public int Gate { get => hh; set => hh = value; }
        private int hh;

        /// <summary>
        /// グループインデックス
        /// </summary>
        public int Group { get => hi; set => hi = value; }
        private int hi;

        /// <summary>
        /// 回路設計時のシンボルの左右方向？
        /// </summary>
        public string Side { get => hj; set => hj = value; }
        private string hj;

        /// <summary>
        /// ピンの機能。例：パット
        /// </summary>
        public string Type { get => hk; set => hk = value; }
        private string hk;

        /// <summary>
        /// 自分の名前
        /// </summary>
        public string Name { get => hl; set => hl = value; }
        private string hl;

        /// <summary>
        /// INGRAPH子要素の値
        /// </summary>
        public string InnerGraphic { get => hm; set => hm = value; }
        private string hm;

        /// <summary>
        /// OUTGRAPH子要素の値
        /// </summary>
        public string OuterGraphic { get => hn; set => hn = value; }
        private string hn;

        /// <summary>
        /// XmlReaderの位置をこの要素にして使うこと
        /// </summary>
        public static ULXmlNode_SCHCompPin Create(XmlReader reader)
        {
            // ReadSubtree keeps this parse inside the element and its descendants. When the using
            // block disposes it, the outer reader is left at the end of this element, so a
            // caller's read loop carries on with the next sibling.
            using (var r = reader.ReadSubtree())
            {
                // A fresh subtree reader starts before any node, so this step must come before
                // LocalName or GetAttribute can see the element itself.
                r.MoveToContent();

                // Any other element name means the reader was positioned on the wrong node, so
                // parsing stops with an exception instead of returning a pin filled from it.
                if (r.LocalName != "SchComponentPin")
                {
                    throw new Exception($"不明な要素名 [{r.LocalName}]");
                }

                // These nine attributes all pass through Required, and the four integer ones also
                // pass through OrDefault with 0 as the fallback.
                var p = new ULXmlNode_SCHCompPin
                {
                    Designator = r.GetAttribute("Designator").Required(),
                    SymPin = r.GetAttribute("SymPin").Required(),
                    PinSwap = r.GetAttribute("PinSwap").Required().OrDefault(0),
                    GateSwap = r.GetAttribute("GateSwap").Required().OrDefault(0),
                    Gate = r.GetAttribute("Gate").Required().OrDefault(0),
                    Group = r.GetAttribute("Group").Required().OrDefault(0),
                    Side = r.GetAttribute("Side").Required(),
                    Type = r.GetAttribute("Type").Required(),
                    Name = r.GetAttribute("Name").Required()
                };
                // Name is decoded only after construction, so the stored Name is the output of
                // CorrectingDecode and not the raw attribute text.
                p.Name = ULConverter_Utility.CorrectingDecode(p.Name);

                // InnerGraphic and OuterGraphic skip Required, so either is null when its
                // attribute is absent, because GetAttribute returns null for a missing attribute.
                p.InnerGraphic = r.GetAttribute("InnerGraphic");
                p.OuterGraphic = r.GetAttribute("OuterGraphic");

                return p;
            }
        }

        /// <summary>
        /// 外部を参考にして自分を作れ。
        /// </summary>
        /// <param name="obj"></param>
        public static ULXmlNode_SCHCompPin Create(LibraryHasPin obj)
        {
            // A null library pin yields null rather than an exception.
            if (obj != null)
            {
                // Designator and SymPin both take PinNumber, the swaps are 0, Gate and Group are
                // 1, Side is empty and a null PinName becomes an empty string. ElectricType picks
                // the pin type: "Open collector" gives OpenCollector, both "Floating" and "No
                // connection" give NoConnect, and "Tri-state" or any unlisted or null text gives
                // Any.
                var p = new ULXmlNode_SCHCompPin
                {
                    Designator = obj.PinNumber,
                    SymPin = obj.PinNumber,
                    PinSwap = 0,
                    GateSwap = 0,
                    Gate = 1,
                    Group = 1,
                    Side = "",
                    Type = obj.ElectricType switch
                    {
                        "Electrical passive" => ULConverter.PinTypeToString(ULConverter.PinType.Passive),
                        "Bidirectional" => ULConverter.PinTypeToString(ULConverter.PinType.BiDirectional),
                        "Power" => ULConverter.PinTypeToString(ULConverter.PinType.Power),
                        "Input" => ULConverter.PinTypeToString(ULConverter.PinType.Input),
                        "Output" => ULConverter.PinTypeToString(ULConverter.PinType.Output),
                        "Open collector" => ULConverter.PinTypeToString(ULConverter.PinType.OpenCollector),
                        "Tri-state" => ULConverter.PinTypeToString(ULConverter.PinType.Any),
                        "Floating" => ULConverter.PinTypeToString(ULConverter.PinType.NoConnect),
                        "No connection" => ULConverter.PinTypeToString(ULConverter.PinType.NoConnect),
                        _ => ULConverter.PinTypeToString(ULConverter.PinType.Any),
                    },

                    Name = obj.PinName ?? ""
                };
                // Both graphics get the same fixed value, so for pins built this way OuterGraphic
                // always equals InnerGraphic.
                p.InnerGraphic = "line_both_ex";
                p.OuterGraphic = p.InnerGraphic;

                return p;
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
            // The element name is written as is, but every attribute name passes through ToLower,
            // so PinSwap is written as pinswap.
            writer.WriteStartElement("SchComponentPin");
            writer.WriteAttributeString("Designator".ToLower(), "", this.Designator?.ToString());
            writer.WriteAttributeString("SymPin".ToLower(), "", this.SymPin?.ToString());
            // The integer values always exist, so they are written without a null check; for
            // example a Gate of 1 is written as "1".
            writer.WriteAttributeString("PinSwap".ToLower(), "", this.PinSwap.ToString());
            writer.WriteAttributeString("GateSwap".ToLower(), "", this.GateSwap.ToString());
            writer.WriteAttributeString("Gate".ToLower(), "", this.Gate.ToString());
            writer.WriteAttributeString("Group".ToLower(), "", this.Group.ToString());
            writer.WriteAttributeString("Side".ToLower(), "", this.Side?.ToString());
            writer.WriteAttributeString("Type".ToLower(), "", this.Type?.ToString());
            writer.WriteAttributeString("Name".ToLower(), "", this.Name?.ToString());
            // A graphic left null by the reader path is passed on to WriteAttributeString as null.
            writer.WriteAttributeString("InnerGraphic".ToLower(), "", this.InnerGraphic?.ToString());
            writer.WriteAttributeString("OuterGraphic".ToLower(), "", this.OuterGraphic?.ToString());
            writer.WriteEndElement();
        }
    }
}
