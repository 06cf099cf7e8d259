/*
 * Maps a differential pair setting, including its per-layer settings, between the in-memory design
 * model and its MessagePack schema form, in both directions. The public Convert overloads handle
 * the whole setting and pass each layer entry to a private overload that the compiler picks by
 * parameter type. Writing stamps Version 1 on every schema object. Reading copies the fields back
 * and wraps the collections in RaiseEventList instances.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class DifferentialPairSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDifferentialPairSetting, DifferentialPairSetting>, ISchemaConverter
{
    /// <summary>
    /// The converter keeps no per-call state, so callers can share this one instance through
    /// GetInstance.
    /// </summary>
    private static readonly DifferentialPairSettingConverter instance = new DifferentialPairSettingConverter();

    internal static DifferentialPairSettingConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaDifferentialPairSetting Convert(DifferentialPairSetting item)
    {
        if (item == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaDifferentialPairSetting()
        {
            Version = 1,
            LayerSetting = item.LayerSetting?.Select(this.Convert).ToArray(),
            Gap = item.Gap,
            IsAutoGap = item.IsAutoGap,
            GapHistory = item.GapHistory.ToArray(),
            ViaAutoSpacing = item.ViaAutoSpacing,
            EnableDefaultLength = item.EnableDefaultLength,
            EnableLengthCheck = item.EnableLengthCheck,
            DefaultLength = item.DefaultLength,
            Tolerance = item.Tolerance,
            Name = item.Name,
        };
    }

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
            Layer = a.Layer,
        };
    }

    public DifferentialPairSetting Convert(MessagePackSerializeSchemaDifferentialPairSetting item)
    {
        if (item == null)
        {
            return null;
        }

        return new DifferentialPairSetting()
        {
            LayerSetting = new RaiseEventList<DifferentialPairSettingLayerSetting>(item.LayerSetting?.Select(this.Convert) ?? Enumerable.Empty<DifferentialPairSettingLayerSetting>()),
            Gap = item.Gap,
            IsAutoGap = item.IsAutoGap,
            GapHistory = new RaiseEventList<long>(item.GapHistory),
            ViaAutoSpacing = item.ViaAutoSpacing,
            EnableDefaultLength = item.EnableDefaultLength,
            EnableLengthCheck = item.EnableLengthCheck,
            DefaultLength = item.DefaultLength,
            Tolerance = item.Tolerance,
            Name = item.Name,
        };
    }

    /// <summary>
    /// Reading a layer entry copies DefaultGap, ViaGap and Layer back. The schema's Version is not
    /// inspected.
    /// </summary>
    private DifferentialPairSettingLayerSetting Convert(MessagePackSerializeSchemaDifferentialPairSettingLayerSetting a)
    {
        if (a == null)
        {
            return null;
        }

        return new DifferentialPairSettingLayerSetting()
        {
            DefaultGap = a.DefaultGap,
            ViaGap = a.ViaGap,
            Layer = a.Layer,
        };
    }
}
