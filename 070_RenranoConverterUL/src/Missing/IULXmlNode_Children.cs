using System.Xml;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// An element that a footprint holds among its children (pins, lines, arcs, polygons, texts);
    /// the footprint writes each child through it.
    /// </summary>
    public interface IULXmlNode_IFootPrintChild
    {
        void Serialize(XmlWriter writer);
    }

    /// <summary>
    /// An element that a symbol holds among its children (pins, lines, arcs, polygons, texts).
    /// </summary>
    public interface IULXmlNode_ISymbolChild
    {
        void Serialize(XmlWriter writer);
    }

    /// <summary>
    /// An element that a component holds among its children (pins, pin maps, alternate footprints,
    /// attached symbols, texts).
    /// </summary>
    public interface IULXmlNode_IComponentChild
    {
        void Serialize(XmlWriter writer);
    }
}
