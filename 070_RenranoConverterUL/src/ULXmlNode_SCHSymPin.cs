/*
 * Models a schematic symbol pin with an origin, rotation, length, width, a flip flag and attached
 * text children. Parsing from XML checks the element name, reads the attributes and turns every
 * child element into a ULXmlNode_SCHText. Building from Data.Pin takes the rotation from the pin's
 * mirror-angle type, and the length and width from a line among its inner objects. Serialize
 * writes the attributes and then each child text, and the two lookup methods then pick out texts
 * by name.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using l = Prism.Source.l;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Converter.UL {
    public class ULXmlNode_SCHSymPin : IULXmlNode_ISymbolChild {
        public string Number { get; set; }
        public double OriginX { get; set; }
        public double OriginY { get; set; }
        public double Rotation { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public bool Flipped { get; set; }

        public int? SpiceOrder { get; set; }
        public List<ULXmlNode_SCHText> Childs { get; set; }

        public static ULXmlNode_SCHSymPin Create(XmlReader reader) {
            using (XmlReader s = reader.ReadSubtree()) {
                s.MoveToContent();
                if (s.LocalName != l.ku(53855)) {
                    throw new Exception(string.Format(l.ku(53862), s.LocalName));
                }

                // Width and SpiceOrder are read without Required, unlike the other attributes, so
                // only OrDefault handles their absence; SpiceOrder falls back to a null int?.
                ULXmlNode_SCHSymPin r = new ULXmlNode_SCHSymPin {
                    Number = s.GetAttribute(l.ku(53764)).Required(),
                    OriginX = s.GetAttribute(l.ku(53771)).Required().OrDefault(double.NaN),
                    OriginY = s.GetAttribute(l.ku(53779)).Required().OrDefault(double.NaN),
                    Rotation = s.GetAttribute(l.ku(53787)).Required().OrDefault(double.NaN),
                    Length = s.GetAttribute(l.ku(53796)).Required().OrDefault(double.NaN),
                    Width = s.GetAttribute(l.ku(53803)).OrDefault(double.NaN),
                    Flipped = s.GetAttribute(l.ku(53809)).Required().OrDefault(false),
                    SpiceOrder = s.GetAttribute(l.ku(53817)).OrDefault(default(int?)),
                    Childs = new List<ULXmlNode_SCHText>()
                };
                // Every child element, whatever its name, is handed to ULXmlNode_SCHText.Create,
                // which throws on an element name it does not expect, so a pin may contain only
                // text elements.
                while (s.Read()) {
                    if (s.NodeType == XmlNodeType.Element) {
                        ULXmlNode_SCHText g = ULXmlNode_SCHText.Create(s).Required();
                        r.Childs.Add(g);
                    }
                }

                return r;
            }
        }

        public static ULXmlNode_SCHSymPin Create(Data.Pin obj) {
            switch (obj) {
                case Data.Pin _:
                    ULXmlNode_SCHSymPin r = new ULXmlNode_SCHSymPin();
                    r.Number = obj.SharedPinNo;
                    r.OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX);
                    r.OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY);
                    // Flipped is fixed to false, and the switch below maps each mirrored angle to
                    // the same rotation as its unmirrored one, so the mirror part of the type does
                    // not reach the output.
                    r.Flipped = false;
                    // A bit type outside the eight listed cases leaves Rotation at its default of
                    // 0.
                    switch (obj.GetVirtualMirrorAngleTypeAndPoint().Type1.ToBitType()) {
                        case MirrorAngleType.BitType.Angle0:
                        case MirrorAngleType.BitType.MirroredAngle0:
                            r.Rotation = 0;
                            break;
                        case MirrorAngleType.BitType.Angle90:
                        case MirrorAngleType.BitType.MirroredAngle90:
                            r.Rotation = 90;
                            break;
                        case MirrorAngleType.BitType.Angle180:
                        case MirrorAngleType.BitType.MirroredAngle180:
                            r.Rotation = 180;
                            break;
                        case MirrorAngleType.BitType.Angle270:
                        case MirrorAngleType.BitType.MirroredAngle270:
                            r.Rotation = 270;
                            break;
                    }

                    r.Childs = new List<ULXmlNode_SCHText>();
                    // z and w start at 0, so a pin with no line object gets zero Length and Width.
                    double z = 0, w = 0;
                    foreach (var el in obj.SharedInnerObjects.Objects) {
                        if (el.ObjectType == ItemType.LineItem) {
                            var g = el as Data.Line;
                            // Each line overwrites z and w with its endpoint distance and
                            // thickness, converted by Du2UL, so when a pin holds several lines the
                            // last one decides Length and Width.
                            z = ULConverter_Utility.Du2UL(Utility.Calc.GetDistance.PointToPoint(
                                g.SharedStartPointX,
                                g.SharedStartPointY,
                                g.SharedEndPointX,
                                g.SharedEndPointY));
                            w = ULConverter_Utility.Du2UL(g.SharedThickness);
                        } else if (el.ObjectType == ItemType.CircleItem) {
                        } else if (el.ObjectType == ItemType.AttributeItem) {
                            var s = el as Data.AttributeText;
                            r.Childs.Add(ULXmlNode_SCHText.Create(s).Required());
                        } else if (el.ObjectType == ItemType.PinPointItem) {
                        } else {
                            // Circle and pin-point items fall into empty branches and add nothing;
                            // any other object type reaches Utility.Debug.Setting.Break and is not
                            // added to the pin.
                            Utility.Debug.Setting.Break();
                        }
                    }

                    r.Length = z;
                    r.Width = w;
                    return r;
            }

            return null;
        }

        public void Serialize(XmlWriter writer) {
            writer.WriteStartElement(l.ku(60868));
            // Attributes are written in a fixed order, followed by the child texts; SpiceOrder is
            // not among the attributes written.
            writer.WriteAttributeString(l.ku(60875).ToLower(), "", Number?.ToString());
            writer.WriteAttributeString(l.ku(60882).ToLower(), "", OriginX.ToString());
            writer.WriteAttributeString(l.ku(60890).ToLower(), "", OriginY.ToString());
            writer.WriteAttributeString(l.ku(60898).ToLower(), "", Rotation.ToString());
            writer.WriteAttributeString(l.ku(60907).ToLower(), "", Length.ToString());
            writer.WriteAttributeString(l.ku(60914).ToLower(), "", Width.ToString());
            writer.WriteAttributeString(l.ku(60920).ToLower(), "", Flipped.ToString());
            foreach (var child in Childs) {
                child.Serialize(writer);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Returns the first child whose Name equals the lookup key, or null when none matches; a
        /// later child with the same name is never returned.
        /// </summary>
        public ULXmlNode_SCHText GetText_pindes() {
            foreach (var child in Childs) {
                if (child.Name == l.ku(60800)) {
                    return child;
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same first-match search as GetText_pindes with a different key.
        /// </summary>
        public ULXmlNode_SCHText GetText_pinname() {
            foreach (var child in Childs) {
                if (child.Name == l.ku(60807)) {
                    return child;
                }
            }

            return null;
        }
    }
}
