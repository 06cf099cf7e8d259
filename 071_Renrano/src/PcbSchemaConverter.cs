/*
 * Maps a PCB environment in both directions between the in-memory PCB model and the version-1
 * MessagePack serialization schema. The two public Convert overloads mirror each other. Each
 * returns null for null input. Otherwise it builds a new target object, hands every nested setting
 * to that setting's own converter, and copies the plain values field for field. The editing-mode
 * block is converted inside this class: ModeToSchema and ModeFromSchema send each sub-mode to its
 * own helper, and the helper pairs below all follow one pattern of null passthrough and direct
 * field copy, with Version 1 set only on the schema side. Apart from GetInstance, none of these
 * methods reads a member of the converter itself, and each call allocates fresh result objects.
 */
using System;
using System.Text;
using Interface = Renrano.Data.Interface;
using DesignPersistence = Renrano.Data.DesignPersistence;
using PCB = Renrano.Data.PCB;
using Renrano.Data.DesignPersistence;

#nullable enable

internal sealed partial class PcbSchemaConverter : Interface.ISchemaInnerConverter<DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironment, PCB.PCBEnvironment>, Interface.ISchemaConverter
{
    /// <summary>
    /// Returns the Instance member instead of constructing a converter. This matches the
    /// GetInstance() style used to reach most of the nested converters in the Convert methods
    /// below.
    /// </summary>
    internal static PcbSchemaConverter GetInstance() { return Instance; }

