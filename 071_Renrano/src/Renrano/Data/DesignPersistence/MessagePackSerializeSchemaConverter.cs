/*
 * Translates PCB design data (rules, rule settings, net pairs, net classes, teardrop options, the
 * whole design rule set and Gerber output settings) to and from MessagePack schema records, one
 * way for saving and the other for loading. Each converter is a sealed class with one shared
 * static instance and a pair of Convert overloads: the domain-to-schema overload stamps a Version
 * number and copies fields, and the schema-to-domain overload rebuilds the domain object. Nested
 * objects are passed on to other converters, so one call on a design rule set fans out through
 * many converters. The rule and rule-setting converters pick a per-type converter by matching the
 * runtime type. Null input gives null; in those two converters it also calls Setting.Break.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;
using System.Linq;
using SchemaV8 = Renrano.Data.DesignPersistence.Schema.V1;
using SchemaV9 = Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence
{
    /// <summary>
    /// Polymorphic entry point for rules: callers pass any AbstractRule or its schema record, and
    /// the switch hands it to the converter for its concrete type. The other converters here, such
    /// as PcbDesignRuleConverter, call the per-type converters directly instead.
    /// </summary>
    internal sealed class AbstractRuleConverter : ISchemaInnerConverter<SchemaV8.MessagePackSerializeSchemaAbstractRule,
        AbstractRule>, ISchemaConverter
    {
        /// <summary>
        /// Created once when the type is initialised and shared by every caller. The class holds no
        /// instance fields, so concurrent use does not share mutable state through it.
        /// </summary>
        private static readonly AbstractRuleConverter _instance = new AbstractRuleConverter();

        internal static AbstractRuleConverter Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// The type-pattern switch takes the first case that matches, so a rule type that derives
        /// from another listed type must appear above it. A new rule type needs a case here and a
        /// matching one in the reverse overload, or it falls into the default branch.
        /// </summary>
        public Schema.V1.MessagePackSerializeSchemaAbstractRule? Convert(AbstractRule? item)
        {
            switch (item)
            {
                case ManufacturingClearanceRule manufacturingClearanceRule:
                    return ManufacturingClearanceRuleConverter.GetInstance().Convert(manufacturingClearanceRule);
                case RouteRestrictedAreaRule routeRestrictedAreaRule:
                    return RouteRestrictedAreaRuleConverter.GetInstance().Convert(routeRestrictedAreaRule);

                case PadOnViaRule padOnViaRule:
                    return PadOnViaRuleConverter.GetInstance().Convert(padOnViaRule);

                case ResistMaskRule resistMaskRule:
                    return ResistMaskRuleConverter.GetInstance().Convert(resistMaskRule);

                case ReferenceRule referenceRule:
                    return ReferenceRuleConverter.GetInstance().Convert(referenceRule);

                case TextRule textRule:
                    return TextRuleConverter.GetInstance().Convert(textRule);

                case StackViaRule stackViaRule:
                    return StackViaRuleConverter.GetInstance().Convert(stackViaRule);

                case LibraryClearanceRule libraryClearanceRule:
                    return LibraryClearanceRuleConverter.GetInstance().Convert(libraryClearanceRule);

                case DifferentialPairRule differentialPairRule:
                    return DifferentialPairRuleConverter.Instance.Convert(differentialPairRule);

                case SameNetClearanceRule sameNetClearanceRule:
                    return SameNetClearanceRuleConverter.GetInstance().Convert(sameNetClearanceRule);

                // The abstract net-class case comes last of the typed cases, so a rule matched by
                // any earlier pattern is never routed here.
                case AbstractNetClassRule abstractNetClassRule:
                    return AbstractNetClassRuleConverter.GetInstance().Convert(abstractNetClassRule);

                default:
                    {
                        // A non-null rule of an unlisted type is saved as a bare base record that
                        // holds only Version = 1, so none of its own fields are written. When such
                        // a record is loaded, the reverse overload has no case for the base record
                        // type, so it reaches its default branch and returns null.
                        if (item != null)
                        {
                            return new SchemaV8.MessagePackSerializeSchemaAbstractRule()
                            {
                                Version = 1
                            };
                        }
                        // Reached only for a null rule, since null matches no type pattern and the
                        // non-null case returned above; Setting.Break is called before returning
                        // null.
                        Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Loading side of the dispatch. Unlike saving, there is no fallback record: a null input,
        /// a bare base record or any schema type not listed calls Setting.Break and yields null, so
        /// the caller gets no rule for that entry.
        /// </summary>
        public AbstractRule? Convert(SchemaV8.MessagePackSerializeSchemaAbstractRule? item)
        {
            switch (item)
            {
                case SchemaV8.MessagePackSerializeSchemaManufacturingClearanceRule manufacturingClearanceRuleItem:
                    return ManufacturingClearanceRuleConverter.GetInstance().Convert(manufacturingClearanceRuleItem);

                case SchemaV8.MessagePackSerializeSchemaRouteRestrictedAreaRule routeRestrictedAreaRuleItem:
                    return RouteRestrictedAreaRuleConverter.GetInstance().Convert(routeRestrictedAreaRuleItem);

                case SchemaV8.MessagePackSerializeSchemaPadOnViaRule padOnViaRuleItem:
                    return PadOnViaRuleConverter.GetInstance().Convert(padOnViaRuleItem);

                case SchemaV8.MessagePackSerializeSchemaResistMaskRule resistMaskRuleItem:
                    return ResistMaskRuleConverter.GetInstance().Convert(resistMaskRuleItem);

                case SchemaV8.MessagePackSerializeSchemaReferenceRule referenceRuleItem:
                    return ReferenceRuleConverter.GetInstance().Convert(referenceRuleItem);

                case SchemaV8.MessagePackSerializeSchemaTextRule textRuleItem:
                    return TextRuleConverter.GetInstance().Convert(textRuleItem);

                case SchemaV8.MessagePackSerializeSchemaStackViaRule stackViaRuleItem:
                    return StackViaRuleConverter.GetInstance().Convert(stackViaRuleItem);

                case SchemaV8.MessagePackSerializeSchemaLibraryClearanceRule libraryClearanceRuleItem:
                    return LibraryClearanceRuleConverter.GetInstance().Convert(libraryClearanceRuleItem);

                case SchemaV8.MessagePackSerializeSchemaDifferentialPairRule differentialPairRuleItem:
                    return DifferentialPairRuleConverter.Instance.Convert(differentialPairRuleItem);

                case SchemaV8.MessagePackSerializeSchemaSameNetClearanceRule sameNetClearanceRuleItem:
                    return SameNetClearanceRuleConverter.GetInstance().Convert(sameNetClearanceRuleItem);

                case SchemaV8.MessagePackSerializeSchemaAbstractNetClassRule abstractNetClassRuleItem:
                    return AbstractNetClassRuleConverter.GetInstance().Convert(abstractNetClassRuleItem);

                default:
                    {
                        Setting.Break();
                        return null;
                    }
            }
        }

    }

    /// <summary>
    /// Copies a differential net pair's Name and its two net names field by field in each
    /// direction; null maps to null and no Setting.Break is called.
    /// </summary>
    internal sealed class NetPairConverter : ISchemaInnerConverter<SchemaV8.MessagePackSerializeSchemaNetPair, NetPair>, ISchemaConverter
    {
        private static readonly NetPairConverter _instance = new NetPairConverter();

        internal static NetPairConverter Instance
        {
            get
            {
                return _instance;
            }
        }
        public Schema.V1.MessagePackSerializeSchemaNetPair? Convert(NetPair? item)
        {
            if (item != null)
            {
                // Version 1 is written only on the schema side; the reverse overload ignores the
                // stored Version and reads the three names directly.
                return new SchemaV8.MessagePackSerializeSchemaNetPair()
                {
                    Version = 1,
                    Name = item.Name,
                    NetName1 = item.NetName1,
                    NetName2 = item.NetName2
                };
            }
            return null;
        }

        public NetPair? Convert(Schema.V1.MessagePackSerializeSchemaNetPair? item)
        {
            if (item != null)
            {
                return new NetPair()
                {
                    Name = item.Name,
                    NetName1 = item.NetName1,
                    NetName2 = item.NetName2
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Polymorphic entry point for rule settings, built like AbstractRuleConverter: the runtime
    /// type selects a per-type setting converter through GetInstance.
    /// </summary>
    internal sealed class AbstractRuleSettingConverter : ISchemaInnerConverter<SchemaV8.MessagePackSerializeSchemaAbstractRuleSetting,
        AbstractRuleSetting>, ISchemaConverter
    {
        private static readonly AbstractRuleSettingConverter _instance = new AbstractRuleSettingConverter();

        internal static AbstractRuleSettingConverter Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Cases are tried top to bottom, so a setting type deriving from another listed type must
        /// stay above it. Adding a setting type means adding a case here and in the loading
        /// overload.
        /// </summary>
        public Schema.V1.MessagePackSerializeSchemaAbstractRuleSetting? Convert(AbstractRuleSetting? item)
        {
            switch (item)
            {
                case RouteSetting routeSetting:
                    return RouteSettingConverter.GetInstance().Convert(routeSetting);

                case DifferentialPairSetting differentialPairSetting:
                    return DifferentialPairSettingConverter.GetInstance().Convert(differentialPairSetting);

                case RouteLengthSetting routeLengthSetting:
                    return RouteLengthSettingConverter.GetInstance().Convert(routeLengthSetting);

                case CopperConnectSetting copperConnectSetting:
                    return CopperConnectSettingConverter.GetInstance().Convert(copperConnectSetting);

                case TearDropSetting tearDropSetting:
                    return TearDropSettingConverter.GetInstance().Convert(tearDropSetting);

                case SameNetClearanceSetting sameNetClearanceSetting:
                    return SameNetClearanceSettingConverter.GetInstance().Convert(sameNetClearanceSetting);

                case ElectricalClearanceSetting electricalClearanceSetting:
                    return ElectricalClearanceSettingConverter.GetInstance().Convert(electricalClearanceSetting);

                default:
                    {
                        // Unlike the rule fallback, an unlisted non-null setting keeps its Name in
                        // the base record. On loading, that base record matches no case and
                        // becomes null, so the Name is not brought back.
                        if (item != null)
                        {
                            return new SchemaV8.MessagePackSerializeSchemaAbstractRuleSetting()
                            {
                                Version = 1,

                                Name = item.Name

                            };
                        }
                        // Only a null setting gets here; Setting.Break is called and null is
                        // returned.
                        Setting.Break();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Loading side; any record not matching a listed type, including null, goes to
        /// Setting.Break and returns null.
        /// </summary>
        public AbstractRuleSetting? Convert(Schema.V1.MessagePackSerializeSchemaAbstractRuleSetting? item)
        {
            switch (item)
            {
                case SchemaV8.MessagePackSerializeSchemaRouteSetting routeSettingItem:
                    return RouteSettingConverter.GetInstance().Convert(routeSettingItem);

                case SchemaV8.MessagePackSerializeSchemaDifferentialPairSetting differentialPairSetting:
                    return DifferentialPairSettingConverter.GetInstance().Convert(differentialPairSetting);

                case SchemaV8.MessagePackSerializeSchemaRouteLengthSetting routeLengthSettingItem:
                    return RouteLengthSettingConverter.GetInstance().Convert(routeLengthSettingItem);

                case SchemaV8.MessagePackSerializeSchemaCopperConnectSetting copperConnectSettingItem:
                    return CopperConnectSettingConverter.GetInstance().Convert(copperConnectSettingItem);

                case SchemaV8.MessagePackSerializeSchemaTearDropSetting tearDropSettingItem:
                    return TearDropSettingConverter.GetInstance().Convert(tearDropSettingItem);

                case SchemaV8.MessagePackSerializeSchemaSameNetClearanceSetting sameNetClearanceSetting:
                    return SameNetClearanceSettingConverter.GetInstance().Convert(sameNetClearanceSetting);
                // This case tests for the Schema.V2 (SchemaV9) electrical clearance record, while
                // every other case and the parameter use Schema.V1 types, so loading this setting
                // depends on the incoming object being that V2 type.
                case SchemaV9.MessagePackSerializeSchemaElectricalClearanceSetting electricalClearanceSetting:
                    return ElectricalClearanceSettingConverter.GetInstance().Convert(electricalClearanceSetting);

                default:
                    {
                        Setting.Break();
                        return null;
                    }
            }
        }

    }

    /// <summary>
    /// Converts one teardrop parameter set. Rates, shape type and the on/off flag are copied as
    /// values, and the per-pad-shape flags go through TearDropSettingEnableConverter.
    /// </summary>
    internal sealed class TearDropSettingParticleConverter : ISchemaInnerConverter<SchemaV8.MessagePackSerializeSchemaTearDropSettingParticle, TearDropSettingParticle>, ISchemaConverter
    {
        private static readonly TearDropSettingParticleConverter _instance = new TearDropSettingParticleConverter();

        internal static TearDropSettingParticleConverter Instance
        {
            get
            {
                return _instance;
            }
        }
        public Schema.V1.MessagePackSerializeSchemaTearDropSettingParticle? Convert(TearDropSettingParticle? item)
        {
            if (item != null)
            {
                // EnableTearDropPadShape is converted by a nested call, so a null pad-shape object
                // gives a null field here rather than a default record.
                return new Schema.V1.MessagePackSerializeSchemaTearDropSettingParticle()
                {
                    Version = 1,
                    EnableTearDrop = item.EnableTearDrop,
                    EnableTearDropPadShape = TearDropSettingEnableConverter.Instance.Convert(item.EnableTearDropPadShape),
                    DiameterRate = item.DiameterRate,
                    LengthRate = item.LengthRate,
                    ShapeType = item.ShapeType
                };
            }
            return null;
        }

        public TearDropSettingParticle? Convert(SchemaV8.MessagePackSerializeSchemaTearDropSettingParticle? item)
        {
            if (item != null)
            {
                // The nested pad-shape conversion runs again in reverse, so a record saved with a
                // null pad-shape field loads with a null EnableTearDropPadShape.
                return new TearDropSettingParticle()
                {
                    EnableTearDrop = item.EnableTearDrop,
                    EnableTearDropPadShape = TearDropSettingEnableConverter.Instance.Convert(item.EnableTearDropPadShape),
                    DiameterRate = item.DiameterRate,
                    LengthRate = item.LengthRate,
                    ShapeType = item.ShapeType
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Carries the five pad-shape flags (round, square, oblong, rectangle, custom) that say which
    /// pad shapes get teardrops, copied one to one in both directions.
    /// </summary>
    internal sealed class TearDropSettingEnableConverter : ISchemaInnerConverter<SchemaV8.MessagePackSerializeSchemaTearDropSettingEnable,
        TearDropSettingEnable>, ISchemaConverter
    {
        private static readonly TearDropSettingEnableConverter _instance = new TearDropSettingEnableConverter();

        internal static TearDropSettingEnableConverter Instance
        {
            get
            {
                return _instance;
            }
        }
        public Schema.V1.MessagePackSerializeSchemaTearDropSettingEnable? Convert(TearDropSettingEnable? item)
        {
            if (item != null)
            {
                return new Schema.V1.MessagePackSerializeSchemaTearDropSettingEnable()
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
        /// The stored Version is not checked; the five flags are read as they are, so a record
        /// written by either side loads the same way.
        /// </summary>
        public TearDropSettingEnable? Convert(SchemaV8.MessagePackSerializeSchemaTearDropSettingEnable? item)
        {
            if (item != null)
            {
                return new TearDropSettingEnable()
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

    /// <summary>
    /// Converts a named group of nets. On saving, the net name list is copied into an array; on
    /// loading, the array is wrapped in a new RaiseEventList.
    /// </summary>
    internal sealed class NetClassConverter : ISchemaInnerConverter<SchemaV8.MessagePackSerializeSchemaNetClass, NetClass>, ISchemaConverter
    {
        private static readonly NetClassConverter _instance = new NetClassConverter();

        internal static NetClassConverter Instance
        {
            get
            {
                return _instance;
            }
        }
        public Schema.V1.MessagePackSerializeSchemaNetClass? Convert(NetClass? item)
        {
            if (item != null)
            {
                // ToArray is called on NetNames without a null check, so a NetClass reaching this
                // overload needs a non-null NetNames. The array is a snapshot: later edits to the
                // class's list do not change the saved record.
                return new Schema.V1.MessagePackSerializeSchemaNetClass()
                {
                    Version = 1,
                    Name = item.Name,
                    NetNames = item.NetNames.ToArray()
                };
            }
            return null;
        }

        public NetClass? Convert(Schema.V1.MessagePackSerializeSchemaNetClass? item)
        {
            if (item != null)
            {
                // The loaded class gets a fresh RaiseEventList built from the stored names, so
                // edits to it do not write back into the schema record.
                return new NetClass()
                {
                    Name = item.Name,
                    NetNames = new Utility.Collection.RaiseEventList<string>(item.NetNames)
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Converts the whole PCB design rule set by handing each rule field to its own converter and
    /// copying the two scalar fields PartToPartClearance and VisibleInnerPad as values. Both
    /// overloads must list the same fields, or a field is dropped on save or on load.
    /// </summary>
    internal sealed class PcbDesignRuleConverter : ISchemaInnerConverter<SchemaV8.MessagePackSerializeSchemaPcbDesignRule, PCBDesignRule>, ISchemaConverter
    {
        private static readonly PcbDesignRuleConverter _instance = new PcbDesignRuleConverter();

        internal static PcbDesignRuleConverter Instance
        {
            get
            {
                return _instance;
            }
        }
        public Schema.V1.MessagePackSerializeSchemaPcbDesignRule? Convert(PCBDesignRule? item)
        {
            if (item != null)
            {
                // Each nested converter is called even when that field is null, so a null sub-rule
                // is saved as a null field instead of skipping the record. Route and TearDrop use
                // GetDefault rather than GetInstance or Instance.
                return new Schema.V1.MessagePackSerializeSchemaPcbDesignRule()
                {
                    Version = 1,
                    RuleCheck = PcbEnvironmentRuleCheckConverter.GetInstance().Convert(item.RuleCheck),
                    ElectricClearance = ElectricalClearanceRuleConverter.GetInstance().Convert(item.ElectricClearance),
                    SameNetClearance = SameNetClearanceRuleConverter.GetInstance().Convert(item.SameNetClearance),
                    Route = RouteRuleConverter.GetDefault().Convert(item.Route),
                    RouteLength = RouteLengthRuleConverter.GetInstance().Convert(item.RouteLength),
                    CopperConnect = CopperConnectRuleConverter.GetInstance().Convert(item.CopperConnect),
                    TearDrop = TearDropRuleConverter.GetDefault().Convert(item.TearDrop),
                    DifferentialPair = DifferentialPairRuleConverter.Instance.Convert(item.DifferentialPair),
                    LibraryClearance = LibraryClearanceRuleConverter.GetInstance().Convert(item.LibraryClearance),
                    PadOnVia = PadOnViaRuleConverter.GetInstance().Convert(item.PadOnVia),
                    StackVia = StackViaRuleConverter.GetInstance().Convert(item.StackVia),
                    RouteRestrictedAreaRule = RouteRestrictedAreaRuleConverter.GetInstance().Convert(item.RouteRestrictedAreaRule),
                    Check = PcbDesignRuleCheckConverter.GetInstance().Convert(item.Check),
                    PartToPartClearance = item.PartToPartClearance,
                    VisibleInnerPad = item.VisibleInnerPad
                };
            }
            return null;
        }

        public PCBDesignRule? Convert(Schema.V1.MessagePackSerializeSchemaPcbDesignRule? item)
        {
            if (item != null)
            {
                // Same field list in reverse; a sub-rule whose record was saved as null loads as
                // null, and PartToPartClearance and VisibleInnerPad are copied back as values.
                return new PCBDesignRule()
                {
                    RuleCheck = PcbEnvironmentRuleCheckConverter.GetInstance().Convert(item.RuleCheck),
                    ElectricClearance = ElectricalClearanceRuleConverter.GetInstance().Convert(item.ElectricClearance),
                    SameNetClearance = SameNetClearanceRuleConverter.GetInstance().Convert(item.SameNetClearance),
                    Route = RouteRuleConverter.GetDefault().Convert(item.Route),
                    RouteLength = RouteLengthRuleConverter.GetInstance().Convert(item.RouteLength),
                    CopperConnect = CopperConnectRuleConverter.GetInstance().Convert(item.CopperConnect),
                    TearDrop = TearDropRuleConverter.GetDefault().Convert(item.TearDrop),
                    DifferentialPair = DifferentialPairRuleConverter.Instance.Convert(item.DifferentialPair),
                    LibraryClearance = LibraryClearanceRuleConverter.GetInstance().Convert(item.LibraryClearance),
                    PadOnVia = PadOnViaRuleConverter.GetInstance().Convert(item.PadOnVia),
                    StackVia = StackViaRuleConverter.GetInstance().Convert(item.StackVia),
                    RouteRestrictedAreaRule = RouteRestrictedAreaRuleConverter.GetInstance().Convert(item.RouteRestrictedAreaRule),
                    Check = PcbDesignRuleCheckConverter.GetInstance().Convert(item.Check),
                    PartToPartClearance = item.PartToPartClearance,
                    VisibleInnerPad = item.VisibleInnerPad
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Converts Gerber export settings. This is the only converter here built on SchemaV9
    /// (Schema.V2) types, and it writes Version = 2.
    /// </summary>
    internal sealed class GerberSettingConverter : ISchemaInnerConverter<SchemaV9.MessagePackSerializeSchemaGerberSetting, GerberSetting>, ISchemaConverter
    {
        private static readonly GerberSettingConverter _instance = new GerberSettingConverter();

        internal static GerberSettingConverter Instance
        {
            get
            {
                return _instance;
            }
        }
        public SchemaV9.MessagePackSerializeSchemaGerberSetting? Convert(GerberSetting? item)
        {
            if (item != null)
            {
                // Layers is copied with ToArray and no null check, while the two nested lists use
                // ?. so a null list gives a null array. Each export-layer and aperture entry goes
                // through its own converter via a Select method group, and the element type picks
                // the domain-to-schema Convert overload.
                return new SchemaV9.MessagePackSerializeSchemaGerberSetting()
                {
                    Version = 2,
                    Layers = item.Layers.ToArray(),
                    ExportLayerSettings = item.ExportLayerSettings?.Select(ExportLayerSettingConverter.GetInstance().Convert).ToArray(),
                    DigitOfInt = item.DigitOfInt,
                    DigitOfFloat = item.DigitOfFloat,
                    Unit = item.Unit,
                    ApertureTable = item.ApertureTable?.Select(GerberApertureTableConverter.GetInstance().Convert).ToArray(),
                    GerberType = item.GerberType,
                    CoordinateRelationType = item.CoordinateRelationType,
                    OffsetX = item.OffsetX,
                    OffsetY = item.OffsetY,
                    ZeroSuppressionType = item.ZeroSuppressionType,
                    Prefix = item.Prefix,
                    IsExportReport = item.IsExportReport,
                    ReportExtension = item.ReportExtension,
                    CoordinateOmit = item.CoordinateOmit,
                    UseMacroAperture = item.UseMacroAperture
                };
            }
            return null;
        }

        public GerberSetting? Convert(SchemaV9.MessagePackSerializeSchemaGerberSetting? item)
        {
            if (item != null)
            {
                // Null arrays for export layers or apertures become empty lists through the ??
                // Enumerable.Empty fallbacks. For example, a setting saved with
                // ExportLayerSettings null gets a null array, and on loading gets an empty
                // RaiseEventList, not null. Layers is passed straight to the RaiseEventList
                // constructor with no such fallback.
                return new GerberSetting()
                {
                    Layers = new Utility.Collection.RaiseEventList<int>(item.Layers),
                    ExportLayerSettings = new Utility.Collection.RaiseEventList<ExportLayerSetting>(item.ExportLayerSettings?.Select(ExportLayerSettingConverter.GetInstance().Convert) ?? Enumerable.Empty<ExportLayerSetting>()),
                    DigitOfInt = item.DigitOfInt,
                    DigitOfFloat = item.DigitOfFloat,
                    Unit = item.Unit,
                    ApertureTable = new Utility.Collection.RaiseEventList<GerberSettingApertureTable>(item.ApertureTable?.Select(GerberApertureTableConverter.GetInstance().Convert) ?? Enumerable.Empty<GerberSettingApertureTable>()),
                    GerberType = item.GerberType,
                    CoordinateRelationType = item.CoordinateRelationType,
                    OffsetX = item.OffsetX,
                    OffsetY = item.OffsetY,
                    ZeroSuppressionType = item.ZeroSuppressionType,
                    Prefix = item.Prefix,
                    IsExportReport = item.IsExportReport,
                    ReportExtension = item.ReportExtension,
                    CoordinateOmit = item.CoordinateOmit,
                    UseMacroAperture = item.UseMacroAperture
                };
            }
            return null;
        }
    }
}
