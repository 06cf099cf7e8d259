/*
 * Maps physical layers between the in-memory AbstractPhysicalLayer hierarchy and version 1
 * MessagePack schema objects, routing insulating, conductive and none layers by runtime type to
 * their own converters. The fields every kind shares are the layer number, taken from temp, and
 * the visible and enable flags. Other non-null layers are written as
 * MessagePackSerializeSchemaConcreteAbstractPhysicalLayer, which reading does not map back.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;
using System;

internal sealed class AbstractPhysicalLayerConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractPhysicalLayer, AbstractPhysicalLayer>
{
    internal static AbstractPhysicalLayerConverter GetInstance() => _instance;
    private static readonly AbstractPhysicalLayerConverter _instance = new AbstractPhysicalLayerConverter();

    public MessagePackSerializeSchemaAbstractPhysicalLayer Convert(AbstractPhysicalLayer item)
    {
        // Null matches none of the type patterns and falls through to default, returning null.
        switch (item)
        {
            case InsulatingPhysicalLayer _insulatingItem:
                return InsulatingPhysicalLayerConverter.GetInstance().Convert(_insulatingItem);
            case ConductivePhysicalLayer _conductiveItem:
                return ConductivePhysicalLayerConverter.GetInstance().Convert(_conductiveItem);
            case NonePhysicalLayer _noneItem:
                return NonePhysicalLayerConverter.GetInstance().Convert(_noneItem);
            default:
                if (item is not null)
                {
                    // Only the three shared fields are kept, so any subtype-specific data of an
                    // unrecognised layer is dropped.
                    return new MessagePackSerializeSchemaConcreteAbstractPhysicalLayer()
                    {
                        Version = 1,
                        LayerNumber = item.temp,
                        IsVisible = item.IsVisible,
                        IsEnable = item.IsEnable,
                    };
                }
                Setting.Break();
                return null;
        }
    }

    public AbstractPhysicalLayer Convert(MessagePackSerializeSchemaAbstractPhysicalLayer item)
    {
        switch (item)
        {
            case MessagePackSerializeSchemaInsulatingPhysicalLayer _insulatingItem:
                return InsulatingPhysicalLayerConverter.GetInstance().Convert(_insulatingItem);
            case MessagePackSerializeSchemaConductivePhysicalLayer _conductiveItem:
                return ConductivePhysicalLayerConverter.GetInstance().Convert(_conductiveItem);
            case MessagePackSerializeSchemaNonePhysicalLayer _noneItem:
                return NonePhysicalLayerConverter.GetInstance().Convert(_noneItem);
            // Reading handles just the three subtype schemas; the concrete fallback type written
            // above, any other type and null all return null here.
            default:
                Setting.Break();
                return null;
        }
    }
}
