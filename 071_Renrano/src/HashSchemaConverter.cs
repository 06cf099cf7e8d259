/*
 * Maps PCB editor layer objects to MessagePack schema records and back, copying one property at a
 * time. EditableLayerConverter is the entry point: in each direction it switches on the argument's
 * runtime type, then either hands off to another converter's shared instance (rat, connection
 * point, approved mark, mark, drill) or calls one of its own private typed overloads. Each
 * converter here is reached through a static getter that returns one shared instance. Writing
 * stamps Version = 1 on each schema record, and reading ignores Version while copying the
 * remaining properties into a new model object.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

/// <summary>
/// 編集可能レイヤ⇔スキーマのコンバータ
/// </summary>
internal sealed class EditableLayerConverter : ISchemaInnerConverter<MessagePackSerializeSchemaEditableLayer, EditableLayer>
{
    /// <summary>
    /// The converter has no instance fields, so the one instance created when the type initialises
    /// can serve every caller through the getter below.
    /// </summary>
    private static readonly EditableLayerConverter _Instance = new EditableLayerConverter();
    internal static EditableLayerConverter GetEditableLayerConverter() => _Instance;

    /// <summary>
    /// Cases are tested top to bottom and the first matching type pattern wins, so where one listed
    /// layer type derives from another, the derived case must come first; C# rejects a case that an
    /// earlier case already covers. Cases that call Convert with a narrowed variable bind to the
    /// private overloads below, because overload resolution picks the most specific parameter type;
    /// that is why Convert(designRuleLayer) does not loop back into this method.
    /// </summary>
    public MessagePackSerializeSchemaEditableLayer Convert(EditableLayer item)
    {
        // Type patterns never match null, so a null item skips every case and lands in default.
        switch (item)
        {
            // Rat and connection point layers are passed to their own converters' shared instances
            // rather than being built here.
            case RatLayer ratLayer: return RatLayerConverter.GetRatLayerConverter().Convert(ratLayer);
            case ConnectionPointLayer connectionPointLayer: return ConnectionPointLayerConverter.GetInstance().Convert(connectionPointLayer);
            case DesignRuleLayer designRuleLayer:
                return Convert(designRuleLayer);
            case HeightLimitLayer heightLimitLayer:
                return Convert(heightLimitLayer);
            case DrillRestrictionLayer drillRestrictionLayer:
                return Convert(drillRestrictionLayer);
            case ComponentRestrictionLayer componentRestrictionLayer:
                return Convert(componentRestrictionLayer);
            case RouteRestrictionLayer routeRestrictionLayer:
                return Convert(routeRestrictionLayer);
            // RestrictionLayer sits after the four specific restriction kinds, so any of those
            // kinds that derives from it is caught by its own case first.
            case RestrictionLayer restrictionLayer:
                return Convert(restrictionLayer);
            // ApprovedMarkLayer is tested before MarkLayer, so if it derives from MarkLayer it
            // still reaches its own converter.
            case ApprovedMarkLayer approvedMarkLayer: return ApprovedMarkLayerConverter.GetInstance().Convert(approvedMarkLayer);
            case MarkLayer markLayer: return MarkLayerConverter.GetInstance().Convert(markLayer);
            case DrillLayer drillLayer: return DrillLayerConverter.GetDrillLayerConverter().Convert(drillLayer);
            case BoardLayer boardLayer:
                return Convert(boardLayer);
            case ElectricLayer electricLayer:
                return Convert(electricLayer);
            case CustomLayer customLayer:
                return Convert(customLayer);
            default:
                // An EditableLayer whose type has no case is still written, as the concrete base
                // schema with only the five shared properties, and any properties of its own are
                // dropped. Unless that schema type matches an earlier case on the reading side,
                // loading it back yields a plain EditableLayer, so the subtype is not restored.
                if (item != null)
                {
                    return new MessagePackSerializeSchemaConcreteEditableLayer
                    {
                        Version = 1,
                        IsVisible = item.IsVisible,
                        IsLocked = item.IsLocked,
                        IsEnable = item.IsEnable,
                        Color = item.Color,
                        FilledType = item.FilledType,
                    };
                }
                else
                {
                    // A null layer calls the debug Break hook and then returns null, so callers
                    // get a null schema for a null layer and must accept that.
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
                }
        }
    }

    /// <summary>
    /// Mirrors the writer: the same order of cases over the schema types, the same delegation to
    /// other converters, and the same choice of private overload by the narrowed static type.
    /// </summary>
    public EditableLayer Convert(MessagePackSerializeSchemaEditableLayer item)
    {
        switch (item)
        {
            case MessagePackSerializeSchemaRatLayer ratLayer: return RatLayerConverter.GetRatLayerConverter().Convert(ratLayer);
            case MessagePackSerializeSchemaConnectionPointLayer connectionPointLayer: return ConnectionPointLayerConverter.GetInstance().Convert(connectionPointLayer);
            case MessagePackSerializeSchemaDesignRuleLayer designRuleLayer:
                return Convert(designRuleLayer);
            case MessagePackSerializeSchemaHeightLimitLayer heightLimitLayer:
                return Convert(heightLimitLayer);
            case MessagePackSerializeSchemaDrillRestrictionLayer drillRestrictionLayer:
                return Convert(drillRestrictionLayer);
            case MessagePackSerializeSchemaComponentRestrictionLayer componentRestrictionLayer:
                return Convert(componentRestrictionLayer);
            case MessagePackSerializeSchemaRouteRestrictionLayer routeRestrictionLayer:
                return Convert(routeRestrictionLayer);
            case MessagePackSerializeSchemaRestrictionLayer restrictionLayer:
                return Convert(restrictionLayer);
            case MessagePackSerializeSchemaApprovedMarkLayer approvedMarkLayer: return ApprovedMarkLayerConverter.GetInstance().Convert(approvedMarkLayer);
            case MessagePackSerializeSchemaMarkLayer markLayer: return MarkLayerConverter.GetInstance().Convert(markLayer);
            case MessagePackSerializeSchemaDrillLayer drillLayer: return DrillLayerConverter.GetDrillLayerConverter().Convert(drillLayer);
            case MessagePackSerializeSchemaBoardLayer boardLayer:
                return Convert(boardLayer);
            case MessagePackSerializeSchemaElectricLayer electricLayer:
                return Convert(electricLayer);
            case MessagePackSerializeSchemaCustomLayer customLayer:
                return Convert(customLayer);
            default:
                // A schema record of an unlisted type becomes a base EditableLayer with the five
                // shared properties; no reader here looks at Version.
                if (item != null)
                {
                    return new EditableLayer()
                    {
                        IsVisible = item.IsVisible,
                        IsLocked = item.IsLocked,
                        IsEnable = item.IsEnable,
                        Color = item.Color,
                        FilledType = item.FilledType,
                    };
                }
                else
                {
                    // Same debug hook and null result as on the writing side.
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
                }
        }
    }

    /// <summary>
    /// Every private overload has one shape: null in gives null out, otherwise a new object
    /// receives the five shared properties, and the schema side also gets Version = 1. Reached from
    /// the switch, the argument is never null, since type patterns reject null.
    /// </summary>
    private MessagePackSerializeSchemaDesignRuleLayer Convert(DesignRuleLayer a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaDesignRuleLayer()
            {
                Version = 1,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// The model object is always newly created, so nothing from an existing layer instance carries
    /// over on load.
    /// </summary>
    private DesignRuleLayer Convert(MessagePackSerializeSchemaDesignRuleLayer a)
    {
        if (a != null)
        {
            return new DesignRuleLayer()
            {
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Height limit, drill restriction, component restriction and route restriction layers each
    /// have their own schema type, so their kind survives a round trip even though each stores only
    /// the same five properties.
    /// </summary>
    private MessagePackSerializeSchemaHeightLimitLayer Convert(HeightLimitLayer a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaHeightLimitLayer()
            {
                Version = 1,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Reading side for height limit layers; any property later added to HeightLimitLayer needs a
    /// line in both this overload and its writer.
    /// </summary>
    private HeightLimitLayer Convert(MessagePackSerializeSchemaHeightLimitLayer a)
    {
        if (a != null)
        {
            return new HeightLimitLayer()
            {
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Drill restriction layers are distinct from drill layers, which go to DrillLayerConverter
    /// instead.
    /// </summary>
    private MessagePackSerializeSchemaDrillRestrictionLayer Convert(DrillRestrictionLayer a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaDrillRestrictionLayer()
            {
                Version = 1,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    private DrillRestrictionLayer Convert(MessagePackSerializeSchemaDrillRestrictionLayer a)
    {
        if (a != null)
        {
            return new DrillRestrictionLayer()
            {
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Component restriction layers follow the same five-property shape with Version = 1.
    /// </summary>
    private MessagePackSerializeSchemaComponentRestrictionLayer Convert(ComponentRestrictionLayer a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaComponentRestrictionLayer()
            {
                Version = 1,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    private ComponentRestrictionLayer Convert(MessagePackSerializeSchemaComponentRestrictionLayer a)
    {
        if (a != null)
        {
            return new ComponentRestrictionLayer()
            {
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Route restriction layers follow the same five-property shape with Version = 1.
    /// </summary>
    private MessagePackSerializeSchemaRouteRestrictionLayer Convert(RouteRestrictionLayer a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaRouteRestrictionLayer()
            {
                Version = 1,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    private RouteRestrictionLayer Convert(MessagePackSerializeSchemaRouteRestrictionLayer a)
    {
        if (a != null)
        {
            return new RouteRestrictionLayer()
            {
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Receives only objects caught by the RestrictionLayer case, after the four specific
    /// restriction cases have been tried.
    /// </summary>
    private MessagePackSerializeSchemaRestrictionLayer Convert(RestrictionLayer a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaRestrictionLayer()
            {
                Version = 1,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    private RestrictionLayer Convert(MessagePackSerializeSchemaRestrictionLayer a)
    {
        if (a != null)
        {
            return new RestrictionLayer()
            {
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Board layers carry no properties beyond the shared five.
    /// </summary>
    private MessagePackSerializeSchemaBoardLayer Convert(BoardLayer a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaBoardLayer()
            {
                Version = 1,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    private BoardLayer Convert(MessagePackSerializeSchemaBoardLayer a)
    {
        if (a != null)
        {
            return new BoardLayer()
            {
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Besides the shared five, an electric layer keeps separate visibility and enable flags for
    /// route, copper, pad stack and via stack. All eight are copied in each direction, so a new
    /// flag on ElectricLayer needs a line here and in the reader, or it will not survive a save and
    /// load.
    /// </summary>
    private MessagePackSerializeSchemaElectricLayer Convert(ElectricLayer a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaElectricLayer()
            {
                Version = 1,
                IsVisibleRoute = a.IsVisibleRoute,
                IsVisibleCopper = a.IsVisibleCopper,
                IsVisiblePadStack = a.IsVisiblePadStack,
                IsVisibleViaStack = a.IsVisibleViaStack,
                IsEnableRoute = a.IsEnableRoute,
                IsEnableCopper = a.IsEnableCopper,
                IsEnablePadStack = a.IsEnablePadStack,
                IsEnableViaStack = a.IsEnableViaStack,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// The eight per-kind flags here must match the writer's set one for one; a flag missing here
    /// takes the ElectricLayer default on load.
    /// </summary>
    private ElectricLayer Convert(MessagePackSerializeSchemaElectricLayer a)
    {
        if (a != null)
        {
            return new ElectricLayer()
            {
                IsVisibleRoute = a.IsVisibleRoute,
                IsVisibleCopper = a.IsVisibleCopper,
                IsVisiblePadStack = a.IsVisiblePadStack,
                IsVisibleViaStack = a.IsVisibleViaStack,
                IsEnableRoute = a.IsEnableRoute,
                IsEnableCopper = a.IsEnableCopper,
                IsEnablePadStack = a.IsEnablePadStack,
                IsEnableViaStack = a.IsEnableViaStack,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Custom layers are the only kind in this converter that also store a Name, copied as it
    /// stands.
    /// </summary>
    private MessagePackSerializeSchemaCustomLayer Convert(CustomLayer a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaCustomLayer()
            {
                Version = 1,
                Name = a.Name,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }

    /// <summary>
    /// Name is restored together with the five shared properties.
    /// </summary>
    private CustomLayer Convert(MessagePackSerializeSchemaCustomLayer a)
    {
        if (a != null)
        {
            return new CustomLayer()
            {
                Name = a.Name,
                IsVisible = a.IsVisible,
                IsLocked = a.IsLocked,
                IsEnable = a.IsEnable,
                Color = a.Color,
                FilledType = a.FilledType,
            };
        }

        return null;
    }
}

/// <summary>
/// ドリルレイヤ⇔スキーマのコンバータ
/// </summary>
internal sealed class DrillLayerConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDrillLayer, DrillLayer>
{
    /// <summary>
    /// Reached directly or through the EditableLayer dispatcher's drill case, which is tested after
    /// the restriction and mark cases.
    /// </summary>
    private static readonly DrillLayerConverter _Instance = new DrillLayerConverter();
    internal static DrillLayerConverter GetDrillLayerConverter() => _Instance;

    /// <summary>
    /// Writes the five shared properties with Version = 1; a null layer gives null without the
    /// debug hook that the dispatcher's default branch calls.
    /// </summary>
    public MessagePackSerializeSchemaDrillLayer Convert(DrillLayer item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaDrillLayer()
            {
                Version = 1,
                IsVisible = item.IsVisible,
                IsLocked = item.IsLocked,
                IsEnable = item.IsEnable,
                Color = item.Color,
                FilledType = item.FilledType,
            };
        }
        return null;
    }

    /// <summary>
    /// Reverse copy into a new DrillLayer; Version is ignored.
    /// </summary>
    public DrillLayer Convert(MessagePackSerializeSchemaDrillLayer item)
    {
        if (item != null)
        {
            return new DrillLayer()
            {
                IsVisible = item.IsVisible,
                IsLocked = item.IsLocked,
                IsEnable = item.IsEnable,
                Color = item.Color,
                FilledType = item.FilledType,
            };
        }
        return null;
    }
}

/// <summary>
/// RATレイヤ⇔スキーマのコンバータ
/// </summary>
internal sealed class RatLayerConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRatLayer, RatLayer>
{
    /// <summary>
    /// Holds no state, so one shared instance serves every caller; the dispatcher's rat case uses
    /// this getter.
    /// </summary>
    private static readonly RatLayerConverter _Instance = new RatLayerConverter();
    internal static RatLayerConverter GetRatLayerConverter() => _Instance;

    /// <summary>
    /// A RatLayer arrives here directly or through the dispatcher's first case, which is tested
    /// before any other layer type. Same shape as the drill converter: null gives null, otherwise
    /// the shared properties plus Version = 1.
    /// </summary>
    public MessagePackSerializeSchemaRatLayer Convert(RatLayer item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaRatLayer()
            {
                Version = 1,
                IsVisible = item.IsVisible,
                IsLocked = item.IsLocked,
                IsEnable = item.IsEnable,
                Color = item.Color,
                FilledType = item.FilledType,
            };
        }
        return null;
    }

    /// <summary>
    /// Builds a new RatLayer from the five shared properties and ignores Version.
    /// </summary>
    public RatLayer Convert(MessagePackSerializeSchemaRatLayer item)
    {
        if (item != null)
        {
            return new RatLayer()
            {
                IsVisible = item.IsVisible,
                IsLocked = item.IsLocked,
                IsEnable = item.IsEnable,
                Color = item.Color,
                FilledType = item.FilledType,
            };
        }
        return null;
    }
}
