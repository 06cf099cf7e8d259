/*
 * Converts net class rules between the in-memory model and the MessagePack schema in both
 * directions. Each direction tests the runtime type against five concrete rule kinds and hands the
 * object to that kind's shared converter. The first matching check wins, so a kind that derives
 * from another listed kind must be tested before it. Only the writing direction has a fallback for
 * other non-null rules. Both directions call Setting.Break() and return null when nothing matches.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;

using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Utility.Debug;
using Renrano.Data.DesignPersistence;

/// <summary>
/// ネットクラスルールのコンバータ
/// </summary>
internal sealed class AbstractNetClassRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractNetClassRule, AbstractNetClassRule>
{
    /// <summary>
    /// Single shared instance; the converter has no fields, so GetInstance can hand the same object
    /// to every caller.
    /// </summary>
    private static readonly AbstractNetClassRuleConverter instance = new AbstractNetClassRuleConverter();

    internal static AbstractNetClassRuleConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaAbstractNetClassRule Convert(AbstractNetClassRule item)
    {
        // Example: a TearDropRule fails the first two checks and is written by
        // TearDropRuleConverter, whose result is returned as the base schema type.
        if (item is RouteLengthRule routeLengthRule)
        {
            return RouteLengthRuleConverter.GetInstance().Convert(routeLengthRule);
        }
        else if (item is CopperConnectRule copperConnectRule)
        {
            return CopperConnectRuleConverter.GetInstance().Convert(copperConnectRule);
        }
        else if (item is TearDropRule tearDropRule)
        {
            return TearDropRuleConverter.GetDefault().Convert(tearDropRule);
        }
        else if (item is RouteRule routeRule)
        {
            return RouteRuleConverter.GetDefault().Convert(routeRule);
        }
        else if (item is ElectricalClearanceRule clearanceRule)
        {
            return ElectricalClearanceRuleConverter.GetInstance().Convert(clearanceRule);
        }

        // Any other non-null rule is written as a bare base schema object with only Version 1 and
        // its Class and Assign lists; a null list stays null rather than becoming an empty array.
        if (item != null)
        {
            return new MessagePackSerializeSchemaAbstractNetClassRule()
            {
                Version = 1,
                Class = item.Class?.Select(NetClassConverter.Instance.Convert).ToArray(),
                Assign = item.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert).ToArray(),
            };
        }

        // Reached only for a null item, since every non-null item returns above.
        Setting.Break();
        return null;
    }

    public AbstractNetClassRule Convert(MessagePackSerializeSchemaAbstractNetClassRule item)
    {
        if (item is MessagePackSerializeSchemaRouteLengthRule routeLengthRule)
        {
            return RouteLengthRuleConverter.GetInstance().Convert(routeLengthRule);
        }
        else if (item is MessagePackSerializeSchemaCopperConnectRule copperConnectRule)
        {
            return CopperConnectRuleConverter.GetInstance().Convert(copperConnectRule);
        }
        else if (item is MessagePackSerializeSchemaTearDropRule tearDropRule)
        {
            return TearDropRuleConverter.GetDefault().Convert(tearDropRule);
        }
        else if (item is MessagePackSerializeSchemaRouteRule routeRule)
        {
            return RouteRuleConverter.GetDefault().Convert(routeRule);
        }
        else if (item is MessagePackSerializeSchemaElectricalClearanceRule clearanceRule)
        {
            return ElectricalClearanceRuleConverter.GetInstance().Convert(clearanceRule);
        }

        // Reached for null and for any schema object that is not one of the five subtypes,
        // including a bare base object written by the fallback in the other direction.
        Setting.Break();
        return null;
    }
}
