/*
 * Builds a footprint node in UL form, either by reading a "footprint" XML element or by flattening
 * a PCB model FootPrint, and writes it back as XML. Reading sends each child element, by name, to
 * the pin, polygon, line, arc or text reader. Converting walks the model's inner objects and turns
 * each into one or more child nodes. Rectangles are expanded into their outline pieces, and
 * dimensions into the lines, arcs and texts they draw. All children share the
 * IULXmlNode_IFootPrintChild interface and stay in Childs in the order they were read or
 * converted, which is the order Serialize writes them inside the footprint element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// フットプリントの情報
    /// </summary>
    public class ULXmlNode_PCBFootPrint
    {
        string name;
        bool reNamedPins;
        double originX;
        double originY;
        double pickPointX;
        double pickPointY;
        /// <summary>
        /// Child nodes in output order; the field is null until set, and both Create methods give
        /// it a new list because Serialize enumerates it without a null check.
        /// </summary>
        List<IULXmlNode_IFootPrintChild> childs;
        /// <summary>
        /// Get,Set(名前)
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Get,Set(連番かどうか)
        /// </summary>
        public bool ReNamedPins
        {
            get { return reNamedPins; }
            set { reNamedPins = value; }
        }
        /// <summary>
        /// Get,Set(X座標)
        /// </summary>
        public double OriginX
        {
            get { return originX; }
            set { originX = value; }
        }
        /// <summary>
        /// Get,Set(Y座標)
        /// </summary>
        public double OriginY
        {
            get { return originY; }
            set { originY = value; }
        }
        /// <summary>
        /// Get,Set(X座標)
        /// </summary>
        public double PickPointX
        {
            get { return pickPointX; }
            set { pickPointX = value; }
        }
        /// <summary>
        /// Get,Set(Y座標)
        /// </summary>
        public double PickPointY
        {
            get { return pickPointY; }
            set { pickPointY = value; }
        }

        /// <summary>
        /// Exposes the list itself, so callers can add or remove children between Create and
        /// Serialize.
        /// </summary>
        public List<IULXmlNode_IFootPrintChild> Childs
        {
            get { return childs; }
            set { childs = value; }
        }
        /// <summary>
        /// Xmlデータから適したインスタンスを作成する
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static ULXmlNode_PCBFootPrint Create(XmlReader reader)
        {
            using (var subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                // The reader must be on a "footprint" element; any other name throws, with the
                // name found in the message.
                if (subReader.LocalName != "footprint") { throw new Exception(string.Format("Illegal data structure great expectations:scene but {0}", subReader.LocalName)); }

                // rename_pins is the only attribute read without Required, with false as its
                // OrDefault fallback; the pick point is read separately from the origin.
                ULXmlNode_PCBFootPrint context = new ULXmlNode_PCBFootPrint()
                {
                    Name = subReader.GetAttribute("name").Required(),
                    ReNamedPins = subReader.GetAttribute("rename_pins").OrDefault(false),
                    OriginX = subReader.GetAttribute("x").Required().OrDefault(double.NaN),
                    OriginY = subReader.GetAttribute("y").Required().OrDefault(double.NaN),
                    PickPointX = subReader.GetAttribute("pick_x").Required().OrDefault(double.NaN),
                    PickPointY = subReader.GetAttribute("pick_y").Required().OrDefault(double.NaN),
                    Childs = new List<IULXmlNode_IFootPrintChild>(),
                };

                // The loop visits every node inside the footprint. The line and arc readers
                // consume their element through ReadSubtree and leave the reader at its end, so
                // the next Read moves past it. Text, whitespace and end tags are skipped by the
                // element check below.
                while (subReader.Read())
                {
                    if (subReader.NodeType == XmlNodeType.Element)
                    {
                        // Any element name outside this list throws, so a footprint with any other
                        // child element fails to load as a whole.
                        switch (subReader.LocalName)
                        {
                            case "pin":
                                context.Childs.Add(ULXmlNode_PCBPin.Create(subReader).Required());
                                break;

                            case "polygon":
                                context.Childs.Add(ULXmlNode_PCBPolygon.Create(subReader).Required());
                                break;

                            case "line":
                                context.Childs.Add(ULXmlNode_PCBLine.Create(subReader).Required());
                                break;

                            // Arcs are "circle" elements, the name the arc reader takes and writes.
                            case "arc":
                            case "circle":
                                context.Childs.Add(ULXmlNode_PCBArc.Create(subReader).Required());
                                break;

                            case "text":
                                context.Childs.Add(ULXmlNode_PCBText.Create(subReader).Required());
                                break;

                            default:
                                throw new Exception("not think danger node type");
                        }
                    }
                }
                return context;
            }
        }
        /// <summary>
        /// フットプリントのインスタンスから適したインスタンスを作成する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static ULXmlNode_PCBFootPrint Create(Data.PCB.FootPrint obj)
        {
            // A null footprint does not match the type pattern and returns null from the default
            // branch.
            switch (obj)
            {
                case Data.PCB.FootPrint footPrint:
                    // The pick point is set to the same converted position as the origin, and
                    // ReNamedPins is always false for converted footprints.
                    ULXmlNode_PCBFootPrint footPrintINode = new ULXmlNode_PCBFootPrint()
                    {
                        Name = obj.Name,
                        ReNamedPins = false,
                        OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX),
                        OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY),
                        PickPointX = ULConverter_Utility.Du2UL(obj.SharedPointX),
                        PickPointY = ULConverter_Utility.Du2UL(obj.SharedPointY),
                        Childs = new List<IULXmlNode_IFootPrintChild>(),
                    };

                    // Each inner object is dispatched on ItemTypeBit; one object can add several
                    // children, and children are appended in the order of the inner objects.
                    foreach(var item in obj.SharedInnerObjects.Objects)
                    {
                        switch(item.ItemTypeBit)
                        {
                            case PCBItemType.BitType.PadStack:
                                var node = item as PadStack;
                                footPrintINode.Childs.Add(ULXmlNode_PCBPin.Create(node).Required());
                                break;

                            case PCBItemType.BitType.Line:
                                var line = item as Data.PCB.Line;
                                footPrintINode.Childs.Add(ULXmlNode_PCBLine.Create(line).Required());
                                break;

                            case PCBItemType.BitType.Rectangle:
                                var rectangle = item as Data.PCB.Rectangle;
                                // The layer and line thickness are resolved once for the rectangle
                                // and shared by every outline piece, so each piece carries the
                                // rectangle's layer and converted thickness.
                                var layer = ULConverter_Utility.Layer2UL(item);
                                var width = ULConverter_Utility.Du2UL(rectangle.SharedLineThickness);
                                // Outline pieces of any type other than VectorLine, VectorArc or
                                // VectorCircle match no case and are dropped without notice.
                                foreach(var line2 in rectangle.GetOutline())
                                {
                                    switch(line2)
                                    {
                                        case VectorLine vLine:
                                            footPrintINode.Childs.Add(ULXmlNode_PCBLine.Create(vLine, layer, width).Required());
                                            break;

                                        case VectorArc vArc:
                                            footPrintINode.Childs.Add(ULXmlNode_PCBArc.Create(vArc, layer, width).Required());
                                            break;

                                        case VectorCircle vCircle:
                                            footPrintINode.Childs.Add(ULXmlNode_PCBArc.Create(vCircle, layer, width).Required());
                                            break;

                                    }
                                }
                                break;

                            case PCBItemType.BitType.Arc:
                                var arc = item as Data.PCB.Arc;
                                footPrintINode.Childs.Add(ULXmlNode_PCBArc.Create(arc).Required());
                                break;

                            case PCBItemType.BitType.Circle:
                                var circle = item as Data.PCB.Circle;
                                footPrintINode.Childs.Add(ULXmlNode_PCBArc.Create(circle).Required());
                                break;

                            case PCBItemType.BitType.Text:
                                var text = item as Data.PCB.Text;
                                var textStyle = ULConverter_Utility.TextStyle2UL(text);
                                footPrintINode.Childs.Add(ULXmlNode_PCBText.Create(text, textStyle).Required());
                                break;

                            // These guarded cases test ItemType rather than ItemTypeBit and are
                            // reached only when none of the constant bit cases above matched.
                            // Every listed area type is converted through AbstractVoid as a
                            // polygon.
                            case var _ when item.ItemType.EqualsAny(PCBItemType.Polygon, PCBItemType.AssemblyArea, PCBItemType.RouteRestrictedArea, PCBItemType.DrillRestrictedArea, PCBItemType.ComponentRestrictedArea, PCBItemType.HeightLimitArea, PCBItemType.DesignRuleArea):
                                var polygon = item as AbstractVoid;
                                footPrintINode.Childs.Add(ULXmlNode_PCBPolygon.Create(polygon).Required());

                                // An assembly area also adds a separate text child that carries
                                // its height, placed right after its polygon.
                                if (item.ItemType == PCBItemType.AssemblyArea)
                                {
                                    var height = item.SharedHeight;
                                    footPrintINode.Childs.Add(ULXmlNode_PCBText.CreateHeight(height).Required());
                                }
                                break;

                            case var _ when item.ItemType.EqualsAny(PCBItemType.LengthDimension, PCBItemType.CircleDimension, PCBItemType.DistanceDimension, PCBItemType.AngleDimension,
                                PCBItemType.PadDimension, PCBItemType.FreeDimension, PCBItemType.RectangleDimension, PCBItemType.ArrowText, PCBItemType.CornerCDimension, PCBItemType.CornerRDimension):
                                var dimension = item as AbstractDimension;
                                // The dimension is flattened into drawable objects by
                                // GetDrawObjects called with true, and only the lines, arcs and
                                // texts among them are kept.
                                var drawObjects = dimension.GetDrawObjects(true);
                                foreach (var drawObject in drawObjects)
                                {
                                    switch (drawObject.ItemTypeBit)
                                    {
                                        case PCBItemType.BitType.Line:
                                            var line1 = drawObject as Data.PCB.Line;
                                            footPrintINode.Childs.Add(ULXmlNode_PCBLine.Create(line1).Required());
                                            break;

                                        case PCBItemType.BitType.Arc:
                                            var arc1 = drawObject as Data.PCB.Arc;
                                            footPrintINode.Childs.Add(ULXmlNode_PCBArc.Create(arc1).Required());
                                            break;

                                        case PCBItemType.BitType.Text:
                                            var text1 = drawObject as Data.PCB.Text;
                                            // Dimension texts always get the fixed style "UR",
                                            // where plain texts get a style from TextStyle2UL.
                                            footPrintINode.Childs.Add(ULXmlNode_PCBText.Create(text1, "UR").Required());
                                            break;

                                        default:
                                            // Any other drawn object goes to Debug.Setting.Break
                                            // and adds no child, and the footprint is still
                                            // produced.
                                            Debug.Setting.Break();
                                            break;
                                    }
                                }
                                break;

                            // Attribute texts add no child.
                            case PCBItemType.BitType.AttributeText:
                                break;

                            default:
                                // Unhandled item types go to Debug.Setting.Break and add no child,
                                // and conversion continues with the next item.
                                Debug.Setting.Break();
                                break;
                        }
                    }
                    return footPrintINode;

                default:
                    return null;
            }
        }
        /// <summary>
        /// ULのデータを書き込む
        /// </summary>
        /// <param name="writer"></param>
        public void Serialize(XmlWriter writer)
        {
            // Writes the footprint attributes under the names Create(XmlReader) reads; rename_pins
            // comes from bool.ToString, so it is "True" or "False". Every child is then written
            // nested inside the element in list order, which needs Childs to be non-null.
            writer.WriteStartElement("footprint");
            writer.WriteAttributeString("name".ToLower(), "", this.Name == null ? null : this.Name);
            writer.WriteAttributeString("rename_pins".ToLower(), "", this.ReNamedPins.ToString());
            writer.WriteAttributeString("x".ToLower(), "", this.OriginX.ToString());
            writer.WriteAttributeString("y".ToLower(), "", this.OriginY.ToString());
            writer.WriteAttributeString("pick_x".ToLower(), "", this.PickPointX.ToString());
            writer.WriteAttributeString("pick_y".ToLower(), "", this.PickPointY.ToString());
            foreach (var child in Childs)
            {
                // Each child writes its own element, such as "circle" for arcs and "line" for
                // lines.
                child.Serialize(writer);
            }
            writer.WriteEndElement();
        }
    }
}
