/*
 * Converts an IPC layer export setting between its domain form and its MessagePack schema form in
 * both directions, and hands each layer set to LayerSetConverter. Both directions return null for
 * null input.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class ExportIPCLayerSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaExportIPCLayerSetting, ExportIPCLayerSetting>, ISchemaConverter
{
    /// <summary>
    /// One shared, stateless instance serves all callers.
    /// </summary>
    private static readonly ExportIPCLayerSettingConverter instance = new ExportIPCLayerSettingConverter();

    internal static ExportIPCLayerSettingConverter GetInstance()
      => instance;

    public MessagePackSerializeSchemaExportIPCLayerSetting Convert(ExportIPCLayerSetting item)
    {
        if (item is not null)
        {
            // Every schema object written here is stamped with version 1.
            var output = new MessagePackSerializeSchemaExportIPCLayerSetting
            {
                Version = 1,
            };
            // A null layer list stays null in the schema.
            output.ExportLayers = item.ExportLayers?.Select(LayerSetConverter.GetInstance().Convert).ToArray();
            output.IsEnable = item.IsEnable;
            output.Name = item.Name;
            output.IPCFunction = item.IPCFunction;

            return output;
        }
        return null;
    }

    public ExportIPCLayerSetting Convert(MessagePackSerializeSchemaExportIPCLayerSetting item)
    {
        if (item is not null)
        {
            var output = new ExportIPCLayerSetting();
            // A null schema layer list becomes an empty collection, so a null list does not
            // survive a round trip.
            output.ExportLayers = new(item.ExportLayers?.Select(LayerSetConverter.GetInstance().Convert)
                    ?? Enumerable.Empty<LayerSet>());
            output.IsEnable = item.IsEnable;
            output.Name = item.Name;
            output.IPCFunction = item.IPCFunction;

            return output;
        }
        return null;
    }
}
