/*
 * Converts a TearDrop and its nested shapes between the model and the MessagePack schema. Both
 * edge objects and every fill object go through PcbAbstractDataConverter, while NetName, Layer and
 * ID are copied directly.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System;
using System.Linq;
using System.Text;

internal sealed class TearDropConverter : ISchemaInnerConverter<MessagePackSerializeSchemaTearDrop, TearDrop>
{
    private static readonly TearDropConverter Instance = new TearDropConverter();
    internal static TearDropConverter GetTearDropConverter()
    {
        return Instance;
    }

    public MessagePackSerializeSchemaTearDrop Convert(TearDrop item)
    {
        if (item != null)
        {
            // Each edge object is converted by the general converter, so the result depends on
            // what kind of shape the edge is.
            var value = new MessagePackSerializeSchemaTearDrop()
            {
                Version = 1,
                EdgeObject1 = PcbAbstractDataConverter.GetInstance().Convert(item.EdgeObject1),
                EdgeObject2 = PcbAbstractDataConverter.GetInstance().Convert(item.EdgeObject2)
            };
            // Fill objects are converted in order; a null list stays null in the record.
            value.FillObjects = item.FillObjects?.Select(t => PcbAbstractDataConverter.GetInstance().Convert(t)).ToArray();
            value.NetName = item.NetName;
            value.Layer = item.Layer;
            value.ID = item.ID;
            return value;
        }
        return default;
    }

    public TearDrop Convert(MessagePackSerializeSchemaTearDrop item)
    {
        if (item != null)
        {
            var value = new TearDrop()
            {
                EdgeObject1 = PcbAbstractDataConverter.GetInstance().Convert(item.EdgeObject1),
                EdgeObject2 = PcbAbstractDataConverter.GetInstance().Convert(item.EdgeObject2)
            };
            // Reading turns a missing fill list into an empty RaiseEventList. So a tear drop saved
            // with FillObjects null comes back with zero fill objects instead of null.
            value.FillObjects = new RaiseEventList<AbstractData>(item.FillObjects?.Select(t => PcbAbstractDataConverter.GetInstance().Convert(t)) ?? Enumerable.Empty<AbstractData>());
            value.NetName = item.NetName;
            value.Layer = item.Layer;
            value.ID = item.ID;
            return value;
        }
        return default;
    }
}
