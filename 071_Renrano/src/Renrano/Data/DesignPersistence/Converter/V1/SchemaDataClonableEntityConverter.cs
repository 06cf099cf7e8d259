/*
 * Converts a cloneable data DTO to and from its version 1 MessagePack schema object, in both
 * directions. In each direction the PCB and web entity arrays are mapped element by element
 * through shared singleton converters, and the binary payload is assigned across unchanged. On the
 * write side the single entity and the entity array go through ToSchemaDataEntity, which picks a
 * per-type writer from the entity's runtime type. On the read side they go through
 * ConvertToEntity. Small paired helpers map assignment and BOM attribute records, and each helper
 * returns null for null input.
 */
using System;
using System.Linq;
using System.Text;

namespace Renrano.Data.DesignPersistence.Converter.V1 {
    using Renrano.Data.DesignPersistence.Schema.V1;
    using Renrano.Data.DesignPersistence.Schema.V2;
    using Renrano.Data.Interface;
    using Renrano.Utility.Debug;
    using Entity = Renrano.Data.Entity;
    using MessagePackSerializeSchemaBomSettingAttributeHeader = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaBomSettingAttributeHeader;

    [QMessagePackConverterMetadata(SchemaType.MPackClonableEntity, 1)]
    public partial class SchemaDataClonableEntityConverter: ISchemaConverter<MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto> {
        /// <summary>
        /// Builds the schema object and stamps it with Version 1. Each array is converted only when
        /// it is non-null, so a null array stays null instead of becoming an empty one. AnyEntity
        /// is passed in even when it is null, so a null value reaches the default branch of
        /// ToSchemaDataEntity. For example, a DTO whose only set field is AnyBinary gives a schema
        /// object with Version 1, that payload, and null for the rest.
        /// </summary>
        public MessagePackSerializeSchemaDataClonableEntity Convert(DataClonableEntityDto item) {
            return new MessagePackSerializeSchemaDataClonableEntity() {
                Version = 1,
                AnyPcbEntities = item.AnyPcbEntities?.Select(PcbEntityConverter.GetInstance().Convert).ToArray(),
                AnyWebEntities = item.AnyWebEntities?.Select(MessagePackSchemaConverter.GetInstance().Convert).ToArray(),
                AnyEntity = ToSchemaDataEntity(item.AnyEntity),
                AnyEntities = item.AnyEntities?.Select(ToSchemaDataEntity).ToArray(),
                AnyBinary = item.AnyBinary
            };
        }

        /// <summary>
        /// The inverse mapping uses the same null-propagating array handling. The schema's Version
        /// is not read here, so the DTO never records which version produced it. Elements inside a
        /// non-null array, including null ones, are handed to the converters as they are.
        /// </summary>
        public DataClonableEntityDto Convert(MessagePackSerializeSchemaDataClonableEntity item) {
            return new DataClonableEntityDto() {
                AnyPcbEntities = item.AnyPcbEntities?.Select(PcbEntityConverter.GetInstance().Convert).ToArray(),
                AnyWebEntities = item.AnyWebEntities?.Select(MessagePackSchemaConverter.GetInstance().Convert).ToArray(),
                AnyEntity = ConvertToEntity(item.AnyEntity),
                AnyEntities = item.AnyEntities?.Select(ConvertToEntity).ToArray(),
                AnyBinary = item.AnyBinary
            };
        }

        #region Convert
        /// <summary>
        /// Null maps to null, so an absent assignment stays absent in the schema. Otherwise
        /// References and SiteName are assigned across and the result is stamped with Version 1.
        /// </summary>
        MessagePackSerializeSchemaOnlineSiteAssign ToSchemaOnlineSiteAssign(OnlineSiteAssign a)
        {
            return a == null ? null :
                new MessagePackSerializeSchemaOnlineSiteAssign { Version = 1
                , References = a.References
                , SiteName = a.SiteName
                };
        }
        
        /// <summary>
        /// Reverses ToSchemaOnlineSiteAssign. Only References and SiteName come back, and the
        /// schema Version is dropped.
        /// </summary>
        OnlineSiteAssign FromSchemaOnlineSiteAssign(MessagePackSerializeSchemaOnlineSiteAssign a)
        {
            return a == null ? null : new OnlineSiteAssign
            { References    = a.References
            , SiteName      = a.SiteName
            };
        }
        
