/*
 * Copies a bus's type, thickness, colour, endpoints and instance ID between the domain Bus and its
 * version-1 MessagePack schema form; null stays null either way.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class BusConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaBus, Bus>
{
    /// <summary>
    /// One shared instance, which GetInstance hands to every caller.
    /// </summary>
    private static readonly BusConverter _instance = new BusConverter();

    internal static BusConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaBus Convert(Bus item)
    {
        if (item is null) return null;
        // Version is set to 1 on save; unlike the arrow and comment-line schemas, no Layer is
        // copied.
        return new Schema.V1.MessagePackSerializeSchemaBus
        {
            Version = 1,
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

    public Bus Convert(Schema.V1.MessagePackSerializeSchemaBus item)
    {
        // The stored Version is ignored when reading.
        if (item is null) return null;
        return new Bus
        {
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
