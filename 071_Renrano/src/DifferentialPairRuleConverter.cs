/*
 * Converts a differential pair rule and its nested net pairs, pair settings and per-layer settings
 * between the model and the MessagePack schema. Each level has a pair of private Convert
 * overloads, chosen by the static type of the lambda argument, so the public methods walk the tree
 * top-down in the same shape in both directions. Writing stamps Version 1 on every schema object
 * and keeps null lists as null. Reading ignores Version and turns a null array into an empty
 * RaiseEventList. A null object at any level converts to null, so null list entries stay as null
 * entries.
 */
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

/// <summary>
/// 差動ペアルールのコンバータ
/// </summary>
internal sealed class DifferentialPairRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDifferentialPairRule, DifferentialPairRule>
{
    /// <summary>
    /// Shared instance exposed as a property; the converter keeps no state, so one object can serve
    /// every caller.
    /// </summary>
    internal static DifferentialPairRuleConverter Instance { get; } = new DifferentialPairRuleConverter();

    public MessagePackSerializeSchemaDifferentialPairRule Convert(DifferentialPairRule item)
    {
        if (item == null)
        {
            return null;
        }

        // Each NetPair and setting goes through the private overloads below; for example, a rule
        // with two pairs yields a two-element Pair array, each element with Version 1, its name
        // and both net names copied.
        return new MessagePackSerializeSchemaDifferentialPairRule()
        {
            Version = 1,
            Assign = item.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert).ToArray(),
            Pair = item.Pair?.Select(x => Convert(x)).ToArray(),
            Setting = item.Setting?.Select(x => Convert(x)).ToArray(),
        };
    }

    public DifferentialPairRule Convert(MessagePackSerializeSchemaDifferentialPairRule item)
    {
        if (item == null)
        {
            return null;
        }

        // The null-coalescing fallbacks mean a schema rule missing its Assign, Pair or Setting
        // array still reads back with all three lists non-null, each empty where the array was
        // absent.
        return new DifferentialPairRule()
        {
            Assign = new RaiseEventList<DRCSettingAssign>(item.Assign?.Select(DrcSettingAssignConverter.GetInstance().Convert) ?? Enumerable.Empty<DRCSettingAssign>()),
            Pair = new RaiseEventList<NetPair>(item.Pair?.Select(x => Convert(x)) ?? Enumerable.Empty<NetPair>()),
            Setting = new RaiseEventList<DifferentialPairSetting>(item.Setting?.Select(x => Convert(x)) ?? Enumerable.Empty<DifferentialPairSetting>()),
        };
    }

    /// <summary>
    /// ネットペアをファイルフォーマットに変換する
    /// </summary>
    private MessagePackSerializeSchemaNetPair Convert(NetPair a)
    {
        // A null entry in the Pair list maps to null here, so the written array keeps the same
        // length and positions as the list.
        if (a == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaNetPair()
        {
            Version = 1,
            Name = a.Name,
            NetName1 = a.NetName1,
            NetName2 = a.NetName2,
        };
    }

    /// <summary>
    /// ネットペアを変換する
    /// </summary>
    private NetPair Convert(MessagePackSerializeSchemaNetPair a)
    {
        if (a == null)
        {
            return null;
        }

        return new NetPair()
        {
            Name = a.Name,
            NetName1 = a.NetName1,
            NetName2 = a.NetName2
        };
    }

    /// <summary>
    /// 設定情報をファイルフォーマットに変換する
    /// </summary>
    private MessagePackSerializeSchemaDifferentialPairSetting Convert(DifferentialPairSetting a)
    {
        if (a == null)
        {
            return null;
        }

        // LayerSetting is converted element by element through the layer overload, while
        // GapHistory is copied into a fresh array; the gap, via spacing, length and name fields
        // are copied across unchanged.
        return new MessagePackSerializeSchemaDifferentialPairSetting()
        {
            Version = 1,
            LayerSetting = a.LayerSetting?.Select(x => Convert(x)).ToArray(),
            Gap = a.Gap,
            IsAutoGap = a.IsAutoGap,
            GapHistory = a.GapHistory.ToArray(),
            ViaAutoSpacing = a.ViaAutoSpacing,
            EnableDefaultLength = a.EnableDefaultLength,
            EnableLengthCheck = a.EnableLengthCheck,
            DefaultLength = a.DefaultLength,
            Tolerance = a.Tolerance,
            Name = a.Name,
        };
    }

    /// <summary>
    /// 設定情報を変換する
    /// </summary>
    private DifferentialPairSetting Convert(MessagePackSerializeSchemaDifferentialPairSetting a)
    {
        if (a == null)
        {
            return null;
        }

        // Mirror of the writer above: layer settings and gap history are wrapped in new
        // RaiseEventList instances and the other fields are assigned one to one.
        return new DifferentialPairSetting()
        {
            LayerSetting = new RaiseEventList<DifferentialPairSettingLayerSetting>(a.LayerSetting?.Select(x => Convert(x)) ?? Enumerable.Empty<DifferentialPairSettingLayerSetting>()),
            Gap = a.Gap,
            IsAutoGap = a.IsAutoGap,
            GapHistory = new RaiseEventList<long>(a.GapHistory),
            ViaAutoSpacing = a.ViaAutoSpacing,
            EnableDefaultLength = a.EnableDefaultLength,
            EnableLengthCheck = a.EnableLengthCheck,
            DefaultLength = a.DefaultLength,
            Tolerance = a.Tolerance,
            Name = a.Name,
        };
    }

    /// <summary>
    /// レイヤ設定をファイルフォーマットに変換する
    /// </summary>
    private MessagePackSerializeSchemaDifferentialPairSettingLayerSetting Convert(DifferentialPairSettingLayerSetting a)
    {
        if (a == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaDifferentialPairSettingLayerSetting()
        {
            Version = 1,
            DefaultGap = a.DefaultGap,
            ViaGap = a.ViaGap,
            Layer = a.Layer
        };
    }

    /// <summary>
    /// レイヤ設定に変換する
    /// </summary>
    private DifferentialPairSettingLayerSetting Convert(MessagePackSerializeSchemaDifferentialPairSettingLayerSetting a)
    {
        if (a == null)
        {
            return null;
        }

        // The same three fields the writer copies, so DefaultGap, ViaGap and Layer are carried
        // through in both directions.
        return new DifferentialPairSettingLayerSetting()
        {
            DefaultGap = a.DefaultGap,
            ViaGap = a.ViaGap,
            Layer = a.Layer
        };
    }
}
