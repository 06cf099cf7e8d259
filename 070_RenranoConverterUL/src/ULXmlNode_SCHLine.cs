/*
 * Models one straight schematic segment as a SchPolyline element holding a start point, an end
 * point and a width. It can be built from an XmlReader on that element, from a Line data object,
 * or from two points and a width; the last two convert every value through Du2UL. Serialize writes
 * the five values back as lowercased attributes.
 */
using Renrano.Data;
using System;
using System.Xml;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// Polylineという名前だと誤解を生みそうなのでLineにする
    /// </summary>
    public class ULXmlNode_SCHLine : IULXmlNode_ISymbolChild
    {
        /// <summary>
        /// 始点X
        /// </summary>
        public double OriginX { get => ho; set => ho = value; }
        private double ho;
        /// <summary>
        /// 始点Y
        /// </summary>
        public double OriginY { get => hp; set => hp = value; }
        private double hp;
        /// <summary>
        /// 終点X
        /// </summary>
        public double EndX { get => hq; set => hq = value; }
        private double hq;
        /// <summary>
        /// 終点Y
        /// </summary>
        public double EndY { get => hr; set => hr = value; }
        private double hr;
        /// <summary>
        /// 線の太さ
        /// </summary>
        public double Width { get => hs; set => hs = value; }
        private double hs;

        /// <summary>
        /// XmlReaderの位置をこの要素にして使うこと
        /// </summary>
        public static ULXmlNode_SCHLine Create(XmlReader reader)
        {
            // The subtree reader keeps this parse inside the element. Once disposed, it leaves the
            // outer reader at the element's end, so the symbol parser's read loop can continue
            // from there.
            using (var r = reader.ReadSubtree())
            {
                r.MoveToContent();

                // The element is SchPolyline, the name the symbol parser dispatches here and Serialize
                // writes.
                if (r.LocalName != "SchPolyline")
                {
                    throw new Exception($"不明な要素名 [{r.LocalName}]");
                }

                // Each coordinate and the width pass through Required and then OrDefault with
                // double.NaN as the fallback, so a value that falls back is NaN, not 0.
                return new ULXmlNode_SCHLine
                {
                    OriginX = r.GetAttribute("OriginX").Required().OrDefault(double.NaN),
                    OriginY = r.GetAttribute("OriginY").Required().OrDefault(double.NaN),
                    EndX = r.GetAttribute("EndX").Required().OrDefault(double.NaN),
                    EndY = r.GetAttribute("EndY").Required().OrDefault(double.NaN),
                    Width = r.GetAttribute("Width").Required().OrDefault(double.NaN),
                };
            }
        }

        /// <summary>
        /// 外部を参考にして自分を作れ。
        /// </summary>
        public static ULXmlNode_SCHLine Create(Line obj)
        {
            // A null Line yields null; the symbol builder wraps this result in Required.
            if (obj == null)
            {
                return null;
            }

            // The start point, end point and thickness are each converted by Du2UL; the endpoints
            // are neither reordered nor rounded here.
            return new ULXmlNode_SCHLine
            {
                OriginX = ULConverter_Utility.Du2UL(obj.SharedStartPointX),
                OriginY = ULConverter_Utility.Du2UL(obj.SharedStartPointY),
                EndX = ULConverter_Utility.Du2UL(obj.SharedEndPointX),
                EndY = ULConverter_Utility.Du2UL(obj.SharedEndPointY),
                Width = ULConverter_Utility.Du2UL(obj.SharedThickness)
            };
        }

        /// <summary>
        /// Line用
        /// </summary>
        public static ULXmlNode_SCHLine Create(PointL sp, PointL ep, long width)
        {
            // Takes raw points instead of a Line so that a rectangle edge can become a segment.
            // The symbol builder passes each edge's endpoints with the rectangle's thickness as
            // the width.
            return new ULXmlNode_SCHLine
            {
                OriginX = ULConverter_Utility.Du2UL(sp.X),
                OriginY = ULConverter_Utility.Du2UL(sp.Y),
                EndX = ULConverter_Utility.Du2UL(ep.X),
                EndY = ULConverter_Utility.Du2UL(ep.Y),
                Width = ULConverter_Utility.Du2UL(width)
            };
        }

        /// <summary>
        /// 自分を出力する
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("SchPolyline");
            // double.ToString() with no format uses the current culture's number format, so the
            // decimal separator written here follows that culture.
            writer.WriteAttributeString("OriginX".ToLower(), "", this.OriginX.ToString());
            writer.WriteAttributeString("OriginY".ToLower(), "", this.OriginY.ToString());
            writer.WriteAttributeString("EndX".ToLower(), "", this.EndX.ToString());
            writer.WriteAttributeString("EndY".ToLower(), "", this.EndY.ToString());
            writer.WriteAttributeString("Width".ToLower(), "", this.Width.ToString());
            writer.WriteEndElement();
        }
    }
}
