/*
 * Maps an export layer setting between the PCB model and its MessagePack schema form in both
 * directions, passing null through as null. Layer lists go item by item through LayerSetConverter,
 * and the working layer goes through WorkingLayerSetConverter.
 */
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

/// <summary>
/// <see cref="MessagePackSerializeSchemaExportLayerSetting"/> - <see cref="ExportLayerSetting"/> 네임스페이스 간 변환 로직을 제공하는 클래스 입니다.<br/>
///
/// </summary>
internal sealed class ExportLayerSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaExportLayerSetting, ExportLayerSetting>
{
    /// <summary>
    /// Created once when the class is first used; the converter keeps no state of its own, so one
    /// instance serves every caller.
    /// </summary>
    private static readonly ExportLayerSettingConverter _instance = new ExportLayerSettingConverter();

    /// <summary>
    /// ExportLayerSettingConverter의 인스턴스를 반환합니다.
    /// </summary>
    /// <returns> ExportLayerSettingConverter의 인스턴스 </returns>
    internal static ExportLayerSettingConverter GetInstance()
    {
        return _instance;
    }

    public MessagePackSerializeSchemaExportLayerSetting Convert(ExportLayerSetting item)
    {
        if (item != null)
        {
            // Stamps Version 1 on the schema object; a null ExportLayers list stays null here,
            // while a list of three layers becomes a three-item array.
            return new MessagePackSerializeSchemaExportLayerSetting()
            {
                Version = 1,
                ExportLayers = item.ExportLayers?.Select(LayerSetConverter.GetInstance().Convert).ToArray(),
                IsEnable = item.IsEnable,
                Name = item.Name,
                FlipType = item.FlipType,
                OffsetX = item.OffsetX,
                OffsetY = item.OffsetY,
                WorkingLayer = WorkingLayerSetConverter.GetInstance().Convert(item.WorkingLayer)
            };
        }

        return null;
    }

    public ExportLayerSetting Convert(MessagePackSerializeSchemaExportLayerSetting item)
    {
        if (item != null)
        {
            // A null ExportLayers array becomes an empty list instead, so a setting saved with no
            // list reads back with zero layers rather than null; Version is not read.
            return new ExportLayerSetting
            {
                ExportLayers = new RaiseEventList<LayerSet>(item.ExportLayers?.Select(LayerSetConverter.GetInstance().Convert) ??
                                                            Enumerable.Empty<LayerSet>()),
                IsEnable = item.IsEnable,
                Name = item.Name,
                FlipType = item.FlipType,
                OffsetX = item.OffsetX,
                OffsetY = item.OffsetY,
                WorkingLayer = WorkingLayerSetConverter.GetInstance().Convert(item.WorkingLayer)
            };
        }

        return null;
    }
}
