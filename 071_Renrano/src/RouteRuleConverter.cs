/*
 * Maps route rules between the in-memory RouteRule model and its MessagePack schema form, in both
 * directions. C# picks among the Convert overloads by argument type. Each level copies its plain
 * fields and passes nested objects down a level: rule, setting, layer setting, then smoothing and
 * thickness. Net classes, rule assignments and via stacks go to other converters. Every overload
 * returns null for null input, and the class keeps no fields, so one shared instance serves every
 * caller with no call order to keep.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Data.DesignPersistence;

internal sealed class RouteRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRouteRule, RouteRule>, ISchemaConverter
{
    /// <summary>
    /// Shared instance returned by GetDefault; the public constructor still allows separate
    /// instances.
    /// </summary>
    private static readonly RouteRuleConverter instance = new RouteRuleConverter();

    internal static RouteRuleConverter GetDefault() => instance;

    public RouteRuleConverter() { }

    /// <summary>
    /// Write side: stamps Version 1 on the schema object. A null Setting, Class or Assign list
    /// stays null here rather than becoming an empty array.
    /// </summary>
    public MessagePackSerializeSchemaRouteRule Convert(RouteRule item)
        => item is null
        ? null
        : new MessagePackSerializeSchemaRouteRule()
        {
            Version = 1,
            Setting = item.Setting?.Select(s => Convert(s)).ToArray(),
            Class = item.Class?.Select(s => NetClassConverter.Instance.Convert(s)).ToArray(),
            Assign = item.Assign?.Select(s => DrcSettingAssignConverter.GetInstance().Convert(s)).ToArray()
        };

    /// <summary>
    /// Read side ignores Version. A missing array becomes an empty RaiseEventList, so a rule
    /// written with a null Class list reads back with an empty one, not null.
    /// </summary>
    public RouteRule Convert(MessagePackSerializeSchemaRouteRule item) => item is null
        ? null
        : new RouteRule()
        {
            Setting = new RaiseEventList<RouteSetting>(item.Setting?.Select(s => Convert(s)) ?? Enumerable.Empty<RouteSetting>()),
            Class = new RaiseEventList<NetClass>(item.Class?.Select(s => NetClassConverter.Instance.Convert(s)) ?? Enumerable.Empty<NetClass>()),
            Assign = new RaiseEventList<DRCSettingAssign>(item.Assign?.Select(s => DrcSettingAssignConverter.GetInstance().Convert(s)) ?? Enumerable.Empty<DRCSettingAssign>())
        };

    /// <summary>
    /// OfType keeps only results that come back as MessagePackSerializeSchemaViaStack, nulls
    /// included in what it drops. With three stacks, where one converts to some other type, the
    /// array holds two.
    /// </summary>
    private MessagePackSerializeSchemaRouteSetting Convert(RouteSetting a)
        => a is null
        ? null
        : new MessagePackSerializeSchemaRouteSetting()
        {
            Version = 1,
            ViaStacks = a.ViaStacks?.Select(b => PcbAbstractDataConverter.GetInstance().Convert(b)).OfType<MessagePackSerializeSchemaViaStack>().ToArray(),
            LayerSetting = a.LayerSetting?.Select(b => Convert(b)).ToArray(),
            Name = a.Name
        };
    /// <summary>
    /// Same filtering in reverse: null or other-typed results from the PCB converter are dropped,
    /// and a missing array gives an empty list.
    /// </summary>
    private RouteSetting Convert(MessagePackSerializeSchemaRouteSetting a)
        => a is null
        ? null
        : new RouteSetting()
        {
            ViaStacks = new RaiseEventList<ViaStack>(a.ViaStacks?.Select(b => PcbAbstractDataConverter.GetInstance().Convert(b)).OfType<ViaStack>() ?? Enumerable.Empty<ViaStack>()),
            LayerSetting = new RaiseEventList<RouteSettingLayerSetting>(a.LayerSetting?.Select(b => Convert(b)) ?? Enumerable.Empty<RouteSettingLayerSetting>()),
            Name = a.Name
        };

    /// <summary>
    /// Smoothing and Thickness each go through their own overload, so either can be null on its own
    /// while Layer is still copied.
    /// </summary>
    private MessagePackSerializeSchemaRouteSettingLayerSetting Convert(RouteSettingLayerSetting a)
        => a is null
        ? null
        : new MessagePackSerializeSchemaRouteSettingLayerSetting()
        {
            Version = 1,
            Smoothing = Convert(a.Smoothing),
            Thickness = Convert(a.Thickness),
            Layer = a.Layer
        };
    private RouteSettingLayerSetting Convert(MessagePackSerializeSchemaRouteSettingLayerSetting a)
        => a is null
        ? null
        : new RouteSettingLayerSetting()
        {
            Smoothing = Convert(a.Smoothing),
            Thickness = Convert(a.Thickness),
            Layer = a.Layer
        };

    /// <summary>
    /// All four smoothing values are copied unchanged, with no range checks on the rates.
    /// </summary>
    private MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing Convert(RouteSettingLayerSettingSmoothing a)
        => a is null
        ? null
        : new MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing()
        {
            Version = 1,
            EnableSmoothing = a.EnableSmoothing,
            LengthRate = a.LengthRate,
            DiameterRate = a.DiameterRate,
            ShapeType = a.ShapeType
        };
    private RouteSettingLayerSettingSmoothing Convert(MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing a)
        => a is null
        ? null
        : new RouteSettingLayerSettingSmoothing()
        {
            EnableSmoothing = a.EnableSmoothing,
            LengthRate = a.LengthRate,
            DiameterRate = a.DiameterRate,
            ShapeType = a.ShapeType
        };

    /// <summary>
    /// Min, Default and Max are copied without checking their order, so a Min above Max survives
    /// the round trip.
    /// </summary>
    private MessagePackSerializeSchemaRouteSettingLayerSettingThickness Convert(RouteSettingLayerSettingThickness a)
        => a is null
        ? null
        : new MessagePackSerializeSchemaRouteSettingLayerSettingThickness()
        {
            Version = 1,
            Min = a.Min,
            Default = a.Default,
            Max = a.Max
        };
    private RouteSettingLayerSettingThickness Convert(MessagePackSerializeSchemaRouteSettingLayerSettingThickness a)
        => a is null
        ? null
        : new RouteSettingLayerSettingThickness()
        {
            Min = a.Min,
            Default = a.Default,
            Max = a.Max
        };
}
