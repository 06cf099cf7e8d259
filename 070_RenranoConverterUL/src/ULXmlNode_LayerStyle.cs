/*
 * Represents one LAYER element of a UL XML file: its name, layer number, layer type and function.
 * It can be read from an XML reader, built from values, or written back out.
 */
using System;
using System.Xml;

using Renrano.Data.PCB;
using Renrano.Utility.Extension;

namespace Renrano.Converter.UL
{
    public class ULXmlNode_LayerStyle
    {
        public string Name { get; set; }
        public int Layer { get; set; }
        public string LayerType { get; set; }
        public string Function { get; set; }

        public bool IsUserLayer()
        {
            // Returns false when Function is null, for example when a LAYER element has no function
            // attribute.
            return string.Equals(Function, "user", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Reads the attributes of the reader's current node without moving the reader. It returns
        /// null instead of throwing when the node is not named exactly LAYER.
        /// </summary>
        public static ULXmlNode_LayerStyle Create(XmlReader reader)
        {
            if (reader.LocalName != "LAYER")
            {
                return null;
            }
            return new ULXmlNode_LayerStyle() {
                Name = reader.GetAttribute("name"),
                Layer = reader.GetAttribute("layer").OrDefault(0),
                LayerType = reader.GetAttribute("layertype"),
                Function = reader.GetAttribute("function"),
            };
        }

        public static ULXmlNode_LayerStyle Create(string name, int layer, string layertype)
        {
            return new ULXmlNode_LayerStyle() {
                Name = name,
                Layer = layer,
                LayerType = layertype,
                Function = AbstractLayer.IsSystemLayerType(layertype) ? "system" : "user",
            };
        }

        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("LAYER");
            // The lowercased attribute names match the names Create reads, such as "layertype", so
            // a written layer reads back with the same values.
            writer.WriteAttributeString("Name".ToLower(), "", Name?.ToString());
            writer.WriteAttributeString("Layer".ToLower(), "", Layer.ToString());
            writer.WriteAttributeString("LayerType".ToLower(), "", LayerType?.ToString());
            writer.WriteAttributeString("Function".ToLower(), "", Function?.ToString());
            writer.WriteEndElement();
        }
    }
}
