/*
 * Converts one layer's copper-connect settings to and from the version-1 MessagePack schema. The
 * layer is copied as it is. The Pad, Via and SMD entries are each passed through
 * CopperConnectSettingOfEachShapeConverter, whose paired Convert overloads handle the two
 * directions, so those nested settings follow that converter's null handling. The shared instance
 * holds no state.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;

internal sealed class CopperConnectSettingLayerSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCopperConnectSettingLayerSetting, CopperConnectSettingLayerSetting>, ISchemaConverter
{
    internal static CopperConnectSettingLayerSettingConverter Instance()
    {
        return instance;
    }

    private static readonly CopperConnectSettingLayerSettingConverter instance = new CopperConnectSettingLayerSettingConverter();

    /// <summary>
    /// CopperConnectSettingLayerSetting > MessagePackSerializeSchemaCopperConnectSettingLayerSetting
    /// </summary>
    public MessagePackSerializeSchemaCopperConnectSettingLayerSetting Convert(CopperConnectSettingLayerSetting item)
    {
        if (item != null)
        {
            // Version is written as 1 on save, but the load direction does not read it back.
            return new MessagePackSerializeSchemaCopperConnectSettingLayerSetting
            {
                Version = 1,
                Pad = CopperConnectSettingOfEachShapeConverter.Instance().Convert(item.Pad),
                Via = CopperConnectSettingOfEachShapeConverter.Instance().Convert(item.Via),
                SMD = CopperConnectSettingOfEachShapeConverter.Instance().Convert(item.SMD),
                Layer = item.Layer,
            };
        }
        return null;
    }

    /// <summary>
    /// MessagePackSerializeSchemaCopperConnectSettingLayerSetting > CopperConnectSettingLayerSetting
    /// </summary>
    public CopperConnectSettingLayerSetting Convert(MessagePackSerializeSchemaCopperConnectSettingLayerSetting item)
    {
        // A null schema object yields null rather than a settings object with default fields, so
        // callers must allow for a missing layer setting.
        if (item != null)
        {
            return new CopperConnectSettingLayerSetting
            {
                Pad = CopperConnectSettingOfEachShapeConverter.Instance().Convert(item.Pad),
                Via = CopperConnectSettingOfEachShapeConverter.Instance().Convert(item.Via),
                SMD = CopperConnectSettingOfEachShapeConverter.Instance().Convert(item.SMD),
                Layer = item.Layer
            };
        }
        return null;
    }
}
