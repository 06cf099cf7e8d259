/*
 * Converts between the web-side request and header objects and their MessagePack schema
 * counterparts, in both directions. The dispatch methods (ReadRequest, ToSchemaHeader,
 * FromSchemaHeader, ToSchemaParts, FromSchemaParts) pick a converter by the runtime type of their
 * argument, going from request to header to parts to specific kinds such as environments and
 * footprints. The leaf methods copy fields one by one and hand shared sub-objects (directory,
 * modifier, user profile, metas) to separate converter objects. Schema objects built here set
 * Version = 1, while the web object's own Version string travels in VersionString. Null
 * collections on the web side become null arrays, but null schema arrays come back as empty
 * collections.
 */
using System;
using System.Linq;
using System.Text;
using MessagePack.Formatters;
using MessagePack;
using System.IO;
using Renrano.Utility.Debug;
using Setting = Renrano.Utility.Debug.Setting;
using Renrano.Utility;
using System.Collections.ObjectModel;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Data.DesignPersistence.Schema.V1;
using Environment = Renrano.Data.Web.Environment;
using Attribute = Renrano.Data.Web.Attribute;
using Directory = Renrano.Data.Web.Directory;
using Entity = Renrano.Data.Web.Entity;

internal sealed partial class MessagePackSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaEntity, Entity>, ISchemaConverter
{
    /// <summary>
    /// Turns a deserialized schema request into its web request by testing its runtime type against
    /// each case in order; headers go through FromSchemaHeader so that their subtypes are resolved
    /// further. A non-null request of any other type yields a bare RequestBase, and none of its
    /// data is carried over. A null request matches no type pattern, so it reaches default, where
    /// Setting.Break is called and null is returned.
    /// </summary>
    private RequestBase ReadRequest(MessagePackSerializeSchemaRequestBase request)
    {
        switch (request)
        {
            case MessagePackSerializeSchemaAbstractHeader abstractHeader:
                return FromSchemaHeader(abstractHeader);
            case MessagePackSerializeSchemaActivityLog activityLog:
                return ToWebActivityLog(activityLog);
            case MessagePackSerializeSchemaProfile profile:
                return ToWebProfile(profile);
            case MessagePackSerializeSchemaToken token:
                return ToWebToken(token);
            case MessagePackSerializeSchemaPartsResponse partsResponse:
                return ToWebPartsResponse(partsResponse);
            case MessagePackSerializeSchemaFavorite favorite:
                // Favorites go to a separate converter object rather than to a method of this
                // class.
                return FavoriteConverter.Instance().Convert(favorite);
            default:
                if (request != null)
                {
                    return new RequestBase();
                }
                else
                {
                    Setting.Break();
                    return null;
                }
        }
    }
    /// <summary>
    /// Outgoing mirror of FromSchemaHeader. Pattern cases are tried top to bottom, and PartsBase
    /// comes first so that its subtypes go on through ToSchemaParts. A header type not listed here
    /// falls back to a concrete schema header that holds only ID and Name, so the fields of that
    /// subtype are not written.
    /// </summary>
    private MessagePackSerializeSchemaAbstractHeader ToSchemaHeader(AbstractHeader abstractHeader)
    {
        switch (abstractHeader)
        {
            case PartsBase partsBase:
                return ToSchemaParts(partsBase);
            case Directory directory:
                // Directories use the same DirectoryConverter here as for the Directory field of
                // every parts object.
                return DirectoryConverter.Instance().Convert(directory);
            case NodeProfile NodeProfile:
                return ToSchemaNodeProfile(NodeProfile);
            case Attribute Attribute:
                return ToSchemaAttribute(Attribute);
            case Product Product:
                return ToSchemaProduct(Product);
            case License License:
                return ToSchemaLicense(License);
            case User User:
                return ToSchemaUser(User);
            case Auth Auth:
                return ToSchemaAuth(Auth);
            case Node Node:
                return ToSchemaNode(Node);
            case EnvironmentAssign EnvironmentAssign:
                return ToSchemaEnvironmentAssign(EnvironmentAssign);
            case Category Category:
                return ToSchemaCategory(Category);
            case Cache Cache:
                return ToSchemaCache(Cache);
            default:
                if (abstractHeader != null)
                {
                    return new MessagePackSerializeSchemaConcreteAbstractHeader() { Version = 1, ID = abstractHeader.ID, Name = abstractHeader.Name };
                }
                else
                {
                    Setting.Break();
                    return null;
                }
        }
    }
    /// <summary>
    /// Schema-to-web counterpart of ToSchemaHeader, with the same case list. Both FromSchema* and
    /// ToWeb* helpers are used for this one direction. A schema header of a type not listed here
    /// becomes a plain AbstractHeader carrying only ID and Name.
    /// </summary>
    private AbstractHeader FromSchemaHeader(MessagePackSerializeSchemaAbstractHeader abstractHeader)
    {
        switch (abstractHeader)
        {
            case MessagePackSerializeSchemaPartsBase partsBase:
                return FromSchemaParts(partsBase);
            case MessagePackSerializeSchemaDirectory directory:
                return DirectoryConverter.Instance().Convert(directory);
            case MessagePackSerializeSchemaNodeProfile NodeProfile:
                return FromSchemaNodeProfile(NodeProfile);
            case MessagePackSerializeSchemaAttribute Attribute:
                return FromSchemaAttribute(Attribute);
            case MessagePackSerializeSchemaProduct Product:
                return FromSchemaProduct(Product);
            case MessagePackSerializeSchemaLicense License:
                return FromSchemaLicense(License);
            case MessagePackSerializeSchemaUser User:
                return FromSchemaUser(User);
            case MessagePackSerializeSchemaAuth Auth:
                return FromSchemaAuth(Auth);
            case MessagePackSerializeSchemaNode Node:
                return ToWebNode(Node);
            case MessagePackSerializeSchemaEnvironmentAssign EnvironmentAssign:
                return ToWebEnvironmentAssign(EnvironmentAssign);
            case MessagePackSerializeSchemaCategory Category:
                return ToWebCategory(Category);
            case MessagePackSerializeSchemaCache Cache:
                return ToWebCache(Cache);
            default:
                if (abstractHeader != null)
                {
                    return new AbstractHeader() { ID = abstractHeader.ID, Name = abstractHeader.Name };
                }
                else
                {
                    Setting.Break();
                    return null;
                }
        }
    }
    /// <summary>
    /// Chooses the specific parts converter. A new PartsBase subtype needs a case here and in
    /// FromSchemaParts; without both cases it is written through the default branch as a concrete
    /// parts base and read back as a plain PartsBase.
    /// </summary>
    private MessagePackSerializeSchemaPartsBase ToSchemaParts(PartsBase partsBase)
    {
        switch (partsBase)
        {
            case Environment environment:
                return ToSchemaEnvironment(environment);
            case IPCFootPrint iPCFootPrint:
                return ToSchemaFootPrint(iPCFootPrint);
            case ProjectBone projectBone:
                return ConvertProjectBoneToSchema(projectBone);
            case EntityPartsBase entityPartsBase:
                return ConvertEntityPartsBaseToSchema(entityPartsBase);
            case Library library:
                return ToSchemaLibrary(library);
            default:
                if (partsBase != null)
                {
                    // The default branch copies only the fields that every parts object shares.
                    // Version on the schema is the schema format number, while the parts object's
                    // own version string goes into VersionString.
                    return new MessagePackSerializeSchemaConcretePartsBase()
                    {
                        Version = 1
                        , Breath = partsBase.Breath
                        , VersionString = partsBase.Version
                        , Directory = DirectoryConverter.Instance().Convert(partsBase.Directory)
                        , ModifiedAt = partsBase.ModifiedAt
                        , Modifier = ModifierConverter.Instance().Convert(partsBase.Modifier)
                        , UserProfile = UserProfileConverter.Instance().Convert(partsBase.UserProfile)
                        , Metas = partsBase.Metas != null ? partsBase.Metas.Select(MetaConverter.Instance().Convert).ToArray() : null
                        , ID = partsBase.ID
                        , Name = partsBase.Name
                    };
                }
                else
                {
                    Setting.Break();
                    return null;
                }
        }
    }
    private PartsBase FromSchemaParts(MessagePackSerializeSchemaPartsBase partsBase)
    {
        switch (partsBase)
        {
            case MessagePackSerializeSchemaEnvironment environment:
                return FromSchemaEnvironment(environment);
            case MessagePackSerializeSchemaIPCFootPrint iPCFootPrint:
                return FromSchemaFootPrint(iPCFootPrint);
            case MessagePackSerializeSchemaProjectBone projectBone:
                return ConvertSchemaToProjectBone(projectBone);
            case MessagePackSerializeSchemaEntityPartsBase entityPartsBase:
                return ConvertSchemaToEntityPartsBase(entityPartsBase);
            case MessagePackSerializeSchemaLibrary library:
                return FromSchemaLibrary(library);
            default:
                if (partsBase != null)
                {
                    // Metas is never left null here, because a null schema array becomes an empty
                    // collection. So a web object with null Metas comes back with an empty
                    // collection after a round trip, and is then written as an empty array rather
                    // than null.
                    return new PartsBase()
                    {
                        Breath = partsBase.Breath
                        , Version = partsBase.VersionString
                        , Directory = DirectoryConverter.Instance().Convert(partsBase.Directory)
                        , ModifiedAt = partsBase.ModifiedAt
                        , Modifier = ModifierConverter.Instance().Convert(partsBase.Modifier)
                        , UserProfile = UserProfileConverter.Instance().Convert(partsBase.UserProfile)
                        , Metas = new ObservableCollection<Meta>(partsBase.Metas != null ? partsBase.Metas.Select(MetaConverter.Instance().Convert) : Enumerable.Empty<Meta>())
                        , ID = partsBase.ID
                        , Name = partsBase.Name
                    };
                }
                else
                {
                    Setting.Break();
                    return null;
                }
        }
    }
    /// <summary>
    /// Unlike the dispatchers, this returns null for a null argument without calling Setting.Break.
    /// Elements are converted one by one through ToSchemaElement, so null entries stay null in
    /// place; for example, three elements with the second one null give an array of length 3 with a
    /// null in the middle.
    /// </summary>
    private MessagePackSerializeSchemaEnvironment ToSchemaEnvironment(Environment environment)
    {
        if (environment != null)
        {
            return new MessagePackSerializeSchemaEnvironment()
            {
                Version = 1
                , Elements = environment.Elements != null ? environment.Elements.Select(ToSchemaElement).ToArray() : null
                , Type = environment.Type
                , Breath = environment.Breath
                , VersionString = environment.Version
                , Directory = DirectoryConverter.Instance().Convert(environment.Directory)
                , ModifiedAt = environment.ModifiedAt
                , Modifier = ModifierConverter.Instance().Convert(environment.Modifier)
                , UserProfile = UserProfileConverter.Instance().Convert(environment.UserProfile)
                , Metas = environment.Metas != null ? environment.Metas.Select(MetaConverter.Instance().Convert).ToArray() : null
                , ID = environment.ID
                , Name = environment.Name
            };
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Inverse of ToSchemaEnvironment. Missing Elements or Metas arrays give empty observable
    /// collections instead of null, so the result always has both collections even when the schema
    /// had neither.
    /// </summary>
    private Environment FromSchemaEnvironment(MessagePackSerializeSchemaEnvironment environment)
    {
        if (environment != null)
        {
            return new Environment()
            {
                Elements = new ObservableCollection<Element>(environment.Elements != null ? environment.Elements.Select(FromSchemaElement) : Enumerable.Empty<Element>())
                , Type = environment.Type
                , Breath = environment.Breath
                , Version = environment.VersionString
                , Directory = DirectoryConverter.Instance().Convert(environment.Directory)
                , ModifiedAt = environment.ModifiedAt
                , Modifier = ModifierConverter.Instance().Convert(environment.Modifier)
                , UserProfile = UserProfileConverter.Instance().Convert(environment.UserProfile)
                , Metas = new ObservableCollection<Meta>(environment.Metas != null ? environment.Metas.Select(MetaConverter.Instance().Convert) : Enumerable.Empty<Meta>())
                , ID = environment.ID
                , Name = environment.Name
            };
        }
        else
            return null;
    }
    /// <summary>
    /// Copies the four element fields as they are; Value and HexBinary pass through unchanged, with
    /// no encoding or parsing.
    /// </summary>
    private MessagePackSerializeSchemaElement ToSchemaElement(Element element)
    {
        if (element != null)
        {
            return new MessagePackSerializeSchemaElement(){Version = 1, Name = element.Name, Type = element.Type, Value = element.Value, HexBinary = element.HexBinary};
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Mirror of ToSchemaElement; the schema's Version field is not carried onto the web element.
    /// </summary>
    private Element FromSchemaElement(MessagePackSerializeSchemaElement element)
    {
        if (element != null)
        {
            return new Element(){Name = element.Name, Type = element.Type, Value = element.Value, HexBinary = element.HexBinary};
        }
        else
            return null;
    }
    /// <summary>
    /// Same shape as ToSchemaEnvironment, with DataSymbolType in place of Type. It must stay in
    /// step with FromSchemaFootPrint so that each field written here is also read back.
    /// </summary>
    private MessagePackSerializeSchemaIPCFootPrint ToSchemaFootPrint(IPCFootPrint iPCFootPrint)
    {
        if (iPCFootPrint != null)
        {
            return new MessagePackSerializeSchemaIPCFootPrint()
            {
                Version = 1
                , Elements = iPCFootPrint.Elements != null ? iPCFootPrint.Elements.Select(ToSchemaElement).ToArray() : null
                , DataSymbolType = iPCFootPrint.DataSymbolType
                , Breath = iPCFootPrint.Breath
                , VersionString = iPCFootPrint.Version
                , Directory = DirectoryConverter.Instance().Convert(iPCFootPrint.Directory)
                , ModifiedAt = iPCFootPrint.ModifiedAt
                , Modifier = ModifierConverter.Instance().Convert(iPCFootPrint.Modifier)
                , UserProfile = UserProfileConverter.Instance().Convert(iPCFootPrint.UserProfile)
                , Metas = iPCFootPrint.Metas != null ? iPCFootPrint.Metas.Select(MetaConverter.Instance().Convert).ToArray() : null
                , ID = iPCFootPrint.ID
                , Name = iPCFootPrint.Name
            };
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Rebuilds the footprint from its schema form, turning null Elements and Metas arrays into
    /// empty collections, as FromSchemaEnvironment does.
    /// </summary>
    private IPCFootPrint FromSchemaFootPrint(MessagePackSerializeSchemaIPCFootPrint iPCFootPrint)
    {
        if (iPCFootPrint != null)
        {
            return new IPCFootPrint()
            {
                Elements = new ObservableCollection<Element>(iPCFootPrint.Elements != null ? iPCFootPrint.Elements.Select(FromSchemaElement) : Enumerable.Empty<Element>())
                , DataSymbolType = iPCFootPrint.DataSymbolType
                , Breath = iPCFootPrint.Breath
                , Version = iPCFootPrint.VersionString
                , Directory = DirectoryConverter.Instance().Convert(iPCFootPrint.Directory)
                , ModifiedAt = iPCFootPrint.ModifiedAt
                , Modifier = ModifierConverter.Instance().Convert(iPCFootPrint.Modifier)
                , UserProfile = UserProfileConverter.Instance().Convert(iPCFootPrint.UserProfile)
                , Metas = new ObservableCollection<Meta>(iPCFootPrint.Metas != null ? iPCFootPrint.Metas.Select(MetaConverter.Instance().Convert) : Enumerable.Empty<Meta>())
                , ID = iPCFootPrint.ID
                , Name = iPCFootPrint.Name
            };
        }
        else
            return null;
    }
}