        /// <summary>
        /// Same shape as the online site helper, but it carries Purchase instead of SiteName, and
        /// it also stamps Version 1.
        /// </summary>
        MessagePackSerializeSchemaPurchaseAssign ToSchemaPurchaseAssign(PurchaseAssign a)
        {
            return a == null ? null :
                new MessagePackSerializeSchemaPurchaseAssign { Version = 1
                , References = a.References
                , Purchase = a.Purchase
                };
        }
        
        /// <summary>
        /// Reverses ToSchemaPurchaseAssign. A null schema object gives null, and the Version is not
        /// kept on the entity.
        /// </summary>
        PurchaseAssign FromSchemaPurchaseAssign(MessagePackSerializeSchemaPurchaseAssign a)
        {
            return a == null ? null : new PurchaseAssign
            { References    = a.References
            , Purchase      = a.Purchase
            };
        }
        
        /// <summary>
        /// The only helper here that stamps Version 2, because the type alias resolves this schema
        /// type to the V2 namespace rather than V1. Its three fields are the same ones the editable
        /// attribute helper writes under Version 1.
        /// </summary>
        MessagePackSerializeSchemaBomSettingAttributeHeader ToSchemaBomSettingAttributeHeader(BomSettingAttributeHeader a)
        {
            return a == null ? null :
                new MessagePackSerializeSchemaBomSettingAttributeHeader { Version = 2
                , AttributeName = a.AttributeName
                , IsVisible = a.IsVisible
                , ColumnLength = a.ColumnLength
                };
        }
        
        /// <summary>
        /// Reverses the header mapping. AttributeName, IsVisible and ColumnLength are assigned
        /// back, and the Version 2 stamp is not kept.
        /// </summary>
        BomSettingAttributeHeader FromSchemaBomSettingAttributeHeader(MessagePackSerializeSchemaBomSettingAttributeHeader a)
        {
            return a == null ? null : new BomSettingAttributeHeader
            { AttributeName = a.AttributeName
            , IsVisible     = a.IsVisible
            , ColumnLength  = a.ColumnLength
            };
        }
        
        /// <summary>
        /// Writes the same three fields as the header helper but stamps Version 1. Keep the two
        /// stamps apart when changing either one.
        /// </summary>
        MessagePackSerializeSchemaEditableBomSettingAttribute ToSchemaEditableBomSettingAttribute(EditableBomSettingAttribute a)
        {
            return a == null ? null :
                new MessagePackSerializeSchemaEditableBomSettingAttribute { Version = 1
                , AttributeName = a.AttributeName
                , IsVisible = a.IsVisible
                , ColumnLength = a.ColumnLength
                };
        }
        
        /// <summary>
        /// Reverses ToSchemaEditableBomSettingAttribute and returns null for a null schema object.
        /// </summary>
        EditableBomSettingAttribute FromSchemaEditableBomSettingAttribute(MessagePackSerializeSchemaEditableBomSettingAttribute a)
        {
            return a == null ? null : new EditableBomSettingAttribute
            { AttributeName = a.AttributeName
            , IsVisible     = a.IsVisible
            , ColumnLength  = a.ColumnLength
            };
        }
        

