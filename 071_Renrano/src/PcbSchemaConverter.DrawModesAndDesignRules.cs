/*
 * Converts PCB environment draw-mode settings and design rules between the in-memory PCB model and
 * the MessagePack schema objects used for persistence, with one private method for each direction
 * and type. Every schema-bound method here stamps Version = 1 on the object it creates, while
 * every model-bound method ignores the stored version and copies only the payload fields. A null
 * input gives a null output at each level, so a sub-setting that is absent stays absent after a
 * round trip. The line-mode pair picks a per-type converter from the runtime type, and the
 * design-rule pair combines singleton converters with other PcbSchemaConverter members to build
 * the nested rule and check objects.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Debug = Renrano.Utility.Debug;

/// <summary>
/// <see cref="PCBEnvironment"/> 类 <see cref="MessagePackSerializeSchemaPcbEnvironment"/> 互相转换.
/// </summary>
internal sealed partial class PcbSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbEnvironment, PCBEnvironment>, ISchemaConverter
{
    /// <summary>
    /// Rebuilds the differential-pair route mode from its schema form, copying each field to the
    /// property of the same name; the schema's version number has no place in the model object and
    /// is not read.
    /// </summary>
    private PCBEnvironmentModeDifferentialPairRouteMode ToPcbDifferentialPairRouteMode(MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode from)
    {
        // A null schema object means the mode was not stored, and returning null keeps it unset in
        // the model instead of creating one filled with default values.
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModeDifferentialPairRouteMode
        {
            OnSnapFollowingRoutes = from.OnSnapFollowingRoutes,
            StartWithStreetRoutingFromPadStack = from.StartWithStreetRoutingFromPadStack,
            ThicknessHistory = from.ThicknessHistory,
            Thickness = from.Thickness,
            IsAutoThickness = from.IsAutoThickness,
            LineBrokenType = from.LineBrokenType,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            IsSwapLineBrokenType = from.IsSwapLineBrokenType,
        };
    }

    /// <summary>
    /// The nine fields copied here match ToPcbRouteMultipleMode one to one, so a field added to
    /// only one of the two methods is lost on a save-and-load round trip.
    /// </summary>
    private MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode ToSchemaRouteMultipleMode(PCBEnvironmentModeRouteMultipleMode from)
    {
        if (from is null)
        {
            return null;
        }

        // Version 1 is written as a constant on every save, whatever the model holds.
        return new MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode
        {
            Version = 1,

            OnSnapFollowingRoutes = from.OnSnapFollowingRoutes,
            StartWithStreetRoutingFromPadStack = from.StartWithStreetRoutingFromPadStack,
            ThicknessHistory = from.ThicknessHistory,
            Thickness = from.Thickness,
            IsAutoThickness = from.IsAutoThickness,
            LineBrokenType = from.LineBrokenType,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            IsSwapLineBrokenType = from.IsSwapLineBrokenType,
        };
    }

    /// <summary>
    /// Inverse of ToSchemaRouteMultipleMode: the same nine fields are copied back, and Version is
    /// not read.
    /// </summary>
    private PCBEnvironmentModeRouteMultipleMode ToPcbRouteMultipleMode(MessagePackSerializeSchemaPcbEnvironmentModeRouteMultipleMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModeRouteMultipleMode
        {
            OnSnapFollowingRoutes = from.OnSnapFollowingRoutes,
            StartWithStreetRoutingFromPadStack = from.StartWithStreetRoutingFromPadStack,
            ThicknessHistory = from.ThicknessHistory,
            Thickness = from.Thickness,
            IsAutoThickness = from.IsAutoThickness,
            LineBrokenType = from.LineBrokenType,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            IsSwapLineBrokenType = from.IsSwapLineBrokenType,
        };
    }

    /// <summary>
    /// The route mode writes LineCapType where the multiple-route and differential-pair modes write
    /// OnSnapFollowingRoutes and StartWithStreetRoutingFromPadStack; the thickness, corner and
    /// line-break fields are the same in all three.
    /// </summary>
    private MessagePackSerializeSchemaPcbEnvironmentModeRouteMode ToSchemaRouteMode(PCBEnvironmentModeRouteMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbEnvironmentModeRouteMode
        {
            Version = 1,

            LineCapType = from.LineCapType,
            ThicknessHistory = from.ThicknessHistory,
            Thickness = from.Thickness,
            IsAutoThickness = from.IsAutoThickness,
            LineBrokenType = from.LineBrokenType,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            IsSwapLineBrokenType = from.IsSwapLineBrokenType,
        };
    }

    /// <summary>
    /// Inverse of ToSchemaRouteMode, copying the same eight fields and skipping Version.
    /// </summary>
    private PCBEnvironmentModeRouteMode ToPcbRouteMode(MessagePackSerializeSchemaPcbEnvironmentModeRouteMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModeRouteMode
        {
            LineCapType = from.LineCapType,
            ThicknessHistory = from.ThicknessHistory,
            Thickness = from.Thickness,
            IsAutoThickness = from.IsAutoThickness,
            LineBrokenType = from.LineBrokenType,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            IsSwapLineBrokenType = from.IsSwapLineBrokenType,
        };
    }

    /// <summary>
    /// The reference, attribute-text and text modes all carry the same nine text-format fields
    /// (alignment, mirror, italic, reversal, font, stroke thickness, width, height, pitch), and
    /// each of their converter pairs copies them the same way.
    /// </summary>
    private MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode ToSchemaReferenceMode(PCBEnvironmentModeReferenceMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode
        {
            Version = 1,
            Align = from.Align,
            IsMirror = from.IsMirror,
            IsItalic = from.IsItalic,
            IsReversal = from.IsReversal,
            Font = from.Font,
            TextThickness = from.TextThickness,
            Width = from.Width,
            Height = from.Height,
            Pitch = from.Pitch,
        };
    }

    /// <summary>
    /// Reads the reference mode back into the model, taking the same nine fields that
    /// ToSchemaReferenceMode writes.
    /// </summary>
    private PCBEnvironmentModeReferenceMode ToPcbReferenceMode(MessagePackSerializeSchemaPcbEnvironmentModeReferenceMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModeReferenceMode
        {
            Align = from.Align,
            IsMirror = from.IsMirror,
            IsItalic = from.IsItalic,
            IsReversal = from.IsReversal,
            Font = from.Font,
            TextThickness = from.TextThickness,
            Width = from.Width,
            Height = from.Height,
            Pitch = from.Pitch,
        };
    }

    /// <summary>
    /// Same field set as the reference-mode converter, written to the attribute-text schema type
    /// with Version 1.
    /// </summary>
    private MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode ToSchemaAttributeTextMode(PCBEnvironmentModeAttributeTextMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode
        {
            Version = 1,
            Align = from.Align,
            IsMirror = from.IsMirror,
            IsItalic = from.IsItalic,
            IsReversal = from.IsReversal,
            Font = from.Font,
            TextThickness = from.TextThickness,
            Width = from.Width,
            Height = from.Height,
            Pitch = from.Pitch,
        };
    }

    /// <summary>
    /// Inverse of ToSchemaAttributeTextMode; the nine text fields are restored and Version is not
    /// read.
    /// </summary>
    private PCBEnvironmentModeAttributeTextMode ToPcbAttributeTextMode(MessagePackSerializeSchemaPcbEnvironmentModeAttributeTextMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModeAttributeTextMode
        {
            Align = from.Align,
            IsMirror = from.IsMirror,
            IsItalic = from.IsItalic,
            IsReversal = from.IsReversal,
            Font = from.Font,
            TextThickness = from.TextThickness,
            Width = from.Width,
            Height = from.Height,
            Pitch = from.Pitch,
        };
    }

    /// <summary>
    /// Writes the plain text mode with the same nine fields as the reference and attribute-text
    /// modes.
    /// </summary>
    private MessagePackSerializeSchemaPcbEnvironmentModeTextMode ToSchemaTextMode(PCBEnvironmentModeTextMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbEnvironmentModeTextMode
        {
            Version = 1,
            Align = from.Align,
            IsMirror = from.IsMirror,
            IsItalic = from.IsItalic,
            IsReversal = from.IsReversal,
            Font = from.Font,
            TextThickness = from.TextThickness,
            Width = from.Width,
            Height = from.Height,
            Pitch = from.Pitch,
        };
    }

    /// <summary>
    /// Inverse of ToSchemaTextMode, copying the same nine fields into the model type.
    /// </summary>
    private PCBEnvironmentModeTextMode ToPcbTextMode(MessagePackSerializeSchemaPcbEnvironmentModeTextMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModeTextMode
        {
            Align = from.Align,
            IsMirror = from.IsMirror,
            IsItalic = from.IsItalic,
            IsReversal = from.IsReversal,
            Font = from.Font,
            TextThickness = from.TextThickness,
            Width = from.Width,
            Height = from.Height,
            Pitch = from.Pitch,
        };
    }

    /// <summary>
    /// The polygon mode stores only the corner-shape and line-break settings; unlike the line mode
    /// it has no Thickness or LineType.
    /// </summary>
    private MessagePackSerializeSchemaPcbEnvironmentModePolygonMode ToSchemaPolygonMode(PCBEnvironmentModePolygonMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbEnvironmentModePolygonMode
        {
            Version = 1,

            LineBrokenType = from.LineBrokenType,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            IsSwapLineBrokenType = from.IsSwapLineBrokenType
        };
    }

    /// <summary>
    /// Inverse of ToSchemaPolygonMode, restoring the four corner and line-break fields.
    /// </summary>
    private PCBEnvironmentModePolygonMode ToPcbPolygonMode(MessagePackSerializeSchemaPcbEnvironmentModePolygonMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModePolygonMode
        {
            LineBrokenType = from.LineBrokenType,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            IsSwapLineBrokenType = from.IsSwapLineBrokenType
        };
    }

    /// <summary>
    /// The arc mode stores its drawing direction together with the Thickness and LineType shared by
    /// every LineModeSetting; it is one of the concrete types that ToSchemaLineModeSetting sends
    /// here.
    /// </summary>
    private MessagePackSerializeSchemaPcbEnvironmentModeArcMode ToSchemaArcMode(PCBEnvironmentModeArcMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbEnvironmentModeArcMode
        {
            Version = 1,
            IsClockwise = from.IsClockwise,
            Thickness = from.Thickness,
            LineType = from.LineType
        };
    }

    /// <summary>
    /// Inverse of ToSchemaArcMode; it is also reached through ToPcbLineModeSetting when the stored
    /// setting is an arc mode.
    /// </summary>
    private PCBEnvironmentModeArcMode ToPcbArcMode(MessagePackSerializeSchemaPcbEnvironmentModeArcMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModeArcMode
        {
            IsClockwise = from.IsClockwise,
            Thickness = from.Thickness,
            LineType = from.LineType
        };
    }

    /// <summary>
    /// The line mode joins the four corner and line-break fields to the Thickness and LineType of
    /// the LineModeSetting base; ToSchemaLineModeSetting tests for this type first.
    /// </summary>
    private MessagePackSerializeSchemaPcbEnvironmentModeLineMode ToSchemaLineMode(PCBEnvironmentModeLineMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbEnvironmentModeLineMode
        {
            Version = 1,
            LineBrokenType = from.LineBrokenType,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            IsSwapLineBrokenType = from.IsSwapLineBrokenType,
            Thickness = from.Thickness,
            LineType = from.LineType
        };
    }

    /// <summary>
    /// Inverse of ToSchemaLineMode, restoring all six fields.
    /// </summary>
    private PCBEnvironmentModeLineMode ToPcbLineMode(MessagePackSerializeSchemaPcbEnvironmentModeLineMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModeLineMode
        {
            LineBrokenType = from.LineBrokenType,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            IsSwapLineBrokenType = from.IsSwapLineBrokenType,
            Thickness = from.Thickness,
            LineType = from.LineType
        };
    }

    /// <summary>
    /// The rectangle mode keeps the corner shape and radius but not LineBrokenType or
    /// IsSwapLineBrokenType, since a rectangle's edges are not user-broken lines in this model.
    /// </summary>
    private MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode ToSchemaRectangleMode(PCBEnvironmentModeRectangleMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode
        {
            Version = 1,
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            Thickness = from.Thickness,
            LineType = from.LineType
        };
    }

    /// <summary>
    /// Inverse of ToSchemaRectangleMode; it is reached directly or through ToPcbLineModeSetting.
    /// </summary>
    private PCBEnvironmentModeRectangleMode ToPcbRectangleMode(MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBEnvironmentModeRectangleMode
        {
            CornerShapeType = from.CornerShapeType,
            ArcCornerRadius = from.ArcCornerRadius,
            Thickness = from.Thickness,
            LineType = from.LineType
        };
    }

    /// <summary>
    /// Chooses a schema type from the runtime type of the setting: line, rectangle and arc modes
    /// each go to their own converter, and any other non-null LineModeSetting becomes a
    /// MessagePackSerializeSchemaConcretePcbLineModeSetting holding only Thickness and LineType.
    /// Example: a PCBEnvironmentModeArcMode with IsClockwise true is written through
    /// ToSchemaArcMode and keeps IsClockwise, and on load the matching test in ToPcbLineModeSetting
    /// turns it back into a PCBEnvironmentModeArcMode.
    /// </summary>
    private MessagePackSerializeSchemaPcbLineModeSetting ToSchemaLineModeSetting(LineModeSetting from)
    {
        // The type tests run in order and the first match wins, so if one tested type ever derived
        // from another, the derived type would have to be tested earlier to keep its extra fields.
        if (from is PCBEnvironmentModeLineMode lineMode)
        {
            return ToSchemaLineMode(lineMode);
        }
        else if (from is PCBEnvironmentModeRectangleMode rectangleMode)
        {
            return ToSchemaRectangleMode(rectangleMode);
        }
        else if (from is PCBEnvironmentModeArcMode arcMode)
        {
            return ToSchemaArcMode(arcMode);
        }
        else if (from != null)
        {
            return new MessagePackSerializeSchemaConcretePcbLineModeSetting
            {
                Version = 1,
                Thickness = from.Thickness,
                LineType = from.LineType
            };
        }
        // Reached only when from is null; Debug.Setting.Break() marks that case before null is
        // returned, so a missing line setting does not pass unnoticed during debugging.
        Debug.Setting.Break();
        return null;
    }

    /// <summary>
    /// Mirror of ToSchemaLineModeSetting that tests the schema types in the same order, line,
    /// rectangle, arc, then the base fallback. Example: an object written by the fallback branch
    /// above carries only Thickness and LineType, matches none of the three tests, and is rebuilt
    /// as a plain LineModeSetting with those two values.
    /// </summary>
    private LineModeSetting ToPcbLineModeSetting(MessagePackSerializeSchemaPcbLineModeSetting from)
    {
        if (from is MessagePackSerializeSchemaPcbEnvironmentModeLineMode lineMode)
        {
            return ToPcbLineMode(lineMode);
        }
        else if (from is MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode rectangleMode)
        {
            return ToPcbRectangleMode(rectangleMode);
        }
        else if (from is MessagePackSerializeSchemaPcbEnvironmentModeArcMode arcMode)
        {
            return ToPcbArcMode(arcMode);
        }
        else if (from != null)
        {
            return new LineModeSetting
            {
                Thickness = from.Thickness,
                LineType = from.LineType
            };
        }
        // As when saving, only a null input reaches this point; the debug break flags it and the
        // caller receives null.
        Debug.Setting.Break();
        return null;
    }

    /// <summary>
    /// Builds the schema design rule one sub-rule at a time. Some sub-rules go through the Convert
    /// method of a singleton converter and others through members of PcbSchemaConverter with Write
    /// or ToSchema names, while PartToPartClearance and VisibleInnerPad are plain values assigned
    /// directly.
    /// </summary>
    private MessagePackSerializeSchemaPcbDesignRule ToSchemaDesignRule(PCBDesignRule from)
    {
        if (from is null)
        {
            return null;
        }

        // The initializer evaluates each conversion in the order listed, and each nested
        // conversion runs once per call.
        return new MessagePackSerializeSchemaPcbDesignRule
        {
            Version = 1,
            RuleCheck = PcbEnvironmentRuleCheckConverter.GetInstance().Convert(from.RuleCheck),
            ElectricClearance = WriteElectricalClearanceRule(from.ElectricClearance),
            SameNetClearance = SameNetClearanceRuleConverter.GetInstance().Convert(from.SameNetClearance),
            Route = ToSchemaRouteRule(from.Route),
            RouteLength = ToSchemaRouteLengthRule(from.RouteLength),
            CopperConnect = WriteCopperConnectRule(from.CopperConnect),
            TearDrop = WriteTearDropRule(from.TearDrop),
            DifferentialPair = ToSchemaDifferentialPairRule(from.DifferentialPair),
            LibraryClearance = LibraryClearanceRuleConverter.GetInstance().Convert(from.LibraryClearance),
            PadOnVia = PadOnViaRuleConverter.GetInstance().Convert(from.PadOnVia),
            StackVia = StackViaRuleConverter.GetInstance().Convert(from.StackVia),
            RouteRestrictedAreaRule = RouteRestrictedAreaRuleConverter.GetInstance().Convert(from.RouteRestrictedAreaRule),
            Check = ToSchemaDesignRuleCheck(from.Check),
            PartToPartClearance = from.PartToPartClearance,
            VisibleInnerPad = from.VisibleInnerPad,
        };
    }

    /// <summary>
    /// Inverse of ToSchemaDesignRule: every property here pairs with the one written there, with
    /// the Read and FromSchema members taking the place of the Write and ToSchema ones. RuleCheck,
    /// LibraryClearance, PadOnVia, StackVia and RouteRestrictedAreaRule use the same singleton
    /// converters as on save, and the overload is chosen by the argument's type.
    /// </summary>
    private PCBDesignRule ToPcbDesignRule(MessagePackSerializeSchemaPcbDesignRule from)
    {
        if (from is null)
        {
            return null;
        }

        // No Version is set on the model rule; the schema version stays in the schema object.
        return new PCBDesignRule
        {
            RuleCheck = PcbEnvironmentRuleCheckConverter.GetInstance().Convert(from.RuleCheck),
            ElectricClearance = ReadElectricalClearanceRule(from.ElectricClearance),
            SameNetClearance = FromSchemaSameNetClearanceRule(from.SameNetClearance),
            Route = FromSchemaRouteRule(from.Route),
            RouteLength = FromSchemaRouteLengthRule(from.RouteLength),
            CopperConnect = ReadCopperConnectRule(from.CopperConnect),
            TearDrop = ReadTearDropRule(from.TearDrop),
            DifferentialPair = ReadDifferentialPairRule(from.DifferentialPair),
            LibraryClearance = LibraryClearanceRuleConverter.GetInstance().Convert(from.LibraryClearance),
            PadOnVia = PadOnViaRuleConverter.GetInstance().Convert(from.PadOnVia),
            StackVia = StackViaRuleConverter.GetInstance().Convert(from.StackVia),
            RouteRestrictedAreaRule = RouteRestrictedAreaRuleConverter.GetInstance().Convert(from.RouteRestrictedAreaRule),
            Check = ToPcbDesignRuleCheck(from.Check),
            PartToPartClearance = from.PartToPartClearance,
            VisibleInnerPad = from.VisibleInnerPad,
        };
    }

    /// <summary>
    /// Turns the set of per-check settings into schema form, each through the
    /// AbstractCheckSettingConverter overload that matches its static type, with the options passed
    /// to ToSchemaDesignRuleCheckOptions.
    /// </summary>
    private MessagePackSerializeSchemaPcbDesignRuleCheck ToSchemaDesignRuleCheck(PCBDesignRuleCheck from)
    {
        if (from is null)
        {
            return null;
        }

        // ThermalSpoke is first cast to the AbstractCheckStting base so that the base overload is
        // used, and the result is narrowed with as. If the converter returns anything other than
        // MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke, as gives null and the property
        // is left null rather than throwing.
        return new MessagePackSerializeSchemaPcbDesignRuleCheck
        {
            Version = 1,
            UnConnectedNet = AbstractCheckSettingConverter.GetInstance().Convert(from.UnConnectedNet),
            Clearance = AbstractCheckSettingConverter.GetInstance().Convert(from.Clearance),
            SameNetClearance = AbstractCheckSettingConverter.GetInstance().Convert(from.SameNetClearance),
            Via = AbstractCheckSettingConverter.GetInstance().Convert(from.Via),
            FloatingStubVia = AbstractCheckSettingConverter.GetInstance().Convert(from.FloatingStubVia),
            RouteThickness = AbstractCheckSettingConverter.GetInstance().Convert(from.RouteThickness),
            RouteLength = AbstractCheckSettingConverter.GetInstance().Convert(from.RouteLength),
            DifferentialPair = AbstractCheckSettingConverter.GetInstance().Convert(from.DifferentialPair),
            ArcRoute = AbstractCheckSettingConverter.GetInstance().Convert(from.ArcRoute),
            DanglingRoute = AbstractCheckSettingConverter.GetInstance().Convert(from.DanglingRoute),
            RouteAngle = AbstractCheckSettingConverter.GetInstance().Convert(from.RouteAngle),
            TearDropPad = AbstractCheckSettingConverter.GetInstance().Convert(from.TearDropPad),
            TearDropSmd = AbstractCheckSettingConverter.GetInstance().Convert(from.TearDropSmd),
            TearDropVia = AbstractCheckSettingConverter.GetInstance().Convert(from.TearDropVia),
            CopperDividing = AbstractCheckSettingConverter.GetInstance().Convert(from.CopperDividing),
            CopperTwist = AbstractCheckSettingConverter.GetInstance().Convert(from.CopperTwist),
            FloatingCopper = AbstractCheckSettingConverter.GetInstance().Convert(from.FloatingCopper),
            RestrictedArea = AbstractCheckSettingConverter.GetInstance().Convert(from.RestrictedArea),
            LibraryClearance = AbstractCheckSettingConverter.GetInstance().Convert(from.LibraryClearance),
            PadOnVia = AbstractCheckSettingConverter.GetInstance().Convert(from.PadOnVia),
            StackVia = AbstractCheckSettingConverter.GetInstance().Convert(from.StackVia),
            ThermalSpoke = AbstractCheckSettingConverter.GetInstance().Convert((AbstractCheckStting)from.ThermalSpoke) as MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke,
            PlacedTestLand = AbstractCheckSettingConverter.GetInstance().Convert(from.PlacedTestLand),
            UnCheckedDirection = AbstractCheckSettingConverter.GetInstance().Convert(from.UnCheckedDirection),
            EditLibrary = AbstractCheckSettingConverter.GetInstance().Convert(from.EditLibrary),
            Eco = AbstractCheckSettingConverter.GetInstance().Convert(from.Eco),
            FloatingPattern = AbstractCheckSettingConverter.GetInstance().Convert(from.FloatingPattern),
            Options = ToSchemaDesignRuleCheckOptions(from.Options),
        };
    }

    /// <summary>
    /// Inverse of ToSchemaDesignRuleCheck; each stored check setting goes back through
    /// AbstractCheckSettingConverter, with the overload chosen by the schema type.
    /// </summary>
    private PCBDesignRuleCheck ToPcbDesignRuleCheck(MessagePackSerializeSchemaPcbDesignRuleCheck from)
    {
        if (from is null)
        {
            return null;
        }

        // ThermalSpoke follows the same cast-then-as pattern as on save: it is widened to
        // MessagePackSerializeSchemaAbstractCheckStting and narrowed back to
        // PCBDesignRuleCheckThermalSpoke, which gives null if the converted object is some other
        // check type.
        return new PCBDesignRuleCheck
        {
            UnConnectedNet = AbstractCheckSettingConverter.GetInstance().Convert(from.UnConnectedNet),
            Clearance = AbstractCheckSettingConverter.GetInstance().Convert(from.Clearance),
            SameNetClearance = AbstractCheckSettingConverter.GetInstance().Convert(from.SameNetClearance),
            Via = AbstractCheckSettingConverter.GetInstance().Convert(from.Via),
            FloatingStubVia = AbstractCheckSettingConverter.GetInstance().Convert(from.FloatingStubVia),
            RouteThickness = AbstractCheckSettingConverter.GetInstance().Convert(from.RouteThickness),
            RouteLength = AbstractCheckSettingConverter.GetInstance().Convert(from.RouteLength),
            DifferentialPair = AbstractCheckSettingConverter.GetInstance().Convert(from.DifferentialPair),
            ArcRoute = AbstractCheckSettingConverter.GetInstance().Convert(from.ArcRoute),
            DanglingRoute = AbstractCheckSettingConverter.GetInstance().Convert(from.DanglingRoute),
            RouteAngle = AbstractCheckSettingConverter.GetInstance().Convert(from.RouteAngle),
            TearDropPad = AbstractCheckSettingConverter.GetInstance().Convert(from.TearDropPad),
            TearDropSmd = AbstractCheckSettingConverter.GetInstance().Convert(from.TearDropSmd),
            TearDropVia = AbstractCheckSettingConverter.GetInstance().Convert(from.TearDropVia),
            CopperDividing = AbstractCheckSettingConverter.GetInstance().Convert(from.CopperDividing),
            CopperTwist = AbstractCheckSettingConverter.GetInstance().Convert(from.CopperTwist),
            FloatingCopper = AbstractCheckSettingConverter.GetInstance().Convert(from.FloatingCopper),
            RestrictedArea = AbstractCheckSettingConverter.GetInstance().Convert(from.RestrictedArea),
            LibraryClearance = AbstractCheckSettingConverter.GetInstance().Convert(from.LibraryClearance),
            PadOnVia = AbstractCheckSettingConverter.GetInstance().Convert(from.PadOnVia),
            StackVia = AbstractCheckSettingConverter.GetInstance().Convert(from.StackVia),
            ThermalSpoke = AbstractCheckSettingConverter.GetInstance().Convert((MessagePackSerializeSchemaAbstractCheckStting)from.ThermalSpoke) as PCBDesignRuleCheckThermalSpoke,
            PlacedTestLand = AbstractCheckSettingConverter.GetInstance().Convert(from.PlacedTestLand),
            UnCheckedDirection = AbstractCheckSettingConverter.GetInstance().Convert(from.UnCheckedDirection),
            EditLibrary = AbstractCheckSettingConverter.GetInstance().Convert(from.EditLibrary),
            Eco = AbstractCheckSettingConverter.GetInstance().Convert(from.Eco),
            FloatingPattern = AbstractCheckSettingConverter.GetInstance().Convert(from.FloatingPattern),
            Options = ToPcbDesignRuleCheckOptions(from.Options),
        };
    }

    /// <summary>
    /// The check options hold only the error limit and the check-within-window flag; both are
    /// copied as plain values.
    /// </summary>
    private MessagePackSerializeSchemaPcbDesignRuleCheckOptions ToSchemaDesignRuleCheckOptions(PCBDesignRuleCheckOptions from)
    {
        if (from is null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbDesignRuleCheckOptions
        {
            Version = 1,
            ErrorLimit = from.ErrorLimit,
            CheckWithinWindow = from.CheckWithinWindow,
        };
    }

    /// <summary>
    /// Inverse of ToSchemaDesignRuleCheckOptions, restoring ErrorLimit and CheckWithinWindow.
    /// </summary>
    private PCBDesignRuleCheckOptions ToPcbDesignRuleCheckOptions(MessagePackSerializeSchemaPcbDesignRuleCheckOptions from)
    {
        if (from is null)
        {
            return null;
        }

        return new PCBDesignRuleCheckOptions
        {
            ErrorLimit = from.ErrorLimit,
            CheckWithinWindow = from.CheckWithinWindow,
        };
    }

    /// <summary>
    /// Each of the three collections is converted element by element in source order. The
    /// null-conditional ?. leaves a null collection null, while an empty one becomes an empty
    /// array. Example: a rule with two pairs and no Setting collection is written with a
    /// two-element Pair array produced by WriteNetPair and a null Setting.
    /// </summary>
    private MessagePackSerializeSchemaDifferentialPairRule ToSchemaDifferentialPairRule(DifferentialPairRule from)
    {
        if (from is null)
        {
            return null;
        }

        // Assign items go through DrcSettingAssignConverter, Pair items through the WriteNetPair
        // member of this class, and Setting items through DifferentialPairSettingConverter;
        // ToArray runs each conversion at this point.
        return new MessagePackSerializeSchemaDifferentialPairRule
        {
            Version = 1,
            Assign = from.Assign?.Select((value) => DrcSettingAssignConverter.GetInstance().Convert(value)).ToArray(),
            Pair = from.Pair?.Select((value) => WriteNetPair(value)).ToArray(),
            Setting = from.Setting?.Select((value) => DifferentialPairSettingConverter.GetInstance().Convert(value)).ToArray(),
        };
    }
}
