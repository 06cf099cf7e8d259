/*
 * Maps a copper connect rule between the in-memory design model and its MessagePack schema form,
 * in both directions, through one shared instance. Each direction converts the Setting, Class and
 * Assign collections element by element by handing them to the setting, net class and DRC
 * assignment converters. A null rule maps to null either way.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System.Linq;
using Renrano.Data.DesignPersistence;

internal sealed class CopperConnectRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCopperConnectRule, CopperConnectRule>, ISchemaConverter
{
    /// <summary>
    /// The converter has no fields, so this one shared object serves every caller.
    /// </summary>
    private static readonly CopperConnectRuleConverter instance = new CopperConnectRuleConverter();

    internal static CopperConnectRuleConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// ConvertToSchema
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public MessagePackSerializeSchemaCopperConnectRule Convert(CopperConnectRule item)
    {
        if (item != null)
        {
            var rlrrv1 = new MessagePackSerializeSchemaCopperConnectRule()
            {
                Version = 1
            };

            // OfType drops null results, so a null setting, or one the setting converter turns
            // into null, never reaches the array. A null Setting list stays null rather than
            // becoming empty.
            rlrrv1.Setting = item.Setting?.Select(CopperConnectSettingConverter.GetInstance().Convert).OfType<MessagePackSerializeSchemaCopperConnectSetting>().ToArray();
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
    public CopperConnectRule Convert(MessagePackSerializeSchemaCopperConnectRule item)
    {
        if (item != null)
        {
            var rlr = new CopperConnectRule();

            // A missing array in the schema becomes an empty list, so a loaded rule always has
            // non-null Setting, Class and Assign collections even if the saved one had null ones.
            rlr.Setting = new Renrano.Utility.Collection.RaiseEventList<CopperConnectSetting>(item.Setting?.Select(CopperConnectSettingConverter.GetInstance().Convert) ?? Enumerable.Empty<CopperConnectSetting>());
            rlr.Class = new Renrano.Utility.Collection.RaiseEventList<NetClass>(item.Class?.Select(NetClassConverter.Instance.Convert) ?? Enumerable.Empty<NetClass>());
            rlr.Assign = new Renrano.Utility.Collection.RaiseEventList<DRCSettingAssign>(item.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert) ?? Enumerable.Empty<DRCSettingAssign>());

            return rlr;
        }

        return null;
    }
}
