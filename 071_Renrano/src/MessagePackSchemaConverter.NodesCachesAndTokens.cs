/*
 * Copies data field by field between the Renrano web model objects and their MessagePack schema
 * counterparts, in both directions. Every method here returns null for a null input instead of
 * throwing. Each ToSchema method stamps Version 0x01 on the object it builds, and the matching
 * ToWeb method drops it. Nested values are passed to sibling methods or shared converter
 * instances. Collections become arrays going to the schema and ObservableCollection going to the
 * web model.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

internal sealed partial class MessagePackSchemaConverter :
    ISchemaInnerConverter<MessagePackSerializeSchemaEntity, Entity>, ISchemaConverter
{
    /// <summary>
    /// Only a schema-to-web direction exists for Node. Team and section profiles are handed to
    /// FromSchemaTeamProfile and FromSchemaSectionProfile, and the user profile goes to the shared
    /// UserProfileConverter instance.
    /// </summary>
    private Node ToWebNode(MessagePackSerializeSchemaNode a)
    {
        // A null EnvironmentAssigns array becomes an empty collection, not null. So a node
        // converted from a schema object always has a collection to enumerate.
        return a is null ? null : new Node
        {
            ParentID = a.ParentID,
            EnvironmentAssigns = new ObservableCollection<EnvironmentAssign>(a.EnvironmentAssigns?.Select(ToWebEnvironmentAssign) ?? Enumerable.Empty<EnvironmentAssign>()),
            TeamProfile = FromSchemaTeamProfile(a.TeamProfile),
            SectionProfile = FromSchemaSectionProfile(a.SectionProfile),
            UserProfile = UserProfileConverter.Instance().Convert(a.UserProfile),
            ID = a.ID,
            Name = a.Name
        };
    }
    /// <summary>
    /// Each assign in a node's EnvironmentAssigns is mapped through the reverse method,
    /// ToWebEnvironmentAssign.
    /// </summary>
    private MessagePackSerializeSchemaEnvironmentAssign ToSchemaEnvironmentAssign(EnvironmentAssign a) => a is null ? null : new MessagePackSerializeSchemaEnvironmentAssign
    {
        Version = 0x01,
        Type = a.Type,
        ID = a.ID,
        Name = a.Name
    };
    /// <summary>
    /// Null elements in the source array reach this method through Select and come back as null
    /// entries, so the resulting collection keeps them.
    /// </summary>
    private EnvironmentAssign ToWebEnvironmentAssign(MessagePackSerializeSchemaEnvironmentAssign a) => a is null ? null : new EnvironmentAssign
    {
        Type = a.Type,
        ID = a.ID,
        Name = a.Name
    };
    /// <summary>
    /// The Category pair copies the same five fields each way and differs only in Version.
    /// </summary>
    private MessagePackSerializeSchemaCategory ToSchemaCategory(Category a) => a is null ? null : new MessagePackSerializeSchemaCategory
    {
        Version = 0x01,
        ParentID = a.ParentID,
        Reference = a.Reference,
        ExcludeAttributeID = a.ExcludeAttributeID,
        ID = a.ID,
        Name = a.Name
    };
    private Category ToWebCategory(MessagePackSerializeSchemaCategory a) => a is null ? null : new Category
    {
        ParentID = a.ParentID,
        Reference = a.Reference,
        ExcludeAttributeID = a.ExcludeAttributeID,
        ID = a.ID,
        Name = a.Name
    };
    /// <summary>
    /// Entities and metas are converted by the shared GetInstance() and MetaConverter.Instance()
    /// converters, not by methods in this file.
    /// </summary>
    private MessagePackSerializeSchemaCache ToSchemaCache(Cache a)
    {
        // The null-conditional Select keeps a null AnyEntities or Metas as a null array. An empty
        // list becomes an empty array.
        return a is null ? null : new MessagePackSerializeSchemaCache
        {
            Version = 0x01,
            AnyEntity = GetInstance().Convert(a.AnyEntity),
            AnyEntities = a.AnyEntities?.Select(GetInstance().Convert)?.ToArray(),
            Metas = a.Metas?.Select(MetaConverter.Instance().Convert)?.ToArray(),
            CreatedAt = a.CreatedAt,
            CreatedUser = a.CreatedUser,
            ID = a.ID,
            Name = a.Name
        };
    }
    /// <summary>
    /// Unlike ToSchemaCache, this direction turns null arrays into empty ObservableCollections. A
    /// round trip of a cache with null lists therefore yields empty lists.
    /// </summary>
    private Cache ToWebCache(MessagePackSerializeSchemaCache a)
    {
        return a is null ? null : new Cache
        {
            AnyEntity = GetInstance().Convert(a.AnyEntity),
            AnyEntities = new ObservableCollection<Entity>(a.AnyEntities?.Select(GetInstance().Convert) ?? Enumerable.Empty<Entity>()),
            Metas = new ObservableCollection<Meta>(a.Metas?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Meta>()),
            CreatedAt = a.CreatedAt,
            CreatedUser = a.CreatedUser,
            ID = a.ID,
            Name = a.Name
        };
    }
    /// <summary>
    /// ActivityLog carries only Key and EndPoint, and both directions copy them unchanged.
    /// </summary>
    private MessagePackSerializeSchemaActivityLog ToSchemaActivityLog(ActivityLog a) => a is null ? null : new MessagePackSerializeSchemaActivityLog
    {
        Version = 0x01,
        Key = a.Key,
        EndPoint = a.EndPoint
    };
    private ActivityLog ToWebActivityLog(MessagePackSerializeSchemaActivityLog a) => a is null ? null : new ActivityLog
    {
        Key = a.Key,
        EndPoint = a.EndPoint
    };
    /// <summary>
    /// The two nested objects are converted by ToSchemaFunctionLimit and ToSchemaC1sSettings. Each
    /// of them returns null when its part of the profile is null.
    /// </summary>
    private MessagePackSerializeSchemaProfile ToSchemaProfile(Profile a)
    {
        return a is null ? null : new MessagePackSerializeSchemaProfile
        {
            Version = 0x01,
            Signature = a.Signature,
            TeamCommercial = a.TeamCommercial,
            VIP = a.VIP,
            Admin = a.Admin,
            UseCloudStorage = a.UseCloudStorage,
            StorageLimitByte = a.StorageLimitByte,
            StorageUsedByte = a.StorageUsedByte,
            StorageSubDomain = a.StorageSubDomain,
            StorageCommercial = a.StorageCommercial,
            UseShare = a.UseShare,
            ShareUrl = a.ShareUrl,
            UseBDConverter = a.UseBDConverter,
            Edition = a.Edition,
            FunctionLimit = ToSchemaFunctionLimit(a.FunctionLimit),
            C1sSettings = ToSchemaC1sSettings(a.C1sSettings),
            TeamTag = a.TeamTag,
            UserTag = a.UserTag
        };
    }
    /// <summary>
    /// This mirrors ToSchemaProfile field for field. Any field added to one direction must be added
    /// to the other, or it is lost on a round trip.
    /// </summary>
    private Profile ToWebProfile(MessagePackSerializeSchemaProfile a)
    {
        return a is null ? null : new Profile
        {
            Signature = a.Signature,
            TeamCommercial = a.TeamCommercial,
            VIP = a.VIP,
            Admin = a.Admin,
            UseCloudStorage = a.UseCloudStorage,
            StorageLimitByte = a.StorageLimitByte,
            StorageUsedByte = a.StorageUsedByte,
            StorageSubDomain = a.StorageSubDomain,
            StorageCommercial = a.StorageCommercial,
            UseShare = a.UseShare,
            ShareUrl = a.ShareUrl,
            UseBDConverter = a.UseBDConverter,
            Edition = a.Edition,
            FunctionLimit = ToWebFunctionLimit(a.FunctionLimit),
            C1sSettings = ToWebC1sSettings(a.C1sSettings),
            TeamTag = a.TeamTag,
            UserTag = a.UserTag
        };
    }
    /// <summary>
    /// The six C1sSettings values are copied as they are, with no checks on their values.
    /// </summary>
    private MessagePackSerializeSchemaC1sSettings ToSchemaC1sSettings(C1sSettings a) => a is null ? null : new MessagePackSerializeSchemaC1sSettings
    {
        Version = 0x01,
        IdentifyKey = a.IdentifyKey,
        IdentifyValue = a.IdentifyValue,
        SearchByBom = a.SearchByBom,
        SearchByPartsInfo = a.SearchByPartsInfo,
        SearchByKeyword = a.SearchByKeyword,
        SearchByC1SPartNumber = a.SearchByC1SPartNumber
    };
    private C1sSettings ToWebC1sSettings(MessagePackSerializeSchemaC1sSettings a) => a is null ? null : new C1sSettings
    {
        IdentifyKey = a.IdentifyKey,
        IdentifyValue = a.IdentifyValue,
        SearchByBom = a.SearchByBom,
        SearchByPartsInfo = a.SearchByPartsInfo,
        SearchByKeyword = a.SearchByKeyword,
        SearchByC1SPartNumber = a.SearchByC1SPartNumber
    };
    /// <summary>
    /// A null Deny list stays null in the schema. Each entry is converted by ToSchemaDeny, so a
    /// null entry stays a null slot in the array.
    /// </summary>
    private MessagePackSerializeSchemaFunctionLimit ToSchemaFunctionLimit(FunctionLimit a)
    {
        return a is null ? null : new MessagePackSerializeSchemaFunctionLimit
        {
            Version = 0x01,
            Deny = a.Deny?.Select(ToSchemaDeny)?.ToArray()
        };
    }
    /// <summary>
    /// A null Deny array yields an empty ObservableCollection, so the web FunctionLimit never
    /// exposes a null list.
    /// </summary>
    private FunctionLimit ToWebFunctionLimit(MessagePackSerializeSchemaFunctionLimit a)
    {
        return a is null ? null : new FunctionLimit
        {
            Deny = new ObservableCollection<Deny>(a.Deny?.Select(ToWebDeny) ?? Enumerable.Empty<Deny>())
        };
    }
    /// <summary>
    /// A Deny holds only Content.
    /// </summary>
    private MessagePackSerializeSchemaDeny ToSchemaDeny(Deny a) => a is null ? null : new MessagePackSerializeSchemaDeny
    {
        Version = 0x01,
        Content = a.Content
    };
    private Deny ToWebDeny(MessagePackSerializeSchemaDeny a) => a is null ? null : new Deny
    {
        Content = a.Content
    };
    /// <summary>
    /// Key and Value are copied as they are. Each Token in a list becomes its own schema object.
    /// </summary>
    private MessagePackSerializeSchemaToken ToSchemaToken(Token a) => a is null ? null : new MessagePackSerializeSchemaToken
    {
        Version = 0x01,
        Key = a.Key,
        Value = a.Value
    };
    private Token ToWebToken(MessagePackSerializeSchemaToken a) => a is null ? null : new Token
    {
        Key = a.Key,
        Value = a.Value
    };
    /// <summary>
    /// The header and contents go to ToSchemaHeader and ConvertContents, which hold any rules about
    /// them.
    /// </summary>
    private MessagePackSerializeSchemaPartsResponse ToSchemaPartsResponse(PartsResponse a) => a is null ? null : new MessagePackSerializeSchemaPartsResponse
    {
        Version = 0x01,
        Header = ToSchemaHeader(a.Header),
        Contents = ConvertContents(a.Contents)
    };
    /// <summary>
    /// This mirrors ToSchemaPartsResponse through ToWebHeader and ToWebContents.
    /// </summary>
    private PartsResponse ToWebPartsResponse(MessagePackSerializeSchemaPartsResponse a) => a is null ? null : new PartsResponse
    {
        Header = ToWebHeader(a.Header),
        Contents = ToWebContents(a.Contents)
    };
}
