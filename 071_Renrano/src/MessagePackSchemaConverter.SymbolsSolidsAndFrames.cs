/*
 * Converts design entities in both directions between the web model types and the MessagePack
 * schema types, using one private method per type pair inside a partial converter class. Every
 * method returns null for a null input and otherwise builds a new target object field by field.
 * Nested objects and collection items go through the matching sibling method, or through the
 * shared singleton converters for hashes, directories, modifiers, user profiles and metas. Toward
 * the schema, every object gets Version = 1, and collections become arrays that stay null when the
 * source collection is null. Toward the web, collections become ObservableCollection instances
 * that are empty when the source array is null.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Web = Renrano.Data.Web;

internal sealed partial class MessagePackSchemaConverter :
    ISchemaInnerConverter<MessagePackSerializeSchemaEntity, Web.Entity>, ISchemaConverter
{
    /// <summary>
    /// Gates are converted item by item with ToWebBundledGateInfo. A null Gates array yields an
    /// empty collection. A null entry inside the array stays a null entry, because the item
    /// converter maps null to null. SymbolID, SymbolVersion and Path are copied unchanged.
    /// </summary>
    private Web.GateBundle ToWebGateBundle(MessagePackSerializeSchemaGateBundle model) =>
        model is null
            ? null
            : new Web.GateBundle
            {
                Gates = new ObservableCollection<Web.BundledGateInfo>(model.Gates
                    ?.Select(ToWebBundledGateInfo) ?? Enumerable.Empty<Web.BundledGateInfo>()),
                SymbolID = model.SymbolID,
                SymbolVersion = model.SymbolVersion,
                Path = model.Path
            };

    /// <summary>
    /// Only ID and GateNumber are carried over. Version is set to 1 whatever the web object holds,
    /// and ToWebBundledGateInfo has no field to read it back into.
    /// </summary>
    private MessagePackSerializeSchemaBundledGateInfo ToSchemaBundledGateInfo(Web.BundledGateInfo model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaBundledGateInfo
            {
                Version = 1,
                ID = model.ID,
                GateNumber = model.GateNumber
            };

    /// <summary>
    /// Reverses ToSchemaBundledGateInfo and drops the schema Version. It serves as the item
    /// selector for Gates in ToWebGateBundle.
    /// </summary>
    private Web.BundledGateInfo ToWebBundledGateInfo(MessagePackSerializeSchemaBundledGateInfo model) =>
        model is null
            ? null
            : new Web.BundledGateInfo
            {
                ID = model.ID,
                GateNumber = model.GateNumber
            };

    /// <summary>
    /// Serves as the item selector for Attributes in ToSchemaFootPrint and ToSchemaSymbol. Visible
    /// and Hidden are copied separately, and nothing here checks that they agree. The nested type
    /// goes through ToSchemaAttributeType, so a missing type stays null.
    /// </summary>
    private MessagePackSerializeSchemaAttributeAssign ToSchemaAttributeAssign(Web.AttributeAssign model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaAttributeAssign
            {
                Version = 1,
                AttributeID = model.AttributeID,
                AttributeName = model.AttributeName,
                Value = model.Value,
                Visible = model.Visible,
                Hidden = model.Hidden,
                AttributeType = ToSchemaAttributeType(model.AttributeType)
            };

    /// <summary>
    /// Mirrors ToSchemaAttributeAssign. A web-to-schema-to-web round trip keeps AttributeID,
    /// AttributeName, Value, both flags and the nested type. Only the schema Version is left
    /// behind.
    /// </summary>
    private Web.AttributeAssign ToWebAttributeAssign(MessagePackSerializeSchemaAttributeAssign model) =>
        model is null
            ? null
            : new Web.AttributeAssign
            {
                AttributeID = model.AttributeID,
                AttributeName = model.AttributeName,
                Value = model.Value,
                Visible = model.Visible,
                Hidden = model.Hidden,
                AttributeType = ToWebAttributeType(model.AttributeType)
            };

    /// <summary>
    /// Category, Type and Key are copied as they are. Within this class, this method is reached
    /// through ToSchemaAttributeAssign for the nested type of an assignment.
    /// </summary>
    private MessagePackSerializeSchemaAttributeType ToSchemaAttributeType(Web.AttributeType model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaAttributeType
            {
                Version = 1,
                Category = model.Category,
                Type = model.Type,
                Key = model.Key
            };

    /// <summary>
    /// Reverses ToSchemaAttributeType. The schema Version is not carried back.
    /// </summary>
    private Web.AttributeType ToWebAttributeType(MessagePackSerializeSchemaAttributeType model) =>
        model is null
            ? null
            : new Web.AttributeType
            {
                Category = model.Category,
                Type = model.Type,
                Key = model.Key
            };

    /// <summary>
    /// The web SolidId goes into ID1 and the web ID goes into ID, so a solid carries two separate
    /// identifiers as well as two names, Name1 and Name. Swapping these assignments would silently
    /// exchange the values in the serialized data. The web Version string goes into VersionString,
    /// because the schema Version is the fixed value 1. If Metas is null, the ?. operator skips the
    /// whole Select, so MetaConverter.Instance() is not even called.
    /// </summary>
    private MessagePackSerializeSchemaSolid ToSchemaSolid(Web.Solid model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaSolid
            {
                Version = 1,
                ID1 = model.SolidId,
                Name1 = model.Name1,
                Guid = model.Guid,
                CategoryID = model.CategoryID,
                EntityHash = EntityHashConverter.Instance().Convert(model.EntityHash),
                Breath = model.Breath,
                VersionString = model.Version,
                Directory = DirectoryConverter.Instance().Convert(model.Directory),
                ModifiedAt = model.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(model.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(model.UserProfile),
                Metas = model.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = model.ID,
                Name = model.Name
            };

    /// <summary>
    /// Reverses ToSchemaSolid: ID1 goes back into SolidId and VersionString back into Version. Null
    /// handling is not symmetric. For example, a web solid with Metas null is written with Metas
    /// null, but reading it back gives an empty Metas collection, not null.
    /// </summary>
    private Web.Solid ToWebSolid(MessagePackSerializeSchemaSolid model) =>
        model is null
            ? null
            : new Web.Solid
            {
                SolidId = model.ID1,
                Name1 = model.Name1,
                Guid = model.Guid,
                CategoryID = model.CategoryID,
                EntityHash = EntityHashConverter.Instance().Convert(model.EntityHash),
                Breath = model.Breath,
                Version = model.VersionString,
                Directory = DirectoryConverter.Instance().Convert(model.Directory),
                ModifiedAt = model.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(model.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(model.UserProfile),
                Metas = new ObservableCollection<Web.Meta>(model.Metas
                    ?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Web.Meta>()),
                ID = model.ID,
                Name = model.Name
            };

    /// <summary>
    /// Maps the same shared entity fields as ToSchemaFrame plus Attributes, each converted with
    /// ToSchemaAttributeAssign. A null entry in the source Attributes becomes a null array entry
    /// rather than being skipped, so item counts stay the same.
    /// </summary>
    private MessagePackSerializeSchemaFootPrint ToSchemaFootPrint(Web.FootPrint model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaFootPrint
            {
                Version = 1,
                EntityHash = EntityHashConverter.Instance().Convert(model.EntityHash),
                Breath = model.Breath,
                VersionString = model.Version,
                Directory = DirectoryConverter.Instance().Convert(model.Directory),
                ModifiedAt = model.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(model.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(model.UserProfile),
                Metas = model.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = model.ID,
                Name = model.Name,
                Attributes = model.Attributes?.Select(ToSchemaAttributeAssign).ToArray()
            };

    /// <summary>
    /// Reverses ToSchemaFootPrint. Metas and Attributes both come back as ObservableCollection
    /// instances, each empty when the stored array is null. Callers can therefore enumerate them
    /// without a null check.
    /// </summary>
    private Web.FootPrint ToWebFootPrint(MessagePackSerializeSchemaFootPrint model) =>
        model is null
            ? null
            : new Web.FootPrint
            {
                EntityHash = EntityHashConverter.Instance().Convert(model.EntityHash),
                Breath = model.Breath,
                Version = model.VersionString,
                Directory = DirectoryConverter.Instance().Convert(model.Directory),
                ModifiedAt = model.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(model.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(model.UserProfile),
                Metas = new ObservableCollection<Web.Meta>(model.Metas
                    ?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Web.Meta>()),
                ID = model.ID,
                Name = model.Name,
                Attributes = new ObservableCollection<Web.AttributeAssign>(model.Attributes
                    ?.Select(ToWebAttributeAssign) ?? Enumerable.Empty<Web.AttributeAssign>())
            };

    /// <summary>
    /// Pins and Alternates go through their item methods, alongside the common hash, directory,
    /// modifier, profile, meta and attribute fields. ToArray materializes each Select before the
    /// object is returned. Later changes to the web collections therefore do not appear in the
    /// schema arrays.
    /// </summary>
    private MessagePackSerializeSchemaSymbol ToSchemaSymbol(Web.Symbol model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaSymbol
            {
                Version = 1,
                Pins = model.Pins?.Select(ToSchemaSymbolPinAssign).ToArray(),
                Alternates = model.Alternates?.Select(ToSchemaAlternate).ToArray(),
                EntityHash = EntityHashConverter.Instance().Convert(model.EntityHash),
                Breath = model.Breath,
                VersionString = model.Version,
                Directory = DirectoryConverter.Instance().Convert(model.Directory),
                ModifiedAt = model.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(model.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(model.UserProfile),
                Metas = model.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = model.ID,
                Name = model.Name,
                Attributes = model.Attributes?.Select(ToSchemaAttributeAssign).ToArray()
            };

    /// <summary>
    /// Reverses ToSchemaSymbol. Each of the four collections, Pins, Alternates, Metas and
    /// Attributes, is rebuilt as a new ObservableCollection, and a null source array becomes an
    /// empty collection. For example, a symbol stored with Pins null and two Alternates comes back
    /// with zero pins and two alternates.
    /// </summary>
    private Web.Symbol ToWebSymbol(MessagePackSerializeSchemaSymbol model) =>
        model is null
            ? null
            : new Web.Symbol
            {
                Pins = new ObservableCollection<Web.SymbolPinAssign>(model.Pins
                    ?.Select(ToWebSymbolPinAssign) ?? Enumerable.Empty<Web.SymbolPinAssign>()),
                Alternates = new ObservableCollection<Web.Alternate>(model.Alternates
                    ?.Select(ToWebAlternate) ?? Enumerable.Empty<Web.Alternate>()),
                EntityHash = EntityHashConverter.Instance().Convert(model.EntityHash),
                Breath = model.Breath,
                Version = model.VersionString,
                Directory = DirectoryConverter.Instance().Convert(model.Directory),
                ModifiedAt = model.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(model.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(model.UserProfile),
                Metas = new ObservableCollection<Web.Meta>(model.Metas
                    ?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Web.Meta>()),
                ID = model.ID,
                Name = model.Name,
                Attributes = new ObservableCollection<Web.AttributeAssign>(model.Attributes
                    ?.Select(ToWebAttributeAssign) ?? Enumerable.Empty<Web.AttributeAssign>())
            };

    /// <summary>
    /// An alternate points to a symbol through SymbolID, SymbolVersion and Path, the same three
    /// fields that Web.GateBundle carries, plus its own ID. All four values are copied without
    /// checks.
    /// </summary>
    private MessagePackSerializeSchemaAlternate ToSchemaAlternate(Web.Alternate model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaAlternate
            {
                Version = 1,
                ID = model.ID,
                SymbolID = model.SymbolID,
                SymbolVersion = model.SymbolVersion,
                Path = model.Path
            };

    /// <summary>
    /// Reverses ToSchemaAlternate and serves as the item selector for Alternates in ToWebSymbol.
    /// The schema Version is dropped.
    /// </summary>
    private Web.Alternate ToWebAlternate(MessagePackSerializeSchemaAlternate model) =>
        model is null
            ? null
            : new Web.Alternate
            {
                ID = model.ID,
                SymbolID = model.SymbolID,
                SymbolVersion = model.SymbolVersion,
                Path = model.Path
            };

    /// <summary>
    /// All five fields are copied unchanged, with nothing validated or derived. For example, two
    /// pins with the same Number within one symbol pass through as they are.
    /// </summary>
    private MessagePackSerializeSchemaSymbolPinAssign ToSchemaSymbolPinAssign(Web.SymbolPinAssign model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaSymbolPinAssign
            {
                Version = 1,
                PinID = model.PinID,
                PinVersion = model.PinVersion,
                Name = model.Name,
                Number = model.Number,
                SharePinID = model.SharePinID
            };

    /// <summary>
    /// Reverses ToSchemaSymbolPinAssign and serves as the item selector for Pins in ToWebSymbol.
    /// </summary>
    private Web.SymbolPinAssign ToWebSymbolPinAssign(MessagePackSerializeSchemaSymbolPinAssign model) =>
        model is null
            ? null
            : new Web.SymbolPinAssign
            {
                PinID = model.PinID,
                PinVersion = model.PinVersion,
                Name = model.Name,
                Number = model.Number,
                SharePinID = model.SharePinID
            };

    /// <summary>
    /// Maps only the common entity fields. Unlike ToSchemaFootPrint and ToSchemaSymbol, this method
    /// maps no Attributes. The shared converters are obtained through Instance() on every call.
    /// </summary>
    private MessagePackSerializeSchemaFrame ToSchemaFrame(Web.Frame model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaFrame
            {
                Version = 1,
                EntityHash = EntityHashConverter.Instance().Convert(model.EntityHash),
                Breath = model.Breath,
                VersionString = model.Version,
                Directory = DirectoryConverter.Instance().Convert(model.Directory),
                ModifiedAt = model.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(model.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(model.UserProfile),
                Metas = model.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = model.ID,
                Name = model.Name
            };

    /// <summary>
    /// Reverses ToSchemaFrame. VersionString goes back into Version, and a null Metas array becomes
    /// an empty collection.
    /// </summary>
    private Web.Frame ToWebFrame(MessagePackSerializeSchemaFrame model) =>
        model is null
            ? null
            : new Web.Frame
            {
                EntityHash = EntityHashConverter.Instance().Convert(model.EntityHash),
                Breath = model.Breath,
                Version = model.VersionString,
                Directory = DirectoryConverter.Instance().Convert(model.Directory),
                ModifiedAt = model.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(model.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(model.UserProfile),
                Metas = new ObservableCollection<Web.Meta>(model.Metas
                    ?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Web.Meta>()),
                ID = model.ID,
                Name = model.Name
            };

    /// <summary>
    /// Builds the same common field set as ToSchemaFrame, setting Version to 1 and moving the web
    /// Version string into VersionString. Metas stays null when the source has none.
    /// </summary>
    private MessagePackSerializeSchemaProject ToSchemaProject(Web.Project model) =>
        model is null
            ? null
            : new MessagePackSerializeSchemaProject
            {
                Version = 1,
                EntityHash = EntityHashConverter.Instance().Convert(model.EntityHash),
                Breath = model.Breath,
                VersionString = model.Version,
                Directory = DirectoryConverter.Instance().Convert(model.Directory),
                ModifiedAt = model.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(model.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(model.UserProfile),
                Metas = model.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = model.ID,
                Name = model.Name
            };
}