        /// <summary>
        /// Picks the writer from the runtime type of the entity. C# checks type patterns from top
        /// to bottom and takes the first match, so a derived type must appear above any of its base
        /// types. Otherwise the base case would catch it, and the compiler rejects a case that an
        /// earlier one fully covers. Add a new entity type above any of its base types.
        /// </summary>
        MessagePackSerializeSchemaDataEntity ToSchemaDataEntity(Entity a) {
            // A null reference matches no type pattern, so null always falls through to the
            // default branch.
            switch(a) {
            case BatchPrintDataItem s: return ToSchemaBatchPrintDataItem(s);
            case SerializableObject s: return ToSchemaSerializableObject(s);
            case LibraryAttributeSettingHasAttribute s: return LibraryAttributeToSchema(s);
            case LibraryAttributeSettingHasCategory s: return LibraryCategoryToSchema(s);
            case LibraryAttributeSetting s: return ToSchemaLibraryAttributeSetting(s);
            case PriorityItem s: return PriorityItemToSchema(s);
            case PriorityGroup s: return PriorityGroupToSchema(s);
            case AbstractModeSetting s: return ToSchemaAbstractModeSetting(s);
            case SchematicEnvironmentColors s: return ToSchemaSchematicColors(s);
            case SchematicEnvironmentMode s: return EnvironmentModeToSchema(s);
            case SchematicEnvironmentDrawPriority s: return DrawPriorityToSchema(s);
            case Font s: return ToSchemaFont(s);
            case FileProfile s: return ToSchemaFileProfile(s);
            case ReferenceCollection s: return ToSchemaReferenceCollection(s);
            case SymbolHasAttribute s: return ToSchemaSymbolHasAttribute(s);
            case Ccm2Revision s: return ToSchemaCcm2Revision(s);
            case Ccm2Workspace s: return ToSchemaCcm2Workspace(s);
            case LibraryHasVariation s: return ToSchemaLibraryHasVariation(s);
            case SpiceAttributeValue s: return WriteSpiceAttributeValue(s);
            case LibraryHasSpiceValue s: return WriteLibraryHasSpiceValue(s);
            case LibraryHasSpiceAttribute s: return WriteLibraryHasSpiceAttribute(s);
            case LibraryHasSpiceItem s: return ToSchemaLibrarySpiceItem(s);
            case LibraryHasIPCFootPrint s: return WriteLibraryHasIPCFootPrint(s);
            case LibraryHasFootPrint s: return WriteLibraryHasFootPrint(s);
            case AssignedFootprintBase s: return ToSchemaAssignedFootprintBase(s);
            case Footprints s: return ToSchemaFootprints(s);
            case LibraryHasAttributeType s: return WriteLibraryHasAttributeType(s);
            case LibraryHasAttribute s: return WriteLibraryHasAttribute(s);
            case GateBundleHasGateInfo s: return ToSchemaGateBundleHasGateInfo(s);
            case LibraryHasGateBundle s: return ToSchemaLibraryHasGateBundle(s);
            case LibraryHasGateAssign s: return ToSchemaLibraryHasGateAssign(s);
            case LibraryHasPinAssign s: return ToSchemaLibraryHasPinAssign(s);
            case LibraryHasGate s: return ToSchemaLibraryHasGate(s);
            case LibraryHasSymbolGroup s: return ToSchemaLibraryHasSymbolGroup(s);
            case SpicePinOrder s: return ToSchemaSpicePinOrder(s);
            case LibraryHasPin s: return ToSchemaLibraryHasPin(s);
            case ProjectHasCache s: return ToSchemaProjectHasCache(s);
            case ProjectHasLibrary s: return ToSchemaProjectHasLibrary(s);
            case ProjectEnvironment s: return WriteProjectEnvironment(s);
            case ProjectEnvironmentRuleCheck s: return ProjectEnvironmentRuleCheckToSchema(s);
            case ProjectEnvironmentSOLDAFEN s: return ProjectEnvironmentSOLDAFENToSchema(s);
            case ProjectEnvironmentSOLDAFENPinToPinSetting s: return PinToPinSettingToSchema(s);
            case ProjectEnvironmentSOLDAFENAllowableVoltageSetting s: return AllowableVoltageSettingToSchema(s);
            case ProjectEnvironmentSOLDAFENBusRuleSetting s: return BusRuleSettingToSchema(s);
            case SOLDAFENSetting s: return SOLDAFENSettingToSchema(s);
            case ProjectEnvironmentDRC s: return ProjectEnvironmentDRCToSchema(s);
            case DRCSetting s: return ToSchemaDrcSetting(s);
            case ProjectEnvironmentFRC s: return ProjectEnvironmentFRCToSchema(s);
            case FRCSetting s: return FRCSettingToSchema(s);
            case RuleCheckFilter s: return RuleCheckFilterToSchema(s);
            case EditableBomSetting s: return ToSchemaEditableBomSetting(s);
            case EditableBomSettingAttribute s: return ToSchemaEditableBomSettingAttribute(s);
            case BomSetting s: return ToSchemaBomSetting(s);
            // Sends the header through the helper above, which produces the Version 2 schema
            // object.
            case BomSettingAttributeHeader s: return ToSchemaBomSettingAttributeHeader(s);
            case CSiFormatBomSetting s: return ToSchemaCSiFormatBomSetting(s);
            case ExcelBomSetting s: return ExcelBomSettingToSchema(s);
            // This case, along with PCBDirection and DisplayAttributeSetting further down, is
            // handed to a shared converter instance instead of a writer method of this class.
            case OnlineBomSetting s: return OnlineBomSettingConverter.Instance().Convert(s);
            case PurchaseAssign s: return ToSchemaPurchaseAssign(s);
            case OnlineSiteAssign s: return ToSchemaOnlineSiteAssign(s);
            case VariationSetting s: return ToSchemaVariationSetting(s);
            case VariationLibrary s: return ToSchemaVariationLibrary(s);
            case VariationLibraryKey s: return VariationLibraryKeyToSchema(s);
            case Variation s: return VariationToSchema(s);
            case VariationName s: return ToSchemaVariationName(s);
            case VariationAttribute s: return ToSchemaVariationAttribute(s);
            case Implementation s: return ImplementationToSchema(s);
            case VariationSet s: return VariationSetToSchema(s);
            case MemoLayerSetting s: return ToSchemaMemoLayerSetting(s);
            case MemoLayerSettingMemoLayers s: return ToSchemaMemoLayerSettingLayer(s);
            // PCB directions use the same singleton access pattern, GetInstance, as the PCB entity
            // arrays in Convert.
            case PCBDirection s: return PcbDirectionConverter.GetInstance().Convert(s);
            case SCHNetSetting s: return ToSchemaSchNetSetting(s);
            case ProjectDesignSetting s: return ToSchemaProjectDesignSetting(s);
            case AbstractMarkSetting s: return ToSchemaAbstractMarkSetting(s);
            case FrameMarkSetting s: return ToSchemaFrameMarkSetting(s);
            case CrossMarkSetting s: return ToSchemaCrossMarkSetting(s);
            case TextMarkSetting s: return ToSchemaTextMarkSetting(s);
            case Ccm2Setting s: return ToSchemaCcm2Setting(s);
            case Ccm2Alert s: return ToSchemaCcm2Alert(s);
            case ConditionalAttributeUpdateSetting s: return WriteConditionalAttributeUpdateSetting(s);
            case AttributeUpdateRule s: return WriteAttributeUpdateRule(s);
            case UpdateRule s: return WriteUpdateRule(s);
            case AbstractValueRule s: return WriteAbstractValueRule(s);
            case Condition s: return WriteCondition(s);
            case DisplayAttributeSetting s: return DisplayAttributeSettingConverter.Instance().Convert(s);
            case DrarizoEnvironment s: return WriteDrarizoEnvironment(s);
            case ElefabEnvironment s: return WriteElefabEnvironment(s);
            case ElefabSetting s: return WriteElefabSetting(s);
            case ProjectAttributesEnvironment s: return WriteProjectAttributesEnvironment(s);
            case ProjectAttribute s: return WriteProjectAttribute(s);
            case ProjectAttributeValue s: return WriteProjectAttributeValue(s);
            case ProjectAttributeValueBody s: return WriteProjectAttributeValueBody(s);
            case SpiceEnvironment s: return WriteSpiceEnvironment(s);
            case SpiceSettingAttribute s: return WriteSpiceSettingAttribute(s);
            case SettingSpiceValue s: return WriteSettingSpiceValue(s);
            case SpiceSettingValue s: return WriteSpiceSettingValue(s);
            case ConnectionInfoCollection s: return ToSchemaConnectionInfoCollection(s);
            case PartInfo s: return WritePartInfo(s);
            case ConnectionInfo s: return ToSchemaConnectionInfo(s);
            case PinInfo s: return WritePinInfo(s);
            case DrawingSettingForConnectionLine s: return WriteConnectionLineDrawing(s);
            case ForceWorkspace s: return ToSchemaForceWorkspace(s);
            case ForceProjectID s: return ToSchemaForceProjectId(s);
            // Reached by any non-null entity whose type matches none of the cases above, and by
            // null.
            default:
                // An unmatched entity is written as an empty concrete entity that carries only
                // Version 1. None of the entity's own fields are written, so a round trip loses
                // them.
                if(a != null) return new MessagePackSerializeSchemaConcreteDataEntity { Version = 1 };
                // Reached only for null, such as a null AnyEntity or a null element of AnyEntities
                // from Convert. Setting.Break is called before null is returned.
                Setting.Break();
                return null;
            }
        }
        #endregion
    }
}
