/*
 * Base class for the types that hold parsed CR5000 structures. The attribute list registers each
 * listed derived type with both the XML serializer and the data contract serializer. Because of
 * that registration, a member typed as this base class can be written and read back as any of
 * those subclasses. ToObjects is the conversion hook that derived types override, and Clone gives
 * a shallow copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// Parsec構造体を変換する型の基底クラス
    /// </summary>
    [DataContract(Name = "AbstractParsecData")]
    [XmlInclude(typeof(OffPageConnectorData))]
    [KnownType(typeof(OffPageConnectorData))]
    [XmlInclude(typeof(InstanceRefData))]
    [KnownType(typeof(InstanceRefData))]
    [XmlInclude(typeof(MemberData))]
    [KnownType(typeof(MemberData))]
    [XmlInclude(typeof(PortRefData))]
    [KnownType(typeof(PortRefData))]
    [XmlInclude(typeof(NetData))]
    [KnownType(typeof(NetData))]
    [XmlInclude(typeof(PageData))]
    [KnownType(typeof(PageData))]

    [XmlInclude(typeof(ContentsData))]
    [KnownType(typeof(ContentsData))]
    [XmlInclude(typeof(PortImplementationData))]
    [KnownType(typeof(PortImplementationData))]
    [XmlInclude(typeof(MagnificationData))]
    [KnownType(typeof(MagnificationData))]
    [XmlInclude(typeof(TransformData))]
    [KnownType(typeof(TransformData))]
    [XmlInclude(typeof(PortInstanceData))]
    [KnownType(typeof(PortInstanceData))]
    [XmlInclude(typeof(LibraryRefData))]
    [KnownType(typeof(LibraryRefData))]
    [XmlInclude(typeof(CellRefData))]
    [KnownType(typeof(CellRefData))]
    [XmlInclude(typeof(ViewRefData))]
    [KnownType(typeof(ViewRefData))]
    [XmlInclude(typeof(InstanceData))]
    [KnownType(typeof(InstanceData))]
    [XmlInclude(typeof(FigureData))]
    [KnownType(typeof(FigureData))]

    [XmlInclude(typeof(CommentGraphicsData))]
    [KnownType(typeof(CommentGraphicsData))]

    [XmlInclude(typeof(UserData))]
    [KnownType(typeof(UserData))]
    [XmlInclude(typeof(SymbolData))]
    [KnownType(typeof(SymbolData))]
    [XmlInclude(typeof(PinArrayData))]
    [KnownType(typeof(PinArrayData))]
    [XmlInclude(typeof(PortData))]
    [KnownType(typeof(PortData))]
    [XmlInclude(typeof(InterfaceData))]
    [KnownType(typeof(InterfaceData))]
    [XmlInclude(typeof(ViewData))]
    [KnownType(typeof(ViewData))]
    [XmlInclude(typeof(CellData))]
    [KnownType(typeof(CellData))]
    [XmlInclude(typeof(FigureGroupData))]
    [KnownType(typeof(FigureGroupData))]
    
    [XmlInclude(typeof(GridMapData))]
    [KnownType(typeof(GridMapData))]
    [XmlInclude(typeof(ScaleData))]
    [KnownType(typeof(ScaleData))]
    [XmlInclude(typeof(NumberDefinitionData))]
    [KnownType(typeof(NumberDefinitionData))]
    [XmlInclude(typeof(TechnologyData))]
    [KnownType(typeof(TechnologyData))]
    [XmlInclude(typeof(LibraryData))]
    [KnownType(typeof(LibraryData))]
    [XmlInclude(typeof(StatusData))]
    [KnownType(typeof(StatusData))]
    [XmlInclude(typeof(EdifData))]
    [KnownType(typeof(EdifData))]
    [XmlInclude(typeof(OrientationData))]
    [KnownType(typeof(OrientationData))]
    [XmlInclude(typeof(PointData))]
    [KnownType(typeof(PointData))]
    [XmlInclude(typeof(IntegerData))]
    [KnownType(typeof(IntegerData))]
    [XmlInclude(typeof(StringData))]
    [KnownType(typeof(StringData))]
    [XmlInclude(typeof(NameData))]
    [KnownType(typeof(NameData))]
    [XmlInclude(typeof(PropertyData))]
    [KnownType(typeof(PropertyData))]
    [XmlInclude(typeof(FillPatternData))]
    [KnownType(typeof(FillPatternData))]
    [XmlInclude(typeof(FigureGroupOverrideData))]
    [KnownType(typeof(FigureGroupOverrideData))]
    [XmlInclude(typeof(DisplayData))]
    [KnownType(typeof(DisplayData))]
    [XmlInclude(typeof(StringDisplayData))]
    [KnownType(typeof(StringDisplayData))]
    [XmlInclude(typeof(AbstractGeometryData))]
    [KnownType(typeof(AbstractGeometryData))]
    [XmlInclude(typeof(RectangleData))]
    [KnownType(typeof(RectangleData))]
    [XmlInclude(typeof(PathData))]
    [KnownType(typeof(PathData))]
    [XmlInclude(typeof(PolygonData))]
    [KnownType(typeof(PolygonData))]
    [XmlInclude(typeof(DotData))]
    [KnownType(typeof(DotData))]
    [XmlInclude(typeof(CircleData))]
    [KnownType(typeof(CircleData))]
    [XmlInclude(typeof(ArcData))]
    [KnownType(typeof(ArcData))]
    [XmlInclude(typeof(AnnotateData))]
    [KnownType(typeof(AnnotateData))]
    public abstract class AbstractParsecData : Entity
    {
        /// <summary>
        /// Quadceptデータへ変換
        /// </summary>
        /// <returns></returns>
        public virtual List<AbstractData> ToObjects()
        {
            // The base type produces no converted objects. It returns a new empty list, so callers
            // can always iterate the result without a null check.
            return new List<AbstractData>();
        }

        // MemberwiseClone copies fields one by one, so any referenced lists or child data are
        // shared between the original and the copy.
        public virtual AbstractParsecData Clone()
        {
            return (AbstractParsecData)MemberwiseClone();
        }
    }
}
