/*
 * Holds one schematic symbol: its name, origin, two model strings and an ordered list of drawn
 * children. Each child enters through Add, which appends it to Childs and also records a numbered
 * pin in a dictionary keyed by that number, so GetSchSymPin can find it. A symbol is built either
 * by parsing a SchSymbol element and dispatching each child element by name, or from a Symbol data
 * object by dispatching each inner object on its item type. Serialize writes the name, the origin
 * and the children in the order they were added.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// シンボル．
    /// </summary>
    public partial class ULXmlNode_SCHSymbol
    {
        /// <summary>
        /// 名前のようなもの．可能であればライブラリパスとか．
        /// </summary>
        public string Name { get => hw; set => hw = value; }
        private string hw;
        /// <summary>
        /// 0ということはない．
        /// </summary>
        public double OriginX { get => hx; set => hx = value; }
        private double hx;
        /// <summary>
        /// 0ということはない．
        /// </summary>
        public double OriginY { get => hy; set => hy = value; }
        private double hy;
        /// <summary>
        /// シリアライズ情報としては不要だが，ごり押し逆算判定の計算量削減のために使う．
        /// </summary>
        public string SpiceModel { get => hz; set => hz = value; }
        private string hz;
        /// <summary>
        /// 想定外の値が入っている．っと思ったら仕様だった．
        /// </summary>
        public string ModelFile { get => ia; set => ia = value; }
        private string ia;
        /// <summary>
        /// 子要素．主的に入るものは 枠，pin, Attribute．
        /// </summary>
        public List<IULXmlNode_ISymbolChild> Childs { get => ib; set => ib = value; }
        /// <summary>
        /// Add appends to this list without creating it, so the list must be assigned first, and
        /// both Create overloads do that. Replacing the list through the setter leaves the pin
        /// dictionary unchanged.
        /// </summary>
        private List<IULXmlNode_ISymbolChild> ib;

        /// <summary>
        /// Child内に存在する同子要素に対してAddする．
        /// </summary>
        public void Add(IULXmlNode_ISymbolChild child)
        {
            // Matching on the runtime type limits the list to the five known child kinds; any
            // other object reaches the default branch and is not stored.
            switch (child)
            {
                case ULXmlNode_SCHSymPin p:
                    Childs.Add(p);
                    // A pin with an empty number stays in Childs but is not indexed. If a second
                    // pin has the same number, it replaces the first in the dictionary while both
                    // stay in Childs, so lookups return the one added last.
                    if (!p.Number.IsEmpty())
                    {
                        _schSymPins[p.Number] = p;
                    }

                    break;

                case ULXmlNode_SCHArc p:
                    Childs.Add(p);
                    break;

                case ULXmlNode_SCHLine p:
                    Childs.Add(p);
                    break;

                case ULXmlNode_SCHPolygon p:
                    Childs.Add(p);
                    break;

                case ULXmlNode_SCHText p:
                    Childs.Add(p);
                    break;

                default:
                    Setting.Break();
                    break;
            }
        }

        /// <summary>
        /// An empty pin number returns null without a lookup; any other number is looked up with At
        /// in the dictionary that Add fills.
        /// </summary>
        public ULXmlNode_SCHSymPin GetSchSymPin(string pin_number)
        {
            if (!pin_number.IsEmpty())
            {
                return _schSymPins.At(pin_number);
            }
            else
            {
                return null;
            }
        }

        public IEnumerable<ULXmlNode_SCHSymPin> GetSchSymPins()
        {
            // Holds only pins with a non-empty number and at most one pin per number, so it can
            // hold fewer pins than Childs does.
            return _schSymPins.Values;
        }

        /// <summary>
        /// XmlReaderの位置をこの要素にして使うこと
        /// </summary>
        public static ULXmlNode_SCHSymbol Create(XmlReader reader)
        {
            using (var r = reader.ReadSubtree())
            {
                r.MoveToContent();

                if (r.LocalName != "SchSymbol")
                {
                    throw new Exception($"不明な要素名 [{r.LocalName}]");
                }

                // Name, SpiceModel and ModelFile are optional and may be null. The origin passes
                // through Required, with double.NaN as the OrDefault fallback.
                var p = new ULXmlNode_SCHSymbol
                {
                    Name = r.GetAttribute("Name"),
                    OriginX = r.GetAttribute("OriginX").Required().OrDefault(double.NaN),
                    OriginY = r.GetAttribute("OriginY").Required().OrDefault(double.NaN),
                    SpiceModel = r.GetAttribute("SpiceModel"),
                    ModelFile = r.GetAttribute("ModelFile"),
                    Childs = new List<IULXmlNode_ISymbolChild>()
                };

                // After MoveToContent the reader sits on SchSymbol itself, so the first Read moves
                // into its content. Each child's Create consumes that child's whole subtree, so
                // elements nested inside a child never reach this switch.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        switch (r.LocalName)
                        {
                            case "SchPin":
                                p.Add(ULXmlNode_SCHSymPin.Create(r).Required());
                                break;

                            case "SchArc":
                                p.Add(ULXmlNode_SCHArc.Create(r).Required());
                                break;

                            case "SchPolyline":
                                p.Add(ULXmlNode_SCHLine.Create(r).Required());
                                break;

                            case "SchPolygon":
                                p.Add(ULXmlNode_SCHPolygon.Create(r).Required());
                                break;

                            case "SchSymLabel":
                                p.Add(ULXmlNode_SCHText.Create(r).Required());
                                break;

                            default:
                                // Any unlisted element name aborts the whole symbol parse instead
                                // of being skipped.
                                throw new Exception("同子要素がおかしいかも．configを確認して");
                        }
                    }
                }

                return p;
            }
        }

        /// <summary>
        /// 外部を参考にして自分を作れ。
        /// </summary>
        public static ULXmlNode_SCHSymbol Create(Symbol obj)
        {
            if (obj == null)
            {
                return null;
            }

            ULXmlNode_SCHSymbol p = new ULXmlNode_SCHSymbol
            {
                Name = obj.Name,
                OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX),
                OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY),
                Childs = new List<IULXmlNode_ISymbolChild>()
            };

            // Each inner object is dispatched on its ObjectType tag and cast with as to the
            // matching class; objects of any other type are not added.
            foreach (AbstractData c_obj in obj.SharedInnerObjects.Objects)
            {
                if (c_obj.ObjectType == ItemType.PinItem)
                {
                    p.Add(ULXmlNode_SCHSymPin.Create(c_obj as Pin).Required());
                }
                else if (c_obj.ObjectType == ItemType.LineItem)
                {
                    p.Add(ULXmlNode_SCHLine.Create(c_obj as Line).Required());
                }
                else if (c_obj.ObjectType == ItemType.RectangleItem)
                {
                    // A rectangle has no element of its own, so it is split into line segments.
                    // Each segment takes the rectangle's own thickness.
                    foreach (DrawingObjectBuilder.LineSegment line in (c_obj as Rectangle).GetLineSegments())
                    {
                        p.Add(ULXmlNode_SCHLine.Create(line.P1, line.P2, (c_obj as Rectangle).SharedThickness).Required());
                    }
                }
                else if (c_obj.ObjectType == ItemType.ArcItem)
                {
                    p.Add(ULXmlNode_SCHArc.Create(c_obj as Arc).Required());
                }
                else if (c_obj.ObjectType == ItemType.CircleItem)
                {
                    // Circles also become SCHArc children, through a separate Create overload.
                    p.Add(ULXmlNode_SCHArc.Create(c_obj as Circle).Required());
                }
                else if (c_obj.ObjectType == ItemType.PolygonItem)
                {
                    p.Add(ULXmlNode_SCHPolygon.Create(c_obj as Polygon).Required());
                }
                else if (c_obj.ObjectType.EqualsAny(ItemType.TextItem))
                {
                    p.Add(ULXmlNode_SCHText.Create(c_obj as Text).Required());
                }
                else
                {
                    Setting.Break();
                }
            }

            return p;
        }

        /// <summary>
        /// シンボルのRenranoファイル要素を出力します．
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            // Only Name, OriginX and OriginY become attributes, with lowercased names; SpiceModel
            // and ModelFile are not written.
            writer.WriteStartElement("SchSymbol");
            writer.WriteAttributeString("Name".ToLower(), "", this.Name?.ToString());
            writer.WriteAttributeString("OriginX".ToLower(), "", this.OriginX.ToString());
            writer.WriteAttributeString("OriginY".ToLower(), "", this.OriginY.ToString());
            // Children are written in the order Add appended them, each through its own Serialize.
            foreach (IULXmlNode_ISymbolChild child in this.Childs)
            {
                child.Serialize(writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Only Add fills this dictionary, so it matches Childs only while every child enters
        /// through Add.
        /// </summary>
        private Dictionary<string, ULXmlNode_SCHSymPin> _schSymPins = new Dictionary<string, ULXmlNode_SCHSymPin>();
    }
}
