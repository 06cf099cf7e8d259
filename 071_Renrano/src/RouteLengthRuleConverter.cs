/*
 * Converts a route length rule between the design model and its MessagePack schema form, in both
 * directions, using one shared instance. The Class and Assign collections go through the net class
 * and DRC assignment converters. Each route length setting is copied field by field by private
 * overloads in this class. Schema objects are stamped with Version 1 at both the rule and the
 * setting level, and null input yields null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System.Linq;
using Renrano.Data.DesignPersistence;

internal sealed class RouteLengthRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRouteLengthRule, RouteLengthRule>, ISchemaConverter
{
    private static readonly RouteLengthRuleConverter instance = new RouteLengthRuleConverter();

    internal static RouteLengthRuleConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// ConvertToSchema
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public MessagePackSerializeSchemaRouteLengthRule Convert(RouteLengthRule item)
    {
        if (item != null)
        {
            var rlrrv1 = new MessagePackSerializeSchemaRouteLengthRule()
            {
                Version = 1
            };

            // Select(Convert) binds to the private RouteLengthSetting overload by element type.
            // Unlike the copper rule converter, no nulls are filtered here, so a null setting
            // becomes a null array entry. A null Setting list stays null.
            rlrrv1.Setting = item.Setting?.Select(Convert).ToArray();
            rlrrv1.Class = item.Class?.Select(NetClassConverter.Instance.Convert)?.ToArray();
            rlrrv1.Assign = item.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert).ToArray();

            return rlrrv1;
        }

        return null;
    }

    /// <summary>
    /// ConvertToDataModel
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public RouteLengthRule Convert(MessagePackSerializeSchemaRouteLengthRule item)
    {
        if (item != null)
        {
            var rlr = new RouteLengthRule();

            // Here Select(Convert) resolves to the private overload that takes a schema setting. A
            // null array becomes an empty RaiseEventList, so the loaded rule's collections are
            // never null.
            rlr.Setting = new Renrano.Utility.Collection.RaiseEventList<RouteLengthSetting>(item.Setting?.Select(Convert) ?? Enumerable.Empty<RouteLengthSetting>());
            rlr.Class = new Renrano.Utility.Collection.RaiseEventList<NetClass>(item.Class?.Select(NetClassConverter.Instance.Convert) ?? Enumerable.Empty<NetClass>());
            rlr.Assign = new Renrano.Utility.Collection.RaiseEventList<DRCSettingAssign>(item.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert) ?? Enumerable.Empty<DRCSettingAssign>());

            return rlr;
        }

        return null;
    }

    /// <summary>
    /// Copies the five setting fields one to one and stamps Version 1. A null setting maps to null,
    /// which the rule-level conversion keeps as an array entry.
    /// </summary>
    private MessagePackSerializeSchemaRouteLengthSetting Convert(RouteLengthSetting arg)
    {
        if(arg != null)
        {
            return new MessagePackSerializeSchemaRouteLengthSetting
            {
                Version = 1,
                EnableDefaultLength = arg.EnableDefaultLength,
                EnableLengthCheck = arg.EnableLengthCheck,
                DefaultLength = arg.DefaultLength,
                Tolerance = arg.Tolerance,
                Name = arg.Name
            };
        }

        return null;
    }

    /// <summary>
    /// Reverses the copy above. The schema's Version is not read, so every stored setting is
    /// restored from the same five fields.
    /// </summary>
    private RouteLengthSetting Convert(MessagePackSerializeSchemaRouteLengthSetting arg)
    {
        if (arg != null)
        {
            return new RouteLengthSetting
            {
                EnableDefaultLength = arg.EnableDefaultLength,
                EnableLengthCheck = arg.EnableLengthCheck,
                DefaultLength = arg.DefaultLength,
                Tolerance = arg.Tolerance,
                Name = arg.Name
            };
        }

        return null;
    }
}
