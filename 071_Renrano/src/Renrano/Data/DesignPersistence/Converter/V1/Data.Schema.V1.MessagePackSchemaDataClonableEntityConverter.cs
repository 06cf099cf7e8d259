/*
 * Turns a V1 MessagePack schema record for a data entity into its in-memory Entity by switching on
 * the record's runtime type. Most cases pass the narrowed record to a reader method on the same
 * partial class. Several go back through ConvertToEntity overloads chosen by the narrowed type,
 * and a few go to separate converter objects. The switch keeps no state of its own, so its result
 * depends only on the record passed in. A null record triggers a debug break and yields null,
 * while a record of any type not listed yields an empty Entity.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Converter;
using Renrano.Data.Interface;
using Renrano.Utility;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    public partial class SchemaDataClonableEntityConverter : ISchemaConverter<MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>
    {
        /// <summary>
        /// Central dispatcher for every schema entity record. The return value is whatever the
        /// chosen reader builds, typed as the Entity base class, so callers that need a concrete
        /// type must cast it. Entities that contain child records can hand each child back through
        /// this method, so a single entry point covers nested data of mixed types.
        /// </summary>
        private Entity ConvertToEntity(MessagePackSerializeSchemaDataEntity src)
        {
            // Cases are tested top to bottom and the first matching type wins. If one schema type
            // derives from another, its case must sit above the base type's case, because C#
            // rejects a case that an earlier case already covers. When adding a new schema type,
            // insert it above any ancestor that is already listed.
            switch (src)
            {
                case MessagePackSerializeSchemaBatchPrintDataItem x:
                    return FromSchemaBatchPrintDataItem(x);
                case MessagePackSerializeSchemaDataSerializableObject x:
                    return FromSchemaSerializableObject(x);
                // The two library attribute setting cases, for attributes and for categories,
                // appear before the plain LibraryAttributeSetting case. The two specific records
                // therefore reach their own readers rather than the general one.
                case MessagePackSerializeSchemaLibraryAttributeSettingHasAttribute x:
                    return LibraryAttributeFromSchema(x);
                case MessagePackSerializeSchemaLibraryAttributeSettingHasCategory x:
                    return LibraryCategoryFromSchema(x);
                case MessagePackSerializeSchemaLibraryAttributeSetting x:
                    return LibraryAttributeSettingFromSchema(x);
                case MessagePackSerializeSchemaPriorityItem x:
                    return PriorityItemFromSchema(x);
                case MessagePackSerializeSchemaPriorityGroup x:
                    return PriorityGroupFromSchema(x);
                case MessagePackSerializeSchemaAbstractModeSetting x:
                    return FromSchemaAbstractModeSetting(x);
                case MessagePackSerializeSchemaSchematicEnvironmentColors x:
                    return FromSchemaSchematicColors(x);
                case MessagePackSerializeSchemaSchematicEnvironmentMode x:
                    return EnvironmentModeFromSchema(x);
                case MessagePackSerializeSchemaSchematicEnvironmentDrawPriority x:
                    return DrawPriorityFromSchema(x);
                case MessagePackSerializeSchemaFont x:
                    return FromSchemaFont(x);
                case MessagePackSerializeSchemaFileProfile x:
                    return FromSchemaFileProfile(x);
                case MessagePackSerializeSchemaReferenceCollection x:
                    // Here x has the narrowed static type ReferenceCollection, so C# overload
                    // resolution calls the ConvertToEntity overload declared for that type rather
                    // than this object-typed dispatcher. The same applies to every other case
                    // below that calls ConvertToEntity(x).
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaSymbolHasAttribute x:
                    return FromSchemaSymbolHasAttribute(x);
                case MessagePackSerializeSchemaCcm2Revision x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaCcm2Workspace x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaLibraryHasVariation x:
                    return FromSchemaLibraryHasVariation(x);
                // The four SPICE cases read, in order, a single attribute value and then the
                // library's SPICE value, attribute and item records. Each has its own reader so
                // that each record type converts on its own.
                case MessagePackSerializeSchemaDataSpiceAttributeValue x:
                    return ReadSpiceAttributeValue(x);
                case MessagePackSerializeSchemaDataLibraryHasSpiceValue x:
                    return ReadLibraryHasSpiceValue(x);
                case MessagePackSerializeSchemaDataLibraryHasSpiceAttribute x:
                    return ReadLibraryHasSpiceAttribute(x);
                case MessagePackSerializeSchemaDataLibraryHasSpiceItem x:
                    return ReadLibraryHasSpiceItem(x);
                // The IPC footprint case is listed before the general library footprint case. As a
                // result, IPC records go to their dedicated reader.
                case MessagePackSerializeSchemaLibraryHasIPCFootPrint x:
                    return ReadLibraryHasIPCFootPrint(x);
                case MessagePackSerializeSchemaLibraryHasFootPrint x:
                    return ReadLibraryHasFootPrint(x);
                case MessagePackSerializeSchemaDataAssignedFootprintBase x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaDataFootprints x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaLibraryHasAttributeType x:
                    return ReadLibraryHasAttributeType(x);
                case MessagePackSerializeSchemaLibraryHasAttribute x:
                    return ReadLibraryHasAttribute(x);
                case MessagePackSerializeSchemaGateBundleHasGateInfo x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaLibraryHasGateBundle x:
                    return ConvertToEntity(x);
                // Gate, pin and symbol-group assignments of a library each have their own
                // ConvertToEntity overload. The gate bundle and its gate info are likewise handled
                // by separate overloads.
                case MessagePackSerializeSchemaLibraryHasGateAssign x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaLibraryHasPinAssign x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaLibraryHasGate x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaLibraryHasSymbolGroup x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaSpicePinOrder x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaLibraryHasPin x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaProjectHasCache x:
                    return FromSchemaProjectHasCache(x);
                case MessagePackSerializeSchemaProjectHasLibrary x:
                    return FromSchemaProjectHasLibrary(x);
                case MessagePackSerializeSchemaProjectEnvironment x:
                    return ReadProjectEnvironment(x);
                // Rule-check records come in pairs: an environment wrapper for SOLDAFEN, DRC or FRC,
                // followed by the per-rule setting types. Each has its own case so the wrapper and
                // its settings convert on their own.
                case MessagePackSerializeSchemaProjectEnvironmentRuleCheck x:
                    return SchemaToProjectEnvironmentRuleCheck(x);
                case MessagePackSerializeSchemaProjectEnvironmentSOLDAFEN x:
                    return SchemaToProjectEnvironmentSOLDAFEN(x);
                case MessagePackSerializeSchemaProjectEnvironmentSOLDAFENPinToPinSetting x:
                    return SchemaToPinToPinSetting(x);
                case MessagePackSerializeSchemaProjectEnvironmentSOLDAFENAllowableVoltageSetting x:
                    return SchemaToAllowableVoltageSetting(x);
                case MessagePackSerializeSchemaProjectEnvironmentSOLDAFENBusRuleSetting x:
                    return SchemaToBusRuleSetting(x);
                case MessagePackSerializeSchemaSOLDAFENSetting x:
                    return SchemaToSOLDAFENSetting(x);
                case MessagePackSerializeSchemaProjectEnvironmentDRC x:
                    return SchemaToProjectEnvironmentDRC(x);
                case MessagePackSerializeSchemaDRCSetting x:
                    return FromSchemaDrcSetting(x);
                case MessagePackSerializeSchemaProjectEnvironmentFRC x:
                    return SchemaToProjectEnvironmentFRC(x);
                case MessagePackSerializeSchemaFRCSetting x:
                    return SchemaToFRCSetting(x);
                // Rule-check filters are shared by the SOLDAFEN, DRC and FRC settings above, so
                // they get their own case and are not read inside any single environment.
                case MessagePackSerializeSchemaRuleCheckFilter x:
                    return SchemaToRuleCheckFilter(x);
                case MessagePackSerializeSchemaEditableBomSetting x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaEditableBomSettingAttribute x:
                    return FromSchemaEditableBomSettingAttribute(x);
                case MessagePackSerializeSchemaBomSetting x:
                    return ConvertToEntity(x);
                // This schema type belongs to the V2 schema namespace, which this file does not
                // import, so it is written with its full name. A V2 attribute-header record that
                // reaches the V1 dispatcher is still converted here instead of falling through to
                // the default case.
                case Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaBomSettingAttributeHeader x:
                    return FromSchemaBomSettingAttributeHeader(x);
                case MessagePackSerializeSchemaCSiFormatBomSetting x:
                    return ConvertToEntity(x);
                case MessagePackSerializeSchemaExcelBomSetting x:
                    return SchemaToExcelBomSetting(x);
                case MessagePackSerializeSchemaOnlineBomSetting x:
                    // Online BOM settings are converted by a separate converter object obtained
                    // through its static Instance() accessor. The DisplayAttributeSetting and
                    // PcbDirection cases below do the same through Instance() and GetInstance().
                    return OnlineBomSettingConverter.Instance().Convert(x);
                case MessagePackSerializeSchemaPurchaseAssign x:
                    return FromSchemaPurchaseAssign(x);
                case MessagePackSerializeSchemaOnlineSiteAssign x:
                    return FromSchemaOnlineSiteAssign(x);
                case MessagePackSerializeSchemaVariationSetting x:
                    return ToVariationSetting(x);
                case MessagePackSerializeSchemaVariationLibrary x:
                    return ToVariationLibrary(x);
                case MessagePackSerializeSchemaVariationLibraryKey x:
                    return SchemaToVariationLibraryKey(x);
                case MessagePackSerializeSchemaVariation x:
                    return SchemaToVariation(x);
                case MessagePackSerializeSchemaVariationName x:
                    return ToVariationName(x);
                case MessagePackSerializeSchemaVariationAttribute x:
                    return ToVariationAttribute(x);
                case MessagePackSerializeSchemaImplementation x:
                    return SchemaToImplementation(x);
                case MessagePackSerializeSchemaVariationSet x:
                    return SchemaToVariationSet(x);
                case MessagePackSerializeSchemaMemoLayerSetting x:
                    return ToMemoLayerSetting(x);
                case MessagePackSerializeSchemaMemoLayerSettingMemoLayers x:
                    return ToMemoLayerSettingLayer(x);
                case MessagePackSerializeSchemaPcbDirection x:
                    return PcbDirectionConverter.GetInstance().Convert(x);
                case MessagePackSerializeSchemaSCHNetSetting x:
                    return ToSchNetSetting(x);
                case MessagePackSerializeSchemaProjectDesignSetting x:
                    return ToProjectDesignSetting(x);
                // The abstract mark setting and the frame, cross and text mark settings each map
                // to their own reader. Because the code compiles with these cases in this order,
                // none of the three concrete records is caught by the abstract case above it.
                case MessagePackSerializeSchemaAbstractMarkSetting x:
                    return ToAbstractMarkSetting(x);
                case MessagePackSerializeSchemaFrameMarkSetting x:
                    return ToFrameMarkSetting(x);
                case MessagePackSerializeSchemaCrossMarkSetting x:
                    return ToCrossMarkSetting(x);
                case MessagePackSerializeSchemaTextMarkSetting x:
                    return ToTextMarkSetting(x);
                case MessagePackSerializeSchemaCcm2Setting x:
                    return ToCcm2Setting(x);
                case MessagePackSerializeSchemaCcm2Alert x:
                    return ToCcm2Alert(x);
                case MessagePackSerializeSchemaConditionalAttributeUpdateSetting x:
                    return ReadConditionalAttributeUpdateSetting(x);
                // The conditional attribute update records are nested: the setting holds attribute
                // update rules, update rules, value rules and conditions. Each level has its own
                // case so nested children can be dispatched back through this method one by one.
                case MessagePackSerializeSchemaAttributeUpdateRule x:
                    return ReadAttributeUpdateRule(x);
                case MessagePackSerializeSchemaUpdateRule x:
                    return ReadUpdateRule(x);
                case MessagePackSerializeSchemaAbstractValueRule x:
                    return ToAbstractValueRule(x);
                case MessagePackSerializeSchemaCondition x:
                    return ReadCondition(x);
                case MessagePackSerializeSchemaDisplayAttributeSetting x:
                    return DisplayAttributeSettingConverter.Instance().Convert(x);
                case MessagePackSerializeSchemaDrarizoEnvironment x:
                    return ReadDrarizoEnvironment(x);
                case MessagePackSerializeSchemaElefabEnvironment x:
                    return ReadElefabEnvironment(x);
                case MessagePackSerializeSchemaElefabSetting x:
                    return ReadElefabSetting(x);
                case MessagePackSerializeSchemaProjectAttributesEnvironment x:
                    return ReadProjectAttributesEnvironment(x);
                case MessagePackSerializeSchemaProjectAttribute x:
                    return ReadProjectAttribute(x);
                case MessagePackSerializeSchemaProjectAttributeValue x:
                    return ReadProjectAttributeValue(x);
                case MessagePackSerializeSchemaProjectAttributeValueBody x:
                    return ReadProjectAttributeValueBody(x);
                case MessagePackSerializeSchemaSpiceEnvironment x:
                    return ReadSpiceEnvironment(x);
                case MessagePackSerializeSchemaSpiceSettingAttribute x:
                    return ReadSpiceSettingAttribute(x);
                case MessagePackSerializeSchemaSettingSpiceValue x:
                    return ReadSettingSpiceValue(x);
                case MessagePackSerializeSchemaSpiceSettingValue x:
                    return ReadSpiceSettingValue(x);
                // The connection-info collection, part info, connection info and pin info records
                // are dispatched separately. The collection can therefore hand its parts,
                // connections and pins back through this method.
                case MessagePackSerializeSchemaConnectionInfoCollection x:
                    return FromSchemaConnectionInfoCollection(x);
                case MessagePackSerializeSchemaPartInfo x:
                    return ReadPartInfo(x);
                case MessagePackSerializeSchemaConnectionInfo x:
                    return ReadConnectionInfo(x);
                case MessagePackSerializeSchemaPinInfo x:
                    return ReadPinInfo(x);
                case MessagePackSerializeSchemaDrawingSettingForConnectionLine x:
                    return ReadConnectionLineDrawing(x);
                case MessagePackSerializeSchemaForceWorkspace x:
                    return FromSchemaForceWorkspace(x);
                case MessagePackSerializeSchemaForceProjectID x:
                    return FromSchemaForceProjectId(x);
                // A null record calls the project's debug Break hook and then returns null.
                // Callers therefore receive null, not an empty Entity, and must check for it
                // before using the result.
                case null:
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
                // Any non-null record whose type matches none of the cases becomes a new, empty
                // Entity. It does not raise an error, so an unlisted schema type loads silently
                // with none of its fields carried over.
                default:
                    return new Entity();
            }
        }
    }
}
