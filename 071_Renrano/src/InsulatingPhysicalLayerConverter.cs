/*
 * Copies an insulating physical layer to and from the version 1 MessagePack schema, mapping the
 * model's temp to LayerNumber and back alongside material name, thickness and the visible and
 * enable flags.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class InsulatingPhysicalLayerConverter : ISchemaInnerConverter<MessagePackSerializeSchemaInsulatingPhysicalLayer, InsulatingPhysicalLayer>
{
    internal static InsulatingPhysicalLayerConverter GetInstance() => _instance;
    private static readonly InsulatingPhysicalLayerConverter _instance = new InsulatingPhysicalLayerConverter();

    public MessagePackSerializeSchemaInsulatingPhysicalLayer Convert(InsulatingPhysicalLayer item)
    {
        // A null layer yields a null schema object, and reading mirrors this.
        if (item is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaInsulatingPhysicalLayer()
        {
            Version = 1,
            MaterialName = item.MaterialName,
            Thickness = item.Thickness,
            LayerNumber = item.temp,
            IsVisible = item.IsVisible,
            IsEnable = item.IsEnable
        };
    }

    public InsulatingPhysicalLayer Convert(MessagePackSerializeSchemaInsulatingPhysicalLayer item)
    {
        if (item is null)
        {
            return null;
        }
        // Unlike the conductive and none layers, this kind has no nested editable layer list to
        // convert, so the copy is flat.
        return new InsulatingPhysicalLayer()
        {
            MaterialName = item.MaterialName,
            Thickness = item.Thickness,
            temp = item.LayerNumber,
            IsVisible = item.IsVisible,
            IsEnable = item.IsEnable
        };
    }
}
