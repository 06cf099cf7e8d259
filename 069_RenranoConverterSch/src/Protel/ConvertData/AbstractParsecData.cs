/*
 * Base type for the records produced by the Protel parser. Each XmlInclude/KnownType pair lets the
 * XML and data contract serializers read and write that subtype wherever the declared type is
 * AbstractParsecData. Subclasses override ToObjects to turn their parsed values into AbstractData
 * objects and can hide Clone with a typed copy.
 */
using Renrano.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
  // A subtype missing from this list cannot be serialized or deserialized through a member typed
  // as AbstractParsecData, so each new subclass needs both attributes here.
  [XmlInclude(typeof(NetData))]
  [KnownType(typeof(NetData))]
  [XmlInclude(typeof(NoSOLDAFENData))]
  [KnownType(typeof(NoSOLDAFENData))]
  [XmlInclude(typeof(SymbolData))]
  [KnownType(typeof(SymbolData))]
  [XmlInclude(typeof(TitleBoxData))]
  [KnownType(typeof(TitleBoxData))]
  [XmlInclude(typeof(DeviceBlockData))]
  [KnownType(typeof(DeviceBlockData))]
  [XmlInclude(typeof(FontData))]
  [KnownType(typeof(FontData))]
  [XmlInclude(typeof(HeaderData))]
  [KnownType(typeof(HeaderData))]
  [XmlInclude(typeof(SheetData))]
  [KnownType(typeof(SheetData))]
  [XmlInclude(typeof(AttributeTextData))]
  [KnownType(typeof(AttributeTextData))]
  [XmlInclude(typeof(AbstractNetData))]
  [KnownType(typeof(AbstractNetData))]
  [XmlInclude(typeof(SignalWireData))]
  [KnownType(typeof(SignalWireData))]
  [XmlInclude(typeof(PowerPinData))]
  [KnownType(typeof(PowerPinData))]
  [XmlInclude(typeof(PortPinData))]
  [KnownType(typeof(PortPinData))]
  [XmlInclude(typeof(PinData))]
  [KnownType(typeof(PinData))]
  [XmlInclude(typeof(LabelData))]
  [KnownType(typeof(LabelData))]
  [XmlInclude(typeof(JunctionData))]
  [KnownType(typeof(JunctionData))]
  [XmlInclude(typeof(DevicePinData))]
  [KnownType(typeof(DevicePinData))]
  [XmlInclude(typeof(BusData))]
  [KnownType(typeof(BusData))]
  [XmlInclude(typeof(AbstractEmbedData))]
  [KnownType(typeof(AbstractEmbedData))]
  [XmlInclude(typeof(EmbedImageData))]
  [KnownType(typeof(EmbedImageData))]
  [XmlInclude(typeof(PointData))]
  [KnownType(typeof(PointData))]
  [XmlInclude(typeof(AbstractGeometryData))]
  [KnownType(typeof(AbstractGeometryData))]
  [XmlInclude(typeof(TextData))]
  [KnownType(typeof(TextData))]
  [XmlInclude(typeof(RectangleData))]
  [KnownType(typeof(RectangleData))]
  [XmlInclude(typeof(PolygonData))]
  [KnownType(typeof(PolygonData))]
  [XmlInclude(typeof(BezierData))]
  [KnownType(typeof(BezierData))]
  [XmlInclude(typeof(PathData))]
  [KnownType(typeof(PathData))]
  [XmlInclude(typeof(ImageData))]
  [KnownType(typeof(ImageData))]
  [XmlInclude(typeof(IEEEData))]
  [KnownType(typeof(IEEEData))]
  [XmlInclude(typeof(CircleData))]
  [KnownType(typeof(CircleData))]
  [XmlInclude(typeof(ArcData))]
  [KnownType(typeof(ArcData))]
  [DataContract(Name = "AbstractParsecData")]
  public abstract class AbstractParsecData : Entity
  {
    public AbstractParsecData()
    {

    }

    // The default gives an empty list rather than null, so callers can iterate the result of any
    // subclass, even one that produces no objects.
    public virtual List<AbstractData> ToObjects()
    {
      return new List<AbstractData>();
    }

    public virtual AbstractParsecData Clone()
    {
      // MemberwiseClone makes a shallow copy, so lists and other reference-type fields stay shared
      // between the original and the copy.
      return (AbstractParsecData)this.MemberwiseClone();
    }
  }
}
