/*
 * Translates PCB editing-mode settings in both directions between the in-memory
 * AbstractModeSetting hierarchy and the MessagePack schema objects from the V1 namespace. The two
 * public Convert overloads dispatch on the runtime type of their argument with type-pattern
 * switches. The route, text, dimension and line families each have a nested switch of their own.
 * Every concrete mode ends in a private ConvertSetting overload that copies its properties one by
 * one. Writing stamps Version 1 on every schema object it builds, and reading never looks at
 * Version. The class keeps no state beyond one shared instance from GetInstance, so calls need no
 * particular order.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;
using System;

namespace Renrano.Data.DesignPersistence.Schema
{
    using Renrano.Data.PCB;
    /// <summary>
    /// Stateless two-way converter reached through GetInstance. Each direction is a family of
    /// ConvertSetting overloads that differ only in parameter type, so the compiler picks the
    /// overload from the static type of the argument at each call site. Adding a new mode means
    /// adding a writer overload, a reader overload and a case in the matching dispatcher on each
    /// side. If any of the three is missing, that mode falls into a fallback branch and loses its
    /// own fields.
    /// </summary>
    internal sealed class AbstractModeSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbAbstractModeSetting, AbstractModeSetting>, ISchemaConverter
    {
        /// <summary>
        /// The one shared instance, built when the type is initialized. The class has no other
        /// fields, so sharing it carries nothing from one conversion to the next.
        /// </summary>
        private static readonly AbstractModeSettingConverter instance = new AbstractModeSettingConverter();

        /// <summary>
        /// Hands out the shared instance rather than a new object. The result of a conversion
        /// depends only on the argument passed in.
        /// </summary>
        internal static AbstractModeSettingConverter GetInstance() => instance;
        /// <summary>
        /// Writes a domain setting as a schema object. Cases are tested top to bottom and the first
        /// match wins, so only the intermediate bases (route, text, line) and the standalone modes
        /// appear here. For example, a PCBEnvironmentModeRouteMode matches the
        /// AbstractRouteModeSetting case, goes to the route writer and then to its leaf. It comes
        /// back as a MessagePackSerializeSchemaPcbEnvironmentModeRouteMode with Version 1.
        /// </summary>
        public MessagePackSerializeSchemaPcbAbstractModeSetting Convert(AbstractModeSetting item)
        {
            // A type pattern never matches null, so a null item skips every case and lands in
            // default. The compiler rejects any case whose type derives from a type listed above
            // it. A new subtype of an intermediate base therefore belongs in that base's nested
            // switch, not here.
            switch (item)
            {
                // The pattern variable has the static type of its case, so the call binds to the
                // route-family writer. That writer's more specific schema result is returned here
                // as the base schema type.
                case AbstractRouteModeSetting setting:
                    return ConvertSetting(setting);
                // Text settings go to the text writer, which also holds the dimension cases and
                // their nested switch.
                case TextModeSetting setting:
                    return ConvertSetting(setting);
                // Line, rectangle and arc settings go through the line writer. That writer has its
                // own fallback for other line settings, so none of them reaches the default branch
                // below.
                case LineModeSetting setting:
                    return ConvertSetting(setting);
                // From here on, each case maps one concrete mode straight to its leaf writer with
                // no nested switch. A subclass of any of these types would match its parent's case
                // and be written with only the parent's fields.
                case PCBEnvironmentModePolygonMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeTuningNetLengthsMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeCopperMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeCutoutMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeRestrictedAreaMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeHeightLimitAreaMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeDesignRuleAreaMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeAssemblyAreaMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeEditCopperOutlineMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeSplitCopperMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeSplitBoardMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeCutPadMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeMeasureMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeRouteLengthMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeSubtractMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeOffsetShapeMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeDeleteMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeCopyObjectRepeatedlyMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeMoveObjectRepeatedlyMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeCopyMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeCutMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeBatchTrimmingMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeComponentSwapMode setting:
                    return ConvertSetting(setting);
                // Reached by null and by any non-null setting that matches no case above, such as
                // an instance of the AbstractModeSetting base itself.
                default:
                    // An unrecognized non-null setting is written as a bare base schema carrying
                    // only Version 1. None of its properties are kept, and the reader turns that
                    // bare schema into a plain AbstractModeSetting.
                    if (item != null)
                        return new MessagePackSerializeSchemaPcbAbstractModeSetting() { Version = 1 };
                    // Only null input gets this far. Setting.Break is called before the null
                    // result is returned to the caller.
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// The inverse of the writer: builds a new domain setting chosen by the runtime type of the
        /// deserialized schema object. Its case list matches the writer's one for one. The nested
        /// route, text, dimension and line readers resolve their own subtypes.
        /// </summary>
        public AbstractModeSetting Convert(MessagePackSerializeSchemaPcbAbstractModeSetting item)
        {
            // Null matches no type pattern and falls to default, as in the writer. A new top-level
            // schema type must be listed here as well as in the writer, or a saved object of that
            // type is read back as a bare AbstractModeSetting.
            switch (item)
            {
                // Route schemas go to the route reader. That reader accepts only the three
                // concrete route kinds and returns null for any other route schema.
                case MessagePackSerializeSchemaAbstractRouteModeSetting setting:
                    return ConvertSetting(setting);
                // Text schemas, dimension schemas among them, are resolved by the text reader and
                // its nested dimension reader.
                case MessagePackSerializeSchemaPcbTextModeSetting setting:
                    return ConvertSetting(setting);
                // Line schemas, including whatever the line writer's fallback produced, are
                // resolved by the line reader. Any type outside its three cases comes back as a
                // plain LineModeSetting.
                case MessagePackSerializeSchemaPcbLineModeSetting setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModePolygonMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeCopperMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeCutoutMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeRestrictedAreaMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeHeightLimitAreaMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeDesignRuleAreaMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeAssemblyAreaMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeCopyMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeCutMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode setting:
                    return ConvertSetting(setting);
                // Reached by a null schema and by any non-null schema whose type matches none of
                // the cases above.
                default:
                    // A non-null schema of an unlisted type, such as the bare base the writer
                    // emits for unknown settings, becomes a default AbstractModeSetting. No
                    // properties are copied into it.
                    if (item != null)
                        return new AbstractModeSetting();
                    // Only a null schema reaches Setting.Break and the null result.
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Writes a route-family setting. The three concrete route modes go to their own leaf
        /// writers. Any other non-null route setting is written as the route base schema, holding
        /// the seven fields every route mode shares.
        /// </summary>
        MessagePackSerializeSchemaAbstractRouteModeSetting ConvertSetting(AbstractRouteModeSetting a)
        {
            // Each case variable is typed as the concrete route mode, which binds the call to that
            // mode's own overload. Without that overload the call would bind back to this method,
            // match the same case again and recurse without end.
            switch (a)
            {
                case PCBEnvironmentModeRouteMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeRouteMultipleMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeDifferentialPairRouteMode setting:
                    return ConvertSetting(setting);
                // Covers a plain AbstractRouteModeSetting and any route subtype not listed above.
                default:
                    // The fallback keeps thickness history, thickness, the auto-thickness flag,
                    // line-broken type, corner shape, arc corner radius and the swap flag.
                    // Anything a subtype adds beyond these is dropped. ThicknessHistory is
                    // assigned as is, with no conversion.
                    if (a != null)
                        return new MessagePackSerializeSchemaAbstractRouteModeSetting()
                        {
                            Version = 1,
                            ThicknessHistory = a.ThicknessHistory,
                            Thickness = a.Thickness,
                            IsAutoThickness = a.IsAutoThickness,
                            LineBrokenType = a.LineBrokenType,
                            CornerShapeType = a.CornerShapeType,
                            ArcCornerRadius = a.ArcCornerRadius,
                            IsSwapLineBrokenType = a.IsSwapLineBrokenType
                        };
                    // Only a null argument gets here. The top-level writer never passes one,
                    // because its pattern variables cannot hold null.
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Reads a route-family schema back. It has no default branch: only the three concrete
        /// route schema kinds produce a result.
        /// </summary>
        AbstractRouteModeSetting ConvertSetting(MessagePackSerializeSchemaAbstractRouteModeSetting a)
        {
            // A switch statement with no default lets unmatched input continue to the lines after
            // it, rather than raising an error.
            switch (a)
            {
                case MessagePackSerializeSchemaPcbEnvironmentModeRouteMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode setting:
                    return ConvertSetting(setting);
            }
            // Reached by every input the three cases do not match, null or not. After
            // Setting.Break the method returns null, and the top-level reader passes that null on
            // to its caller unchanged.
            Setting.Break();
            return null;
        }

        /// <summary>
        /// Writes a text-family setting. Dimension settings and four concrete text modes have cases
        /// here, and DimensionModeSetting has a nested writer for its eight concrete kinds.
        /// Anything else is written as the base text schema.
        /// </summary>
        MessagePackSerializeSchemaPcbTextModeSetting ConvertSetting(TextModeSetting a)
        {
            // DimensionModeSetting is tested first. Because a subtype listed after its base will
            // not compile, the arrow-text case further down cannot be a dimension subtype, and it
            // takes its own path.
            switch (a)
            {
                // The dimension writer picks the concrete dimension leaf or its own fallback, so a
                // dimension setting never reaches the text fallback below.
                case DimensionModeSetting setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeTextMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeAttributeTextMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeReferenceMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeArrowTextMode setting:
                    return ConvertSetting(setting);
                // Reached by null, by a plain TextModeSetting and by text subtypes that are
                // neither dimensions nor one of the four listed modes.
                default:
                    // The fallback keeps only the five shared text fields: font, text thickness,
                    // width, height and pitch. Alignment, mirroring and other subtype fields are
                    // not written.
                    if (a != null)
                        return new MessagePackSerializeSchemaPcbTextModeSetting()
                        {
                            Version = 1,
                            Font = a.Font,
                            TextThickness = a.TextThickness,
                            Width = a.Width,
                            Height = a.Height,
                            Pitch = a.Pitch,
                        };
                    // Only a null argument reaches Setting.Break and the null result.
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Rebuilds a text-family setting from its schema. The cases match the writer's, and a base
        /// text schema, as written for a plain TextModeSetting, is restored by the default branch.
        /// </summary>
        TextModeSetting ConvertSetting(MessagePackSerializeSchemaPcbTextModeSetting a)
        {
            // The dimension schema case comes first for the same compile-time ordering reason as
            // in the writer.
            switch (a)
            {
                case MessagePackSerializeSchemaDimensionModeSetting setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeTextMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeArrowTextMode setting:
                    return ConvertSetting(setting);
                default:
                    // A non-null schema outside the listed cases becomes a plain TextModeSetting
                    // with the five shared text fields. This is how a plain TextModeSetting
                    // survives a save and load with all five values.
                    if (a != null)
                        return new TextModeSetting()
                        {
                            Font = a.Font,
                            TextThickness = a.TextThickness,
                            Width = a.Width,
                            Height = a.Height,
                            Pitch = a.Pitch,
                        };
                    // Only a null schema reaches Setting.Break here.
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Writes a dimension setting. Each of the eight concrete dimension modes has a leaf writer
        /// that adds its own fields to the shared dimension set. Any other non-null dimension
        /// setting is written as the dimension base schema.
        /// </summary>
        MessagePackSerializeSchemaDimensionModeSetting ConvertSetting(DimensionModeSetting a)
        {
            // Each call binds to the leaf overload for the case's type, not back to this method,
            // because the pattern variable's static type is the more specific one.
            switch (a)
            {
                case PCBEnvironmentModeLengthDimensionMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeCircleDimensionMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModePadDimensionMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeDistanceDimensionMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeAngleDimensionMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeFreeDimensionMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeRectangleDimensionMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeCornerDimensionMode setting:
                    return ConvertSetting(setting);
                default:
                    // The fallback copies the twenty shared dimension fields: line thickness, text
                    // align and angle, arrow size, type and alignment, header, footer, both
                    // tolerances, tolerance text scale, display digits, zero suppression, creation
                    // layer and layer type, and the five text fields. Mode-specific fields such as
                    // TextHorizontalType are not copied here.
                    if (a != null)
                        return new MessagePackSerializeSchemaDimensionModeSetting()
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
                    // Reached only for null input, which the text writer never passes.
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Rebuilds a dimension setting by dispatching on the eight concrete schema kinds. Any
        /// other non-null dimension schema becomes a plain DimensionModeSetting carrying the twenty
        /// shared fields.
        /// </summary>
        DimensionModeSetting ConvertSetting(MessagePackSerializeSchemaDimensionModeSetting a)
        {
            switch (a)
            {
                case MessagePackSerializeSchemaPcbEnvironmentModeLengthDimensionMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeCircleDimensionMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModePadDimensionMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeDistanceDimensionMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeAngleDimensionMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeFreeDimensionMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeRectangleDimensionMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode setting:
                    return ConvertSetting(setting);
                default:
                    // A base dimension schema, as written for a plain DimensionModeSetting, comes
                    // back as one. That case therefore round-trips field for field.
                    if (a != null)
                        return new DimensionModeSetting()
                        {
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
                    // Only null reaches Setting.Break here.
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Writes a line-family setting. Line, rectangle and arc modes go to their leaf writers,
        /// and any other non-null line setting goes to the fallback below.
        /// </summary>
        MessagePackSerializeSchemaPcbLineModeSetting ConvertSetting(LineModeSetting a)
        {
            switch (a)
            {
                case PCBEnvironmentModeLineMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeRectangleMode setting:
                    return ConvertSetting(setting);
                case PCBEnvironmentModeArcMode setting:
                    return ConvertSetting(setting);
                default:
                    // The fallback builds MessagePackSerializeSchemaConcretePcbLineModeSetting
                    // rather than the base line schema type, and carries over only Thickness and
                    // LineType.
                    if (a != null)
                        return new MessagePackSerializeSchemaConcretePcbLineModeSetting()
                        {
                            Version = 1,
                            Thickness = a.Thickness,
                            LineType = a.LineType,
                        };
                    // Only a null argument reaches Setting.Break and the null result.
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Rebuilds a line-family setting. The three concrete schema kinds go to their leaf
        /// readers, and any other non-null line schema is restored through the default branch.
        /// </summary>
        LineModeSetting ConvertSetting(MessagePackSerializeSchemaPcbLineModeSetting a)
        {
            // A schema whose type matches none of the three cases, whatever subtype the writer
            // gave it, reaches the default branch and becomes a plain LineModeSetting.
            switch (a)
            {
                case MessagePackSerializeSchemaPcbEnvironmentModeLineMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode setting:
                    return ConvertSetting(setting);
                case MessagePackSerializeSchemaPcbEnvironmentModeArcMode setting:
                    return ConvertSetting(setting);
                default:
                    // Only Thickness and LineType are restored. A setting saved through the
                    // writer's fallback with some thickness and line type comes back as a
                    // LineModeSetting holding those two values and nothing else set by this code.
                    if (a != null)
                        return new LineModeSetting()
                        {
                            Thickness = a.Thickness,
                            LineType = a.LineType,
                        };
                    // Only a null schema reaches Setting.Break here.
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Writes the component-swap mode, carrying only EnableDifferentFootprint. Like every leaf,
        /// it returns null for null input without calling Setting.Break. The dispatchers call
        /// leaves only from type-pattern cases, which never bind null, so this check does not fire
        /// on those paths.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode ConvertSetting(PCBEnvironmentModeComponentSwapMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode()
            {
                Version = 1,
                EnableDifferentFootprint = a.EnableDifferentFootprint
            };
        }

        /// <summary>
        /// Reads the component-swap schema into a new PCBEnvironmentModeComponentSwapMode. Version
        /// is not read, so the result is the same whatever version value the schema holds.
        /// </summary>
        PCBEnvironmentModeComponentSwapMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeComponentSwapMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeComponentSwapMode()
            {
                EnableDifferentFootprint = a.EnableDifferentFootprint
            };
        }

        /// <summary>
        /// Writes batch trimming with its two selection fields, SelectTargetType and
        /// SelectModeType, each assigned as is.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode ConvertSetting(PCBEnvironmentModeBatchTrimmingMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode()
            {
                Version = 1,
                SelectTargetType = a.SelectTargetType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Restores batch trimming from the same two fields. The schema's runtime type alone
        /// decided, in the reader's dispatcher, that this mode is the one built.
        /// </summary>
        PCBEnvironmentModeBatchTrimmingMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeBatchTrimmingMode()
            {
                SelectTargetType = a.SelectTargetType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Cut and copy carry the same pair of fields, CopyOriginType and SelectModeType, yet map
        /// to different schema types. The mode survives a round trip only through the schema type,
        /// not through any field.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeCutMode ConvertSetting(PCBEnvironmentModeCutMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeCutMode()
            {
                Version = 1,
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Restores a cut setting. Any field that the cut mode has beyond these two is not restored
        /// here.
        /// </summary>
        PCBEnvironmentModeCutMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeCutMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeCutMode()
            {
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Writes the copy mode with the same two fields as cut. Only the schema type written here
        /// tells the two modes apart.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeCopyMode ConvertSetting(PCBEnvironmentModeCopyMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeCopyMode()
            {
                Version = 1,
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Restores a copy setting from CopyOriginType and SelectModeType.
        /// </summary>
        PCBEnvironmentModeCopyMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeCopyMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeCopyMode()
            {
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Writes the repeated-move mode. It uses MoveOriginType where the copy modes use
        /// CopyOriginType, alongside the shared SelectModeType.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode ConvertSetting(PCBEnvironmentModeMoveObjectRepeatedlyMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode()
            {
                Version = 1,
                MoveOriginType = a.MoveOriginType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Restores the repeated-move mode from MoveOriginType and SelectModeType.
        /// </summary>
        PCBEnvironmentModeMoveObjectRepeatedlyMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeMoveObjectRepeatedlyMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeMoveObjectRepeatedlyMode()
            {
                MoveOriginType = a.MoveOriginType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Writes the repeated-copy mode with the same two fields as the copy mode. Its own schema
        /// type keeps the two distinct when read back.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode ConvertSetting(PCBEnvironmentModeCopyObjectRepeatedlyMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode()
            {
                Version = 1,
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Restores the repeated-copy mode from CopyOriginType and SelectModeType.
        /// </summary>
        PCBEnvironmentModeCopyObjectRepeatedlyMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeCopyObjectRepeatedlyMode()
            {
                CopyOriginType = a.CopyOriginType,
                SelectModeType = a.SelectModeType
            };
        }

        /// <summary>
        /// Writes the delete mode, whose only persisted field is DeleteType.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode ConvertSetting(PCBEnvironmentModeDeleteMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode()
            {
                Version = 1,
                DeleteType = a.DeleteType
            };
        }

        /// <summary>
        /// Restores the delete mode from DeleteType.
        /// </summary>
        PCBEnvironmentModeDeleteMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeDeleteMode()
            {
                DeleteType = a.DeleteType
            };
        }

        /// <summary>
        /// Writes the offset-shape mode, the largest leaf, with twenty-one fields. They cover
        /// target and pad layers, selection, the offset value and generate count, line, route,
        /// outline and inner thicknesses, height settings and AreaName. A property added to the
        /// domain type must be added here and in the matching reader, or it is lost on save or on
        /// load.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode ConvertSetting(PCBEnvironmentModeOffsetShapeMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode()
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

        /// <summary>
        /// Restores the same twenty-one properties. The two lists must stay identical for the
        /// offset settings to round-trip.
        /// </summary>
        PCBEnvironmentModeOffsetShapeMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeOffsetShapeMode()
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

        /// <summary>
        /// Writes the subtract mode: Clearance plus the target layer and its layer type.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode ConvertSetting(PCBEnvironmentModeSubtractMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode()
            {
                Version = 1,
                Clearance = a.Clearance,
                TargetLayer = a.TargetLayer,
                TargetLayerType = a.TargetLayerType
            };
        }

        /// <summary>
        /// Restores Clearance, TargetLayer and TargetLayerType for the subtract mode.
        /// </summary>
        PCBEnvironmentModeSubtractMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeSubtractMode()
            {
                Clearance = a.Clearance,
                TargetLayer = a.TargetLayer,
                TargetLayerType = a.TargetLayerType
            };
        }

        /// <summary>
        /// Writes the route-length mode. RouteLengthTypeString is passed through as the string
        /// itself, with no parsing or check.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode ConvertSetting(PCBEnvironmentModeRouteLengthMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode()
            {
                Version = 1,
                RouteLengthTypeString = a.RouteLengthTypeString
            };
        }

        /// <summary>
        /// Restores RouteLengthTypeString unchanged. Any interpretation of the string is left to
        /// the domain type.
        /// </summary>
        PCBEnvironmentModeRouteLengthMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeRouteLengthMode()
            {
                RouteLengthTypeString = a.RouteLengthTypeString
            };
        }

        /// <summary>
        /// Writes the measure mode's ten fields. Three of them, the item, target and measure type
        /// strings, are passed through unparsed, next to ruler pitch, colour, target layer and
        /// display flags.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode ConvertSetting(PCBEnvironmentModeMeasureMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode()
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

        /// <summary>
        /// Restores the measure mode's ten fields. The three string fields come back exactly as
        /// stored.
        /// </summary>
        PCBEnvironmentModeMeasureMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeMeasureMode()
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

        /// <summary>
        /// Writes the cut-pad mode: thickness, line-broken type, swap flag and corner shape. Unlike
        /// split-board, it carries no arc corner radius.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode ConvertSetting(PCBEnvironmentModeCutPadMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode()
            {
                Version = 1,
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType,
                CornerShapeType = a.CornerShapeType
            };
        }

        /// <summary>
        /// Restores the cut-pad mode's four fields. No arc corner radius is read for this mode.
        /// </summary>
        PCBEnvironmentModeCutPadMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeCutPadMode()
            {
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType,
                CornerShapeType = a.CornerShapeType
            };
        }

        /// <summary>
        /// Writes the split-board mode. It has cut-pad's four fields plus ArcCornerRadius.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode ConvertSetting(PCBEnvironmentModeSplitBoardMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode()
            {
                Version = 1,
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the split-board mode's five fields, including ArcCornerRadius.
        /// </summary>
        PCBEnvironmentModeSplitBoardMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeSplitBoardMode()
            {
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the split-copper mode: thickness, line-broken type and swap flag, with no corner
        /// fields at all.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode ConvertSetting(PCBEnvironmentModeSplitCopperMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode()
            {
                Version = 1,
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the split-copper mode's three fields.
        /// </summary>
        PCBEnvironmentModeSplitCopperMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeSplitCopperMode()
            {
                Thickness = a.Thickness,
                LineBrokenType = a.LineBrokenType,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the copper-outline editing mode. It has the corner fields and the line-broken
        /// settings but no thickness.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode ConvertSetting(PCBEnvironmentModeEditCopperOutlineMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode()
            {
                Version = 1,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the copper-outline editing mode's four fields.
        /// </summary>
        PCBEnvironmentModeEditCopperOutlineMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeEditCopperOutlineMode()
            {
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the corner dimension with exactly the twenty shared dimension fields and nothing
        /// extra. This is the same list as the dimension fallback, but its own schema type makes it
        /// read back as a corner dimension.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode ConvertSetting(PCBEnvironmentModeCornerDimensionMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode()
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

        /// <summary>
        /// Restores a corner dimension from the twenty shared dimension fields.
        /// </summary>
        PCBEnvironmentModeCornerDimensionMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeCornerDimensionMode()
            {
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

        /// <summary>
        /// Writes the arrow-text mode, reached from the text writer rather than the dimension
        /// writer. It carries the arrow, tolerance, layer and text fields plus Text, but not
        /// DisplayDigit or ZeroSuppressionType.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeArrowTextMode ConvertSetting(PCBEnvironmentModeArrowTextMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeArrowTextMode()
            {
                Version = 1,
                ArrowAlignType = a.ArrowAlignType,
                ArrowType = a.ArrowType,
                ArrowSize = a.ArrowSize,
                TextAngleType = a.TextAngleType,
                TextAlignType = a.TextAlignType,
                Thickness = a.Thickness,
                Text = a.Text,
                Header = a.Header,
                Footer = a.Footer,
                UpperTolerance = a.UpperTolerance,
                LowerTolerance = a.LowerTolerance,
                ToleranceTextScale = a.ToleranceTextScale,
                CreateLayer = a.CreateLayer,
                CreateLayerType = a.CreateLayerType,
                Font = a.Font,
                TextThickness = a.TextThickness,
                Width = a.Width,
                Height = a.Height,
                Pitch = a.Pitch
            };
        }

        /// <summary>
        /// Restores the arrow-text mode, including Text. Display digits and zero suppression are
        /// not part of this mapping.
        /// </summary>
        PCBEnvironmentModeArrowTextMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeArrowTextMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeArrowTextMode()
            {
                ArrowAlignType = a.ArrowAlignType,
                ArrowType = a.ArrowType,
                ArrowSize = a.ArrowSize,
                TextAngleType = a.TextAngleType,
                TextAlignType = a.TextAlignType,
                Thickness = a.Thickness,
                Text = a.Text,
                Header = a.Header,
                Footer = a.Footer,
                UpperTolerance = a.UpperTolerance,
                LowerTolerance = a.LowerTolerance,
                ToleranceTextScale = a.ToleranceTextScale,
                CreateLayer = a.CreateLayer,
                CreateLayerType = a.CreateLayerType,
                Font = a.Font,
                TextThickness = a.TextThickness,
                Width = a.Width,
                Height = a.Height,
                Pitch = a.Pitch
            };
        }

        /// <summary>
        /// Writes the rectangle dimension: PadDimensionType and TextHorizontalType ahead of the
        /// twenty shared dimension fields.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeRectangleDimensionMode ConvertSetting(PCBEnvironmentModeRectangleDimensionMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeRectangleDimensionMode()
            {
                Version = 1,
                PadDimensionType = a.PadDimensionType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Restores the rectangle dimension, its two extra fields included.
        /// </summary>
        PCBEnvironmentModeRectangleDimensionMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeRectangleDimensionMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeRectangleDimensionMode()
            {
                PadDimensionType = a.PadDimensionType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Writes the free dimension: LengthDimensionType and TextHorizontalType plus the shared
        /// twenty. The extras match the length dimension, so only the schema type separates the
        /// two.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeFreeDimensionMode ConvertSetting(PCBEnvironmentModeFreeDimensionMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeFreeDimensionMode()
            {
                Version = 1,
                LengthDimensionType = a.LengthDimensionType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Restores the free dimension, with LengthDimensionType and TextHorizontalType.
        /// </summary>
        PCBEnvironmentModeFreeDimensionMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeFreeDimensionMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeFreeDimensionMode()
            {
                LengthDimensionType = a.LengthDimensionType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Writes the angle dimension. Its only field beyond the shared twenty is
        /// TextHorizontalType.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeAngleDimensionMode ConvertSetting(PCBEnvironmentModeAngleDimensionMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeAngleDimensionMode()
            {
                Version = 1,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Restores the angle dimension: TextHorizontalType plus the shared set.
        /// </summary>
        PCBEnvironmentModeAngleDimensionMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeAngleDimensionMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeAngleDimensionMode()
            {
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Writes the distance dimension, which has the most extras of the dimension leaves. They
        /// are LengthDimensionType, two target point types, TargetLayer, TargetLayerType and
        /// TextHorizontalType.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeDistanceDimensionMode ConvertSetting(PCBEnvironmentModeDistanceDimensionMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeDistanceDimensionMode()
            {
                Version = 1,
                LengthDimensionType = a.LengthDimensionType,
                TargetPointType = a.TargetPointType,
                TargetPointType2 = a.TargetPointType2,
                TargetLayer = a.TargetLayer,
                TargetLayerType = a.TargetLayerType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Restores the distance dimension. TargetPointType and TargetPointType2 are mapped
        /// separately, so each keeps its own value.
        /// </summary>
        PCBEnvironmentModeDistanceDimensionMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeDistanceDimensionMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeDistanceDimensionMode()
            {
                LengthDimensionType = a.LengthDimensionType,
                TargetPointType = a.TargetPointType,
                TargetPointType2 = a.TargetPointType2,
                TargetLayer = a.TargetLayer,
                TargetLayerType = a.TargetLayerType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Writes the pad dimension: PadDimensionType, the target layer and layer type, and
        /// TextHorizontalType, on top of the shared twenty.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModePadDimensionMode ConvertSetting(PCBEnvironmentModePadDimensionMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModePadDimensionMode()
            {
                Version = 1,
                PadDimensionType = a.PadDimensionType,
                TargetLayer = a.TargetLayer,
                TargetLayerType = a.TargetLayerType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Restores the pad dimension, its four extra fields included.
        /// </summary>
        PCBEnvironmentModePadDimensionMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModePadDimensionMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModePadDimensionMode()
            {
                PadDimensionType = a.PadDimensionType,
                TargetLayer = a.TargetLayer,
                TargetLayerType = a.TargetLayerType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Writes the circle dimension: CircleDimensionType and TextHorizontalType plus the shared
        /// twenty.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeCircleDimensionMode ConvertSetting(PCBEnvironmentModeCircleDimensionMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeCircleDimensionMode()
            {
                Version = 1,
                CircleDimensionType = a.CircleDimensionType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Restores the circle dimension with its two extra fields.
        /// </summary>
        PCBEnvironmentModeCircleDimensionMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeCircleDimensionMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeCircleDimensionMode()
            {
                CircleDimensionType = a.CircleDimensionType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Writes the length dimension: LengthDimensionType and TextHorizontalType plus the shared
        /// twenty, the same field list as the free dimension.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeLengthDimensionMode ConvertSetting(PCBEnvironmentModeLengthDimensionMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeLengthDimensionMode()
            {
                Version = 1,
                LengthDimensionType = a.LengthDimensionType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Restores the length dimension. Its own schema type, not its fields, is what made the
        /// dispatcher choose this overload.
        /// </summary>
        PCBEnvironmentModeLengthDimensionMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeLengthDimensionMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeLengthDimensionMode()
            {
                LengthDimensionType = a.LengthDimensionType,
                TextHorizontalType = a.TextHorizontalType,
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

        /// <summary>
        /// Writes the assembly-area mode: the four outline fields (line-broken type, corner shape,
        /// arc radius, swap flag) plus Height.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeAssemblyAreaMode ConvertSetting(PCBEnvironmentModeAssemblyAreaMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeAssemblyAreaMode()
            {
                Version = 1,
                LineBrokenType = a.LineBrokenType,
                Height = a.Height,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the assembly-area mode's outline fields and Height.
        /// </summary>
        PCBEnvironmentModeAssemblyAreaMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeAssemblyAreaMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeAssemblyAreaMode()
            {
                LineBrokenType = a.LineBrokenType,
                Height = a.Height,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the design-rule-area mode with only the four outline fields. Restricted area,
        /// cutout and polygon use the same four.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeDesignRuleAreaMode ConvertSetting(PCBEnvironmentModeDesignRuleAreaMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeDesignRuleAreaMode()
            {
                Version = 1,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the design-rule-area mode's four outline fields.
        /// </summary>
        PCBEnvironmentModeDesignRuleAreaMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeDesignRuleAreaMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeDesignRuleAreaMode()
            {
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the height-limit-area mode. It keeps HeightLimit where the assembly area keeps
        /// Height, beside the four outline fields.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeHeightLimitAreaMode ConvertSetting(PCBEnvironmentModeHeightLimitAreaMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeHeightLimitAreaMode()
            {
                Version = 1,
                LineBrokenType = a.LineBrokenType,
                HeightLimit = a.HeightLimit,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the height-limit-area mode, HeightLimit included.
        /// </summary>
        PCBEnvironmentModeHeightLimitAreaMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeHeightLimitAreaMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeHeightLimitAreaMode()
            {
                LineBrokenType = a.LineBrokenType,
                HeightLimit = a.HeightLimit,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the restricted-area mode with the four outline fields.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeRestrictedAreaMode ConvertSetting(PCBEnvironmentModeRestrictedAreaMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeRestrictedAreaMode()
            {
                Version = 1,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the restricted-area mode's four outline fields.
        /// </summary>
        PCBEnvironmentModeRestrictedAreaMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeRestrictedAreaMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeRestrictedAreaMode()
            {
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the cutout mode with the four outline fields.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeCutoutMode ConvertSetting(PCBEnvironmentModeCutoutMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeCutoutMode()
            {
                Version = 1,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the cutout mode's four outline fields.
        /// </summary>
        PCBEnvironmentModeCutoutMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeCutoutMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeCutoutMode()
            {
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the copper mode's seventeen fields. They cover inner and outer thickness, the
        /// static flag, corner and line-broken settings, mesh and plane fill, grid and pattern
        /// types, and pattern pitch, diameter and offsets. The houndstooth flag is included.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeCopperMode ConvertSetting(PCBEnvironmentModeCopperMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeCopperMode()
            {
                Version = 1,
                InnerThickness = a.InnerThickness,
                OuterThickness = a.OuterThickness,
                LineBrokenType = a.LineBrokenType,
                IsStatic = a.IsStatic,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                UseMesh = a.UseMesh,
                PlaneFilledType = a.PlaneFilledType,
                PlaneGridType = a.PlaneGridType,
                PlanePatternType = a.PlanePatternType,
                GridPitch = a.GridPitch,
                PatternDiameter = a.PatternDiameter,
                PatternPitch = a.PatternPitch,
                PatternOffsetX = a.PatternOffsetX,
                PatternOffsetY = a.PatternOffsetY,
                IsHoundstoothCheckPattern = a.IsHoundstoothCheckPattern,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the copper mode. PatternOffsetX and PatternOffsetY are mapped separately, each
        /// to its own property.
        /// </summary>
        PCBEnvironmentModeCopperMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeCopperMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeCopperMode()
            {
                InnerThickness = a.InnerThickness,
                OuterThickness = a.OuterThickness,
                LineBrokenType = a.LineBrokenType,
                IsStatic = a.IsStatic,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                UseMesh = a.UseMesh,
                PlaneFilledType = a.PlaneFilledType,
                PlaneGridType = a.PlaneGridType,
                PlanePatternType = a.PlanePatternType,
                GridPitch = a.GridPitch,
                PatternDiameter = a.PatternDiameter,
                PatternPitch = a.PatternPitch,
                PatternOffsetX = a.PatternOffsetX,
                PatternOffsetY = a.PatternOffsetY,
                IsHoundstoothCheckPattern = a.IsHoundstoothCheckPattern,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the net-length tuning mode: maximum amplitude, gap, trimming length and tuning
        /// shape type.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode ConvertSetting(PCBEnvironmentModeTuningNetLengthsMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode()
            {
                Version = 1,
                MaximumAmplitude = a.MaximumAmplitude,
                Gap = a.Gap,
                TrimmingLength = a.TrimmingLength,
                TuningShapeType = a.TuningShapeType
            };
        }

        /// <summary>
        /// Restores the net-length tuning mode's four fields.
        /// </summary>
        PCBEnvironmentModeTuningNetLengthsMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeTuningNetLengthsMode()
            {
                MaximumAmplitude = a.MaximumAmplitude,
                Gap = a.Gap,
                TrimmingLength = a.TrimmingLength,
                TuningShapeType = a.TuningShapeType
            };
        }

        /// <summary>
        /// Writes the differential-pair route mode. It has the seven route-base fields plus the
        /// snapping-follow and street-routing flags, the same set as route-multiple.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode ConvertSetting(PCBEnvironmentModeDifferentialPairRouteMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode()
            {
                Version = 1,
                OnSnapFollowingRoutes = a.OnSnapFollowingRoutes,
                StartWithStreetRoutingFromPadStack = a.StartWithStreetRoutingFromPadStack,
                ThicknessHistory = a.ThicknessHistory,
                Thickness = a.Thickness,
                IsAutoThickness = a.IsAutoThickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the differential-pair route mode. ThicknessHistory is assigned as is, with no
        /// conversion.
        /// </summary>
        PCBEnvironmentModeDifferentialPairRouteMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeDifferentialPairRouteMode()
            {
                OnSnapFollowingRoutes = a.OnSnapFollowingRoutes,
                StartWithStreetRoutingFromPadStack = a.StartWithStreetRoutingFromPadStack,
                ThicknessHistory = a.ThicknessHistory,
                Thickness = a.Thickness,
                IsAutoThickness = a.IsAutoThickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the route-multiple mode with the same nine fields as the differential-pair mode.
        /// Its schema type keeps the two apart.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode ConvertSetting(PCBEnvironmentModeRouteMultipleMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode()
            {
                Version = 1,
                OnSnapFollowingRoutes = a.OnSnapFollowingRoutes,
                StartWithStreetRoutingFromPadStack = a.StartWithStreetRoutingFromPadStack,
                ThicknessHistory = a.ThicknessHistory,
                Thickness = a.Thickness,
                IsAutoThickness = a.IsAutoThickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the route-multiple mode's nine fields.
        /// </summary>
        PCBEnvironmentModeRouteMultipleMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeRouteMultipleMode()
            {
                OnSnapFollowingRoutes = a.OnSnapFollowingRoutes,
                StartWithStreetRoutingFromPadStack = a.StartWithStreetRoutingFromPadStack,
                ThicknessHistory = a.ThicknessHistory,
                Thickness = a.Thickness,
                IsAutoThickness = a.IsAutoThickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the single route mode. It has LineCapType plus the seven route-base fields, and
        /// not the two flags the other route modes add.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeRouteMode ConvertSetting(PCBEnvironmentModeRouteMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeRouteMode()
            {
                Version = 1,
                LineCapType = a.LineCapType,
                ThicknessHistory = a.ThicknessHistory,
                Thickness = a.Thickness,
                IsAutoThickness = a.IsAutoThickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the single route mode, LineCapType included.
        /// </summary>
        PCBEnvironmentModeRouteMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeRouteMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeRouteMode()
            {
                LineCapType = a.LineCapType,
                ThicknessHistory = a.ThicknessHistory,
                Thickness = a.Thickness,
                IsAutoThickness = a.IsAutoThickness,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the reference-text mode: alignment, mirror, italic and reversal flags, plus the
        /// five shared text fields.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode ConvertSetting(PCBEnvironmentModeReferenceMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode()
            {
                Version = 1,
                Align = a.Align,
                IsMirror = a.IsMirror,
                IsItalic = a.IsItalic,
                IsReversal = a.IsReversal,
                Font = a.Font,
                TextThickness = a.TextThickness,
                Width = a.Width,
                Height = a.Height,
                Pitch = a.Pitch
            };
        }

        /// <summary>
        /// Restores the reference-text mode's nine fields.
        /// </summary>
        PCBEnvironmentModeReferenceMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeReferenceMode()
            {
                Align = a.Align,
                IsMirror = a.IsMirror,
                IsItalic = a.IsItalic,
                IsReversal = a.IsReversal,
                Font = a.Font,
                TextThickness = a.TextThickness,
                Width = a.Width,
                Height = a.Height,
                Pitch = a.Pitch
            };
        }

        /// <summary>
        /// Writes the attribute-text mode with the same nine fields as reference text. Its own
        /// schema type keeps it distinct.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode ConvertSetting(PCBEnvironmentModeAttributeTextMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode()
            {
                Version = 1,
                Align = a.Align,
                IsMirror = a.IsMirror,
                IsItalic = a.IsItalic,
                IsReversal = a.IsReversal,
                Font = a.Font,
                TextThickness = a.TextThickness,
                Width = a.Width,
                Height = a.Height,
                Pitch = a.Pitch
            };
        }

        /// <summary>
        /// Restores the attribute-text mode's nine fields.
        /// </summary>
        PCBEnvironmentModeAttributeTextMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeAttributeTextMode()
            {
                Align = a.Align,
                IsMirror = a.IsMirror,
                IsItalic = a.IsItalic,
                IsReversal = a.IsReversal,
                Font = a.Font,
                TextThickness = a.TextThickness,
                Width = a.Width,
                Height = a.Height,
                Pitch = a.Pitch
            };
        }

        /// <summary>
        /// Writes the plain text mode with the same nine fields as reference and attribute text.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeTextMode ConvertSetting(PCBEnvironmentModeTextMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeTextMode()
            {
                Version = 1,
                Align = a.Align,
                IsMirror = a.IsMirror,
                IsItalic = a.IsItalic,
                IsReversal = a.IsReversal,
                Font = a.Font,
                TextThickness = a.TextThickness,
                Width = a.Width,
                Height = a.Height,
                Pitch = a.Pitch
            };
        }

        /// <summary>
        /// Restores the text mode's nine fields.
        /// </summary>
        PCBEnvironmentModeTextMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeTextMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeTextMode()
            {
                Align = a.Align,
                IsMirror = a.IsMirror,
                IsItalic = a.IsItalic,
                IsReversal = a.IsReversal,
                Font = a.Font,
                TextThickness = a.TextThickness,
                Width = a.Width,
                Height = a.Height,
                Pitch = a.Pitch
            };
        }

        /// <summary>
        /// Writes the polygon mode with the four outline fields.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModePolygonMode ConvertSetting(PCBEnvironmentModePolygonMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModePolygonMode()
            {
                Version = 1,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Restores the polygon mode's four outline fields.
        /// </summary>
        PCBEnvironmentModePolygonMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModePolygonMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModePolygonMode()
            {
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType
            };
        }

        /// <summary>
        /// Writes the arc mode: IsClockwise, Thickness and LineType. It reaches here through the
        /// line writer.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeArcMode ConvertSetting(PCBEnvironmentModeArcMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeArcMode()
            {
                Version = 1,
                IsClockwise = a.IsClockwise,
                Thickness = a.Thickness,
                LineType = a.LineType
            };
        }

        /// <summary>
        /// Restores the arc mode's direction flag, thickness and line type.
        /// </summary>
        PCBEnvironmentModeArcMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeArcMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeArcMode()
            {
                IsClockwise = a.IsClockwise,
                Thickness = a.Thickness,
                LineType = a.LineType
            };
        }

        /// <summary>
        /// Writes the line mode: the four outline fields plus Thickness and LineType.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeLineMode ConvertSetting(PCBEnvironmentModeLineMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeLineMode()
            {
                Version = 1,
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType,
                Thickness = a.Thickness,
                LineType = a.LineType
            };
        }

        /// <summary>
        /// Restores the line mode's six fields.
        /// </summary>
        PCBEnvironmentModeLineMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeLineMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeLineMode()
            {
                LineBrokenType = a.LineBrokenType,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                IsSwapLineBrokenType = a.IsSwapLineBrokenType,
                Thickness = a.Thickness,
                LineType = a.LineType
            };
        }

        /// <summary>
        /// Writes the rectangle mode: corner shape, arc corner radius, thickness and line type,
        /// with no line-broken settings.
        /// </summary>
        MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode ConvertSetting(PCBEnvironmentModeRectangleMode a)
        {
            if (a == null)
                return null;
            return new MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode()
            {
                Version = 1,
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                Thickness = a.Thickness,
                LineType = a.LineType
            };
        }

        /// <summary>
        /// Restores the rectangle mode's four fields. It is the last leaf the line reader reaches.
        /// </summary>
        PCBEnvironmentModeRectangleMode ConvertSetting(MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode a)
        {
            if (a == null)
                return null;
            return new PCBEnvironmentModeRectangleMode()
            {
                CornerShapeType = a.CornerShapeType,
                ArcCornerRadius = a.ArcCornerRadius,
                Thickness = a.Thickness,
                LineType = a.LineType
            };
        }
    }
}