    /// <summary>
    /// Writes a model PCBEnvironment into its schema form. Nested setting objects are not copied
    /// here but passed to their own converters, so the result is only as complete as each of those
    /// converters makes it. Scalar values such as the origin, unit, thermal and pad defaults and
    /// the flip flags are assigned directly. Member names differ in casing between the two sides:
    /// item.PCBExportSetting feeds PcbExportSetting, and item.PCBDirection feeds PcbDirection.
    /// </summary>
    public DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironment Convert(PCB.PCBEnvironment item)
    {
        // A null environment short-circuits to a null schema object, and no nested converter runs.
        // For example, Convert((PCB.PCBEnvironment)null) yields null, so callers must handle a
        // missing result.
        if (item != null)
        {
            // Version is fixed at 1, marking the object as schema V1, and the read direction below
            // never checks it. Nested converters are reached three ways (GetInstance(), Instance()
            // and the Instance property), so a new setting must use whichever accessor its
            // converter exposes. Object-initializer assignments run in written order, so the
            // nested converters are called top to bottom.
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironment
            {
                Version = 1,
                LayerSetting = LayerStackConverter.GetInstance().Convert(item.LayerSetting),
                VisibleLayerSetting = VisibleLayerSettingConverter.GetInstance().Convert(item.VisibleLayerSetting),
                PcbExportSetting = PcbExportSettingConverter.Instance().Convert(item.PCBExportSetting),
                GerberSetting = GerberSettingConverter.Instance.Convert(item.GerberSetting),
                NCDrillSetting = NCDrillSettingConverter.Instance().Convert(item.NCDrillSetting),
                NCDrillChartSetting = NCDrillChartSettingConverter.GetInstance().Convert(item.NCDrillChartSetting),
                PartCoordinateSetting = PartCoordinateSettingConverter.GetInstance().Convert(item.PartCoordinateSetting),
                PcbOpacitySetting = PcbOpacitySettingConverter.GetInstance().Convert(item.PCBOpacitySetting),
                OdbSetting = OdbSettingConverter.GetInstance().Convert(item.OdbSetting),
                NetColorSettings = NetColorSettingsConverter.Instance().Convert(item.NetColorSettings),
                IPCSetting = IPCSettingConverter.GetInstance().Convert(item.IPCSetting),
                NetlistSetting = PcbNetlistSettingConverter.GetInstance().Convert(item.NetlistSetting),
                ReverseNetlistSetting = PcbReverseNetlistSettingConverter.GetInstance().Convert(item.ReverseNetlistSetting),
                DesignRule = PcbDesignRuleConverter.Instance.Convert(item.DesignRule),
                DisplayAttributeSetting = DisplayAttributeSettingConverter.Instance().Convert(item.DisplayAttributeSetting),
                EditableBomSetting = EditableBomSettingConverter.Instance().Convert(item.EditableBomSetting),
                BomSetting = BomSettingConverter.Instance().Convert(item.BomSetting),
                CSiFormatBomSetting = CSiFormatBomSettingConverter.Instance().Convert(item.CSiFormatBomSetting),
                OnlineBomSetting = OnlineBomSettingConverter.Instance().Convert(item.OnlineBomSetting),
                PcbDirection = PcbDirectionConverter.GetInstance().Convert(item.PCBDirection),
                TestLandSetting = TestLandSettingConverter.GetInstance().Convert(item.TestLandSetting),
                JumperSetting = JumperSettingConverter.GetInstance().Convert(item.JumperSetting),
                ManufacturingRule = PcbManufacturingRuleConverter.GetInstance().Convert(item.ManufacturingRule),
                RuleCheckFilter = RuleCheckFilterConverter.GetInstance().Convert(item.RuleCheckFilter),
                PcbDesignSetting = PcbDesignSettingConverter.GetInstance().Convert(item.PCBDesignSetting),
                PcbRouteSetting = PcbRouteSettingConverter.GetInstance().Convert(item.PCBRouteSetting),
                PcbCopperSetting = PcbCopperSettingConverter.GetInstance().Convert(item.PCBCopperSetting),
                OriginX = item.OriginX,
                OriginY = item.OriginY,
                GridSetting = PcbEnvironmentGridSettingConverter.GetInstance().Convert(item.GridSetting),
                Unit = item.Unit,
                DefaultThermalOffset = item.DefaultThermalOffset,
                DefaultThermalSpokeThickness = item.DefaultThermalSpokeThickness,
                DefaultThermalSpokeAngle = item.DefaultThermalSpokeAngle,
                DefaultPadClearanceOffset = item.DefaultPadClearanceOffset,
                DefaultPadCopperConnectionTypeString = item.DefaultPadCopperConnectionTypeString,
                DimensionNumberOfSignificantFigures = item.DimensionNumberOfSignificantFigures,
                IsVisibleSnapObjects = item.IsVisibleSnapObjects,
                FlipX = item.FlipX,
                FlipY = item.FlipY,
                FlipLayer = item.FlipLayer,
                IsFixNet = item.IsFixNet,
                Mode = ModeToSchema(item.Mode)
            };
        }
        // Reached only when item is null.
        return null;
    }
    /// <summary>
    /// Reverses the overload above, building a model PCBEnvironment from a schema V1 object with
    /// the same nested converters; the schema argument type selects each converter's overload. The
    /// schema's Version is neither read nor carried over, so every schema object maps the same way
    /// whatever Version it holds. A property added to one direction must be added to the other, or
    /// it is lost on a save-and-load round trip.
    /// </summary>
    public PCB.PCBEnvironment Convert(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironment item)
    {
        // Null input gives null output, as in the write direction, so a null environment
        // round-trips as null.
        if (item != null)
        {
            // Property names differ from the schema side only in casing (PcbDesignSetting to
            // PCBDesignSetting, PcbRouteSetting to PCBRouteSetting, PcbCopperSetting to
            // PCBCopperSetting). The scalar fields are assigned as they stand, with no conversion
            // or range check.
            return new PCB.PCBEnvironment
            {
                LayerSetting = LayerStackConverter.GetInstance().Convert(item.LayerSetting),
                VisibleLayerSetting = VisibleLayerSettingConverter.GetInstance().Convert(item.VisibleLayerSetting),
                PCBExportSetting = PcbExportSettingConverter.Instance().Convert(item.PcbExportSetting),
                GerberSetting = GerberSettingConverter.Instance.Convert(item.GerberSetting),
                NCDrillSetting = NCDrillSettingConverter.Instance().Convert(item.NCDrillSetting),
                NCDrillChartSetting = NCDrillChartSettingConverter.GetInstance().Convert(item.NCDrillChartSetting),
                PartCoordinateSetting = PartCoordinateSettingConverter.GetInstance().Convert(item.PartCoordinateSetting),
                PCBOpacitySetting = PcbOpacitySettingConverter.GetInstance().Convert(item.PcbOpacitySetting),
                OdbSetting = OdbSettingConverter.GetInstance().Convert(item.OdbSetting),
                NetColorSettings = NetColorSettingsConverter.Instance().Convert(item.NetColorSettings),
                IPCSetting = IPCSettingConverter.GetInstance().Convert(item.IPCSetting),
                NetlistSetting = PcbNetlistSettingConverter.GetInstance().Convert(item.NetlistSetting),
                ReverseNetlistSetting = PcbReverseNetlistSettingConverter.GetInstance().Convert(item.ReverseNetlistSetting),
                DesignRule = PcbDesignRuleConverter.Instance.Convert(item.DesignRule),
                DisplayAttributeSetting = DisplayAttributeSettingConverter.Instance().Convert(item.DisplayAttributeSetting),
                EditableBomSetting = EditableBomSettingConverter.Instance().Convert(item.EditableBomSetting),
                BomSetting = BomSettingConverter.Instance().Convert(item.BomSetting),
                CSiFormatBomSetting = CSiFormatBomSettingConverter.Instance().Convert(item.CSiFormatBomSetting),
                OnlineBomSetting = OnlineBomSettingConverter.Instance().Convert(item.OnlineBomSetting),
                PCBDirection = PcbDirectionConverter.GetInstance().Convert(item.PcbDirection),
                TestLandSetting = TestLandSettingConverter.GetInstance().Convert(item.TestLandSetting),
                JumperSetting = JumperSettingConverter.GetInstance().Convert(item.JumperSetting),
                ManufacturingRule = PcbManufacturingRuleConverter.GetInstance().Convert(item.ManufacturingRule),
                RuleCheckFilter = RuleCheckFilterConverter.GetInstance().Convert(item.RuleCheckFilter),
                PCBDesignSetting = PcbDesignSettingConverter.GetInstance().Convert(item.PcbDesignSetting),
                PCBRouteSetting = PcbRouteSettingConverter.GetInstance().Convert(item.PcbRouteSetting),
                PCBCopperSetting = PcbCopperSettingConverter.GetInstance().Convert(item.PcbCopperSetting),
                OriginX = item.OriginX,
                OriginY = item.OriginY,
                GridSetting = PcbEnvironmentGridSettingConverter.GetInstance().Convert(item.GridSetting),
                Unit = item.Unit,
                DefaultThermalOffset = item.DefaultThermalOffset,
                DefaultThermalSpokeThickness = item.DefaultThermalSpokeThickness,
                DefaultThermalSpokeAngle = item.DefaultThermalSpokeAngle,
                DefaultPadClearanceOffset = item.DefaultPadClearanceOffset,
                DefaultPadCopperConnectionTypeString = item.DefaultPadCopperConnectionTypeString,
                DimensionNumberOfSignificantFigures = item.DimensionNumberOfSignificantFigures,
                IsVisibleSnapObjects = item.IsVisibleSnapObjects,
                FlipX = item.FlipX,
                FlipY = item.FlipY,
                FlipLayer = item.FlipLayer,
                IsFixNet = item.IsFixNet,
                Mode = ModeFromSchema(item.Mode)
            };
        }
        // Reached only for a null schema object.
        return null;
    }

