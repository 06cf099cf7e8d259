/*
 * Maps a Rat between the model and the MessagePack schema by copying its net name, its start and
 * end coordinates, the From/To layer pair at each end, and its ID.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class RatConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRat, Rat>
{
    private static readonly RatConverter Instance = new RatConverter();
    internal static RatConverter GetRatConverter()
    {
        return Instance;
    }

    public MessagePackSerializeSchemaRat Convert(Rat item)
    {
        if (item != null)
        {
            // Version 1 is written here. The reading method ignores it and copies the same ten
            // fields back, so a field added to one side has to be added to the other.
            return new MessagePackSerializeSchemaRat
            {
                Version = 1,
                NetName = item.NetName,
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                StartLayerFrom = item.StartLayerFrom,
                StartLayerTo = item.StartLayerTo,
                EndLayerFrom = item.EndLayerFrom,
                EndLayerTo = item.EndLayerTo,
                ID = item.ID
            };
        }
        // A null Rat gives a null record, and the reverse method likewise returns null for a null
        // record.
        return default;
    }

    public Rat Convert(MessagePackSerializeSchemaRat item)
    {
        if (item != null)
        {
            return new Rat
            {
                NetName = item.NetName,
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                StartLayerFrom = item.StartLayerFrom,
                StartLayerTo = item.StartLayerTo,
                EndLayerFrom = item.EndLayerFrom,
                EndLayerTo = item.EndLayerTo,
                ID = item.ID
            };
        }
        return default;
    }
}
