/*
 * Converts in-memory entity objects to MessagePack-serializable V1 schema objects and back,
 * choosing the conversion by the runtime type of the input. Each direction starts at a Convert
 * overload whose type switch passes the item to a per-type helper or to a separate singleton
 * converter. Types with their own subclass hierarchies take a second switch; for example, a
 * RequestBase goes through ToSchemaSerializableObject and then ToSchemaRequestBase. In every
 * switch shown, a non-null input that matches no case becomes a bare placeholder object. A null
 * input triggers a debug break and yields null.
 */
using System;
using System.Text;
using Renrano.Data.Interface;
using Renrano.Data.Web;

sealed partial class MessagePackSchemaConverter : Renrano.Data.Interface.ISchemaInnerConverter<Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEntity, Entity>, Renrano.Data.Interface.ISchemaConverter
{
    /// <summary>
    /// Returns the object held in the static field instance, so all callers share one converter
    /// instead of creating their own.
    /// </summary>
    internal static MessagePackSchemaConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Entry point from entity to schema. It returns the schema object built by the matching
    /// helper, a Version 1 placeholder for an unlisted non-null type, or null when item is null.
    /// </summary>
    public Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEntity Convert(Entity item)
    {
        // A type switch takes the first case that matches. The compiler rejects a case already
        // covered by an earlier one, so any new derived type must be listed above its base type.
        // Broad types such as SerializableObject sit first here, so every object of that kind is
        // handled by ToSchemaSerializableObject and never reaches a later case.
        switch (item)
        {
            case SerializableObject v:
                return ToSchemaSerializableObject(v);
            case PartsCollectionViewModel v:
                return PartsCollectionViewModelToSchema(v);
            case FunctionLimit v:
                return ToSchemaFunctionLimit(v);
            case Deny v:
                return ToSchemaDeny(v);
            case C1sSettings v:
                return ToSchemaC1sSettings(v);
            case Header v:
                return ToSchemaHeader(v);
            case Error v:
                return ToSchemaError(v);
            case Status v:
                return ToSchemaStatus(v);
            case Modifier v:
                // Modifier, Meta and EntityHash are converted by their own singleton converters.
                // The reverse Convert calls the same three converters, so their mapping stays in
                // one place for both directions.
                return ModifierConverter.Instance().Convert(v);
            case Meta v:
                return MetaConverter.Instance().Convert(v);
            case Element v:
                return ToSchemaElement(v);
            case EntityHash v:
                return EntityHashConverter.Instance().Convert(v);
            case LibraryAssign v:
                return ConvertLibraryAssignToSchema(v);
            case AttributeAssign v:
                return ToSchemaAttributeAssign(v);
            case AttributeType v:
                return ToSchemaAttributeType(v);
            case Gate v:
                return GateToSchema(v);
            case AbstractSymbolGroup v:
                return SymbolGroupBaseToSchema(v);
            case SymbolGroupPinAssign v:
                return SymbolGroupPinAssignToSchema(v);
            case GateAssign v:
                return GateAssignToSchema(v);
            case GateBundle v:
                return GateBundleToSchema(v);
            case BundledGateInfo v:
                return ToSchemaBundledGateInfo(v);
            case LibraryPinAssign v:
                return LibraryPinAssignToSchema(v);
            case ComponentHeight v:
                return ComponentHeightToSchema(v);
            case Footprints v:
                return ToSchemaFootprints(v);
            case AssignedFootprintBase v:
                return AssignedFootprintBaseToSchema(v);
            case LibraryFootPrint v:
                return ToSchemaFootPrint(v);
            case LibraryIPCFootPrint v:
                return ToSchemaIPCFootPrint(v);
            case LibraryHasSpiceItem v:
                return ToSchemaSpiceItem(v);
            case LibraryHasSpiceAttribute v:
                return ToSchemaSpiceAttribute(v);
            case LibraryHasSpiceValue v:
                return ToSchemaSpiceValue(v);
            case SpiceAttributeValue v:
                return ToSchemaSpiceAttributeValue(v);
            case LibraryHasCcm2Workspace v:
                return ToSchemaCcm2Workspace(v);
            case LibraryHasCcm2Revision v:
                return ToSchemaCcm2Revision(v);
            case DeviceBlockAssign v:
                return ConvertDeviceBlockAssignToSchema(v);
            case SymbolPinAssign v:
                return ToSchemaSymbolPinAssign(v);
            case Alternate v:
                return ToSchemaAlternate(v);
            case Contents v:
                return ConvertContents(v);
            case LastModifed v:
                return ToSchemaLastModifed(v);
            case TeamNode v:
                return ToSchemaTeamNode(v);
            case ApplicationViewModel v:
                return ApplicationViewModelToSchema(v);
            case Substitution v:
                return SubstitutionToSchema(v);
            case SubstitutionGroup v:
                return SubstitutionGroupToSchema(v);
            case Account v:
                return AccountToSchema(v);
            case Setting v:
                return SettingToSchema(v);
            case Request v:
                return RequestToSchema(v);
            // Only types without a case reach this branch. A null item also lands here, because a
            // type pattern never matches null.
            default:
                if (item != null)
                {
                    // The placeholder carries only Version = 1 and copies none of the item's data.
                    // An entity of an unlisted subclass is therefore written as an empty concrete
                    // entity, and the reverse Convert reads it back as a plain new Entity().
                    return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConcreteEntity
                    {
                        Version = 1
                    };
                }
                
                // Null input pauses under the debug setting and then returns null. Callers of
                // either Convert must be ready for a null result.
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Entry point from schema to entity, mirroring the case list of the other Convert so that each
    /// schema type maps back to the entity type it came from. Adding a type means adding a case to
    /// both switches, or that type will not round-trip.
    /// </summary>
    public Entity Convert(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEntity item)
    {
        // The same first-match rule holds here. MessagePackSerializeSchemaSerializableObject is
        // tested first, so any schema object derived from it goes through ToSerializableObject.
        switch (item)
        {
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSerializableObject v:
                return ToSerializableObject(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPartsCollectionViewModel v:
                return PartsCollectionViewModelFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFunctionLimit v:
                return ToWebFunctionLimit(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDeny v:
                return ToWebDeny(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaC1sSettings v:
                return ToWebC1sSettings(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaHeader v:
                return ToWebHeader(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaError v:
                return ToWebError(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaStatus v:
                return ToWebStatus(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaModifier v:
                // The singleton converters have overloads for the schema types, so the compiler
                // picks the reverse direction from the static type of v.
                return ModifierConverter.Instance().Convert(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMeta v:
                return MetaConverter.Instance().Convert(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaElement v:
                return FromSchemaElement(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEntityHash v:
                return EntityHashConverter.Instance().Convert(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryAssign v:
                return ConvertSchemaToLibraryAssign(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAttributeAssign v:
                return ToWebAttributeAssign(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAttributeType v:
                return ToWebAttributeType(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaGate v:
                return GateFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractSymbolGroup v:
                return SymbolGroupBaseFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSymbolGroupPinAssign v:
                return SymbolGroupPinAssignFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaGateAssign v:
                return GateAssignFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaGateBundle v:
                return ToWebGateBundle(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaBundledGateInfo v:
                return ToWebBundledGateInfo(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryPinAssign v:
                return LibraryPinAssignFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaComponentHeight v:
                return ComponentHeightFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFootprints v:
                return FootprintsFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAssignedFootprintBase v:
                return AssignedFootprintBaseFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryFootPrint v:
                return FromSchemaFootPrint(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryIPCFootPrint v:
                return FromSchemaIPCFootPrint(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSpiceItem v:
                return FromSchemaSpiceItem(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSpiceAttribute v:
                return FromSchemaSpiceAttribute(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSpiceValue v:
                return FromSchemaSpiceValue(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSpiceAttributeValue v:
                return FromSchemaSpiceAttributeValue(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasCcm2Workspace v:
                return FromSchemaCcm2Workspace(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasCcm2Revision v:
                return FromSchemaCcm2Revision(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDeviceBlockAssign v:
                return ConvertSchemaToDeviceBlockAssign(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSymbolPinAssign v:
                return ToWebSymbolPinAssign(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAlternate v:
                return ToWebAlternate(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaContents v:
                return ToWebContents(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLastModifed v:
                return ToWebLastModifed(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTeamNode v:
                return ToWebTeamNode(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaApplicationViewModel v:
                return ApplicationViewModelFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitution v:
                return SubstitutionFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitutionGroup v:
                return SubstitutionGroupFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAccount v:
                return AccountFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSetting v:
                return SettingFromSchema(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRequest v:
                return RequestFromSchema(v);
            // A schema object of an unlisted type yields a base Entity with no data taken from
            // item. A null item falls to the debug break and returns null.
            default:
                if (item != null)
                {
                    return new Entity();
                }
                
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Second-level dispatch for SerializableObject, called from the first case of Convert. It
    /// splits the hierarchy into RequestBase, AdSense and ClonableEntity branches.
    /// </summary>
    Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSerializableObject ToSchemaSerializableObject(SerializableObject a)
    {
        // A SerializableObject that is none of the three listed kinds, including a direct instance
        // of SerializableObject itself, gets the default branch.
        switch (a)
        {
            case RequestBase v:
                return ToSchemaRequestBase(v);
            case AdSense v:
                return ToSchemaAdSense(v);
            case ClonableEntity v:
                return ClonableEntityToSchema(v);
            default:
                if (a != null)
                {
                    // The placeholder is the base schema type with only Version = 1.
                    // ToSerializableObject turns it back into a plain new SerializableObject().
                    return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSerializableObject
                    {
                        Version = 1
                    };
                }
                
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Reverse of ToSchemaSerializableObject. Each schema subtype is sent to the helper for the
    /// matching entity branch.
    /// </summary>
    SerializableObject ToSerializableObject(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSerializableObject a)
    {
        switch (a)
        {
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRequestBase v:
                // A schema RequestBase is rebuilt by ReadRequest, which must produce the right
                // RequestBase subtype from the schema subtype.
                return ReadRequest(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAdSense v:
                return ToWebAdSense(v);
            case Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaClonableEntity v:
                return ClonableEntityFromSchema(v);
            default:
                // As in the forward direction, an unmatched non-null schema object gives a bare
                // SerializableObject, and null gives the debug break and null.
                if (a != null)
                {
                    return new SerializableObject();
                }
                
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Third-level dispatch under SerializableObject for request-style objects. Each result must be
    /// assignable to the RequestBase schema type so it can flow back through
    /// ToSchemaSerializableObject and Convert.
    /// </summary>
    Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRequestBase ToSchemaRequestBase(RequestBase a)
    {
        switch (a)
        {
            // AbstractHeader is matched before the concrete request types. This branch calls
            // ToSchemaHeader, the helper name that Convert also uses for its Header case.
            case AbstractHeader v:
                return ToSchemaHeader(v);
            case ActivityLog v:
                return ToSchemaActivityLog(v);
            case Profile v:
                return ToSchemaProfile(v);
            case Token v:
                return ToSchemaToken(v);
            case PartsResponse v:
                return ToSchemaPartsResponse(v);
            case Favorite v:
                // Favorite is converted by its own singleton converter rather than by a local
                // helper.
                return FavoriteConverter.Instance().Convert(v);
            default:
                // A RequestBase subtype without a case, or a plain RequestBase, becomes a
                // RequestBase schema placeholder with only Version = 1. Its request data is not
                // carried over.
                if (a != null)
                {
                    return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRequestBase
                    {
                        Version = 1
                    };
                }
                
                // Reaching here means a is null, which happens when this method is called with
                // null.
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }
}
