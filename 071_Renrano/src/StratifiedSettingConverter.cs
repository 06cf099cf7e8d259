/*
 * Converts per-layer PCB setting objects to their V1 MessagePack schema counterparts and back.
 * Each of the two public Convert overloads matches the runtime type of its argument and hands it
 * to a private converter for that type. Those converters copy scalar fields and call further
 * converters for nested objects: teardrop particles and their shape flags, route smoothing and
 * thickness, clearance entries, and copper connect shape settings. Each schema object built on the
 * outgoing path gets Version = 1. The incoming path ignores the version. Null passes through as
 * null at every level. Lists become arrays going out and RaiseEventList instances coming in.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

/// <summary>
/// Holds no instance fields, so one object can serve every conversion and is reached through
/// GetInstance rather than a public constructor.
/// </summary>
internal sealed class StratifiedSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractStratifiedSetting, AbstractStratifiedSetting>, ISchemaConverter
{
    /// <summary>
    /// Created once when the type is initialised and shared by all callers.
    /// </summary>
    private static readonly StratifiedSettingConverter instance = new StratifiedSettingConverter();

    /// <summary>
    /// Returns the same object on every call, so callers do not need to cache it.
    /// </summary>
    internal static StratifiedSettingConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Serialising direction. The cases are tested top to bottom, so an object that matches more
    /// than one pattern goes to the first matching case. Any new subtype must be added here, or it
    /// drops into the default branch and keeps only its layer.
    /// </summary>
    public MessagePackSerializeSchemaAbstractStratifiedSetting Convert(AbstractStratifiedSetting item)
    {
        switch (item)
        {
            case DifferentialPairSettingLayerSetting differentialPairSettingLayerSetting:
                return ConvertDifferentialPairSettingLayerSetting(differentialPairSettingLayerSetting);

            case CopperConnectSettingLayerSetting copperConnectSettingLayerSetting:
                return ConvertCopperConnectSettingLayerSetting(copperConnectSettingLayerSetting);

            case TearDropSettingLayerSetting tearDropSettingLayerSetting:
                return ConvertTearDropSettingLayerSetting(tearDropSettingLayerSetting);

            case RouteSettingLayerSetting routeSettingLayerSetting:
                return ConvertRouteSettingLayerSetting(routeSettingLayerSetting);

            case SameNetClearanceSettingLayerSetting sameNetClearanceSettingLayerSetting:
                return ConvertSameNetClearanceSettingLayerSetting(sameNetClearanceSettingLayerSetting);

            case ElectricalClearanceSettingLayerSetting electricalClearanceSettingLayerSetting:
                return ConvertElectricalClearanceSettingLayerSetting(electricalClearanceSettingLayerSetting);

            // Reached for null or for a subtype with no case of its own. A non-null item still
            // yields a base schema object, so the layer survives but every subtype-specific field
            // is lost.
            default:
                if (item != null)
                {
                    return new MessagePackSerializeSchemaAbstractStratifiedSetting()
                    {
                        Version = 1,
                        Layer = item.Layer
                    };
                }
                // Only null input gets here. The debug hook is called first, and then null is
                // returned to the caller rather than thrown.
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Deserialising direction, mirroring the overload above case for case. The schema subtypes are
    /// tested in order, and the first match builds the matching runtime object.
    /// </summary>
    public AbstractStratifiedSetting Convert(MessagePackSerializeSchemaAbstractStratifiedSetting item)
    {
        switch (item)
        {
            case MessagePackSerializeSchemaDifferentialPairSettingLayerSetting differentialPairSettingLayerSetting:
                return ConvertDifferentialPairSettingLayerSetting(differentialPairSettingLayerSetting);

            case MessagePackSerializeSchemaCopperConnectSettingLayerSetting copperConnectSettingLayerSetting:
                return ConvertCopperConnectSettingLayerSetting(copperConnectSettingLayerSetting);

            case MessagePackSerializeSchemaTearDropSettingLayerSetting tearDropSettingLayerSetting:
                return ConvertTearDropSettingLayerSetting(tearDropSettingLayerSetting);

            case MessagePackSerializeSchemaRouteSettingLayerSetting routeSettingLayerSetting:
                return ConvertRouteSettingLayerSetting(routeSettingLayerSetting);

            case MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting sameNetClearanceSettingLayerSetting:
                return ConvertSameNetClearanceSettingLayerSetting(sameNetClearanceSettingLayerSetting);

            case MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting electricalClearanceSettingLayerSetting:
                return ConvertElectricalClearanceSettingLayerSetting(electricalClearanceSettingLayerSetting);

            // A non-null schema object of an unlisted subtype becomes a plain
            // AbstractStratifiedSetting carrying only Layer. The Version field is not read here or
            // in any of the incoming converters.
            default:
                if (item != null)
                {
                    return new AbstractStratifiedSetting()
                    {
                        Layer = item.Layer
                    };
                }
                // Null schema input calls the debug hook and returns null, matching the outgoing
                // overload.
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Copies both gap values and the layer unchanged and stamps Version 1. For example, DefaultGap
    /// and ViaGap of 0.2 come out as 0.2 and 0.2 in the schema object.
    /// </summary>
    private MessagePackSerializeSchemaDifferentialPairSettingLayerSetting ConvertDifferentialPairSettingLayerSetting(DifferentialPairSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                DefaultGap = item.DefaultGap,
                ViaGap = item.ViaGap,
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Inverse of the converter above. The values are copied straight across with no range checks,
    /// so whatever was stored is what the setting receives.
    /// </summary>
    private DifferentialPairSettingLayerSetting ConvertDifferentialPairSettingLayerSetting(MessagePackSerializeSchemaDifferentialPairSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                DefaultGap = item.DefaultGap,
                ViaGap = item.ViaGap,
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Converts the Pad, Via and SMD particles independently. A null particle stays null in the
    /// output while the other two are still converted, so one missing particle never blocks the
    /// rest of the teardrop setting.
    /// </summary>
    private MessagePackSerializeSchemaTearDropSettingLayerSetting ConvertTearDropSettingLayerSetting(TearDropSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                Pad = ConvertTearDropSettingParticle(item.Pad),
                Via = ConvertTearDropSettingParticle(item.Via),
                SMD = ConvertTearDropSettingParticle(item.SMD),
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Rebuilds the three teardrop particles from the schema. Each goes through the same particle
    /// converter, which also rebuilds its nested shape flags.
    /// </summary>
    private TearDropSettingLayerSetting ConvertTearDropSettingLayerSetting(MessagePackSerializeSchemaTearDropSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Pad = ConvertTearDropSettingParticle(item.Pad),
                Via = ConvertTearDropSettingParticle(item.Via),
                SMD = ConvertTearDropSettingParticle(item.SMD),
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Smoothing and Thickness are converted separately. For example, a setting with Smoothing null
    /// and a Thickness object produces a schema object with Smoothing null and a Thickness object
    /// stamped Version 1.
    /// </summary>
    private MessagePackSerializeSchemaRouteSettingLayerSetting ConvertRouteSettingLayerSetting(RouteSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                Smoothing = ConvertRouteSettingLayerSettingSmoothing(item.Smoothing),
                Thickness = ConvertRouteSettingLayerSettingThickness(item.Thickness),
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Inverse of the route converter. Either nested object may be null, and that null is kept
    /// rather than replaced with defaults.
    /// </summary>
    private RouteSettingLayerSetting ConvertRouteSettingLayerSetting(MessagePackSerializeSchemaRouteSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Smoothing = ConvertRouteSettingLayerSettingSmoothing(item.Smoothing),
                Thickness = ConvertRouteSettingLayerSettingThickness(item.Thickness),
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Min, Default and Max are copied as they are. Nothing here enforces Min &lt;= Default &lt;=
    /// Max, so any ordering present in memory is written out unchanged.
    /// </summary>
    private MessagePackSerializeSchemaRouteSettingLayerSettingThickness ConvertRouteSettingLayerSettingThickness(RouteSettingLayerSettingThickness item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                Min = item.Min,
                Default = item.Default,
                Max = item.Max
            };
        }
        return null;
    }

    /// <summary>
    /// Reads Min, Default and Max back without validation, so any ordering stored in the data comes
    /// back exactly as it was saved.
    /// </summary>
    private RouteSettingLayerSettingThickness ConvertRouteSettingLayerSettingThickness(MessagePackSerializeSchemaRouteSettingLayerSettingThickness item)
    {
        if (item != null)
        {
            return new()
            {
                Min = item.Min,
                Default = item.Default,
                Max = item.Max
            };
        }
        return null;
    }

    /// <summary>
    /// Copies the enable flag, both rates and the shape type, and stamps Version 1. The rates are
    /// passed through without scaling.
    /// </summary>
    private MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing ConvertRouteSettingLayerSettingSmoothing(RouteSettingLayerSettingSmoothing item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                EnableSmoothing = item.EnableSmoothing,
                LengthRate = item.LengthRate,
                DiameterRate = item.DiameterRate,
                ShapeType = item.ShapeType
            };
        }
        return null;
    }

    /// <summary>
    /// Restores the smoothing values field for field. The schema version is ignored.
    /// </summary>
    private RouteSettingLayerSettingSmoothing ConvertRouteSettingLayerSettingSmoothing(MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing item)
    {
        if (item != null)
        {
            return new()
            {
                EnableSmoothing = item.EnableSmoothing,
                LengthRate = item.LengthRate,
                DiameterRate = item.DiameterRate,
                ShapeType = item.ShapeType
            };
        }
        return null;
    }

    /// <summary>
    /// Builds a new array from the clearance entries, running each entry through its own converter
    /// in the same order.
    /// </summary>
    private MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting ConvertSameNetClearanceSettingLayerSetting(SameNetClearanceSettingLayerSetting item)
    {
        if (item != null)
        {
            // A null Clearance list stays null, and an empty list becomes an empty array. A null
            // entry inside the list becomes a null array element, because the entry converter
            // returns null for it.
            return new()
            {
                Version = 1,
                Clearance = item.Clearance?.Select(ConvertSameNetClearanceSettingLayerSettingClearance).ToArray(),
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Going back, a null Clearance array becomes an empty RaiseEventList rather than null. So a
    /// setting saved with a null list loads with an empty one, and saving that again writes an
    /// empty array instead of null.
    /// </summary>
    private SameNetClearanceSettingLayerSetting ConvertSameNetClearanceSettingLayerSetting(MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Clearance = new RaiseEventList<SameNetClearanceSettingLayerSettingClearance>(item.Clearance?.Select(ConvertSameNetClearanceSettingLayerSettingClearance) ?? Enumerable.Empty<SameNetClearanceSettingLayerSettingClearance>()),
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Copies one clearance rule, its two object identifiers and its value, and stamps Version 1.
    /// </summary>
    private MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance ConvertSameNetClearanceSettingLayerSettingClearance(SameNetClearanceSettingLayerSettingClearance item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                Object1 = item.Object1,
                Object2 = item.Object2,
                Value = item.Value
            };
        }
        return null;
    }

    /// <summary>
    /// Rebuilds one clearance rule from its schema form, keeping Object1 and Object2 in the same
    /// order.
    /// </summary>
    private SameNetClearanceSettingLayerSettingClearance ConvertSameNetClearanceSettingLayerSettingClearance(MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance item)
    {
        if (item != null)
        {
            return new()
            {
                Object1 = item.Object1,
                Object2 = item.Object2,
                Value = item.Value
            };
        }
        return null;
    }

    /// <summary>
    /// Follows the same shape as the same-net clearance converter. It also carries
    /// NoneElectricObjectClearance as a single value outside the per-pair list.
    /// </summary>
    private MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting ConvertElectricalClearanceSettingLayerSetting(ElectricalClearanceSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                Clearance = item.Clearance?.Select(ConvertElectricalClearanceSettingLayerSettingClearance).ToArray(),
                NoneElectricObjectClearance = item.NoneElectricObjectClearance,
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// As with same-net clearance, a null array loads as an empty RaiseEventList, while the scalar
    /// NoneElectricObjectClearance is copied directly.
    /// </summary>
    private ElectricalClearanceSettingLayerSetting ConvertElectricalClearanceSettingLayerSetting(MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Clearance = new RaiseEventList<ElectricalClearanceSettingLayerSettingClearance>(item.Clearance?.Select(ConvertElectricalClearanceSettingLayerSettingClearance) ?? Enumerable.Empty<ElectricalClearanceSettingLayerSettingClearance>()),
                NoneElectricObjectClearance = item.NoneElectricObjectClearance,
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Converts one electrical clearance pair and its value. A null entry yields null, so array
    /// positions are kept.
    /// </summary>
    private MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance ConvertElectricalClearanceSettingLayerSettingClearance(ElectricalClearanceSettingLayerSettingClearance item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                Object1 = item.Object1,
                Object2 = item.Object2,
                Value = item.Value
            };
        }
        return null;
    }

    /// <summary>
    /// Inverse of the pair converter above. It copies the two objects and the value without
    /// reordering or checking them.
    /// </summary>
    private ElectricalClearanceSettingLayerSettingClearance ConvertElectricalClearanceSettingLayerSettingClearance(MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance item)
    {
        if (item != null)
        {
            return new()
            {
                Object1 = item.Object1,
                Object2 = item.Object2,
                Value = item.Value
            };
        }
        return null;
    }

    /// <summary>
    /// Pad, Via and SMD each hold their own list of per-shape settings and are converted
    /// independently, so a null entry affects only that member.
    /// </summary>
    private MessagePackSerializeSchemaCopperConnectSettingLayerSetting ConvertCopperConnectSettingLayerSetting(CopperConnectSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                Pad = ConvertCopperConnectSettingOfEachShape(item.Pad),
                Via = ConvertCopperConnectSettingOfEachShape(item.Via),
                SMD = ConvertCopperConnectSettingOfEachShape(item.SMD),
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Rebuilds the three copper connect groups. An empty list inside one group does not influence
    /// the others.
    /// </summary>
    private CopperConnectSettingLayerSetting ConvertCopperConnectSettingLayerSetting(MessagePackSerializeSchemaCopperConnectSettingLayerSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Pad = ConvertCopperConnectSettingOfEachShape(item.Pad),
                Via = ConvertCopperConnectSettingOfEachShape(item.Via),
                SMD = ConvertCopperConnectSettingOfEachShape(item.SMD),
                Layer = item.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// The schema's IsThermalRelief field is filled from the temp member, and the inverse converter
    /// writes it back into temp, so the two names must stay paired in both directions.
    /// </summary>
    private MessagePackSerializeSchemaCopperConnectSettingOfEachShape ConvertCopperConnectSettingOfEachShape(CopperConnectSettingOfEachShape item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                Setting = item.Setting?.Select(ConvertCopperConnectSettingOfEachShapeSetting).ToArray(),
                IsThermalRelief = item.temp
            };
        }
        return null;
    }

    /// <summary>
    /// A null Setting array becomes an empty RaiseEventList, which is the same asymmetry as the
    /// clearance lists.
    /// </summary>
    private CopperConnectSettingOfEachShape ConvertCopperConnectSettingOfEachShape(MessagePackSerializeSchemaCopperConnectSettingOfEachShape item)
    {
        if (item != null)
        {
            return new()
            {
                Setting = new RaiseEventList<CopperConnectSettingOfEachShapeSetting>(item.Setting?.Select(ConvertCopperConnectSettingOfEachShapeSetting) ?? Enumerable.Empty<CopperConnectSettingOfEachShapeSetting>()),
                temp = item.IsThermalRelief
            };
        }
        return null;
    }

    /// <summary>
    /// Copies the shape type and converts the nested thermal particle. A null particle stays null
    /// while the shape type is still written.
    /// </summary>
    private MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting ConvertCopperConnectSettingOfEachShapeSetting(CopperConnectSettingOfEachShapeSetting item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                ShapeType = item.ShapeType,
                ThermalSetting = ConvertCopperConnectSettingParticle(item.ThermalSetting)
            };
        }
        return null;
    }

    /// <summary>
    /// Restores one per-shape entry and rebuilds its thermal particle through the particle
    /// converter.
    /// </summary>
    private CopperConnectSettingOfEachShapeSetting ConvertCopperConnectSettingOfEachShapeSetting(MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting item)
    {
        if (item != null)
        {
            return new()
            {
                ShapeType = item.ShapeType,
                ThermalSetting = ConvertCopperConnectSettingParticle(item.ThermalSetting)
            };
        }
        return null;
    }

    /// <summary>
    /// The innermost copper connect object. It copies the connection and conductor types, the
    /// thickness, the air gap and the skew flag with no derived values.
    /// </summary>
    private MessagePackSerializeSchemaCopperConnectSettingParticle ConvertCopperConnectSettingParticle(CopperConnectSettingParticle item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                ConnectType = item.ConnectType,
                ConductorType = item.ConductorType,
                ConductorThickness = item.ConductorThickness,
                AirGap = item.AirGap,
                IsSkew = item.IsSkew
            };
        }
        return null;
    }

    /// <summary>
    /// Rebuilds the particle field for field. The values are not validated against each other.
    /// </summary>
    private CopperConnectSettingParticle ConvertCopperConnectSettingParticle(MessagePackSerializeSchemaCopperConnectSettingParticle item)
    {
        if (item != null)
        {
            return new()
            {
                ConnectType = item.ConnectType,
                ConductorType = item.ConductorType,
                ConductorThickness = item.ConductorThickness,
                AirGap = item.AirGap,
                IsSkew = item.IsSkew
            };
        }
        return null;
    }

    /// <summary>
    /// Copies the rates and shape type directly, while the per-pad-shape flags go through their own
    /// converter. For that reason a null flag object still yields a particle whose
    /// EnableTearDropPadShape is null.
    /// </summary>
    private MessagePackSerializeSchemaTearDropSettingParticle ConvertTearDropSettingParticle(TearDropSettingParticle item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                EnableTearDrop = item.EnableTearDrop,
                EnableTearDropPadShape = ConvertTearDropSettingEnable(item.EnableTearDropPadShape),
                DiameterRate = item.DiameterRate,
                LengthRate = item.LengthRate,
                ShapeType = item.ShapeType
            };
        }
        return null;
    }

    /// <summary>
    /// Inverse of the particle converter. The nested flag object is rebuilt first, and then the
    /// scalar values are copied.
    /// </summary>
    private TearDropSettingParticle ConvertTearDropSettingParticle(MessagePackSerializeSchemaTearDropSettingParticle item)
    {
        if (item != null)
        {
            return new()
            {
                EnableTearDrop = item.EnableTearDrop,
                EnableTearDropPadShape = ConvertTearDropSettingEnable(item.EnableTearDropPadShape),
                DiameterRate = item.DiameterRate,
                LengthRate = item.LengthRate,
                ShapeType = item.ShapeType
            };
        }
        return null;
    }

    /// <summary>
    /// Five independent booleans, one per pad shape, copied one to one and stamped Version 1.
    /// </summary>
    private MessagePackSerializeSchemaTearDropSettingEnable ConvertTearDropSettingEnable(TearDropSettingEnable item)
    {
        if (item != null)
        {
            return new()
            {
                Version = 1,
                EnableRound = item.EnableRound,
                EnableSquare = item.EnableSquare,
                EnableOblong = item.EnableOblong,
                EnableRectangle = item.EnableRectangle,
                EnableCustom = item.EnableCustom
            };
        }
        return null;
    }

    /// <summary>
    /// Restores the five shape flags. No flag implies any other, so each is read on its own.
    /// </summary>
    private TearDropSettingEnable ConvertTearDropSettingEnable(MessagePackSerializeSchemaTearDropSettingEnable item)
    {
        if (item != null)
        {
            return new()
            {
                EnableRound = item.EnableRound,
                EnableSquare = item.EnableSquare,
                EnableOblong = item.EnableOblong,
                EnableRectangle = item.EnableRectangle,
                EnableCustom = item.EnableCustom
            };
        }
        return null;
    }
}
