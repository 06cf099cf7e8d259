/*
 * Maps teardrop rules between the TearDropRule model and its MessagePack schema form in both
 * directions, through Convert overloads that C# selects by argument type. Data descends rule,
 * setting and per-layer setting. Each layer then holds one particle each for pads, vias and SMD,
 * and each particle holds a set of per-shape enable flags. Net classes and rule assignments go to
 * other converters. Every overload turns null into null, and the class keeps no fields, so its
 * shared instance needs no call order.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Data.DesignPersistence;

internal sealed class TearDropRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaTearDropRule, TearDropRule>, ISchemaConverter
{
    /// <summary>
    /// Shared instance returned by GetDefault; the public constructor still allows others to be
    /// made.
    /// </summary>
    private static readonly TearDropRuleConverter instance = new TearDropRuleConverter();

    internal static TearDropRuleConverter GetDefault() => instance;

    public TearDropRuleConverter() { }

    /// <summary>
    /// Write side stamps Version 1 and copies each list in order. A null Setting, Class or Assign
    /// list stays null in the output rather than empty.
    /// </summary>
    public MessagePackSerializeSchemaTearDropRule Convert(TearDropRule item)
        => item is null
        ? null
        : new MessagePackSerializeSchemaTearDropRule()
        {
            Version = 1,
            Setting = item.Setting?.Select(s => Convert(s)).ToArray(),
            Class = item.Class?.Select(s => NetClassConverter.Instance.Convert(s)).ToArray(),
            Assign = item.Assign?.Select(s => DrcSettingAssignConverter.GetInstance().Convert(s)).ToArray()
        };

    /// <summary>
    /// Read side ignores Version. A missing array reads back as an empty RaiseEventList, so after a
    /// round trip a null list and an empty one look the same.
    /// </summary>
    public TearDropRule Convert(MessagePackSerializeSchemaTearDropRule item) => item is null
        ? null
        : new TearDropRule()
        {
            Setting = new RaiseEventList<TearDropSetting>(item.Setting?.Select(s => Convert(s)) ?? Enumerable.Empty<TearDropSetting>()),
            Class = new RaiseEventList<NetClass>(item.Class?.Select(s => NetClassConverter.Instance.Convert(s)) ?? Enumerable.Empty<NetClass>()),
            Assign = new RaiseEventList<DRCSettingAssign>(item.Assign?.Select(s => DrcSettingAssignConverter.GetInstance().Convert(s)) ?? Enumerable.Empty<DRCSettingAssign>())
        };

    /// <summary>
    /// Setting has no via stacks, unlike the route setting; only its layers and Name are carried.
    /// </summary>
    private MessagePackSerializeSchemaTearDropSetting Convert(TearDropSetting a)
        => a is null
        ? null
        : new MessagePackSerializeSchemaTearDropSetting()
        {
            Version = 1,
            LayerSetting = a.LayerSetting?.Select(b => Convert(b)).ToArray(),
            Name = a.Name
        };
    private TearDropSetting Convert(MessagePackSerializeSchemaTearDropSetting a)
        => a is null
        ? null
        : new TearDropSetting()
        {
            LayerSetting = new RaiseEventList<TearDropSettingLayerSetting>(a.LayerSetting?.Select(b => Convert(b)) ?? Enumerable.Empty<TearDropSettingLayerSetting>()),
            Name = a.Name
        };

    /// <summary>
    /// Pad, Via and SMD share one particle overload, each converted on its own, so a null Via
    /// leaves Pad and SMD intact.
    /// </summary>
    private MessagePackSerializeSchemaTearDropSettingLayerSetting Convert(TearDropSettingLayerSetting a)
        => a is null
        ? null
        : new MessagePackSerializeSchemaTearDropSettingLayerSetting()
        {
            Version = 1,
            Pad = Convert(a.Pad),
            Via = Convert(a.Via),
            SMD = Convert(a.SMD),
            Layer = a.Layer
        };
    private TearDropSettingLayerSetting Convert(MessagePackSerializeSchemaTearDropSettingLayerSetting a)
        => a is null
        ? null
        : new TearDropSettingLayerSetting()
        {
            Pad = Convert(a.Pad),
            Via = Convert(a.Via),
            SMD = Convert(a.SMD),
            Layer = a.Layer
        };

    /// <summary>
    /// EnableTearDropPadShape nests one level further, into the per-shape flags. DiameterRate,
    /// LengthRate and ShapeType are copied without checks.
    /// </summary>
    private MessagePackSerializeSchemaTearDropSettingParticle Convert(TearDropSettingParticle a)
        => a is null
        ? null
        : new MessagePackSerializeSchemaTearDropSettingParticle()
        {
            Version = 1,
            EnableTearDrop = a.EnableTearDrop,
            EnableTearDropPadShape = Convert(a.EnableTearDropPadShape),
            DiameterRate = a.DiameterRate,
            LengthRate = a.LengthRate,
            ShapeType = a.ShapeType
        };

    private TearDropSettingParticle Convert(MessagePackSerializeSchemaTearDropSettingParticle a)
        => a is null
        ? null
        : new TearDropSettingParticle()
        {
            EnableTearDrop = a.EnableTearDrop,
            EnableTearDropPadShape = Convert(a.EnableTearDropPadShape),
            DiameterRate = a.DiameterRate,
            LengthRate = a.LengthRate,
            ShapeType = a.ShapeType
        };

    /// <summary>
    /// Five flags, one per pad shape, copied one to one; setting one implies nothing about the
    /// others.
    /// </summary>
    private MessagePackSerializeSchemaTearDropSettingEnable Convert(TearDropSettingEnable a)
        => a is null
        ? null
        : new MessagePackSerializeSchemaTearDropSettingEnable()
        {
            Version = 1,
            EnableRound = a.EnableRound,
            EnableSquare = a.EnableSquare,
            EnableOblong = a.EnableOblong,
            EnableRectangle = a.EnableRectangle,
            EnableCustom = a.EnableCustom
        };
    /// <summary>
    /// Read side drops Version and copies the same five flags back.
    /// </summary>
    private TearDropSettingEnable Convert(MessagePackSerializeSchemaTearDropSettingEnable a)
        => a is null
        ? null
        : new TearDropSettingEnable()
        {
            EnableRound = a.EnableRound,
            EnableSquare = a.EnableSquare,
            EnableOblong = a.EnableOblong,
            EnableRectangle = a.EnableRectangle,
            EnableCustom = a.EnableCustom
        };
}
