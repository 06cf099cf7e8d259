/*
 * Converts a pad stack's style between a "padstyle" XML element and an object with flags, a hole
 * size, one pad shape per layer and an optional hole shape. Create(XmlReader) parses the
 * attributes and dispatches pad_shape and hole children to ULXmlNode_PCBPadShape and
 * ULXmlNode_PCBHoleShape. Create(PadStack) fills the same fields from PCB data through
 * ULConverter_Utility.GetPadShapes. Serialize writes the style back and omits hole data for
 * surface pads. GetPadType classifies the style as through-hole or SMD from its shapes and hole.
 */
using Renrano.Converter.UL;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using static Renrano.Converter.UL.ULConverter;
using System.IO;

namespace Renrano.Converter.UL
{
    public class ULXmlNode_PCBPadStyle
    {
        #region Property
        /// <summary>
        /// パッドスタイル名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 表面実装パッドかどうか
        /// </summary>
        public bool Surface { get; set; }
        /// <summary>
        /// メッキされているかどうか
        /// </summary>
        public bool Plated { get; set; }
        /// <summary>
        /// ビアかどうか
        /// </summary>
        public bool IsVia { get; set; }
        /// <summary>
        /// ペーストされていないかどうか
        /// </summary>
        public bool NoPaste { get; set; }
        /// <summary>
        /// マスクされていないかどうか
        /// </summary>
        public bool NoMask { get; set; }
        /// <summary>
        /// padshapeの情報を見ているかどうか
        /// </summary>
        public bool Complex { get; set; }
        /// <summary>
        /// 穴の直径
        /// </summary>
        public double Holesize { get; set; }
        /// <summary>
        /// Pad の形状情報
        /// </summary>
        public List<ULXmlNode_PCBPadShape> PadShapes { get; set; }
        /// <summary>
        /// Hole の形状情報
        /// </summary>
        public ULXmlNode_PCBHoleShape HoleShape { get; set; }
        #endregion
        #region creator
        /// <summary>
        /// XmlReader読み込んでpadstyleを作成する
        /// </summary>
        /// <param name="reader">Xmlの読み込みに使用したXmlReader</param>
        /// <returns>パッド•インスタンスのデータ</returns>
        public static ULXmlNode_PCBPadStyle Create(XmlReader reader)
        {
            // Limits reading to this padstyle element; after disposal the outer reader is left on
            // its end tag.
            using (XmlReader subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                if (subReader.LocalName != "padstyle")
                {
                    throw new Exception(String.Format("Unexpected XML node in PCB footprint padstyle. node_name=\"{0}\"", subReader.LocalName));
                }
                // Attribute names differ in case: "name" and "holesize" are lowercase and the
                // flags are capitalized, matching what Serialize writes. Unlike the others,
                // holesize is not passed through Required, because Serialize omits it for surface
                // pads.
                var result = new ULXmlNode_PCBPadStyle()
                {
                    Name = subReader.GetAttribute("name").Required(),
                    Surface = subReader.GetAttribute("Surface").Required().OrDefault(false),
                    Plated = subReader.GetAttribute("Plated").Required().OrDefault(false),
                    IsVia = subReader.GetAttribute("IsVia").Required().OrDefault(false),
                    NoPaste = subReader.GetAttribute("NoPaste").Required().OrDefault(false),
                    NoMask = subReader.GetAttribute("NoMask").Required().OrDefault(false),
                    Complex = subReader.GetAttribute("Complex").Required().OrDefault(false),
                    Holesize = subReader.GetAttribute("holesize").OrDefault(0d),
                    PadShapes = new()
                };
                while (subReader.Read())
                {
                    if (subReader.NodeType == XmlNodeType.Element)
                    {
                        switch (subReader.LocalName)
                        {
                            // Each layer may carry at most one pad_shape. For example, a second
                            // F.Cu shape throws once the first is already in the list, and the
                            // comparison is an exact string match on Layer.
                            case "pad_shape":
                                var shape = ULXmlNode_PCBPadShape.Create(subReader).Required();
                                if (result.PadShapes.Where(p => p.Layer == shape.Layer).Any())
                                {
                                    throw new Exception("multiple pad_shape. the same layer’s pads as one another");
                                }
                                result.PadShapes.Add(shape);
                                continue;

                            // Three spellings are accepted for the hole element. If several
                            // appear, the last one parsed replaces the earlier ones.
                            case "hole":
                            case "HoleShape":
                            case "HOLESHAPE":
                                var hole = ULXmlNode_PCBHoleShape.Create(subReader).Required();
                                result.HoleShape = hole;
                                continue;


                            // Any other child element stops parsing with an exception.
                            default:
                                throw new Exception("ERROR");

                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Returns null for a null stack. The name comes from PadName2UL, the same call
        /// ULXmlNode_PCBPin.Create(PadStack) uses for a pin's Style, which is how a pin refers to
        /// this style.
        /// </summary>
        public static ULXmlNode_PCBPadStyle Create(Renrano.Data.PCB.PadStack obj)
        {
            if (obj == null) return null;
            var result = new ULXmlNode_PCBPadStyle()
            {
                Name = ULConverter_Utility.PadName2UL(obj)
            };
            {
                // Surface comes from the stack's layer span (IsSMD), and Plated comes straight
                // from the stack.
                var lengths = obj.GetLayerLength();
                result.Surface = lengths.IsSMD;
                result.Plated = obj.SharedPlated;
            }
            // These four flags are always false on this path, even when one of the pad shapes has
            // the "complex" keyword.
            result.IsVia = false;
            result.NoPaste = false;
            result.NoMask = false;
            result.Complex = false;
            result.PadShapes = new();
            // Each pad child becomes one pad shape. A drill child sets both Holesize, from its
            // converted diameter, and HoleShape; if there are several drills, the last one wins.
            // Any other child goes to Setting.Break.
            foreach (var child in ULConverter_Utility.GetPadShapes(obj))
            {
                if (child is AbstractPad) result.PadShapes.Add(ULXmlNode_PCBPadShape.Create(child as AbstractPad).Required());
                else if (child is AbstractDrill)
                {
                    result.Holesize = ULConverter_Utility.Du2UL(child.SharedDiameter);
                    result.HoleShape = ULXmlNode_PCBHoleShape.Create(child as AbstractDrill).Required();
                }

                else Setting.Break();
            }
            return result;
        }
        #endregion
        #region serialize
        /// <summary>
        /// Booleans are written with bool.ToString, giving "True" or "False". When Surface is
        /// false, HoleShape must be set, because it is serialized without a null check in that
        /// case.
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("padstyle");

            writer.WriteAttributeString("name", "", Name as string);
            writer.WriteAttributeString("Surface", "", Surface.ToString());
            writer.WriteAttributeString("Plated", "", Plated.ToString());
            writer.WriteAttributeString("IsVia", "", IsVia.ToString());
            writer.WriteAttributeString("NoPaste", "", NoPaste.ToString());
            writer.WriteAttributeString("NoMask", "", NoMask.ToString());
            writer.WriteAttributeString("Complex", "", Complex.ToString());
            // Surface pads get neither a holesize attribute nor a hole element.
            if (Surface == false) writer.WriteAttributeString("holesize", "", Holesize.ToString());
            foreach (var item in PadShapes)
            {
                item.Serialize(writer);
            }

            if (Surface == false) HoleShape.Serialize(writer);

            writer.WriteEndElement();
        }
        #endregion
        #region getter
        /// <summary>
        /// Through-hole if the shapes include both "F.Cu" and "B.Cu", or if there is any hole shape
        /// or a positive hole size; otherwise SMD. For example, F.Cu only with Holesize 0 and no
        /// HoleShape gives SMD. F.Cu plus B.Cu gives Through whatever the hole. B.Cu alone with no
        /// hole gives SMD, because the bottom check only runs after a top shape is found.
        /// </summary>
        public ULConverter.Padtype GetPadType()
        {
            bool hasTop = false;
            foreach (var padshape in PadShapes)
            {
                if (padshape.Layer == "F.Cu")
                {
                    hasTop = true;
                    break;
                }
            }
            if (hasTop)
            {
                foreach (var padshape in PadShapes)
                {
                    if (padshape.Layer == "B.Cu")
                    {
                        return ULConverter.Padtype.Through;
                    }
                }
            }
            if (HoleShape != null || Holesize > 0)
            {
                return ULConverter.Padtype.Through;
            }
            return ULConverter.Padtype.SMD;
        }
        #endregion
    }
}
