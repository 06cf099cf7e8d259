/*
 * Converts each library, revision, footprint, gate, pin and BOM setting type between Renrano.Data
 * entities and its V1 MessagePack schema record. Every pair hands the work to a singleton
 * converter in the global namespace, fetched through Instance() or GetInstance(), so this part of
 * the class keeps no state. The to-schema methods are chosen by name. ConvertToEntity is
 * overloaded on the record type, so the static type of a record picks its reverse path. Every pair
 * except the reference collection passes null through without calling its converter.
 */
namespace Renrano.Data.DesignPersistence.Converter.V1 {
    using Renrano.Data.DesignPersistence.Schema.V1;
    using Entity = Renrano.Data.Entity;

    /// <summary>
    /// The record kinds of ToSchemaDataEntity / ConvertToEntity that are written by the shared
    /// inner converters (one per kind, in the global namespace). Each pair hands on to that
    /// converter, so a record is written and read the same way wherever it appears.
    /// </summary>
    public partial class SchemaDataClonableEntityConverter {
        /// <summary>
        /// This pair has no null guard, so a null collection goes straight to
        /// ReferenceCollectionConverter, and whatever that converter does with null applies.
        /// </summary>
        MessagePackSerializeSchemaReferenceCollection ToSchemaReferenceCollection(ReferenceCollection a) => global::ReferenceCollectionConverter.Instance().Convert(a);
        /// <summary>
        /// Like every reverse method here, it returns the base Entity type, so callers cast when
        /// they need ReferenceCollection or another concrete type.
        /// </summary>
        Entity ConvertToEntity(MessagePackSerializeSchemaReferenceCollection x) => global::ReferenceCollectionConverter.Instance().Convert(x);

        /// <summary>
        /// A missing revision yields null and the converter is never reached. The same guard is
        /// repeated in both directions for each record kind below.
        /// </summary>
        MessagePackSerializeSchemaCcm2Revision ToSchemaCcm2Revision(Ccm2Revision a) => a == null ? null : global::Ccm2RevisionConverter3.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaCcm2Revision x) => x == null ? null : global::Ccm2RevisionConverter3.GetInstance().Convert(x);

        MessagePackSerializeSchemaCcm2Workspace ToSchemaCcm2Workspace(Ccm2Workspace a) => a == null ? null : global::Ccm2WorkspaceConverter3.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaCcm2Workspace x) => x == null ? null : global::Ccm2WorkspaceConverter3.GetInstance().Convert(x);

        /// <summary>
        /// The footprint records carry a Data prefix in their schema names, and this one is handled
        /// by FootprintBaseConverter rather than a converter named after AssignedFootprintBase.
        /// </summary>
        MessagePackSerializeSchemaDataAssignedFootprintBase ToSchemaAssignedFootprintBase(AssignedFootprintBase a) => a == null ? null : global::FootprintBaseConverter.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaDataAssignedFootprintBase x) => x == null ? null : global::FootprintBaseConverter.GetInstance().Convert(x);

        MessagePackSerializeSchemaDataFootprints ToSchemaFootprints(Footprints a) => a == null ? null : global::FootprintsConverter2.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaDataFootprints x) => x == null ? null : global::FootprintsConverter2.GetInstance().Convert(x);

        /// <summary>
        /// The gate and pin relations each have their own record type and converter: gate bundle
        /// info, library gate bundles, gate assigns, pin assigns and gates. An overload can only
        /// accept its own record type.
        /// </summary>
        MessagePackSerializeSchemaGateBundleHasGateInfo ToSchemaGateBundleHasGateInfo(GateBundleHasGateInfo a) => a == null ? null : global::GateBundleHasGateInfoConverter.Instance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaGateBundleHasGateInfo x) => x == null ? null : global::GateBundleHasGateInfoConverter.Instance().Convert(x);

        MessagePackSerializeSchemaLibraryHasGateBundle ToSchemaLibraryHasGateBundle(LibraryHasGateBundle a) => a == null ? null : global::LibraryHasGateBundleConverter.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaLibraryHasGateBundle x) => x == null ? null : global::LibraryHasGateBundleConverter.GetInstance().Convert(x);

        MessagePackSerializeSchemaLibraryHasGateAssign ToSchemaLibraryHasGateAssign(LibraryHasGateAssign a) => a == null ? null : global::LibraryHasGateAssignConverter.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaLibraryHasGateAssign x) => x == null ? null : global::LibraryHasGateAssignConverter.GetInstance().Convert(x);

        MessagePackSerializeSchemaLibraryHasPinAssign ToSchemaLibraryHasPinAssign(LibraryHasPinAssign a) => a == null ? null : global::LibraryHasPinAssignConverter.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaLibraryHasPinAssign x) => x == null ? null : global::LibraryHasPinAssignConverter.GetInstance().Convert(x);

        MessagePackSerializeSchemaLibraryHasGate ToSchemaLibraryHasGate(LibraryHasGate a) => a == null ? null : global::LibraryHasGateConverter.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaLibraryHasGate x) => x == null ? null : global::LibraryHasGateConverter.GetInstance().Convert(x);

        /// <summary>
        /// Symbol groups go through SymbolGroupConverter, whose name drops the LibraryHas prefix of
        /// the entity type.
        /// </summary>
        MessagePackSerializeSchemaLibraryHasSymbolGroup ToSchemaLibraryHasSymbolGroup(LibraryHasSymbolGroup a) => a == null ? null : global::SymbolGroupConverter.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaLibraryHasSymbolGroup x) => x == null ? null : global::SymbolGroupConverter.GetInstance().Convert(x);

        MessagePackSerializeSchemaSpicePinOrder ToSchemaSpicePinOrder(SpicePinOrder a) => a == null ? null : global::SpicePinOrderConverter.Instance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaSpicePinOrder x) => x == null ? null : global::SpicePinOrderConverter.Instance().Convert(x);

        /// <summary>
        /// Library pins are converted independently of the pin assign pair above, although both are
        /// library relations.
        /// </summary>
        MessagePackSerializeSchemaLibraryHasPin ToSchemaLibraryHasPin(LibraryHasPin a) => a == null ? null : global::LibraryHasPinConverter.GetInstance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaLibraryHasPin x) => x == null ? null : global::LibraryHasPinConverter.GetInstance().Convert(x);

        /// <summary>
        /// Editable, plain and CSi-format BOM settings are three separate record types. Each BOM
        /// setting type is written and read only through its own converter.
        /// </summary>
        MessagePackSerializeSchemaEditableBomSetting ToSchemaEditableBomSetting(EditableBomSetting a) => a == null ? null : global::EditableBomSettingConverter.Instance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaEditableBomSetting x) => x == null ? null : global::EditableBomSettingConverter.Instance().Convert(x);

        MessagePackSerializeSchemaBomSetting ToSchemaBomSetting(BomSetting a) => a == null ? null : global::BomSettingConverter.Instance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaBomSetting x) => x == null ? null : global::BomSettingConverter.Instance().Convert(x);

        MessagePackSerializeSchemaCSiFormatBomSetting ToSchemaCSiFormatBomSetting(CSiFormatBomSetting a) => a == null ? null : global::CSiFormatBomSettingConverter.Instance().Convert(a);
        Entity ConvertToEntity(MessagePackSerializeSchemaCSiFormatBomSetting x) => x == null ? null : global::CSiFormatBomSettingConverter.Instance().Convert(x);
    }
}
