/*
 * Maps a Measure to and from its MessagePack schema record by copying its start and end
 * coordinates, MeasureType and ID.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class MeasureConverter : ISchemaInnerConverter<MessagePackSerializeSchemaMeasure, Measure>
{
    private static readonly MeasureConverter Instance = new MeasureConverter();
    internal static MeasureConverter GetMeasureConverter()
    {
        return Instance;
    }

    public MessagePackSerializeSchemaMeasure Convert(Measure item)
    {
        // A null Measure serializes to null, not to an empty record.
        if (item != null)
        {
            // Version 1 marks the record's schema. The reverse method ignores it and sets the same
            // six fields back.
            return new MessagePackSerializeSchemaMeasure
            {
                Version = 1,
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                MeasureType = item.MeasureType,
                ID = item.ID
            };
        }
        return default;
    }

    public Measure Convert(MessagePackSerializeSchemaMeasure item)
    {
        // A null record likewise reads back as null.
        if (item != null)
        {
            return new Measure
            {
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                MeasureType = item.MeasureType,
                ID = item.ID
            };
        }
        return default;
    }
}
