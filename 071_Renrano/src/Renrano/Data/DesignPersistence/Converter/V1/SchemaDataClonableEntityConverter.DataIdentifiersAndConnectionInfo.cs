/*
 * Converts design data identifiers, projects and the records attached to them between the
 * in-memory model and the version 1 MessagePack schema classes, in both directions.
 * ToSchemaDataIdentifier and FromSchemaDataIdentifier pick a converter by runtime type. The folder
 * converters call back into them for each inner identifier, and they pass projects on to the
 * project converters. Those in turn call the error dictionary, force workspace and connection info
 * converters and the class's Write and Read helpers. Write methods stamp Version 1 and copy lists
 * to arrays, keeping a null list null. Read methods wrap arrays in RaiseEventList and turn a null
 * array into an empty list.
 */
using Debug = Renrano.Utility.Debug;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Renrano.Utility;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    public partial class SchemaDataClonableEntityConverter : ISchemaConverter<MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>
    {
        #region [ Other ]

        /// <summary>
        /// Rebuilds the error dictionary from its schema and returns null for a null schema. The
        /// SOLDAFEN, DRC and FRC sections share one layout: a section object, an error list, five
        /// visibility flags, a deleted count, a notice and an update date. A field added to one
        /// section usually belongs in all three and in the write path.
        /// </summary>
        private ErrorDataDictionary ToErrorDataDictionary(MessagePackSerializeSchemaErrorDataDictionary schema)
        {
            if (schema != null)
            {
                ErrorDataDictionary result = new ErrorDataDictionary { SoldafenSection = schema.SoldafenObject };
                // Each stored error goes through ReadAbstractErrorData in array order, and a
                // missing array becomes an empty RaiseEventList rather than null, so the loaded
                // list can be used straight away; the DRC and FRC lists below follow the same
                // rule.
                result.SoldafenErrorDatas = new RaiseEventList<AbstractErrorData>(schema.SoldafenErrorDatas?.Select(this.ReadAbstractErrorData) ?? Enumerable.Empty<AbstractErrorData>());
                result.SoldafenIsVisibleApproved = schema.SoldafenIsVisibleApproved;
                result.SoldafenIsVisibleUnsupported = schema.SoldafenIsVisibleUnsupported;
                result.SoldafenIsVisibleFalsePositive = schema.SoldafenIsVisibleFalsePositive;
                result.SoldafenIsVisibleRevisionRequest = schema.SoldafenIsVisibleRevisionRequest;
                result.SoldafenIsVisibleFixed = schema.SoldafenIsVisibleFixed;
                result.SoldafenDeletedCount = schema.SoldafenDeletedCount;
                result.SoldafenNotice = schema.SoldafenNotice;
                result.SoldafenUpdateDate = schema.SoldafenUpdateDate;

                result.DrcSection = schema.DrcObject;
                result.DrcErrorDatas = new RaiseEventList<AbstractErrorData>(schema.DrcErrorDatas?.Select(this.ReadAbstractErrorData) ?? Enumerable.Empty<AbstractErrorData>());
                result.DrcIsVisibleApproved = schema.DrcIsVisibleApproved;
                result.DrcIsVisibleUnsupported = schema.DrcIsVisibleUnsupported;
                result.DrcIsVisibleFalsePositive = schema.DrcIsVisibleFalsePositive;
                result.DrcIsVisibleRevisionRequest = schema.DrcIsVisibleRevisionRequest;
                result.DrcIsVisibleFixed = schema.DrcIsVisibleFixed;
                result.DrcDeletedCount = schema.DrcDeletedCount;
                result.DrcNotice = schema.DrcNotice;
                result.DrcUpdateDate = schema.DrcUpdateDate;

                result.FrcSection = schema.FrcObject;
                result.FrcErrorDatas = new RaiseEventList<AbstractErrorData>(schema.FrcErrorDatas?.Select(this.ReadAbstractErrorData) ?? Enumerable.Empty<AbstractErrorData>());
                result.FrcIsVisibleApproved = schema.FrcIsVisibleApproved;
                result.FrcIsVisibleUnsupported = schema.FrcIsVisibleUnsupported;
                result.FrcIsVisibleFalsePositive = schema.FrcIsVisibleFalsePositive;
                result.FrcIsVisibleRevisionRequest = schema.FrcIsVisibleRevisionRequest;
                result.FrcIsVisibleFixed = schema.FrcIsVisibleFixed;
                result.FrcDeletedCount = schema.FrcDeletedCount;
                result.FrcNotice = schema.FrcNotice;
                result.FrcUpdateDate = schema.FrcUpdateDate;

                // The Rc values are a single set of display settings copied as stored, kept apart
                // from the three per-section groups above; unlike those groups they carry no error
                // list, deleted count or notice.
                result.rule_check = schema.rule_check;
                result.RcShowError = schema.RcShowError;
                result.RcShowWarning = schema.RcShowWarning;
                result.RcShowSOLDAFEN = schema.RcShowSOLDAFEN;
                result.RcShowDRC = schema.RcShowDRC;
                result.RcShowFRC = schema.RcShowFRC;
                result.RcIsVisibleApproved = schema.RcIsVisibleApproved;
                result.RcIsVisibleUnsupported = schema.RcIsVisibleUnsupported;
                result.RcIsVisibleFalsePositive = schema.RcIsVisibleFalsePositive;
                result.RcIsVisibleRevisionRequest = schema.RcIsVisibleRevisionRequest;
                result.RcIsVisibleFixed = schema.RcIsVisibleFixed;
                result.RcUpdateDate = schema.RcUpdateDate;
                // The view filters are the only Rc value rebuilt through a helper instead of
                // copied, so their null and element handling is decided in ReadRcViewFilter.
                result.RcViewFilters = this.ReadRcViewFilter(schema.RcViewFilters);
                return result;
            }
            return null;
        }
        #endregion

        #region [ AbstractDataIdentifier ]

        /// <summary>
        /// Writes any identifier by its runtime type. C# tests the type patterns from top to bottom
        /// and takes the first match, so a new subtype needs its case above any base type it
        /// derives from; otherwise the base converter writes it and its own fields are not stored.
        /// </summary>
        private MessagePackSerializeSchemaAbstractDataIdentifier ToSchemaDataIdentifier(AbstractDataIdentifier concrete)
        {
            switch (concrete)
            {
                case AbsoluteFileIdentifier absolutefile:
                    return this.ToSchemaAbsoluteFileIdentifier(absolutefile);
                case ProjectSettingIdentifier projectsetting:
                    return this.ToSchemaProjectSettingIdentifier(projectsetting);
                case FolderIdentifier folder:
                    return this.ToSchemaFolderIdentifier(folder);
                case FileIdentifier file:
                    return this.FileIdentifierToSchema(file);
                // A null identifier is not written as an empty entry: the method calls
                // Debug.Setting.Break and returns null, which leaves a null element in the
                // caller's array.
                case null:
                    Debug.Setting.Break();
                    return null;
                // Any other subtype is written as a generic identifier carrying only FixPath and
                // FixName, so fields that belong to that subtype alone are not stored.
                default:
                    return new MessagePackSerializeSchemaConcreteAbstractDataIdentifier
                    {
                        Version = 1,
                        FixPath = concrete.FixPath,
                        FixName = concrete.FixName
                    };
            }
        }
        /// <summary>
        /// Reads an identifier back by the runtime type of its schema object, with cases matching
        /// the first four write cases. A null schema, or a schema type that has no case here, falls
        /// to default, which calls Debug.Setting.Break and returns null.
        /// </summary>
        private AbstractDataIdentifier FromSchemaDataIdentifier(MessagePackSerializeSchemaAbstractDataIdentifier schema)
        {
            switch (schema)
            {
                case MessagePackSerializeSchemaAbsoluteFileIdentifier absolutefile:
                    return this.FromSchemaAbsoluteFileIdentifier(absolutefile);
                case MessagePackSerializeSchemaProjectSettingIdentifier projectsetting:
                    return this.FromSchemaProjectSettingIdentifier(projectsetting);
                case MessagePackSerializeSchemaFolderIdentifier folder:
                    return this.FromSchemaFolderIdentifier(folder);
                case MessagePackSerializeSchemaFileIdentifier file:
                    return this.FromSchemaFileIdentifier(file);
                default:
                    Debug.Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// For example, an AbsoluteFileIdentifier with AbsolutePath, FixPath and FixName set
        /// becomes a schema with the same three values and Version 1.
        /// FromSchemaAbsoluteFileIdentifier copies those three values back into a new
        /// AbsoluteFileIdentifier.
        /// </summary>
        private MessagePackSerializeSchemaAbsoluteFileIdentifier ToSchemaAbsoluteFileIdentifier(AbsoluteFileIdentifier concrete)
        {
            if (concrete != null)
            {
                return new MessagePackSerializeSchemaAbsoluteFileIdentifier
                {
                    Version = 1,
                    AbsolutePath = concrete.AbsolutePath,
                    FixPath = concrete.FixPath,
                    FixName = concrete.FixName
                };
            }
            return null;
        }
        private AbsoluteFileIdentifier FromSchemaAbsoluteFileIdentifier(MessagePackSerializeSchemaAbsoluteFileIdentifier schema)
        {
            if (schema != null)
            {
                return new AbsoluteFileIdentifier
                {
                    AbsolutePath = schema.AbsolutePath,
                    FixPath = schema.FixPath,
                    FixName = schema.FixName
                };
            }
            return null;
        }
        /// <summary>
        /// Project setting identifiers add FixType to the shared FixPath and FixName. The project
        /// converters also call this pair directly for a project's SettingIdentifiers list.
        /// </summary>
        private MessagePackSerializeSchemaProjectSettingIdentifier ToSchemaProjectSettingIdentifier(ProjectSettingIdentifier concrete)
        {
            if (concrete != null)
            {
                return new MessagePackSerializeSchemaProjectSettingIdentifier
                {
                    Version = 1,
                    FixType = concrete.FixType,
                    FixPath = concrete.FixPath,
                    FixName = concrete.FixName
                };
            }
            return null;
        }
        private ProjectSettingIdentifier FromSchemaProjectSettingIdentifier(MessagePackSerializeSchemaProjectSettingIdentifier schema)
        {
            if (schema != null)
            {
                return new ProjectSettingIdentifier
                {
                    FixType = schema.FixType,
                    FixPath = schema.FixPath,
                    FixName = schema.FixName
                };
            }
            return null;
        }
        private MessagePackSerializeSchemaFolderIdentifier ToSchemaFolderIdentifier(FolderIdentifier concrete)
        {
            switch (concrete)
            {
                // Projects are matched before the plain folder path so that they keep their
                // environments, error data and connection info. The project schema is returned
                // through the folder schema type, and FromSchemaFolderIdentifier tells it apart
                // again by its schema type.
                case Project project:
                    return this.ToSchemaDataProject(project);
            }
            if (concrete != null)
            {
                // Inner identifiers are written through ToSchemaDataIdentifier, so nested folders
                // and projects recurse to any depth. A null inner list stays null in the schema,
                // and ToArray takes a snapshot of a non-null one.
                return new MessagePackSerializeSchemaFolderIdentifier
                {
                    Version = 1,
                    InnerIdentifiers = concrete.InnerIdentifiers?.Select(this.ToSchemaDataIdentifier).ToArray(),
                    FixPath = concrete.FixPath,
                    FixName = concrete.FixName
                };
            }

            // Only a null folder reaches this point; unlike the single-type writers above, this
            // path calls Debug.Setting.Break before returning null.
            Debug.Setting.Break();
            return null;
        }
        private FolderIdentifier FromSchemaFolderIdentifier(MessagePackSerializeSchemaFolderIdentifier schema)
        {
            // The as-cast gives null for any schema that is not a project, so the single case
            // matches only projects and every other schema falls through to the plain folder path.
            switch (schema as MessagePackSerializeSchemaDataProject)
            {
                case MessagePackSerializeSchemaDataProject project:
                    return this.FromSchemaDataProject(project);
            }
            if (schema != null)
            {
                // On read a null inner array becomes an empty list, so a folder written with a
                // null list comes back with a list of count zero; after a save and load, a null
                // list and an empty list look the same.
                return new FolderIdentifier
                {
                    InnerIdentifiers = new RaiseEventList<AbstractDataIdentifier>(schema.InnerIdentifiers?.Select(this.FromSchemaDataIdentifier) ?? Enumerable.Empty<AbstractDataIdentifier>()),
                    FixPath = schema.FixPath,
                    FixName = schema.FixName
                };
            }
            Debug.Setting.Break();
            return null;
        }
        /// <summary>
        /// Writes a whole project. Each environment and record goes through its own helper, setting
        /// identifiers go through ToSchemaProjectSettingIdentifier, and inner identifiers recurse
        /// through ToSchemaDataIdentifier as a folder's do. When it is reached from
        /// ToSchemaFolderIdentifier the project is never null, because a type pattern does not
        /// match null.
        /// </summary>
        private MessagePackSerializeSchemaDataProject ToSchemaDataProject(Project concrete)
        {
            if (concrete != null)
            {
                return new MessagePackSerializeSchemaDataProject
                {
                    Version = 1,
                    ProjectEnvironment = this.WriteProjectEnvironment(concrete.ProjectEnvironment),
                    SchematicEnvironment = this.ToSchemaSchematicEnvironment(concrete.SchematicEnvironment),
                    InnerDb_Path = concrete.InnerDb_Path,
                    InnerDb_UpdatedAt = concrete.InnerDb_UpdatedAt,
                    SettingIdentifiers = concrete.SettingIdentifiers?.Select(this.ToSchemaProjectSettingIdentifier).ToArray(),
                    ErrorDataDictionary = this.WriteErrorDataDictionary(concrete.ErrorDataDictionary),
                    DrarizoEnvironment = this.WriteDrarizoEnvironment(concrete.DrarizoEnvironment),
                    ElefabEnvironment = this.WriteElefabEnvironment(concrete.ElefabEnvironment),
                    ProjectAttributesEnvironment = this.WriteProjectAttributesEnvironment(concrete.ProjectAttributesEnvironment),
                    SpiceEnvironment = this.WriteSpiceEnvironment(concrete.SpiceEnvironment),
                    ConnectionInfos = this.ToSchemaConnectionInfoCollection(concrete.ConnectionInfos),
                    ForceWorkspace = this.ToSchemaForceWorkspace(concrete.ForceWorkspace),
                    InnerIdentifiers = concrete.InnerIdentifiers?.Select(this.ToSchemaDataIdentifier).ToArray(),
                    FixPath = concrete.FixPath,
                    FixName = concrete.FixName,
                };
            }
            return null;
        }
        /// <summary>
        /// Matches ToSchemaDataProject field for field: ToErrorDataDictionary above rebuilds the
        /// error dictionary, and the setting and inner identifier arrays become RaiseEventLists,
        /// empty when the array is null. A field added to Project needs a line in both
        /// initializers, or it is lost on a save and load.
        /// </summary>
        private Project FromSchemaDataProject(MessagePackSerializeSchemaDataProject schema)
        {
            if (schema != null)
            {
                return new Project
                {
                    ProjectEnvironment = this.ReadProjectEnvironment(schema.ProjectEnvironment),
                    SchematicEnvironment = this.ToSchematicEnvironment(schema.SchematicEnvironment),
                    InnerDb_Path = schema.InnerDb_Path,
                    InnerDb_UpdatedAt = schema.InnerDb_UpdatedAt,
                    SettingIdentifiers = new RaiseEventList<ProjectSettingIdentifier>(schema.SettingIdentifiers?.Select(this.FromSchemaProjectSettingIdentifier) ?? Enumerable.Empty<ProjectSettingIdentifier>()),
                    ErrorDataDictionary = this.ToErrorDataDictionary(schema.ErrorDataDictionary),
                    DrarizoEnvironment = this.ReadDrarizoEnvironment(schema.DrarizoEnvironment),
                    ElefabEnvironment = this.ReadElefabEnvironment(schema.ElefabEnvironment),
                    ProjectAttributesEnvironment = this.ReadProjectAttributesEnvironment(schema.ProjectAttributesEnvironment),
                    SpiceEnvironment = this.ReadSpiceEnvironment(schema.SpiceEnvironment),
                    ConnectionInfos = this.FromSchemaConnectionInfoCollection(schema.ConnectionInfos),
                    ForceWorkspace = this.FromSchemaForceWorkspace(schema.ForceWorkspace),
                    InnerIdentifiers = new RaiseEventList<AbstractDataIdentifier>(schema.InnerIdentifiers?.Select(this.FromSchemaDataIdentifier) ?? Enumerable.Empty<AbstractDataIdentifier>()),
                    FixPath= schema.FixPath,
                    FixName= schema.FixName,
                };
            }
            return null;
        }
        /// <summary>
        /// The nested project ID goes through its own converter pair, so a workspace with a null
        /// ProjectID is written with a null ProjectID and read back the same way.
        /// </summary>
        private MessagePackSerializeSchemaForceWorkspace ToSchemaForceWorkspace(ForceWorkspace concrete)
        {
            if (concrete != null)
            {
                return new MessagePackSerializeSchemaForceWorkspace
                {
                    Version = 1,
                    WorkspaceID = concrete.WorkspaceID,
                    WorkspaceLabel = concrete.WorkspaceLabel,
                    ProjectID = this.ToSchemaForceProjectId(concrete.ProjectID)
                };
            }
            return null;
        }
        private ForceWorkspace FromSchemaForceWorkspace(MessagePackSerializeSchemaForceWorkspace schema)
        {
            if(schema!=null)
            {
                return new ForceWorkspace
                {
                    WorkspaceID = schema.WorkspaceID,
                    WorkspaceLabel = schema.WorkspaceLabel,
                    ProjectID = this.FromSchemaForceProjectId(schema.ProjectID)
                };
            }
            return null;
        }
        private MessagePackSerializeSchemaForceProjectID ToSchemaForceProjectId(ForceProjectID concrete)
        {
            if (concrete != null)
            {
                return new MessagePackSerializeSchemaForceProjectID
                {
                    Version = 1,
                    ID = concrete.ID,
                    SrcProjectName = concrete.SrcProjectName
                };
            }
            return null;
        }
        private ForceProjectID FromSchemaForceProjectId(MessagePackSerializeSchemaForceProjectID schema)
        {
            if (schema != null)
            {
                return new ForceProjectID
                {
                    ID = schema.ID,
                    SrcProjectName = schema.SrcProjectName
                };
            }
            return null;
        }
        /// <summary>
        /// Part and connection entries are converted one by one in list order. On write a null list
        /// stays a null array, and FromSchemaConnectionInfoCollection turns it into an empty
        /// RaiseEventList.
        /// </summary>
        private MessagePackSerializeSchemaConnectionInfoCollection ToSchemaConnectionInfoCollection(ConnectionInfoCollection concrete)
        {
            if (concrete != null)
            {
                return new MessagePackSerializeSchemaConnectionInfoCollection
                {
                    Version = 1,
                    PartInfos = concrete.PartInfos?.Select(this.WritePartInfo).ToArray(),
                    ConnectionInfos = concrete.ConnectionInfos?.Select(this.ToSchemaConnectionInfo).ToArray()
                };
            }
            return null;
        }
        private ConnectionInfoCollection FromSchemaConnectionInfoCollection(MessagePackSerializeSchemaConnectionInfoCollection schema)
        {
            if (schema != null)
            {
                return new ConnectionInfoCollection
                {
                    PartInfos = new RaiseEventList<PartInfo>(schema.PartInfos?.Select(this.ReadPartInfo) ?? Enumerable.Empty<PartInfo>()),
                    ConnectionInfos = new RaiseEventList<ConnectionInfo>(schema.ConnectionInfos?.Select(this.ReadConnectionInfo) ?? Enumerable.Empty<ConnectionInfo>())
                };
            }
            return null;
        }
        /// <summary>
        /// ReadConnectionInfo reads written connection entries back, and
        /// FromSchemaConnectionInfoCollection calls it for each element.
        /// </summary>
        private MessagePackSerializeSchemaConnectionInfo ToSchemaConnectionInfo(ConnectionInfo concrete)
        {
            if (concrete != null)
            {
                MessagePackSerializeSchemaConnectionInfo schema = new MessagePackSerializeSchemaConnectionInfo
                {
                    Version = 1,
                    ConnectedGroupName = concrete.ConnectedGroupName,
                    PinInfos = concrete.PinInfos?.Select(this.WritePinInfo).ToArray()
                };
                // WriteConnectionLineDrawing converts the drawing setting after the initializer
                // has filled in the version, group name and pins, and the finished schema is then
                // returned.
                schema.DrawingSetting = this.WriteConnectionLineDrawing(concrete.DrawingSetting);
                return schema;
            }
            return null;
        }
        #endregion
    }
}
