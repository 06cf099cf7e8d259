/*
 * Converts between MessagePack schema records and observable web-model objects, in both
 * directions, one method per record type; the contents record is converted in the web direction
 * only. Every converter returns null for null input and otherwise copies scalar fields as they
 * are. Schema-bound converters stamp Version = 1 and turn child lists into arrays, leaving a null
 * list null. Web-bound converters ignore Version and wrap child lists in ObservableCollection,
 * using an empty collection when the source list is null. Nested records are handed to their own
 * element converters, so one call converts a whole tree.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.Web;

using Attribute = Renrano.Data.Web.Attribute;
using Environment = Renrano.Data.Web.Environment;


sealed partial class MessagePackSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaEntity, Entity>, ISchemaConverter
{
    #region private method for MessagePackSerializeSchemaEntity

    /// <summary>
    /// Builds the web contents tree by running each schema list through its element converter. A
    /// null source list gives an empty collection, so callers can add items without a null check.
    /// For example, a null Pin and a Symbol list of two give an empty Pin collection and a Symbol
    /// collection of two items in source order. The single-valued members Token, MyNode, TeamNode,
    /// UserProfile, Profile and ActivityLog are passed to their own converters and are not replaced
    /// with defaults.
    /// </summary>
    private Contents ToWebContents(MessagePackSerializeSchemaContents base_data)
    {
        // A null record maps to null, not to an empty Contents, so callers must still check the
        // result.
        if (base_data != null)
        {
            // Each Select is lazy, but the ObservableCollection constructor enumerates it at once,
            // so every element converter runs here, exactly once per element.
            var ret = new Contents
            {
                Attribute = new ObservableCollection<Attribute>(base_data.Attribute?.Select(FromSchemaAttribute) ??
                                                                Enumerable.Empty<Attribute>()),
                Directory = new ObservableCollection<Directory>(base_data.Directory?.Select(DirectoryConverter.Instance().Convert) ??
                                                                Enumerable.Empty<Directory>()),
                Pin = new ObservableCollection<Pin>(base_data.Pin?.Select(FromSchemaPin) ??
                                                    Enumerable.Empty<Pin>()),
                Symbol = new ObservableCollection<Symbol>(base_data.Symbol?.Select(ToWebSymbol) ??
                                                          Enumerable.Empty<Symbol>()),
                Library = new ObservableCollection<Library>(base_data.Library?.Select(FromSchemaLibrary) ??
                                                            Enumerable.Empty<Library>()),
                FootPrint = new ObservableCollection<FootPrint>(base_data.FootPrint?.Select(ToWebFootPrint) ??
                                                                Enumerable.Empty<FootPrint>()),
                IPCFootPrint = new ObservableCollection<IPCFootPrint>(base_data.IPCFootPrint?.Select(FromSchemaFootPrint) ??
                                                                      Enumerable.Empty<IPCFootPrint>()),
                PortPin = new ObservableCollection<PortPin>(base_data.PortPin?.Select(FromSchemaPortPin) ??
                                                            Enumerable.Empty<PortPin>()),
                PowerPin = new ObservableCollection<PowerPin>(base_data.PowerPin?.Select(FromSchemaPowerPin) ??
                                                              Enumerable.Empty<PowerPin>()),
                Frame = new ObservableCollection<Frame>(base_data.Frame?.Select(ToWebFrame) ??
                                                        Enumerable.Empty<Frame>()),
                Environment = new ObservableCollection<Environment>(base_data.Environment?.Select(FromSchemaEnvironment) ??
                                                                    Enumerable.Empty<Environment>()),
                LastModifed = new ObservableCollection<LastModifed>(base_data.LastModifed?.Select(ToWebLastModifed) ??
                                                                    Enumerable.Empty<LastModifed>()),
                Project = new ObservableCollection<Project>(base_data.Project?.Select(FromSchemaProject) ??
                                                            Enumerable.Empty<Project>()),
                ProjectBone = new ObservableCollection<ProjectBone>(base_data.ProjectBone?.Select(ConvertSchemaToProjectBone) ??
                                                                    Enumerable.Empty<ProjectBone>()),
                ProjectNode = new ObservableCollection<ProjectNode>(base_data.ProjectNode?.Select(ConvertSchemaToProjectNode) ??
                                                                    Enumerable.Empty<ProjectNode>()),
                Product = new ObservableCollection<Product>(base_data.Product?.Select(FromSchemaProduct) ??
                                                            Enumerable.Empty<Product>()),
                License = new ObservableCollection<License>(base_data.License?.Select(FromSchemaLicense) ??
                                                            Enumerable.Empty<License>()),
                User = new ObservableCollection<User>(base_data.User?.Select(FromSchemaUser) ??
                                                      Enumerable.Empty<User>()),
                Auth = new ObservableCollection<Auth>(base_data.Auth?.Select(FromSchemaAuth) ??
                                                      Enumerable.Empty<Auth>()),
                Token = ToWebToken(base_data.Token),
                MyNode = ToWebNode(base_data.MyNode),
                TeamNode = ToWebTeamNode(base_data.TeamNode),
                UserProfile = UserProfileConverter.Instance().Convert(base_data.UserProfile),
                Profile = ToWebProfile(base_data.Profile),
                ActivityLog = ToWebActivityLog(base_data.ActivityLog),
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Nodes stays null when the web list is null, so the schema record can hold a null array
    /// rather than an empty one.
    /// </summary>
    private MessagePackSerializeSchemaTeamNode ToSchemaTeamNode(TeamNode base_data)
    {
        if (base_data != null)
        {
            var ret = new MessagePackSerializeSchemaTeamNode
            {
                Version = 1,
                Nodes = base_data.Nodes?.Select(ToSchemaNode).ToArray(),
                dummy = base_data.dummy,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Unlike the schema direction, a null Nodes array becomes an empty collection. A TeamNode with
    /// null Nodes therefore comes back from a round trip with an empty collection, not null.
    /// </summary>
    private TeamNode ToWebTeamNode(MessagePackSerializeSchemaTeamNode base_data)
    {
        if (base_data != null)
        {
            var ret = new TeamNode
            {
                Nodes = new ObservableCollection<Node>(base_data.Nodes?.Select(ToWebNode) ??
                                                       Enumerable.Empty<Node>()),
                dummy = base_data.dummy,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Key and Time are copied unchanged; Version is the only value this method adds.
    /// </summary>
    private MessagePackSerializeSchemaLastModifed ToSchemaLastModifed(LastModifed base_data)
    {
        if (base_data != null)
        {
            var ret = new MessagePackSerializeSchemaLastModifed
            {
                Version = 1,
                Key = base_data.Key,
                Time = base_data.Time,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Version is not read, so a record written with any version number converts the same way.
    /// </summary>
    private LastModifed ToWebLastModifed(MessagePackSerializeSchemaLastModifed base_data)
    {
        if (base_data != null)
        {
            var ret = new LastModifed
            {
                Key = base_data.Key,
                Time = base_data.Time,
            };

            return ret;
        }

        return null;
    }
    #endregion

    #region private method for MessagePackSerializeSchemaCommon

    /// <summary>
    /// A null Errors or Results list stays null. A null entry inside Errors stays a null entry,
    /// because ToSchemaError returns null for null input: for example, Errors of [e1, null] becomes
    /// [schema e1, null].
    /// </summary>
    private MessagePackSerializeSchemaHeader ToSchemaHeader(Header base_data)
    {
        if (base_data != null)
        {
            // Status goes through ToSchemaStatus, so a header without a status gets a null Status.
            var ret = new MessagePackSerializeSchemaHeader
            {
                Version = 1,
                Errors = base_data.Errors?.Select(ToSchemaError).ToArray(),
                Status = ToSchemaStatus(base_data.Status),
                Results = base_data.Results?.Select(ToSchemaParts).ToArray(),
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Results are rebuilt through FromSchemaParts as PartsBase items, so the collection holds
    /// whatever part types that converter returns. A null Errors or Results array becomes an empty
    /// collection.
    /// </summary>
    private Header ToWebHeader(MessagePackSerializeSchemaHeader base_data)
    {
        if (base_data != null)
        {
            var ret = new Header
            {
                Errors = new ObservableCollection<Error>(base_data.Errors?.Select(ToWebError) ??
                                                         Enumerable.Empty<Error>()),
                Status = ToWebStatus(base_data.Status),
                Results = new ObservableCollection<PartsBase>(base_data.Results?.Select(FromSchemaParts) ??
                                                              Enumerable.Empty<PartsBase>()),
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Version describes the layout of this schema record; it is separate from APIVersion, which is
    /// carried through unchanged with Code and Message.
    /// </summary>
    private MessagePackSerializeSchemaStatus ToSchemaStatus(Status base_data)
    {
        if (base_data != null)
        {
            var ret = new MessagePackSerializeSchemaStatus
            {
                Version = 1,
                Code = base_data.Code,
                Message = base_data.Message,
                APIVersion = base_data.APIVersion,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Copies Code, Message and APIVersion back; the schema Version field is dropped.
    /// </summary>
    private Status ToWebStatus(MessagePackSerializeSchemaStatus base_data)
    {
        if (base_data != null)
        {
            var ret = new Status
            {
                Code = base_data.Code,
                Message = base_data.Message,
                APIVersion = base_data.APIVersion,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Only Message is carried, so each error record holds a single text value plus the fixed
    /// Version.
    /// </summary>
    private MessagePackSerializeSchemaError ToSchemaError(Error base_data)
    {
        if (base_data != null)
        {
            var ret = new MessagePackSerializeSchemaError
            {
                Version = 1,
                Message = base_data.Message,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Copies Message back and drops Version; a null error entry in the source array maps to a null
    /// entry.
    /// </summary>
    private Error ToWebError(MessagePackSerializeSchemaError base_data)
    {
        if (base_data != null)
        {
            var ret = new Error
            {
                Message = base_data.Message,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Link, Banner and Text are copied unchanged, with Version set to 1 like every other schema
    /// record here.
    /// </summary>
    private MessagePackSerializeSchemaAdSense ToSchemaAdSense(AdSense base_data)
    {
        if (base_data != null)
        {
            var ret = new MessagePackSerializeSchemaAdSense
            {
                Version = 1,
                Link = base_data.Link,
                Banner = base_data.Banner,
                Text = base_data.Text,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Mirror of ToSchemaAdSense: copies Link, Banner and Text back and ignores the schema Version.
    /// </summary>
    private AdSense ToWebAdSense(MessagePackSerializeSchemaAdSense base_data)
    {
        if (base_data != null)
        {
            var ret = new AdSense
            {
                Link = base_data.Link,
                Banner = base_data.Banner,
                Text = base_data.Text,
            };

            return ret;
        }

        return null;
    }
    #endregion

}
