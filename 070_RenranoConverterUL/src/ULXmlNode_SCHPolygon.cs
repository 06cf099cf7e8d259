/*
 * Converts a polygon between its XML form and Data.Polygon. The reader overload collects one point
 * per child element, and the data overload pairs the shared X and Y lists index by index.
 * Serialize writes the points in list order inside one wrapping element.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using l = Prism.Source.l;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Converter.UL {
    public class ULXmlNode_SCHPolygon : IULXmlNode_ISymbolChild {
        public List<ULXmlNode_SCHPoint> Points { get; set; }

        public static ULXmlNode_SCHPolygon Create(XmlReader reader) {
            using (XmlReader s = reader.ReadSubtree()) {
                s.MoveToContent();
                if (s.LocalName != l.ku(60588)) {
                    throw new Exception(string.Format(l.ku(60596), s.LocalName));
                }

                ULXmlNode_SCHPolygon r = new ULXmlNode_SCHPolygon {
                    Points = new List<ULXmlNode_SCHPoint>()
                };
                // Each child element goes to ULXmlNode_SCHPoint.Create, whose own subtree reader
                // consumes that element, so this loop resumes after it and the points keep
                // document order.
                while (s.Read()) {
                    if (s.NodeType == XmlNodeType.Element) {
                        ULXmlNode_SCHPoint g = ULXmlNode_SCHPoint.Create(s).Required();
                        r.Points.Add(g);
                    }
                }

                return r;
            }
        }

        public static ULXmlNode_SCHPolygon Create(Data.Polygon obj) {
            switch (obj) {
                // A type pattern never matches null, so a null obj skips this case and the method
                // returns null.
                case Data.Polygon _:
                    ULXmlNode_SCHPolygon r = new ULXmlNode_SCHPolygon();
                    r.Points = new List<ULXmlNode_SCHPoint>();
                    // Only the X list bounds the loop, so the Y list must have at least as many
                    // entries; for Xs [0,10] and Ys [0,5], two points (0,0) and (10,5) are
                    // produced before Du2UL.
                    for (int i = 0; i < obj.SharedPointXs.Count; i++) {
                        long xu = obj.SharedPointXs[i];
                        long yu = obj.SharedPointYs[i];
                        r.Points.Add(ULXmlNode_SCHPoint.Create(xu, yu).Required());
                    }

                    return r;
            }

            return null;
        }

        public void Serialize(XmlWriter writer) {
            writer.WriteStartElement(l.ku(60498));
            foreach (var point in Points) {
                point.Serialize(writer);
            }

            writer.WriteEndElement();
        }
    }
}
