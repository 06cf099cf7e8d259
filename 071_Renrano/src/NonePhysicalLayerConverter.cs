/*
 * Copies a none physical layer, which holds only nested editable layers, the layer number and the
 * visible and enable flags, to and from the version 1 MessagePack schema.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System;
using System.Linq;

internal sealed class NonePhysicalLayerConverter : ISchemaInnerConverter<MessagePackSerializeSchemaNonePhysicalLayer, NonePhysicalLayer>
{
    internal static NonePhysicalLayerConverter GetInstance() => _instance;
    private static readonly NonePhysicalLayerConverter _instance = new NonePhysicalLayerConverter();

    public MessagePackSerializeSchemaNonePhysicalLayer Convert(NonePhysicalLayer item)
    {
        if (item is null)
        {
            return null;
        }
        // Each editable layer goes through the editable layer converter; null Layers is written as
        // null, not as an empty array.
        return new MessagePackSerializeSchemaNonePhysicalLayer()
        {
            Version = 1,
            Layers = item.Layers?.Select(EditableLayerConverter.GetEditableLayerConverter().Convert).ToArray(),
            LayerNumber = item.temp,
            IsVisible = item.IsVisible,
            IsEnable = item.IsEnable,
        };
    }


    public NonePhysicalLayer Convert(MessagePackSerializeSchemaNonePhysicalLayer item)
    {
        if (item is null)
        {
            return null;
        }
        // Reading turns a null array into an empty RaiseEventList, so null and empty both load as
        // an empty list; temp is restored from LayerNumber.
        return new NonePhysicalLayer()
        {
            Layers = new RaiseEventList<EditableLayer>(item.Layers?.Select(EditableLayerConverter.GetEditableLayerConverter().Convert) ?? Enumerable.Empty<EditableLayer>()),
            temp = item.LayerNumber,
            IsVisible = item.IsVisible,
            IsEnable = item.IsEnable
        };
    }
}
