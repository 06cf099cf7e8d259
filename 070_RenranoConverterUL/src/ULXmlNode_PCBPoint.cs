/*
 * Holds a single X/Y vertex used in the point lists of pad shapes and polygons, read from and
 * written to a "point" element. Create(long, long) converts internal integer coordinates through
 * ULConverter_Utility.Du2UL.
 */
using Renrano.Converter.UL;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Xml;
using static Renrano.Converter.UL.ULConverter;

namespace Renrano.Converter.UL
{
    public class ULXmlNode_PCBPoint
    {
        #region Property
        /// <summary>
        /// x座標
        /// </summary>
        public double X { get; set; }
        /// <summary>
        /// y座標
        /// </summary>
        public double Y { get; set; }
        #endregion
        #region creator
        /// <summary>
        /// Reads only the x and y attributes, with NaN as the fallback given to OrDefault.
        /// Disposing the subtree reader leaves the caller on the point's end tag, so the caller's
        /// loop does not revisit it.
        /// </summary>
        public static ULXmlNode_PCBPoint Create(XmlReader reader)
        {
            using (XmlReader subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                if (subReader.LocalName != "point")
                {
                    throw new Exception(String.Format("Unexpected XML node in PCB footprint padstyle padshape point. node_name=\"{0}\"", subReader.LocalName));
                }
                return new ULXmlNode_PCBPoint() { X = subReader.GetAttribute("x").Required().OrDefault(double.NaN), Y = subReader.GetAttribute("y").Required().OrDefault(double.NaN) };
            }
        }
        /// <summary>
        /// Called with line-vertex or arc-segment coordinates when pad shapes and polygons are
        /// built from PCB data.
        /// </summary>
        public static ULXmlNode_PCBPoint Create(long x, long y)
        {
            return new ULXmlNode_PCBPoint()
            {
                X = ULConverter_Utility.Du2UL(x),
                Y = ULConverter_Utility.Du2UL(y),
            };
        }
        #endregion
        #region serialize
        /// <summary>
        /// Values are written with double.ToString, mirroring the attributes read above.
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("point");
            writer.WriteAttributeString("x", "", X.ToString());
            writer.WriteAttributeString("y", "", Y.ToString());
            writer.WriteEndElement();
        }
        #endregion
    }
}
