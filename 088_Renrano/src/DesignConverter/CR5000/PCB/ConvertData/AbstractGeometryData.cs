/*
 * Base type for the converter's geometry shapes, serialized by both DataContract and
 * XmlSerializer. The paired KnownType and XmlInclude attributes register each derived shape, so a
 * field typed as this class can round-trip as its concrete subtype under either serializer. Clone
 * returns a shallow copy.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.DesignConverter.Utility;
using d = Renrano.Data;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    // Each subtype is listed twice because DataContractSerializer reads only KnownType and
    // XmlSerializer reads only XmlInclude. A new shape subclass must be added to both lists, or
    // serializing it through a base-typed member fails.
    [DataContract(
        Name ="AbstractGeometryData", Namespace = "http://contracts.designconv.example/2011/conv")]
    [KnownType(typeof(CircleData))]
    [XmlInclude(typeof(CircleData))]
    [KnownType(typeof(DonutData))]
    [XmlInclude(typeof(DonutData))]
    [KnownType(typeof(OblongData))]
    [XmlInclude(typeof(OblongData))]
    [KnownType(typeof(LineData))]
    [XmlInclude(typeof(LineData))]
    [KnownType(typeof(DashLineParametersData))]
    [XmlInclude(typeof(DashLineParametersData))]
    [KnownType(typeof(SurfaceData))]
    [XmlInclude(typeof(SurfaceData))]
    [KnownType(typeof(OpenShapeData))]
    [XmlInclude(typeof(OpenShapeData))]
    [KnownType(typeof(ThermalFigureData))]
    [XmlInclude(typeof(ThermalFigureData))]
    [KnownType(typeof(SquareHoleFigureData))]
    [XmlInclude(typeof(SquareHoleFigureData))]
    [KnownType(typeof(TextData))]
    [XmlInclude(typeof(TextData))]
    [KnownType(typeof(RectangleData))]
    [XmlInclude(typeof(RectangleData))]
    [KnownType(typeof(OvalData))]
    [XmlInclude(typeof(OvalData))]
    [KnownType(typeof(MeshplaneData))]
    [XmlInclude(typeof(MeshplaneData))]
    [KnownType(typeof(SubMeshplaneData))]
    [XmlInclude(typeof(SubMeshplaneData))]
    [KnownType(typeof(AngleDimensionData))]
    [XmlInclude(typeof(AngleDimensionData))]
    [KnownType(typeof(LinearDimensionData))]
    [XmlInclude(typeof(LinearDimensionData))]
    [KnownType(typeof(RadiusDimensionData))]
    [XmlInclude(typeof(RadiusDimensionData))]
    [KnownType(typeof(DiameterDimensionData))]
    [XmlInclude(typeof(DiameterDimensionData))]
    [KnownType(typeof(AbstractDimensionData))]
    [XmlInclude(typeof(AbstractDimensionData))]
    public class AbstractGeometryData : AbstractParsecData
    {
        // MemberwiseClone copies the runtime type, so a subclass instance clones as that subclass,
        // but any reference-typed fields are shared with the original.
        public virtual AbstractGeometryData Clone()
        {
            return (AbstractGeometryData)MemberwiseClone();
        }
    }
}
