/*
 * Converts the visible-layer settings, which hold only a list of export layer settings, between
 * the model and the version 1 MessagePack schema. Each entry is mapped by
 * ExportLayerSettingConverter. Saving keeps a null list as a null array, while loading turns a
 * null array into an empty RaiseEventList, so a null list does not survive a round trip.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed class VisibleLayerSettingConverter
                : Renrano.Data.Interface.ISchemaInnerConverter<MessagePackSerializeSchemaVisibleLayerSetting, VisibleLayerSetting>, Renrano.Data.Interface.ISchemaConverter
{
    internal static VisibleLayerSettingConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaVisibleLayerSetting Convert(VisibleLayerSetting item)
    {
        if (item != null)
            return new MessagePackSerializeSchemaVisibleLayerSetting()
            {
                Version = 1,
                ExportLayerSettings = item.ExportLayerSettings?.Select(ExportLayerSettingConverter.GetInstance().Convert).ToArray()
            };
        return null;
    }

    public VisibleLayerSetting Convert(MessagePackSerializeSchemaVisibleLayerSetting item)
    {
        if (item != null)
            return new VisibleLayerSetting()
            {
                ExportLayerSettings = new RaiseEventList<ExportLayerSetting>(item.ExportLayerSettings?.Select(ExportLayerSettingConverter.GetInstance().Convert) ?? System.Linq.Enumerable.Empty<ExportLayerSetting>())
            };
        return null;
    }

    /// <summary>
    /// Created by the static initializer before GetInstance's first call.
    /// </summary>
    private static readonly VisibleLayerSettingConverter instance = new VisibleLayerSettingConverter();
}
