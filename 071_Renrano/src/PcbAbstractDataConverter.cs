/*
 * Converts PCB AbstractData objects to and from their V1 MessagePack schema types by testing the
 * runtime type and passing the object to the converter for that type. Each of those converters is
 * obtained through its own static accessor. Both Convert overloads test the types in a fixed order
 * and return on the first match. The forward direction has a fallback that writes only the ID of
 * an unrecognized non-null item, but the reverse direction has none. One shared instance is
 * reachable through GetInstance.
 */
#pragma warning disable
using System;
using System.Windows;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;


/// <summary>
/// Implements ISchemaInnerConverter for the pair of schema PCB abstract data and PCB AbstractData,
/// together with ISchemaConverter.
/// </summary>
internal sealed class PcbAbstractDataConverter : global::Renrano.Data.Interface.ISchemaInnerConverter<global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAbstractData, global::Renrano.Data.PCB.AbstractData>, global::Renrano.Data.Interface.ISchemaConverter
{
    
    /// <summary>
    /// Returns the same static instance on every call. The class holds no instance fields, so
    /// sharing that instance carries no per-call state.
    /// </summary>
    internal static PcbAbstractDataConverter GetInstance()
    {
        return instance;
    }
    
    /// <summary>
    /// The is tests run from top to bottom and the first match wins. If an item's type derives from
    /// more than one listed type, only the earliest listed converter receives it, and reordering
    /// the tests can change which converter runs. A new AbstractData subtype needs its own test
    /// here, placed ahead of any listed type it derives from; otherwise it falls through to the
    /// ID-only fallback.
    /// </summary>
    public Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAbstractData Convert(Renrano.Data.PCB.AbstractData item)
    {
        if ((item is Renrano.Data.PCB.ConnectionPoint))
        {
            return global::ConnectionPointConverter2.GetConnectionPointConverter().Convert(((Renrano.Data.PCB.ConnectionPoint)(item)));
        }
        if ((item is Renrano.Data.PCB.PadStack))
        {
            return global::PadStackConverter.GetPadStackConverter().Convert(((Renrano.Data.PCB.PadStack)(item)));
        }
        if ((item is Renrano.Data.PCB.GeometryShape))
        {
            return global::GeometryShapeConverter.Instance().Convert(((Renrano.Data.PCB.GeometryShape)(item)));
        }
        if ((item is Renrano.Data.PCB.Panel))
        {
            return global::PanelConverter.GetPanelConverter().Convert(((Renrano.Data.PCB.Panel)(item)));
        }
        if ((item is Renrano.Data.PCB.TearDrop))
        {
            return global::TearDropConverter.GetTearDropConverter().Convert(((Renrano.Data.PCB.TearDrop)(item)));
        }
        if ((item is Renrano.Data.PCB.ErrorMark))
        {
            return global::ErrorMarkConverter.Instance().Convert(((Renrano.Data.PCB.ErrorMark)(item)));
        }
        if ((item is Renrano.Data.PCB.ControlPoint))
        {
            return global::ControlPointConverter2.GetControlPointConverter().Convert(((Renrano.Data.PCB.ControlPoint)(item)));
        }
        if ((item is Renrano.Data.PCB.Measure))
        {
            return global::MeasureConverter.GetMeasureConverter().Convert(((Renrano.Data.PCB.Measure)(item)));
        }
        if ((item is Renrano.Data.PCB.Rat))
        {
            return global::RatConverter.GetRatConverter().Convert(((Renrano.Data.PCB.Rat)(item)));
        }
        if ((item is Renrano.Data.PCB.AbstractVoid))
        {
            return global::AbstractVoidConverter.Instance().Convert(((Renrano.Data.PCB.AbstractVoid)(item)));
        }
        // PolyRoute is tested before Route, so if either type derives from the other, this order
        // decides which converter handles the item.
        if ((item is Renrano.Data.PCB.PolyRoute))
        {
            return global::PolyRouteConverter.GetInstance().Convert(((Renrano.Data.PCB.PolyRoute)(item)));
        }
        if ((item is Renrano.Data.PCB.Route))
        {
            return global::RouteConverter.GetInstance().Convert(((Renrano.Data.PCB.Route)(item)));
        }
        if ((item is Renrano.Data.PCB.FootPrint))
        {
            return global::FootPrintConverter2.GetInstance().Convert(((Renrano.Data.PCB.FootPrint)(item)));
        }
        if ((item is Renrano.Data.PCB.AbstractDrill))
        {
            return global::AbstractDrillConverter.GetInstance().Convert(((Renrano.Data.PCB.AbstractDrill)(item)));
        }
        if ((item is Renrano.Data.PCB.AbstractPad))
        {
            return global::AbstractPadConverter.GetInstance().Convert(((Renrano.Data.PCB.AbstractPad)(item)));
        }
        if ((item is Renrano.Data.PCB.AbstractLayerData))
        {
            return global::AbstractLayerDataConverter.GetAbstractLayerDataConverter().Convert(((Renrano.Data.PCB.AbstractLayerData)(item)));
        }
        // This is the fallback for a non-null item that matches none of the listed types. The
        // result is a concrete schema record holding only Version 1 and the item's ID, so none of
        // the item's other properties are written.
        if ((item != null))
        {
            return new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConcretePcbAbstractData() {
                    Version = 1,
                    ID = item.ID};
        }
        // This line is reached only when item is null, because every non-null item returns above;
        // Break is called before null is returned.
        global::Renrano.Utility.Debug.Setting.Break();
        return null;
    }
    
