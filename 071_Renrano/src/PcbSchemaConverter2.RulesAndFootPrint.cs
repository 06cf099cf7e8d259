/*
 * Converts PCB rule, rule-setting and footprint objects into their MessagePack schema form, and
 * rule and setting schemas back into PCB objects. Each method switches on the runtime type and
 * hands off either to a ConvertRuleToSchema/FromSchema-style overload taking the concrete type or
 * to a converter singleton's Convert. Net-class rules get a second level of dispatch, reached from
 * the general rule switch through the AbstractNetClassRule arm. On writing, a null input calls the
 * debug Break hook and yields null, while an unlisted subtype yields a bare base-schema object. On
 * reading, null and unlisted schema types both take the default arm and yield null.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;
using V2 = Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.DesignPersistence;

internal sealed partial class PcbSchemaConverter2
{
    #region Serialize
    /// <summary>
    /// Each case variable has the narrowed static type, so overload resolution prefers any
    /// ConvertRuleToSchema overload declared for that exact type over this AbstractRule one.
    /// </summary>
    private MessagePackSerializeSchemaAbstractRule ConvertRuleToSchema(AbstractRule a)
    {
        // A switch takes the first arm whose pattern matches, so a rule type deriving from two
        // listed types is handled by whichever comes first.
        switch (a)
        {
            case ManufacturingClearanceRule b:
                return ConvertRuleToSchema(b);
            case RouteRestrictedAreaRule c:
                return ConvertRuleToSchema(c);
            case PadOnViaRule d:
                return PadOnViaRuleConverter.GetInstance().Convert(d);
            case ResistMaskRule e:
                return ResistMaskRuleConverter.GetInstance().Convert(e);
            case ReferenceRule f:
                return ReferenceRuleConverter.GetInstance().Convert(f);
            case TextRule g:
                return TextRuleConverter.GetInstance().Convert(g);
            case StackViaRule i:
                return ConvertRuleToSchema(i);
            case LibraryClearanceRule j:
                return LibraryClearanceRuleConverter.GetInstance().Convert(j);
            case DifferentialPairRule l:
                return ConvertRuleToSchema(l);
            case SameNetClearanceRule m:
                return ConvertRuleToSchema(m);
            // Only rules not caught by the arms above reach this arm; it forwards them to the
            // second-level net-class switch.
            case AbstractNetClassRule n:
                return ConvertNetClassRuleToSchema(n);
            // Type patterns never match null, so this explicit arm is the only place a null rule
            // is handled.
            case null:
                Renrano.Utility.Debug.Setting.Break();
                return null;
            default:
                // An unlisted rule subtype keeps only Version = 1 and loses its own data. Read
                // back, this plain base object matches none of the derived cases in
                // ConvertRuleFromSchema, so the round trip ends in null.
                return new MessagePackSerializeSchemaAbstractRule
                {
                    Version = 1
                };
        }
    }

    /// <summary>
    /// Mirrors ConvertRuleToSchema arm for arm, pairing each schema type with the same converter or
    /// overload used when writing.
    /// </summary>
    private AbstractRule ConvertRuleFromSchema(MessagePackSerializeSchemaAbstractRule a)
    {
        switch (a)
        {
            case MessagePackSerializeSchemaManufacturingClearanceRule b:
                return ConvertRuleFromSchema(b);
            case MessagePackSerializeSchemaRouteRestrictedAreaRule c:
                return ConvertRuleFromSchema(c);
            case MessagePackSerializeSchemaPadOnViaRule d:
                return PadOnViaRuleConverter.GetInstance().Convert(d);
            case MessagePackSerializeSchemaResistMaskRule e:
                return ResistMaskRuleConverter.GetInstance().Convert(e);
            case MessagePackSerializeSchemaReferenceRule f:
                return ReferenceRuleConverter.GetInstance().Convert(f);
            case MessagePackSerializeSchemaTextRule g:
                return TextRuleConverter.GetInstance().Convert(g);
            case MessagePackSerializeSchemaStackViaRule i:
                return ConvertRuleFromSchema(i);
            case MessagePackSerializeSchemaLibraryClearanceRule j:
                return LibraryClearanceRuleConverter.GetInstance().Convert(j);
            case MessagePackSerializeSchemaDifferentialPairRule l:
                return ConvertRuleFromSchema(l);
            case MessagePackSerializeSchemaSameNetClearanceRule m:
                return ConvertRuleFromSchema(m);
            case MessagePackSerializeSchemaAbstractNetClassRule n:
                return ConvertNetClassRuleFromSchema(n);
            // With no explicit null arm, a null schema also falls through to here, as does a
            // base-only schema written by the other method's default arm.
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Second-level dispatch for net-class rules, reached from the AbstractNetClassRule arm of
    /// ConvertRuleToSchema.
    /// </summary>
    private MessagePackSerializeSchemaAbstractNetClassRule ConvertNetClassRuleToSchema(AbstractNetClassRule a)
    {
        switch (a)
        {
            case RouteLengthRule b:
                return ConvertNetClassRuleToSchema(b);
            case CopperConnectRule c:
                return ConvertNetClassRuleToSchema(c);
            case TearDropRule d:
                return ConvertNetClassRuleToSchema(d);
            case RouteRule e:
                return ConvertNetClassRuleToSchema(e);
            case ElectricalClearanceRule f:
                return ConvertNetClassRuleToSchema(f);
            case null:
                Renrano.Utility.Debug.Setting.Break();
                return null;
            default:
                // For an unlisted net-class rule, the shared Class and Assign data is still kept.
                // A null list stays null through ?. rather than becoming empty; for example, a
                // Class list of two NetClass items becomes a two-element array.
                return new MessagePackSerializeSchemaAbstractNetClassRule
                {
                    Version = 1,
                    Class = a.Class?.Select<NetClass, MessagePackSerializeSchemaNetClass>(NetClassConverter.Instance.Convert).ToArray(),
                    Assign = a.Assign?.Select<DRCSettingAssign, MessagePackSerializeSchemaDRCSettingAssign>(DrcSettingAssignConverter.GetInstance().Convert).ToArray()
                };
        }
    }

    /// <summary>
    /// Unlike the writing side, there is no base-type arm. A schema written by the default arm
    /// above, carrying only Class and Assign, comes back as null.
    /// </summary>
    private AbstractNetClassRule ConvertNetClassRuleFromSchema(MessagePackSerializeSchemaAbstractNetClassRule a)
    {
        switch (a)
        {
            case MessagePackSerializeSchemaRouteLengthRule b:
                return ConvertNetClassRuleFromSchema(b);
            case MessagePackSerializeSchemaCopperConnectRule c:
                return ConvertNetClassRuleFromSchema(c);
            case MessagePackSerializeSchemaTearDropRule d:
                return ConvertNetClassRuleFromSchema(d);
            case MessagePackSerializeSchemaRouteRule e:
                return ConvertNetClassRuleFromSchema(e);
            case MessagePackSerializeSchemaElectricalClearanceRule f:
                return ConvertNetClassRuleFromSchema(f);
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Dispatch for rule settings. CopperConnectSetting uses a converter singleton, and the other
    /// listed settings use type-specific overloads.
    /// </summary>
    private MessagePackSerializeSchemaAbstractRuleSetting ConvertRuleSettingToSchema(AbstractRuleSetting a)
    {
        switch (a)
        {
            case RouteSetting j:
                return ConvertRuleSettingToSchema(j);
            case DifferentialPairSetting k:
                return ConvertRuleSettingToSchema(k);
            case RouteLengthSetting l:
                return ConvertRuleSettingToSchema(l);
            case CopperConnectSetting m:
                return CopperConnectSettingConverter.GetInstance().Convert(m);
            case TearDropSetting n:
                return ConvertRuleSettingToSchema(n);
            case SameNetClearanceSetting a1:
                return ConvertRuleSettingToSchema(a1);
            case ElectricalClearanceSetting o:
                return ConvertRuleSettingToSchema(o);
            case null:
                Renrano.Utility.Debug.Setting.Break();
                return null;
            default:
                // An unlisted setting type keeps only Version and Name. Read back, it has no
                // matching arm and gives null.
                return new MessagePackSerializeSchemaAbstractRuleSetting
                {
                    Version = 1,
                    Name = a.Name
                };
        }
    }

    /// <summary>
    /// Reading mirrors ConvertRuleSettingToSchema. An unknown or null schema reaches the default
    /// arm and returns null.
    /// </summary>
    private AbstractRuleSetting ConvertRuleSettingFromSchema(MessagePackSerializeSchemaAbstractRuleSetting a)
    {
        switch (a)
        {
            case MessagePackSerializeSchemaRouteSetting j:
                return ConvertRuleSettingFromSchema(j);
            case MessagePackSerializeSchemaDifferentialPairSetting k:
                return ConvertRuleSettingFromSchema(k);
            case MessagePackSerializeSchemaRouteLengthSetting l:
                return ConvertRuleSettingFromSchema(l);
            case MessagePackSerializeSchemaCopperConnectSetting m:
                return CopperConnectSettingConverter.GetInstance().Convert(m);
            case MessagePackSerializeSchemaTearDropSetting n:
                return ConvertRuleSettingFromSchema(n);
            case MessagePackSerializeSchemaSameNetClearanceSetting a1:
                return ConvertRuleSettingFromSchema(a1);
            // This arm matches the type from the V2 namespace, while the other arms use types from
            // the V1 namespace imported at the top. The two namespaces have to stay in step with
            // what the writing side produces.
            case V2.MessagePackSerializeSchemaElectricalClearanceSetting o:
                return ConvertRuleSettingFromSchema(o);
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Reading is not offered here, so footprints convert in one direction only within this region.
    /// </summary>
    private MessagePackSerializeSchemaPcbFootPrint ConvertFootPrintToSchema(FootPrint a)
    {
        // A null footprint returns null directly, without the debug Break call the rule switches
        // make.
        if (a is null) return null;
        // Nested collections are each run through their own Export helper into new arrays, and a
        // null collection stays null. TopAssignedFootprints, BottomAssignedFootprints,
        // CcmWorkspace and the two revisions are passed whole to helpers, so their null handling
        // is up to those helpers.
        return new MessagePackSerializeSchemaPcbFootPrint
        {
            Version = 1,
            LibraryInstanceID = a.LibraryInstanceID,
            LibraryPath = a.LibraryPath,
            Path = a.Path,
            Name = a.Name,
            PointX = a.PointX,
            PointY = a.PointY,
            InnerObjects = a.InnerObjects?.Select<AbstractData, MessagePackSerializeSchemaPcbAbstractData>(ExportAbstractData).ToArray(),
            Angle = a.Angle,
            IsMirror = a.IsMirror,
            FootPrintType = a.FootPrintType,
            VisibleSilk = a.VisibleSilk,
            Layer = a.Layer,
            Attributes = a.Attributes?.Select<FootPrintHasAttribute, MessagePackSerializeSchemaFootPrintHasAttribute>(ExportFootPrintHasAttribute).ToArray(),
            FootPrints = a.FootPrints?.Select<FootPrintHasFootPrint, MessagePackSerializeSchemaFootPrintHasFootPrint>(ExportFootPrintHasFootPrint).ToArray(),
            IPCFootPrints = a.IPCFootPrints?.Select<FootPrintHasIPCFootPrint, MessagePackSerializeSchemaFootPrintHasIPCFootPrint>(ExportFootPrintHasIPCFootPrint).ToArray(),
            TopAssignedFootprints = ExportFootprints(a.TopAssignedFootprints),
            BottomAssignedFootprints = ExportFootprints(a.BottomAssignedFootprints),
            CcmWorkspace = ExportCcm2Workspace(a.CcmWorkspace),
            LibraryRevision = ExportRevision(a.LibraryRevision),
            FootprintRevision = ExportRevision(a.FootprintRevision),
            ID = a.ID
        };
    }
    #endregion
}