    /// <summary>
    /// Builds the schema form of the editing-mode block by passing each sub-mode to its own helper.
    /// The earlier sub-modes use helpers named ToSchemaXxx. The later ones, from
    /// CornerDimensionMode onward, use the XxxModeToSchema methods defined further down this class.
    /// CircleMode goes through ToSchemaLineModeSetting rather than a circle-named helper, so
    /// changing that helper also changes how circle mode is written.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentMode ModeToSchema(PCB.PCBEnvironmentMode a)
    {
        // A null mode block is written as null, and none of the sub-mode helpers run.
        if (a != null)
        {
            // Version 1 is set on the mode block itself, and each XxxModeToSchema helper below
            // also sets it on the sub-mode it creates, so every level of the schema tree carries
            // its own version field.
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentMode
            {
                Version = 1,
                LineMode = ToSchemaLineMode(a.LineMode),
                RectangleMode = ToSchemaRectangleMode(a.RectangleMode),
                CircleMode = ToSchemaLineModeSetting(a.CircleMode),
                ArcMode = ToSchemaArcMode(a.ArcMode),
                PolygonMode = ToSchemaPolygonMode(a.PolygonMode),
                TextMode = ToSchemaTextMode(a.TextMode),
                AttributeTextMode = ToSchemaAttributeTextMode(a.AttributeTextMode),
                ReferenceMode = ToSchemaReferenceMode(a.ReferenceMode),
                RouteMode = ToSchemaRouteMode(a.RouteMode),
                RouteMultipleMode = ToSchemaRouteMultipleMode(a.RouteMultipleMode),
                DifferentialPairRouteMode = ToSchemaDifferentialPairRouteMode(a.DifferentialPairRouteMode),
                TuningNetLengthsMode = ToSchemaTuningNetLengthsMode(a.TuningNetLengthsMode),
                CopperMode = ToSchemaCopperMode(a.CopperMode),
                CutoutMode = ToSchemaCutoutMode(a.CutoutMode),
                RestrictedAreaMode = ToSchemaRestrictedAreaMode(a.RestrictedAreaMode),
                HeightLimitAreaMode = ToSchemaHeightLimitAreaMode(a.HeightLimitAreaMode),
                DesignRuleAreaMode = ToSchemaDesignRuleAreaMode(a.DesignRuleAreaMode),
                AssemblyAreaMode = ToSchemaAssemblyAreaMode(a.AssemblyAreaMode),
                LengthDimensionMode = ToSchemaLengthDimensionMode(a.LengthDimensionMode),
                CircleDimensionMode = ToSchemaCircleDimensionMode(a.CircleDimensionMode),
                PadDimensionMode = ToSchemaPadDimensionMode(a.PadDimensionMode),
                DistanceDimensionMode = ToSchemaDistanceDimensionMode(a.DistanceDimensionMode),
                AngleDimensionMode = ToSchemaAngleDimensionMode(a.AngleDimensionMode),
                FreeDimensionMode = ToSchemaFreeDimensionMode(a.FreeDimensionMode),
                RectangleDimensionMode = ToSchemaRectangleDimensionMode(a.RectangleDimensionMode),
                ArrowTextMode = ToSchemaArrowTextMode(a.ArrowTextMode),
                CornerDimensionMode = CornerDimensionModeToSchema(a.CornerDimensionMode),
                EditCopperOutlineMode = EditCopperOutlineModeToSchema(a.EditCopperOutlineMode),
                SplitCopperMode = SplitCopperModeToSchema(a.SplitCopperMode),
                SplitBoardMode = SplitBoardModeToSchema(a.SplitBoardMode),
                CutPadMode = CutPadModeToSchema(a.CutPadMode),
                MeasureMode = MeasureModeToSchema(a.MeasureMode),
                RouteLengthMode = RouteLengthModeToSchema(a.RouteLengthMode),
                SubtractMode = SubtractModeToSchema(a.SubtractMode),
                OffsetShapeMode = OffsetShapeModeToSchema(a.OffsetShapeMode),
                DeleteMode = DeleteModeToSchema(a.DeleteMode),
                CopyObjectRepeatedlyMode = CopyObjectRepeatedlyModeToSchema(a.CopyObjectRepeatedlyMode),
                MoveObjectRepeatedlyMode = MoveObjectRepeatedlyModeToSchema(a.MoveObjectRepeatedlyMode),
                CopyMode = CopyModeToSchema(a.CopyMode),
                CutMode = CutModeToSchema(a.CutMode),
                BatchTrimmingMode = BatchTrimmingModeToSchema(a.BatchTrimmingMode),
                ComponentSwapMode = ComponentSwapModeToSchema(a.ComponentSwapMode)
            };
        }
        // Reached only when a is null.
        return null;
    }
    /// <summary>
    /// Rebuilds the model mode block from the schema one, with the same property names in the same
    /// order as ModeToSchema. On this path CornerDimensionMode is read through
    /// ToPcbCornerDimensionMode, while the write side uses CornerDimensionModeToSchema below, so
    /// the two must agree on the twenty corner-dimension fields. CircleMode is read through
    /// ToPcbLineModeSetting, which pairs with ToSchemaLineModeSetting on the write side.
    /// </summary>
    private PCB.PCBEnvironmentMode ModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentMode a)
    {
        // A null schema mode gives a null model mode. Otherwise every sub-mode conversion runs,
        // and each helper handles its own null sub-mode.
        if (a != null)
        {
            // The model object receives no Version value, so the schema's version fields are
            // dropped on this path.
            return new PCB.PCBEnvironmentMode
            {
                LineMode = ToPcbLineMode(a.LineMode),
                RectangleMode = ToPcbRectangleMode(a.RectangleMode),
                CircleMode = ToPcbLineModeSetting(a.CircleMode),
                ArcMode = ToPcbArcMode(a.ArcMode),
                PolygonMode = ToPcbPolygonMode(a.PolygonMode),
                TextMode = ToPcbTextMode(a.TextMode),
                AttributeTextMode = ToPcbAttributeTextMode(a.AttributeTextMode),
                ReferenceMode = ToPcbReferenceMode(a.ReferenceMode),
                RouteMode = ToPcbRouteMode(a.RouteMode),
                RouteMultipleMode = ToPcbRouteMultipleMode(a.RouteMultipleMode),
                DifferentialPairRouteMode = ToPcbDifferentialPairRouteMode(a.DifferentialPairRouteMode),
                TuningNetLengthsMode = ToPcbTuningNetLengthsMode(a.TuningNetLengthsMode),
                CopperMode = ToPcbCopperMode(a.CopperMode),
                CutoutMode = ToPcbCutoutMode(a.CutoutMode),
                RestrictedAreaMode = ToPcbRestrictedAreaMode(a.RestrictedAreaMode),
                HeightLimitAreaMode = ToPcbHeightLimitAreaMode(a.HeightLimitAreaMode),
                DesignRuleAreaMode = ToPcbDesignRuleAreaMode(a.DesignRuleAreaMode),
                AssemblyAreaMode = ToPcbAssemblyAreaMode(a.AssemblyAreaMode),
                LengthDimensionMode = ToPcbLengthDimensionMode(a.LengthDimensionMode),
                CircleDimensionMode = ToPcbCircleDimensionMode(a.CircleDimensionMode),
                PadDimensionMode = ToPcbPadDimensionMode(a.PadDimensionMode),
                DistanceDimensionMode = ToPcbDistanceDimensionMode(a.DistanceDimensionMode),
                AngleDimensionMode = ToPcbAngleDimensionMode(a.AngleDimensionMode),
                FreeDimensionMode = ToPcbFreeDimensionMode(a.FreeDimensionMode),
                RectangleDimensionMode = ToPcbRectangleDimensionMode(a.RectangleDimensionMode),
                ArrowTextMode = ToPcbArrowTextMode(a.ArrowTextMode),
                CornerDimensionMode = ToPcbCornerDimensionMode(a.CornerDimensionMode),
                EditCopperOutlineMode = EditCopperOutlineModeFromSchema(a.EditCopperOutlineMode),
                SplitCopperMode = SplitCopperModeFromSchema(a.SplitCopperMode),
                SplitBoardMode = SplitBoardModeFromSchema(a.SplitBoardMode),
                CutPadMode = CutPadModeFromSchema(a.CutPadMode),
                MeasureMode = MeasureModeFromSchema(a.MeasureMode),
                RouteLengthMode = RouteLengthModeFromSchema(a.RouteLengthMode),
                SubtractMode = SubtractModeFromSchema(a.SubtractMode),
                OffsetShapeMode = OffsetShapeModeFromSchema(a.OffsetShapeMode),
                DeleteMode = DeleteModeFromSchema(a.DeleteMode),
                CopyObjectRepeatedlyMode = CopyObjectRepeatedlyModeFromSchema(a.CopyObjectRepeatedlyMode),
                MoveObjectRepeatedlyMode = MoveObjectRepeatedlyModeFromSchema(a.MoveObjectRepeatedlyMode),
                CopyMode = CopyModeFromSchema(a.CopyMode),
                CutMode = CutModeFromSchema(a.CutMode),
                BatchTrimmingMode = BatchTrimmingModeFromSchema(a.BatchTrimmingMode),
                ComponentSwapMode = ComponentSwapModeFromSchema(a.ComponentSwapMode)
            };
        }
        return null;
    }

    /// <summary>
    /// Writes the component-swap sub-mode as the single EnableDifferentFootprint value plus Version
    /// 1. Null input gives null output, as in every helper pair defined in this class.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode ComponentSwapModeToSchema(PCB.PCBEnvironmentModeComponentSwapMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode
            {
                Version = 1,
                EnableDifferentFootprint = a.EnableDifferentFootprint
            };
        }
        return null;
    }
    /// <summary>
    /// Reads component-swap mode back into the model, copying EnableDifferentFootprint and ignoring
    /// the schema Version.
    /// </summary>
    private PCB.PCBEnvironmentModeComponentSwapMode ComponentSwapModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeComponentSwapMode
            {
                EnableDifferentFootprint = a.EnableDifferentFootprint
            };
        }
        return null;
    }
    /// <summary>
    /// Batch-trimming mode carries two values, SelectTargetType and SelectModeType, copied
    /// unchanged. A null sub-mode stays null, so ModeToSchema leaves BatchTrimmingMode null in the
    /// schema block.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode BatchTrimmingModeToSchema(PCB.PCBEnvironmentModeBatchTrimmingMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode
            {
                Version = 1,
                SelectTargetType = a.SelectTargetType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Inverse of BatchTrimmingModeToSchema: the same two values are assigned to a new model
    /// object, so a round trip returns them as written.
    /// </summary>
    private PCB.PCBEnvironmentModeBatchTrimmingMode BatchTrimmingModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeBatchTrimmingMode
            {
                SelectTargetType = a.SelectTargetType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Cut mode stores CopyOriginType and SelectModeType, the same two names the copy and
    /// repeated-copy modes use. Each mode has its own model and schema types, so each is converted
    /// by a separate helper.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCutMode CutModeToSchema(PCB.PCBEnvironmentModeCutMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCutMode
            {
                Version = 1,
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Reads the cut sub-mode back. Only CopyOriginType and SelectModeType are carried over, and
    /// the Version field is discarded.
    /// </summary>
    private PCB.PCBEnvironmentModeCutMode CutModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCutMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeCutMode
            {
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Copy mode has the same fields as cut mode here but uses distinct model and schema types, so
    /// a change to one helper pair does not carry over to the other.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCopyMode CopyModeToSchema(PCB.PCBEnvironmentModeCopyMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCopyMode
            {
                Version = 1,
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Builds the model-side copy mode from the schema object, copying the same two fields back;
    /// null input returns null.
    /// </summary>
    private PCB.PCBEnvironmentModeCopyMode CopyModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCopyMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeCopyMode
            {
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Repeated-move mode keeps MoveOriginType, where the copy-related modes keep CopyOriginType,
    /// plus SelectModeType; Version 1 is added on the schema side.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode MoveObjectRepeatedlyModeToSchema(PCB.PCBEnvironmentModeMoveObjectRepeatedlyMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode
            {
                Version = 1,
                MoveOriginType = a.MoveOriginType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Reverses MoveObjectRepeatedlyModeToSchema, restoring MoveOriginType and SelectModeType.
    /// </summary>
    private PCB.PCBEnvironmentModeMoveObjectRepeatedlyMode MoveObjectRepeatedlyModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeMoveObjectRepeatedlyMode
            {
                MoveOriginType = a.MoveOriginType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Repeated-copy mode stores CopyOriginType and SelectModeType, converted as in
    /// CopyModeToSchema but into its own schema type.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode CopyObjectRepeatedlyModeToSchema(PCB.PCBEnvironmentModeCopyObjectRepeatedlyMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode
            {
                Version = 1,
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Reads repeated-copy mode back into its model type, assigning the two values unchanged.
    /// </summary>
    private PCB.PCBEnvironmentModeCopyObjectRepeatedlyMode CopyObjectRepeatedlyModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeCopyObjectRepeatedlyMode
            {
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }
        return null;
    }
    /// <summary>
    /// Delete mode has one value, DeleteType, which is written with Version 1.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode DeleteModeToSchema(PCB.PCBEnvironmentModeDeleteMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode
            {
                Version = 1,
                DeleteType = a.DeleteType
            };
        }
        return null;
    }
    /// <summary>
    /// Restores DeleteType from the schema object; a null schema sub-mode yields a null model
    /// sub-mode.
    /// </summary>
    private PCB.PCBEnvironmentModeDeleteMode DeleteModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeDeleteMode
            {
                DeleteType = a.DeleteType
            };
        }
        return null;
    }
    /// <summary>
    /// Offset-shape mode is the largest sub-mode written by the helpers in this class, with
    /// twenty-one values. They include TargetCreateLayer and TargetPadLayer with their layer types,
    /// OffsetValue, GenerateCount, DeleteBaseObject, the line, route, outline and inner-line
    /// thicknesses, HeightLimit and Height, AreaName and IsClockWiseInTwoPoint. Every value is
    /// copied directly, and none is checked or clamped here.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode OffsetShapeModeToSchema(PCB.PCBEnvironmentModeOffsetShapeMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode
            {
                Version = 1,
                ObjectType = a.ObjectType,
                TargetCreateLayer = a.TargetCreateLayer,
                TargetCreateLayerType = a.TargetCreateLayerType,
                SelectType = a.SelectType,
                IsEdgeOffset = a.IsEdgeOffset,
                OffsetValue = a.OffsetValue,
                GenerateCount = a.GenerateCount,
                TargetPadLayer = a.TargetPadLayer,
                TargetPadLayerType = a.TargetPadLayerType,
                DeleteBaseObject = a.DeleteBaseObject,
                AngleArc = a.AngleArc,
                LineThickness = a.LineThickness,
                RouteThickness = a.RouteThickness,
                LineCapType = a.LineCapType,
                LineType = a.LineType,
                OutLineThickness = a.OutLineThickness,
                InnerLineThickness = a.InnerLineThickness,
                HeightLimit = a.HeightLimit,
                Height = a.Height,
                AreaName = a.AreaName,
                IsClockWiseInTwoPoint = a.IsClockWiseInTwoPoint
            };
        }
        return null;
    }
    /// <summary>
    /// Reads offset-shape mode back with the same twenty-one assignments, in the same order as the
    /// write side. A new field must be added to both methods, or it is dropped on save or on load.
    /// </summary>
    private PCB.PCBEnvironmentModeOffsetShapeMode OffsetShapeModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeOffsetShapeMode
            {
                ObjectType = a.ObjectType,
                TargetCreateLayer = a.TargetCreateLayer,
                TargetCreateLayerType = a.TargetCreateLayerType,
                SelectType = a.SelectType,
                IsEdgeOffset = a.IsEdgeOffset,
                OffsetValue = a.OffsetValue,
                GenerateCount = a.GenerateCount,
                TargetPadLayer = a.TargetPadLayer,
                TargetPadLayerType = a.TargetPadLayerType,
                DeleteBaseObject = a.DeleteBaseObject,
                AngleArc = a.AngleArc,
                LineThickness = a.LineThickness,
                RouteThickness = a.RouteThickness,
                LineCapType = a.LineCapType,
                LineType = a.LineType,
                OutLineThickness = a.OutLineThickness,
                InnerLineThickness = a.InnerLineThickness,
                HeightLimit = a.HeightLimit,
                Height = a.Height,
                AreaName = a.AreaName,
                IsClockWiseInTwoPoint = a.IsClockWiseInTwoPoint
            };
        }
        return null;
    }
    /// <summary>
    /// Subtract mode writes Clearance with a target layer and its layer type. Each layer in this
    /// class's helpers travels with its matching type field, as the create, pad and measure target
    /// layers do too.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode SubtractModeToSchema(PCB.PCBEnvironmentModeSubtractMode a)
    {
        if (a != null
)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode
            {
                Version = 1,
                Clearance = a.Clearance,
                TargetLayer = a.TargetLayer,
                TargetLayerType = a.TargetLayerType
            };
        }
        return null;
    }
    /// <summary>
    /// Restores Clearance, TargetLayer and TargetLayerType from the schema object into a new model
    /// subtract mode.
    /// </summary>
    private PCB.PCBEnvironmentModeSubtractMode SubtractModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode a)
    {
        if (a != null
)
        {
            return new PCB.PCBEnvironmentModeSubtractMode
            {
                Clearance = a.Clearance,
                TargetLayer = a.TargetLayer,
                TargetLayerType = a.TargetLayerType
            };
        }
        return null;
    }
    /// <summary>
    /// Route-length mode stores its type as a string, RouteLengthTypeString, which is copied as
    /// text, so the value is neither parsed nor validated here.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode RouteLengthModeToSchema(PCB.PCBEnvironmentModeRouteLengthMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode
            {
                Version = 1,
                RouteLengthTypeString = a.RouteLengthTypeString
            };
        }
        return null;
    }
    /// <summary>
    /// Reads the string back unchanged, so a null or empty value passes through as it is.
    /// </summary>
    private PCB.PCBEnvironmentModeRouteLengthMode RouteLengthModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeRouteLengthMode
            {
                RouteLengthTypeString = a.RouteLengthTypeString
            };
        }
        return null;
    }
    /// <summary>
    /// Measure mode writes ten values: the ruler options DeleteRuler, RulerPitch and RulerColor;
    /// the item, target and overall measure types as strings; the target layer and its layer type;
    /// and the flags ShowDetail and ShowAllLayer. The string fields are copied verbatim, so
    /// whatever text the model holds is what gets persisted.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode MeasureModeToSchema(PCB.PCBEnvironmentModeMeasureMode a)
    {
        if (a != null
)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode
            {
                Version = 1,
                DeleteRuler = a.DeleteRuler,
                RulerPitch = a.RulerPitch,
                MeasureItemTypeString = a.MeasureItemTypeString,
                MeasureTargetTypeString = a.MeasureTargetTypeString,
                MeasureTargetLayer = a.MeasureTargetLayer,
                MeasureTargetLayerType = a.MeasureTargetLayerType,
                ShowDetail = a.ShowDetail,
                RulerColor = a.RulerColor,
                ShowAllLayer = a.ShowAllLayer,
                MeasureTypeString = a.MeasureTypeString
            };
        }
        return null;
    }
    /// <summary>
    /// Reads the same ten measure values back in the same order, without consulting the schema
    /// Version.
    /// </summary>
    private PCB.PCBEnvironmentModeMeasureMode MeasureModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode a)
    {
        if (a != null
)
        {
            return new PCB.PCBEnvironmentModeMeasureMode
            {
                DeleteRuler = a.DeleteRuler,
                RulerPitch = a.RulerPitch,
                MeasureItemTypeString = a.MeasureItemTypeString,
                MeasureTargetTypeString = a.MeasureTargetTypeString,
                MeasureTargetLayer = a.MeasureTargetLayer,
                MeasureTargetLayerType = a.MeasureTargetLayerType,
                ShowDetail = a.ShowDetail,
                RulerColor = a.RulerColor,
                ShowAllLayer = a.ShowAllLayer,
                MeasureTypeString = a.MeasureTypeString
            };
        }
        return null;
    }
    /// <summary>
    /// Cut-pad mode copies Thickness, LineBrokenType, IsSwapLineBrokenType and CornerShapeType.
    /// Unlike split-board and edit-copper-outline mode, it carries no ArcCornerRadius.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode CutPadModeToSchema(PCB.PCBEnvironmentModeCutPadMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode
            {
                Version = 1,
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType,
                CornerShapeType = a.CornerShapeType
            };
        }
        return null;
    }
    /// <summary>
    /// Inverse of CutPadModeToSchema: the four values are reassigned to a new model object.
    /// </summary>
    private PCB.PCBEnvironmentModeCutPadMode CutPadModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeCutPadMode
            {
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType,
                CornerShapeType = a.CornerShapeType
            };
        }
        return null;
    }
    /// <summary>
    /// Split-board mode has five values: Thickness, LineBrokenType, CornerShapeType,
    /// ArcCornerRadius and IsSwapLineBrokenType. These are listed in a different order from cut-pad
    /// mode, but order inside an object initializer changes only the assignment sequence, not the
    /// stored result.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode SplitBoardModeToSchema(PCB.PCBEnvironmentModeSplitBoardMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode
            {
                Version = 1,
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }
        return null;
    }
    /// <summary>
    /// Reads split-board mode back with the same five values, and null stays null.
    /// </summary>
    private PCB.PCBEnvironmentModeSplitBoardMode SplitBoardModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeSplitBoardMode
            {
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }
        return null;
    }
    /// <summary>
    /// Split-copper mode is the narrowest of the line-break modes, with only Thickness,
    /// LineBrokenType and IsSwapLineBrokenType and no corner settings.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode SplitCopperModeToSchema(PCB.PCBEnvironmentModeSplitCopperMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode
            {
                Version = 1,
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }
        return null;
    }
    /// <summary>
    /// Restores the three split-copper values into a new model object, discarding the schema
    /// Version.
    /// </summary>
    private PCB.PCBEnvironmentModeSplitCopperMode SplitCopperModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeSplitCopperMode
            {
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }
        return null;
    }
    /// <summary>
    /// Edit-copper-outline mode shares split-board mode's corner settings but has no Thickness. It
    /// writes LineBrokenType, CornerShapeType, ArcCornerRadius and IsSwapLineBrokenType with
    /// Version 1.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode EditCopperOutlineModeToSchema(PCB.PCBEnvironmentModeEditCopperOutlineMode a)
    {
        if (a != null)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode
            {
                Version = 1,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }
        return null;
    }
    /// <summary>
    /// Converts edit-copper-outline mode in the reverse direction, copying the same four values and
    /// discarding the Version.
    /// </summary>
    private PCB.PCBEnvironmentModeEditCopperOutlineMode EditCopperOutlineModeFromSchema(DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode a)
    {
        if (a != null)
        {
            return new PCB.PCBEnvironmentModeEditCopperOutlineMode
            {
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }
        return null;
    }
    /// <summary>
    /// Writes the corner-dimension sub-mode as twenty values: Thickness and TextThickness, text
    /// alignment and angle, arrow size, type and alignment, Header and Footer, upper and lower
    /// tolerance with ToleranceTextScale, DisplayDigit and ZeroSuppressionType, CreateLayer with
    /// its type, Font, and Width, Height and Pitch. Everything is copied directly, so tolerances
    /// and digit counts are stored exactly as the model holds them.
    /// </summary>
    private DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode CornerDimensionModeToSchema(PCB.PCBEnvironmentModeCornerDimensionMode a)
    {
        if (a != null
)
        {
            return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode
            {
                Version = 1,
                Thickness = a.Thickness,
                TextAlignType = a.TextAlignType,
                TextAngleType = a.TextAngleType,
                ArrowSize = a.ArrowSize,
                ArrowType = a.ArrowType,
                ArrowAlignType = a.ArrowAlignType,
                Header = a.Header,
                Footer = a.Footer,
                UpperTolerance = a.UpperTolerance,
                LowerTolerance = a.LowerTolerance,
                ToleranceTextScale = a.ToleranceTextScale,
                DisplayDigit = a.DisplayDigit,
                ZeroSuppressionType = a.ZeroSuppressionType,
                CreateLayer = a.CreateLayer,
                CreateLayerType = a.CreateLayerType,
                Font = a.Font,
                TextThickness = a.TextThickness,
                Width = a.Width,
                Height = a.Height,
                Pitch = a.Pitch
            };
        }
        // Reached only when a is null, in which case ModeToSchema stores a null
        // CornerDimensionMode.
        return null;
    }
}
