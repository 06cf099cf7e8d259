/*
 * Translates an arrow between the domain Arrow and its version-1 MessagePack schema form, field by
 * field. A shared instance comes from GetInstance, and null maps to null both ways.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class ArrowConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaArrow, Arrow>
{
    /// <summary>
    /// Single instance built with the type; the converter holds nothing that differs between calls.
    /// </summary>
    private static readonly ArrowConverter _instance = new ArrowConverter();

    internal static ArrowConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaArrow Convert(Arrow item)
    {
        if (item is null) return null;
        // Version is fixed at 1; Layer, Type, Thickness, Color, both endpoints and InstanceID are
        // copied as they are.
        return new Schema.V1.MessagePackSerializeSchemaArrow
        {
            Version = 1,
            Layer = item.Layer,
            Type = item.Type,
            Thickness = item.Thickness,
            Color = item.Color,
            StartX = item.StartX,
            StartY = item.StartY,
            EndX = item.EndX,
            EndY = item.EndY,
            InstanceID = item.InstanceID,
        };
    }

    public Arrow Convert(Schema.V1.MessagePackSerializeSchemaArrow item)
    {
        // Reading ignores the stored Version entirely and restores the nine shared fields.
        if (item is null) return null;
        return new Arrow
        {
            Layer = item.Layer,
            Type = item.Type,
            Thickness = item.Thickness,
            Color = item.Color,
            StartX = item.StartX,
            StartY = item.StartY,
            EndX = item.EndX,
            EndY = item.EndY,
            InstanceID = item.InstanceID,
        };
    }
}
