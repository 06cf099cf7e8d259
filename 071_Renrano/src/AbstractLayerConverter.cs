/*
 * Maps layers between the in-memory AbstractLayer hierarchy and version 1 MessagePack schema
 * objects in both directions, choosing by runtime type between the editable and system layer
 * converters. Writing falls back to a base schema object that holds only color and fill type;
 * reading has no such fallback.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;
using System;

internal sealed class AbstractLayerConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractLayer, AbstractLayer>
{
    internal static AbstractLayerConverter GetInstance() => _instance;
    private static readonly AbstractLayerConverter _instance = new AbstractLayerConverter();

    public MessagePackSerializeSchemaAbstractLayer Convert(AbstractLayer item)
    {
        // Type patterns never match null, so a null item falls to default, skips the fallback and
        // returns null.
        switch (item)
        {
            case EditableLayer _editItem:
                return EditableLayerConverter.GetEditableLayerConverter().Convert(_editItem);
            case SystemLayer _systemItem:
                return SystemLayerConverter.GetInstance().Convert(_systemItem);
            default:
                if (item is not null)
                {
                    return new MessagePackSerializeSchemaAbstractLayer()
                    {
                        Version = 1,
                        Color = item.Color,
                        FilledType = item.FilledType
                    };
                }
                Setting.Break();
                return null;
        }
    }

    public AbstractLayer Convert(MessagePackSerializeSchemaAbstractLayer item)
    {
        // A bare base-schema object, such as one the write fallback produced, matches neither case
        // and reads back as null.
        switch (item)
        {
            case MessagePackSerializeSchemaEditableLayer _editItem:
                return EditableLayerConverter.GetEditableLayerConverter().Convert(_editItem);
            case MessagePackSerializeSchemaSystemLayer _systemItem:
                return SystemLayerConverter.GetInstance().Convert(_systemItem);
            default:
                Setting.Break();
                return null;
        }
    }
}
