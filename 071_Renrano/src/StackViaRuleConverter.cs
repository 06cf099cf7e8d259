/*
 * Converts a stack via rule to and from its MessagePack schema form through the shared instance
 * from GetInstance. Enable and AllowableValue are copied field for field in both directions.
 * Writing adds Version 1, which reading does not consult, and a null rule maps to null.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;

using System;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;

/// <summary>
/// スタックビアルールのコンバータ
/// </summary>
internal sealed class StackViaRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaStackViaRule, StackViaRule>
{
    /// <summary>
    /// One instance can serve all callers because the converter has no fields.
    /// </summary>
    private static readonly StackViaRuleConverter instance = new StackViaRuleConverter();

    internal static StackViaRuleConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaStackViaRule Convert(StackViaRule item)
    {
        if (item == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaStackViaRule()
        {
            Version = 1,
            Enable = item.Enable,
            AllowableValue = item.AllowableValue,
        };
    }

    public StackViaRule Convert(MessagePackSerializeSchemaStackViaRule item)
    {
        if (item == null)
        {
            return null;
        }

        return new StackViaRule()
        {
            Enable = item.Enable,
            AllowableValue = item.AllowableValue,
        };
    }
}