    /// <summary>
    /// Mirrors the forward overload, testing the schema types in the same order, and the first
    /// matching test decides which converter runs.
    /// </summary>
    public Renrano.Data.PCB.AbstractData Convert(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAbstractData item)
    {
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbConnectionPoint))
        {
            return global::ConnectionPointConverter2.GetConnectionPointConverter().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbConnectionPoint)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPadStack))
        {
            return global::PadStackConverter.GetPadStackConverter().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPadStack)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaGeometryShape))
        {
            return global::GeometryShapeConverter.Instance().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaGeometryShape)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPanel))
        {
            return global::PanelConverter.GetPanelConverter().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPanel)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTearDrop))
        {
            return global::TearDropConverter.GetTearDropConverter().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTearDrop)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaErrorMark))
        {
            return global::ErrorMarkConverter.Instance().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaErrorMark)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbControlPoint))
        {
            return global::ControlPointConverter2.GetControlPointConverter().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbControlPoint)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMeasure))
        {
            return global::MeasureConverter.GetMeasureConverter().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMeasure)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRat))
        {
            return global::RatConverter.GetRatConverter().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRat)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractVoid))
        {
            return global::AbstractVoidConverter.Instance().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractVoid)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPolyRoute))
        {
            return global::PolyRouteConverter.GetInstance().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPolyRoute)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRoute))
        {
            return global::RouteConverter.GetInstance().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRoute)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbFootPrint))
        {
            return global::FootPrintConverter2.GetInstance().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbFootPrint)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractDrill))
        {
            return global::AbstractDrillConverter.GetInstance().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractDrill)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractPad))
        {
            return global::AbstractPadConverter.GetInstance().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractPad)(item)));
        }
        if ((item is Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractLayerData))
        {
            return global::AbstractLayerDataConverter.GetAbstractLayerDataConverter().Convert(((Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractLayerData)(item)));
        }
        // There is no ID-only fallback in this direction: null and any schema object of none of
        // the listed types both reach Break and return null. The concrete record written by the
        // forward fallback therefore loads as null unless its type matches one of the tests above.
        global::Renrano.Utility.Debug.Setting.Break();
        return null;
    }
    
    /// <summary>
    /// Created once when the type is initialized and returned by GetInstance, so every caller
    /// shares this object.
    /// </summary>
    private static readonly PcbAbstractDataConverter instance = new PcbAbstractDataConverter();
}
