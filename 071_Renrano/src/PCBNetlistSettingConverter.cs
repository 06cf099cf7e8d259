/*
 * Copies the ContainsJumper and ContainsTestLand flags of a netlist setting to and from the
 * version 2 MessagePack schema, stamping Version 2 on write.
 */
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class PcbNetlistSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbNetListSetting, PCBNetlistSetting>
{
    internal static PcbNetlistSettingConverter GetInstance() => _instance;
    private static readonly PcbNetlistSettingConverter _instance = new PcbNetlistSettingConverter();

    public MessagePackSerializeSchemaPcbNetListSetting Convert(PCBNetlistSetting item)
    {
        // Null converts to null in both directions.
        if (item is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaPcbNetListSetting()
        {
            Version = 2,
            ContainsJumper = item.ContainsJumper,
            ContainsTestLand = item.ContainsTestLand
        };
    }

    public PCBNetlistSetting Convert(MessagePackSerializeSchemaPcbNetListSetting item)
    {
        if (item is null)
        {
            return null;
        }
        // Version is ignored on read; both flags are copied unchanged.
        return new PCBNetlistSetting()
        {
            ContainsJumper = item.ContainsJumper,
            ContainsTestLand = item.ContainsTestLand
        };
    }
}
