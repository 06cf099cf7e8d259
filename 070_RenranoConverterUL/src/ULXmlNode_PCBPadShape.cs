/*
 * Converts one pad's copper shape between a "pad_shape" XML element and an object holding its
 * layer, shape keyword, width, height and an outline point list. Create(XmlReader) reads the
 * attributes and turns each child element into a ULXmlNode_PCBPoint. Create(AbstractPad) builds
 * the same object from PCB data: it maps the pad's item type to a keyword, and only for "complex"
 * pads flattens the outline into points relative to the pad. Serialize writes the attributes and
 * points back in the same order, so a written element can be read again.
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
    public class ULXmlNode_PCBPadShape
    {
        #region Property
        /// <summary>
        /// レイヤー
        /// </summary>
        public string Layer { get; set; }
        /// <summary>
        /// 形状
        /// </summary>
        public string Shape { get; set; }
        /// <summary>
        /// 横幅
        /// </summary>
        public double Width { get; set; }
        /// <summary>
        /// 縦幅
        /// </summary>
        public double Height { get; set; }
        /// <summary>
        /// Arc, Polygon情報を持つ
        /// </summary>
        public List<ULXmlNode_PCBPoint> Points { get; set; }

        #endregion
        #region creator
        /// <summary>
        /// Works on a subtree reader so the loop below ends at this element's end tag. Once the
        /// using block disposes it, the outer reader sits on that end tag and the caller's own loop
        /// continues from there.
        /// </summary>
        public static ULXmlNode_PCBPadShape Create(XmlReader reader)
        {
            using (XmlReader subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                // The reader must be positioned on a pad_shape start element; anything else throws
                // before any attribute is read.
                if (subReader.LocalName != "pad_shape")
                {
                    throw new Exception(String.Format("Unexpected XML node in PCB footprint padstyle padshape. node_name=\"{0}\"", subReader.LocalName));
                }
                // Points starts empty, so a pad_shape with no children still yields a usable,
                // empty list.
                var result = new ULXmlNode_PCBPadShape() { Points = new(), Layer = subReader.GetAttribute("layer").Required(), Shape = subReader.GetAttribute("shape").Required(), Width = subReader.GetAttribute("width").Required().OrDefault(0d), Height = subReader.GetAttribute("height").Required().OrDefault(0d) };
                // Only element nodes are handled, and whitespace or text is skipped. Each child is
                // parsed through its own subtree, so its descendants are not visited again here. A
                // child element that is not a point throws in ULXmlNode_PCBPoint.Create.
                while (subReader.Read())
                {
                    if (subReader.NodeType == XmlNodeType.Element)
                    {
                        var point = ULXmlNode_PCBPoint.Create(subReader).Required();
                        result.Points.Add(point);
                        continue;
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Returns null for a null pad. Layer, width and height are converted first, and they
        /// always come from obj itself, even when the shape keyword is taken from another pad
        /// below.
        /// </summary>
        public static ULXmlNode_PCBPadShape Create(Renrano.Data.PCB.AbstractPad obj)
        {
            if (obj == null) return null;
            var result = new ULXmlNode_PCBPadShape();
            result.Layer = ULConverter_Utility.Layer2UL(obj);
            result.Width = ULConverter_Utility.Du2UL(obj.SharedWidth);
            result.Height = ULConverter_Utility.Du2UL(obj.SharedHeight);
            // pad starts as obj and is replaced only for an ImitationPad. The complex branch then
            // reads its parent stack and layer from pad, not from obj.
            Renrano.Data.PCB.AbstractPad pad = obj;
            if (pad.ItemType == PCBItemType.RectanglePad)
            {
                result.Shape = "rect";
            }
            else if (pad.ItemType == PCBItemType.SquarePad)
            {
                result.Shape = "square";
            }
            else if (pad.ItemType == PCBItemType.RoundPad)
            {
                result.Shape = "round";
            }
            else if (pad.ItemType == PCBItemType.OblongPad)
            {
                result.Shape = "oblong";
            }
            else if (pad.ItemType == PCBItemType.CustomPad)
            {
                result.Shape = "complex";
            }
            else if (pad.ItemType == PCBItemType.ImitationPad)
            {
                // An imitation pad has no shape of its own, so it takes the keyword of the Regular
                // pad on the same layer of its parent PadStack. If no such pad exists, Shape stays
                // unset.
                pad = (obj.ParentData as PadStack).GetPad(obj.SharedLayer, PCBPadType.Regular);
                if (pad != null)
                {
                    if (pad.ItemType == PCBItemType.RectanglePad)
                    {
                        result.Shape = "rect";
                    }
                    else if (pad.ItemType == PCBItemType.SquarePad)
                    {
                        result.Shape = "square";
                    }
                    else if (pad.ItemType == PCBItemType.RoundPad)
                    {
                        result.Shape = "round";
                    }
                    else if (pad.ItemType == PCBItemType.OblongPad)
                    {
                        result.Shape = "oblong";
                    }
                    else if (pad.ItemType == PCBItemType.CustomPad)
                    {
                        result.Shape = "complex";
                    }
                }
            }
            // Reached with an unset Shape when the item type is none of those listed, or when an
            // imitation pad found no regular pad.
            if (result.Shape.IsEmpty())
            {
                Setting.Break();
            }
            // Always a fresh list. It stays empty for every shape except "complex", so Serialize
            // writes no point children for those.
            result.Points = new();
            if (result.Shape == "complex")
            {
                // A clone is moved and rotated, so the stack passed in keeps its position and
                // angle. The shift subtracts the stack position plus this pad's offset. For
                // example, a stack at (1000, 2000) with an offset of (100, 0) is moved by (-1100,
                // -2000), so a vertex at (1100, 2000) becomes (0, 0).
                var padstack = (pad.ParentData as Data.PCB.PadStack).Clone() as Data.PCB.PadStack;
                padstack.Move(-(padstack.SharedPointX + obj.SharedOffsetX), -(padstack.SharedPointY + obj.SharedOffsetY));
                // Runs on the already shifted copy.
                padstack.RotateToZeroAngle();
                // The pad is fetched again from the clone, so its geometry reflects the move and
                // rotation. ToOnePath flattens its outline into a single sequence of vertices.
                var paths = ((Data.Interface.IPaths)padstack.GetPad(pad.Layer, obj.SharedLayerType)).ToOnePath();
                foreach (var path in paths)
                {
                    // A line vertex adds its own position. An arc vertex is replaced by its line
                    // segments, and only each segment's start point P1 is taken.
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
            }
            return result;
        }

        #endregion
        #region serialize
        /// <summary>
        /// Width and Height are written with the default double.ToString, which follows the current
        /// culture. Points are written as child elements after the attributes.
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("pad_shape");
            writer.WriteAttributeString("layer", "", Layer as string);
            writer.WriteAttributeString("shape", "", Shape as string);
            writer.WriteAttributeString("width", "", Width.ToString());
            writer.WriteAttributeString("height", "", Height.ToString());
            foreach (var point in Points)
            {
                point.Serialize(writer);
            }
            writer.WriteEndElement();
        }
        #endregion
    }
}
