/*
 * Converts the PCB grid environment settings to and from the MessagePack schema form. The current
 * grid and every entry of the grid list are passed through the shared GridSettingConverter.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class PcbEnvironmentGridSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbEnvironmentGridSetting, PCBEnvironmentGridSetting>, ISchemaConverter
{
    private static readonly PcbEnvironmentGridSettingConverter instance = new PcbEnvironmentGridSettingConverter();

    internal static PcbEnvironmentGridSettingConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbEnvironmentGridSetting Convert(PCBEnvironmentGridSetting item)
    {
        if (item == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbEnvironmentGridSetting()
        {
            Version = 1,
            CurrentGrid = GridSettingConverter.GetInstance().Convert(item.CurrentGrid),
            VisibleGrid = item.VisibleGrid,
            GridType = item.GridType,
            GridSettingList = item.GridSettingList?.Select(GridSettingConverter.GetInstance().Convert).ToArray(),
        };
    }

    public PCBEnvironmentGridSetting Convert(MessagePackSerializeSchemaPcbEnvironmentGridSetting item)
    {
        if (item == null)
        {
            return null;
        }

        return new PCBEnvironmentGridSetting()
        {
            CurrentGrid = GridSettingConverter.GetInstance().Convert(item.CurrentGrid),
            VisibleGrid = item.VisibleGrid,
            GridType = item.GridType,
            GridSettingList = new System.Collections.ObjectModel.ObservableCollection<GridSetting>(item.GridSettingList?.Select(GridSettingConverter.GetInstance().Convert) ?? Enumerable.Empty<GridSetting>()),
        };
    }
}
