/*
 * Converts a footprint polygon between a "polygon" XML element and an object with a layer, a type
 * keyword and an outline point list. Create(XmlReader) reads the attributes and parses each child
 * element as a ULXmlNode_PCBPoint. Create(AbstractVoid) chooses "DIRECT" or "POLYGON" from the
 * item's type bits and flattens its outline, approximating arcs by segment start points. Serialize
 * writes the attributes and points back in the same order.
 */
using Renrano.Converter.UL;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Xml;
using static Renrano.Converter.UL.ULConverter;
using System.IO;

namespace Renrano.Converter.UL
{
    public class ULXmlNode_PCBPolygon : IULXmlNode_IFootPrintChild
    {
        #region Property
        /// <summary>
        /// レイヤー
        /// </summary>
        public string Layer { get; set; }
        /// <summary>
        /// 図形の形式
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 経路情報
        /// </summary>
        public List<ULXmlNode_PCBPoint> Points { get; set; }

        #endregion
        #region creator
        /// <summary>
        /// Works on a subtree reader so point parsing stays inside this element.
        /// </summary>
        public static ULXmlNode_PCBPolygon Create(XmlReader reader)
        {
            using (XmlReader subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                if (subReader.LocalName != "polygon")
                {
                    throw new Exception(String.Format("Unexpected XML node in PCB footprint reference. node_name=\"{0}\"", subReader.LocalName));
                }
                // The type attribute is read as capitalized "Type", the same spelling Serialize
                // writes.
                var result = new ULXmlNode_PCBPolygon() { Layer = subReader.GetAttribute("layer").Required(), Type = subReader.GetAttribute("Type").Required(), Points = new() };
                // Each child element is parsed as a point, and non-element nodes are skipped.
                while (subReader.Read())
                {
                    if (subReader.NodeType == XmlNodeType.Element)
                    {
                        var pos = ULXmlNode_PCBPoint.Create(subReader).Required();
                        result.Points.Add(pos);
                        continue;
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Returns null for a null item. The layer comes from Layer2UL, the same helper used for
        /// pad shapes.
        /// </summary>
        public static ULXmlNode_PCBPolygon Create(AbstractVoid obj)
        {
            if (obj == null) return null;
            var result = new ULXmlNode_PCBPolygon();
            result.Layer = ULConverter_Utility.Layer2UL(obj);
            {
                var muki = obj.ItemTypeBit;
                // Cutouts, rectangle and combination voids, and dynamic and static copper map to
                // "DIRECT"; every other type bit maps to "POLYGON".
                switch (muki)
                {
                    case PCBItemType.BitType.Cutout:
                    case PCBItemType.BitType.RectangleVoid:
                    case PCBItemType.BitType.CombinationVoid:
                    case PCBItemType.BitType.DynamicCopper:
                    case PCBItemType.BitType.StaticCopper:
                        result.Type = "DIRECT";
                        break;
                    default:
                        result.Type = "POLYGON";
                        break;
                }
            }
            result.Points = new();
            // Flattens the outline the same way as complex pad shapes: a line vertex adds its
            // position and an arc adds each segment's start point P1. Unlike pad shapes, no shift
            // or rotation is applied first.
            foreach (var path in obj.ToOnePath())
            {
                if (path is Data.PCB.LinePathVertex)
                {
                    var point = ULXmlNode_PCBPoint.Create(path.SharedPointX, path.SharedPointY).Required();
                    result.Points.Add(point);
                }
                else if (path is Data.PCB.ArcPathVertex)
                {
                    var arcLines = (path as ArcPathVertex).GetLineSegments();
                    foreach (var line in arcLines)
                    {
                        var point = ULXmlNode_PCBPoint.Create(line.P1.X, line.P1.Y).Required();
                        result.Points.Add(point);
                    }
                }
            }
            return result;
        }
        #endregion
        #region serialize
        /// <summary>
        /// Writes the same attribute names that Create(XmlReader) reads, followed by one point
        /// element per vertex.
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("polygon");
            writer.WriteAttributeString("layer", "", Layer as string);
            writer.WriteAttributeString("Type", "", Type as string);

            foreach (var point in Points)
            {
                point.Serialize(writer);
            }
            writer.WriteEndElement();
        }
        #endregion

    }
}
