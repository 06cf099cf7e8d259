/*
 * Converts a workspace's Id, Label and nested revision between the domain Ccm2Workspace and its
 * version-1 schema object. The revision is handed to the shared Ccm2RevisionConverter3.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using System.Text;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class Ccm2WorkspaceConverter3 : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaCcm2Workspace, Ccm2Workspace>
{
    /// <summary>
    /// Single shared instance with no state.
    /// </summary>
    private static readonly Ccm2WorkspaceConverter3 _instance = new Ccm2WorkspaceConverter3();

    internal static Ccm2WorkspaceConverter3 GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaCcm2Workspace Convert(Ccm2Workspace item)
    {
        if (item is null) return null;
        // Because the revision converter returns null for null, a workspace without a revision
        // saves and loads with Revision null rather than failing.
        return new Schema.V1.MessagePackSerializeSchemaCcm2Workspace
        {
            Version = 1,
            Id = item.Id,
            Label = item.Label,
            Revision = Ccm2RevisionConverter3.GetInstance().Convert(item.Revision),
        };
    }

    public Ccm2Workspace Convert(Schema.V1.MessagePackSerializeSchemaCcm2Workspace item)
    {
        if (item is null) return null;
        return new Ccm2Workspace
        {
            Id = item.Id,
            Label = item.Label,
            Revision = Ccm2RevisionConverter3.GetInstance().Convert(item.Revision),
        };
    }
}
