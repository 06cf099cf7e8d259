/*
 * Maps an arc between the domain Arc model and the version-1 MessagePack schema object, copying
 * the same thirteen fields in each direction through two Convert overloads. GetInstance hands out
 * one shared instance, and in both directions a null argument returns null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class ArcConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaArc, Arc>
{
    /// <summary>
    /// Created once, when the type is initialized; the class keeps no per-call state, so one
    /// instance serves every caller.
    /// </summary>
    private static readonly ArcConverter _instance = new ArcConverter();

    internal static ArcConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaArc Convert(Arc item)
    {
        if (item is null) return null;
        // The schema side is stamped with Version 1, the only field the schema object has and the
        // domain Arc lacks.
        return new Schema.V1.MessagePackSerializeSchemaArc
        {
            Version = 1,
            CircleType = item.CircleType,
            StartAngle = item.StartAngle,
            EndAngle = item.EndAngle,
            IsClockwise = item.IsClockwise,
            LineType = item.LineType,
            FilledType = item.FilledType,
            LineColor = item.LineColor,
            FilledColor = item.FilledColor,
            Thickness = item.Thickness,
            CenterX = item.CenterX,
            CenterY = item.CenterY,
            Radius = item.Radius,
            InstanceID = item.InstanceID,
        };
    }

    public Arc Convert(Schema.V1.MessagePackSerializeSchemaArc item)
    {
        // The stored Version is neither checked nor copied; only the thirteen shared fields come
        // back.
        if (item is null) return null;
        return new Arc
        {
            CircleType = item.CircleType,
            StartAngle = item.StartAngle,
            EndAngle = item.EndAngle,
            IsClockwise = item.IsClockwise,
            LineType = item.LineType,
            FilledType = item.FilledType,
            LineColor = item.LineColor,
            FilledColor = item.FilledColor,
            Thickness = item.Thickness,
            CenterX = item.CenterX,
            CenterY = item.CenterY,
            Radius = item.Radius,
            InstanceID = item.InstanceID,
        };
    }

}
