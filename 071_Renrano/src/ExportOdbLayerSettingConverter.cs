/*
 * Converts an ODB export layer setting between the PCB model and the MessagePack schema V2 object.
 * It copies the enable flag, name, layer number and type, and converts each entry of ExportLayers
 * through LayerSetConverter's shared instance.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Utility.Collection;

internal sealed class ExportOdbLayerSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaExportOdbLayerSetting, ExportOdbLayerSetting>, ISchemaConverter
{
    private static readonly ExportOdbLayerSettingConverter instance = new ExportOdbLayerSettingConverter();

    internal static ExportOdbLayerSettingConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaExportOdbLayerSetting Convert(ExportOdbLayerSetting item)
    {
        if (item == null)
            return null;

        // Version 1 is written here but is not checked when reading.
        return new MessagePackSerializeSchemaExportOdbLayerSetting()
        {
            Version = 1,
            ExportLayers = item.ExportLayers?.Select(LayerSetConverter.GetInstance().Convert).ToArray(),
            IsEnable = item.IsEnable,
            Name = item.Name,
            LayerNo = item.LayerNo,
            OdbLayerType = item.OdbLayerType,
        };
    }

    public ExportOdbLayerSetting Convert(MessagePackSerializeSchemaExportOdbLayerSetting item)
    {
        if (item == null)
            return null;

        // A missing ExportLayers array is read back as an empty RaiseEventList, so a null written
        // on save becomes an empty list after load; elements keep their order.
        return new ExportOdbLayerSetting()
        {
            ExportLayers = new RaiseEventList<LayerSet>(item.ExportLayers?.Select(LayerSetConverter.GetInstance().Convert) ?? Enumerable.Empty<LayerSet>()),
            IsEnable = item.IsEnable,
            Name = item.Name,
            LayerNo = item.LayerNo,
            OdbLayerType = item.OdbLayerType,
        };
    }
}
