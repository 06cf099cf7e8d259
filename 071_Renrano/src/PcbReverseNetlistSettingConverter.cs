/*
 * Copies the three flags of a PCBReverseNetlistSetting to and from its MessagePack schema object.
 * A null input gives null in both directions, and callers share one stateless instance through
 * GetInstance.
 */
using System;

using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

using Renrano.Data.PCB;

sealed class PcbReverseNetlistSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbReverseNetlistSetting, PCBReverseNetlistSetting>
{
    static readonly PcbReverseNetlistSettingConverter _converter = new PcbReverseNetlistSettingConverter();
    internal static PcbReverseNetlistSettingConverter GetInstance() => _converter;
    public MessagePackSerializeSchemaPcbReverseNetlistSetting Convert(PCBReverseNetlistSetting item)
    {
        if(item is not null)
        {
            // Version is stamped as 1. The three flags are copied unchanged.
            return new MessagePackSerializeSchemaPcbReverseNetlistSetting
            {
                Version = 1,
                ContainsJumper = item.ContainsJumper,
                ContainsTestLand = item.ContainsTestLand,
                IsUseFixNet = item.IsUseFixNet,
            };
        }
        return default;
    }

    public PCBReverseNetlistSetting Convert(MessagePackSerializeSchemaPcbReverseNetlistSetting item)
    {
        if(item is not null)
        {
            // Version is not read back. The schema flags map one to one onto the setting.
            return new PCBReverseNetlistSetting
            {
                ContainsJumper = item.ContainsJumper,
                ContainsTestLand = item.ContainsTestLand,
                IsUseFixNet = item.IsUseFixNet,
            };
        }
        // default is null here, because the return type is a class.
        return default;
    }
}
