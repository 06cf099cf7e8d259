/*
 * Holds one straight footprint line in UL form, with a start point, end point, width and layer
 * name. It converts the line between an XML "line" element, a PCB model Line and a VectorLine
 * outline piece. The model overloads convert coordinates with Du2UL and return null for a null
 * input. The XML reader and Serialize share attribute names, so a line written by Serialize can be
 * read back.
 */
using System;
using System.Xml;
using Renrano.Data.PCB;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// ラインデータ
    /// </summary>
    public class ULXmlNode_PCBLine : IULXmlNode_IFootPrintChild
    {
        string layer;
        double originX;
        double originY;
        double endX;
        double endY;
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
        /// Get,Set(線の終点のX座標)
        /// </summary>
        public double EndX
        {
            get { return endX; }
            set { endX = value; }
        }
        /// <summary>
        /// Get,Set(線の終点のY座標)
        /// </summary>
        public double EndY
        {
            get { return endY; }
            set { endY = value; }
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
        public static ULXmlNode_PCBLine Create(XmlReader reader)
        {
            // ReadSubtree limits reading to this element, and disposing it leaves the caller's
            // reader at the end of the element, which lets the footprint loop move on to the next
            // child.
            using(var subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                // The reader must be on a "line" element; any other name throws, with the name
                // found in the message.
                if (subReader.LocalName != "line") { throw new Exception(string.Format("Illegal data structure great expectations:line but {0}", subReader.LocalName)); }

                // Every attribute passes through Required, and each coordinate and the width also
                // go through OrDefault with NaN as the fallback argument.
                ULXmlNode_PCBLine line = new ULXmlNode_PCBLine()
                {
                    Layer = subReader.GetAttribute("layer").Required(),
                    OriginX = subReader.GetAttribute("x").Required().OrDefault(double.NaN),
                    OriginY = subReader.GetAttribute("y").Required().OrDefault(double.NaN),
                    EndX = subReader.GetAttribute("end_x").Required().OrDefault(double.NaN),
                    EndY = subReader.GetAttribute("end_y").Required().OrDefault(double.NaN),
                    Width = subReader.GetAttribute("width").Required().OrDefault(double.NaN),
                };

                return line;
            }
        }
        /// <summary>
        /// ラインのインスタンスから適したインスタンスを作成する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static ULXmlNode_PCBLine Create(Data.PCB.Line obj)
        {
            // A null line yields null rather than a node.
            if(obj == null) { return null; }

            // Layer2UL is given the whole model object, so the layer name comes from the line
            // itself; thickness is converted with Du2UL like the coordinates.
            ULXmlNode_PCBLine line = new ULXmlNode_PCBLine()
            {
                Layer = ULConverter_Utility.Layer2UL(obj),
                OriginX = ULConverter_Utility.Du2UL(obj.SharedStartPointX),
                OriginY = ULConverter_Utility.Du2UL(obj.SharedStartPointY),
                EndX = ULConverter_Utility.Du2UL(obj.SharedEndPointX),
                EndY = ULConverter_Utility.Du2UL(obj.SharedEndPointY),
                Width = ULConverter_Utility.Du2UL(obj.SharedLineThickness),
            };
            return line;
        }
        /// <summary>
        /// ラインのインスタンスから適したインスタンスを作成する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static ULXmlNode_PCBLine Create(VectorLine obj, string layer, double width)
        {
            // Used for rectangle outline pieces: the layer and width come from the caller. Width
            // is stored unconverted, so it must already be converted, as the footprint converter
            // does by passing Du2UL output.
            if (obj == null) { return null; }

            ULXmlNode_PCBLine line = new ULXmlNode_PCBLine()
            {
                Layer = layer,
                OriginX = ULConverter_Utility.Du2UL(obj.SharedStartPointX),
                OriginY = ULConverter_Utility.Du2UL(obj.SharedStartPointY),
                EndX = ULConverter_Utility.Du2UL(obj.SharedEndPointX),
                EndY = ULConverter_Utility.Du2UL(obj.SharedEndPointY),
                Width = width,
            };
            return line;
        }
        /// <summary>
        /// ULのデータを書き込む
        /// </summary>
        /// <param name="writer"></param>
        public void Serialize(XmlWriter writer)
        {
            // Writes the same attribute names that Create(XmlReader) reads, with the doubles
            // formatted by ToString in the current culture.
            writer.WriteStartElement("line");
            writer.WriteAttributeString("layer".ToLower(), "", this.Layer == null ? null : this.Layer);
            writer.WriteAttributeString("x".ToLower(), "", this.OriginX.ToString());
            writer.WriteAttributeString("y".ToLower(), "", this.OriginY.ToString());
            writer.WriteAttributeString("end_x".ToLower(), "", this.EndX.ToString());
            writer.WriteAttributeString("end_y".ToLower(), "", this.EndY.ToString());
            writer.WriteAttributeString("width".ToLower(), "", this.Width.ToString());
            writer.WriteEndElement();
        }
    }
}
