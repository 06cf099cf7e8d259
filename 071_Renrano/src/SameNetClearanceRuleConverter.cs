/*
 * Converts a same-net clearance rule to and from its MessagePack schema form, using a single
 * instance returned by GetInstance. The one field copied, Setting, is handed to
 * SameNetClearanceSettingConverter in both directions, so the mapping of the setting's contents
 * lives there. This class adds Version 1 when writing and maps a null rule to null.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;

using System;
using Renrano.Data.DesignPersistence.Schema;

/// <summary>
/// 同一ネット間クリアランスルールのコンバータ
/// </summary>
internal sealed class SameNetClearanceRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaSameNetClearanceRule, SameNetClearanceRule>
{
    private static readonly SameNetClearanceRuleConverter instance = new SameNetClearanceRuleConverter();

    internal static SameNetClearanceRuleConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaSameNetClearanceRule Convert(SameNetClearanceRule item)
    {
        if (item == null)
        {
            return null;
        }

        // Version is written here but not read back by the reverse method below.
        return new MessagePackSerializeSchemaSameNetClearanceRule()
        {
            Version = 1,
            Setting = SameNetClearanceSettingConverter.GetInstance().Convert(item.Setting),
        };
    }

    public SameNetClearanceRule Convert(MessagePackSerializeSchemaSameNetClearanceRule item)
    {
        if (item == null)
        {
            return null;
        }

        return new SameNetClearanceRule()
        {
            Setting = SameNetClearanceSettingConverter.GetInstance().Convert(item.Setting),
        };
    }
}
