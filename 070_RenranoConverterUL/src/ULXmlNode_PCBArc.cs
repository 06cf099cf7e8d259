/*
 * Holds one arc or full circle of a footprint in UL form and moves it between three shapes: an XML
 * "circle" element, the PCB model objects Arc and Circle, and the outline pieces VectorArc and
 * VectorCircle. The model-side Create overloads convert coordinates and lengths with Du2UL and
 * angles with Angle2UL. They turn a start and end angle into a start plus a signed sweep, and they
 * return null for a null input. The XML reader and Serialize use the same attribute names, so an
 * instance written by Serialize can be read back by Create(XmlReader). The footprint converter
 * builds these instances, keeps them in its child list and writes them in list order.
 */
using System;
using System.Xml;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// 円弧データ
    /// </summary>
    public class ULXmlNode_PCBArc : IULXmlNode_IFootPrintChild
    {
        string layer;
        double originX;
        double originY;
        double startAngle;
        /// <summary>
        /// The angular extent measured from StartAngle, not an absolute end angle; it is read from
        /// and written to the "end_angle" attribute, and it is negative for clockwise arcs built
        /// from model objects.
        /// </summary>
        double sweepAngle;
        double radius;
        double width;
        /// <summary>
        /// Get,Set(レイヤー名)
        /// </summary>
        public string Layer
        {
            get { return layer; }
            set { layer = value; }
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
        /// Get,Set(開始角度)
        /// </summary>
        public double StartAngle
        {
            get { return startAngle; }
            set { startAngle = value; }
        }
        /// <summary>
        /// Get,Set(角度差分)
        /// </summary>
        public double SweepAngle
        {
            get { return sweepAngle; }
            set { sweepAngle = value; }
        }
        /// <summary>
        /// Get,Set(半径)
        /// </summary>
        public double Radius
        {
            get { return radius; }
            set { radius = value; }
        }
        /// <summary>
        /// Get,Set(ラインの太さ)
        /// </summary>
        public double Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// Xmlデータから適したインスタンスを作成する
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static ULXmlNode_PCBArc Create(XmlReader reader)
        {
            // ReadSubtree confines reading to the current element, and disposing it leaves the
            // caller's reader at the end of this element, so the footprint loop goes on with the
            // next sibling.
            using (var subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                // The caller must position the reader on a "circle" element; any other name
                // throws, with the name found in the message.
                if (subReader.LocalName != "circle") { throw new Exception(string.Format("Illegal data structure great expectations:circle but {0}", subReader.LocalName)); }

                // Layer passes only through Required, while each numeric attribute also goes
                // through OrDefault with NaN as the fallback argument; "end_angle" fills
                // SweepAngle, matching what Serialize writes.
                ULXmlNode_PCBArc arc = new ULXmlNode_PCBArc()
                {
                    Layer = subReader.GetAttribute("layer").Required(),
                    OriginX = subReader.GetAttribute("x").Required().OrDefault(double.NaN),
                    OriginY = subReader.GetAttribute("y").Required().OrDefault(double.NaN),
                    StartAngle = subReader.GetAttribute("start_angle").Required().OrDefault(double.NaN),
                    SweepAngle = subReader.GetAttribute("end_angle").Required().OrDefault(double.NaN),
                    Radius = subReader.GetAttribute("radius").Required().OrDefault(double.NaN),
                    Width = subReader.GetAttribute("width").Required().OrDefault(double.NaN),
                };

                return arc;
            }
        }
        /// <summary>
        /// 円弧データのインスタンスから適したインスタンスを作成する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static ULXmlNode_PCBArc Create(Data.PCB.Arc obj)
        {
            // A type pattern does not match null, so a null argument falls to the default branch
            // and yields null.
            switch (obj)
            {
                case Data.PCB.Arc arc:
                    ULXmlNode_PCBArc arcINode = new ULXmlNode_PCBArc();

                    arcINode.Layer = ULConverter_Utility.Layer2UL(obj);
                    arcINode.OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX);
                    arcINode.OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY);

                    var startAngle = obj.SharedStartAngle;
                    var endAngle = obj.SharedEndAngle;
                    // For an arc that crosses zero, the end is moved one full turn forward so
                    // that end minus start stays positive; the constant is one full turn in the
                    // source unit.
                    if (startAngle > endAngle)
                    {
                        // Example: start 300000000000 and end 60000000000 give an end of
                        // 420000000000, so the difference passed to Angle2UL is 120000000000, a
                        // third of a turn, instead of a negative value.
                        endAngle += 360000000000;
                    }

                    arcINode.StartAngle = ULConverter_Utility.Angle2UL(startAngle);
                    // After the shift above, the difference converted here is never negative; the
                    // clockwise branch below then adjusts the converted result.
                    arcINode.SweepAngle = ULConverter_Utility.Angle2UL(endAngle - startAngle);
                    arcINode.Radius = ULConverter_Utility.Du2UL(obj.SharedRadius);
                    arcINode.Width = ULConverter_Utility.Du2UL(obj.SharedLineThickness);

                    if (obj.IsClockwise)
                    {
                        // A clockwise arc keeps its start but gets the converted sweep minus 360,
                        // so a converted sweep of 90 becomes -270; this runs after Angle2UL, so it
                        // works on the converted value.
                        arcINode.SweepAngle -= 360;
                    }
                    return arcINode;
                default:
                    return null;
            }
        }
        /// <summary>
        /// 円のインスタンスから適したインスタンスを作成する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static ULXmlNode_PCBArc Create(Data.PCB.Circle obj)
        {
            // A circle has no end angle to reconcile: it keeps its start angle and gets a fixed
            // sweep of 360, with no clockwise handling.
            if(obj == null) { return null; }

            var arcINode = new ULXmlNode_PCBArc();

            arcINode.Layer = ULConverter_Utility.Layer2UL(obj);
            arcINode.OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX);
            arcINode.OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY);

            arcINode.StartAngle = ULConverter_Utility.Angle2UL(obj.SharedStartAngle);
            arcINode.SweepAngle = 360;
            arcINode.Radius = ULConverter_Utility.Du2UL(obj.SharedRadius);
            arcINode.Width = ULConverter_Utility.Du2UL(obj.SharedLineThickness);
            return arcINode;
        }
        /// <summary>
        /// 円弧のインスタンスから適したインスタンスを作成する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static ULXmlNode_PCBArc Create(VectorArc obj, string layer, double width)
        {
            // Works like the Arc overload, except that the layer and width come from the caller.
            // Width is stored unconverted, so the caller must pass a width already converted, as
            // the footprint converter does with Du2UL.
            switch (obj)
            {
                case VectorArc arc:
                    ULXmlNode_PCBArc arcINode = new ULXmlNode_PCBArc();

                    arcINode.Layer = layer;
                    arcINode.OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX);
                    arcINode.OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY);

                    var startAngle = obj.SharedStartAngle;
                    var endAngle = obj.SharedEndAngle;
                    if (startAngle > endAngle)
                    {
                        // This is the same one-turn shift as in the Arc overload, so the
                        // difference stays non-negative before conversion.
                        endAngle += 360000000000;
                    }

                    arcINode.StartAngle = ULConverter_Utility.Angle2UL(startAngle);
                    arcINode.SweepAngle = ULConverter_Utility.Angle2UL(endAngle - startAngle);
                    arcINode.Radius = ULConverter_Utility.Du2UL(obj.SharedRadius);
                    arcINode.Width = width;

                    if (obj.IsClockwise)
                    {
                        arcINode.SweepAngle -= 360;
                    }
                    return arcINode;
                default:
                    return null;
            }
        }
        /// <summary>
        /// 円のインスタンスから適したインスタンスを作成する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static ULXmlNode_PCBArc Create(VectorCircle obj, string layer, double width)
        {
            // A circle outline piece takes the caller's layer and unconverted width and, like a
            // model circle, gets a sweep of 360.
            if (obj == null) { return null; }

            var arcINode = new ULXmlNode_PCBArc();

            arcINode.Layer = layer;
            arcINode.OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX);
            arcINode.OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY);

            arcINode.StartAngle = ULConverter_Utility.Angle2UL(obj.SharedStartAngle);
            arcINode.SweepAngle = 360;
            arcINode.Radius = ULConverter_Utility.Du2UL(obj.SharedRadius);
            arcINode.Width = width;
            return arcINode;
        }
        /// <summary>
        /// ULのデータを書き込む
        /// </summary>
        /// <param name="writer"></param>
        public void Serialize(XmlWriter writer)
        {
            // Writes the attribute set that Create(XmlReader) reads, with SweepAngle stored under
            // "end_angle"; the numbers are formatted with double.ToString in the current culture.
            writer.WriteStartElement("circle");
            writer.WriteAttributeString("layer".ToLower(), "", this.Layer == null ? null : this.Layer);
            writer.WriteAttributeString("x".ToLower(), "", this.OriginX.ToString());
            writer.WriteAttributeString("y".ToLower(), "", this.OriginY.ToString());
            writer.WriteAttributeString("start_angle".ToLower(), "", this.StartAngle.ToString());
            writer.WriteAttributeString("end_angle".ToLower(), "", this.SweepAngle.ToString());
            writer.WriteAttributeString("radius".ToLower(), "", this.Radius.ToString());
            writer.WriteAttributeString("width".ToLower(), "", this.Width.ToString());
            writer.WriteEndElement();
        }
    }
}
