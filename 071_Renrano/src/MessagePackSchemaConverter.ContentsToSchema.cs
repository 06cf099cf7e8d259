/*
 * Converts a web-side contents object into its MessagePack schema counterpart, stamping it as
 * version 1. Each collection member is mapped element by element through a per-type converter and
 * copied into a new array. Single-valued members go through their own converters. Directory and
 * UserProfile use shared converter instances instead of this class's own methods.
 */
using MessagePack;
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Web = Renrano.Data.Web;

internal sealed partial class MessagePackSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaEntity, Web.Entity>, ISchemaConverter
{
    #region 内部変換関数
    MessagePackSerializeSchemaContents ConvertContents(Web.Contents contents)
    {
        // A null source gives a null result, not an empty contents object, so callers must check
        // for null.
        if (contents == null)
            return null;

        // The version is always written as 1, whatever the input holds.
        var result = new MessagePackSerializeSchemaContents() { Version = 1, };

        // The null-conditional keeps a null list null in the result, while an empty list becomes a
        // zero-length array; ToArray runs every element converter immediately.
        result.Attribute = contents.Attribute?.Select(ToSchemaAttribute).ToArray();

        result.Directory = contents.Directory?.Select(DirectoryConverter.Instance().Convert).ToArray();

        result.Pin = contents.Pin?.Select(ToSchemaPin).ToArray();

        result.Symbol = contents.Symbol?.Select(ToSchemaSymbol).ToArray();

        result.Library = contents.Library?.Select(ToSchemaLibrary).ToArray();

        result.FootPrint = contents.FootPrint?.Select(ToSchemaFootPrint).ToArray();

        // IPC footprints reuse the same element converter as ordinary footprints.
        result.IPCFootPrint = contents.IPCFootPrint?.Select(ToSchemaFootPrint).ToArray();

        result.PortPin = contents.PortPin?.Select(ToSchemaPortPin).ToArray();

        result.PowerPin = contents.PowerPin?.Select(ToSchemaPowerPin).ToArray();

        result.Frame = contents.Frame?.Select(ToSchemaFrame).ToArray();

        result.Environment = contents.Environment?.Select(ToSchemaEnvironment).ToArray();

        result.LastModifed = contents.LastModifed?.Select(ToSchemaLastModifed).ToArray();

        result.Project = contents.Project?.Select(ToSchemaProject).ToArray();

        result.ProjectBone = contents.ProjectBone?.Select(ConvertProjectBoneToSchema).ToArray();

        result.ProjectNode = contents.ProjectNode?.Select(ConvertProjectNodeToSchema).ToArray();

        result.Product = contents.Product?.Select(ToSchemaProduct).ToArray();

        result.License = contents.License?.Select(ToSchemaLicense).ToArray();

        result.User = contents.User?.Select(ToSchemaUser).ToArray();

        result.Auth = contents.Auth?.Select(ToSchemaAuth).ToArray();

        // These members reach their converters even when null, so each converter decides what a
        // missing value becomes.
        result.Token = ToSchemaToken(contents.Token);
        result.MyNode = ToSchemaNode(contents.MyNode);
        result.TeamNode = ToSchemaTeamNode(contents.TeamNode);
        result.UserProfile = UserProfileConverter.Instance().Convert(contents.UserProfile);
        result.Profile = ToSchemaProfile(contents.Profile);
        result.ActivityLog = ToSchemaActivityLog(contents.ActivityLog);

        return result;
    }
    #endregion
}
