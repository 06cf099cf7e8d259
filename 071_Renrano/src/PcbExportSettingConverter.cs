/*
 * Converts the PCB export setting between the model and the V2 MessagePack schema. In both
 * directions it hands each export layer setting to ExportLayerSettingConverter, and null input
 * returns null.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class PcbExportSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbExportSetting, PCBExportSetting>, ISchemaConverter
{
    private static readonly PcbExportSettingConverter instance = new PcbExportSettingConverter();

    internal static PcbExportSettingConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbExportSetting Convert(PCBExportSetting item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaPcbExportSetting()
            {
                Version = 2,
                ExportLayerSettings = item.ExportLayerSettings?.Select(x => ExportLayerSettingConverter.GetInstance().Convert(x)).ToArray()
            };
        }

        return null;
    }

    public PCBExportSetting Convert(MessagePackSerializeSchemaPcbExportSetting item)
    {
        if (item != null)
        {
            return new PCBExportSetting()
            {
                ExportLayerSettings = new RaiseEventList<ExportLayerSetting>(item.ExportLayerSettings?.Select(x => ExportLayerSettingConverter.GetInstance().Convert(x)) ?? Enumerable.Empty<ExportLayerSetting>())
            };
        }

        return null;
    }
}
