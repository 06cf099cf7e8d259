/*
 * Converts route settings between the PCB model and version-1 MessagePack schema objects. Via
 * stacks go through the shared PcbAbstractDataConverter. Each layer setting, with its smoothing
 * and thickness parts, is handled by private Convert overloads here, picked by argument type.
 * Writing stamps Version 1 at each level. Reading rebuilds collections as RaiseEventList
 * instances, with a null array becoming an empty list.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class RouteSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRouteSetting, RouteSetting>, ISchemaConverter
{
    internal static RouteSettingConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaRouteSetting? Convert(RouteSetting? item)
    {
        if (item is null) return null;

        return new MessagePackSerializeSchemaRouteSetting
        {
            Version = 1,
            ViaStacks = item.ViaStacks?.Select(PcbAbstractDataConverter.GetInstance().Convert).OfType<MessagePackSerializeSchemaViaStack>().ToArray(),
            LayerSetting = item.LayerSetting?.Select(Convert).ToArray()!,
            Name = item.Name
        };
    }

    public RouteSetting? Convert(MessagePackSerializeSchemaRouteSetting? item)
    {
        if (item is null) return null;

        return new RouteSetting
        {
            ViaStacks = new RaiseEventList<ViaStack>(item.ViaStacks?.Select(PcbAbstractDataConverter.GetInstance().Convert)
                .OfType<ViaStack>()
                ?? Array.Empty<ViaStack>()),
            LayerSetting = new RaiseEventList<RouteSettingLayerSetting>(item.LayerSetting
                ?.Select(Convert)
                ?? Array.Empty<RouteSettingLayerSetting>()),
            Name = item.Name
        };
    }

    private MessagePackSerializeSchemaRouteSettingLayerSetting? Convert(RouteSettingLayerSetting? a)
    {
        if (a is null) return null;

        return new MessagePackSerializeSchemaRouteSettingLayerSetting
        {
            Version = 1,
            Smoothing = Convert(a.Smoothing),
            Thickness = Convert(a.Thickness),
            Layer = a.Layer
        };
    }

    private RouteSettingLayerSetting? Convert(MessagePackSerializeSchemaRouteSettingLayerSetting? a)
    {
        if (a is null) return null;

        return new RouteSettingLayerSetting()
        {
            Smoothing = Convert(a.Smoothing),
            Thickness = Convert(a.Thickness),
            Layer = a.Layer
        };
    }

    private MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing? Convert(RouteSettingLayerSettingSmoothing? a)
    {
        if (a is null) return null;

        return new MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing
        {
            Version = 1,
            EnableSmoothing = a.EnableSmoothing,
            LengthRate = a.LengthRate,
            DiameterRate = a.DiameterRate,
            ShapeType = a.ShapeType
        };
    }

    private RouteSettingLayerSettingSmoothing? Convert(MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing? a)
    {
        if (a is null) return null;

        return new RouteSettingLayerSettingSmoothing()
        {
            EnableSmoothing = a.EnableSmoothing,
            LengthRate = a.LengthRate,
            DiameterRate = a.DiameterRate,
            ShapeType = a.ShapeType
        };
    }

    private MessagePackSerializeSchemaRouteSettingLayerSettingThickness? Convert(RouteSettingLayerSettingThickness? a)
    {
        if (a is null) return null;

        // Min, Default and Max are copied as they are; no ordering between them is checked here.
        return new MessagePackSerializeSchemaRouteSettingLayerSettingThickness
        {
            Version = 1,
            Min = a.Min,
            Default = a.Default,
            Max = a.Max
        };
    }

    private RouteSettingLayerSettingThickness? Convert(MessagePackSerializeSchemaRouteSettingLayerSettingThickness? a)
    {
        if (a is null) return null;

        return new RouteSettingLayerSettingThickness()
        {
            Min = a.Min,
            Default = a.Default,
            Max = a.Max
        };
    }

    /// <summary>
    /// Created once during type initialization and handed out by GetInstance.
    /// </summary>
    private static readonly RouteSettingConverter instance = new RouteSettingConverter();
}
