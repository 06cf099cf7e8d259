/*
 * Converts a route restricted area rule to and from its MessagePack schema form through a single
 * shared instance returned by GetInstance. Only IsIncludeDrill is carried. Writing adds Version 1,
 * reading ignores it, and a null input gives null in either direction.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;

using MessagePack;
using System;

using Renrano.Data.DesignPersistence.Schema;

/// <summary>
/// 配線禁止エリアルールのコンバータ
/// </summary>
internal sealed class RouteRestrictedAreaRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRouteRestrictedAreaRule, RouteRestrictedAreaRule>
{
    private static readonly RouteRestrictedAreaRuleConverter instance = new RouteRestrictedAreaRuleConverter();

    internal static RouteRestrictedAreaRuleConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Example: a rule with IsIncludeDrill true becomes a schema object with Version 1 and
    /// IsIncludeDrill true, and the reader below turns it back into a rule with the flag set.
    /// </summary>
    public MessagePackSerializeSchemaRouteRestrictedAreaRule Convert(RouteRestrictedAreaRule item)
    {
        if (item == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaRouteRestrictedAreaRule()
        {
            Version = 1,
            IsIncludeDrill = item.IsIncludeDrill,
        };
    }

    public RouteRestrictedAreaRule Convert(MessagePackSerializeSchemaRouteRestrictedAreaRule item)
    {
        if (item == null)
        {
            return null;
        }

        return new RouteRestrictedAreaRule()
        {
            IsIncludeDrill = item.IsIncludeDrill,
        };
    }
}
