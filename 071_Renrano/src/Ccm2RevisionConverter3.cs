/*
 * Moves a revision value and its IsLatest flag between the domain Ccm2Revision and the version-1
 * MessagePack schema object, returning null for null input. Ccm2WorkspaceConverter3 uses it for a
 * workspace's nested revision.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class Ccm2RevisionConverter3 : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaCcm2Revision, Ccm2Revision>
{
    /// <summary>
    /// Stateless singleton reached through GetInstance.
    /// </summary>
    private static readonly Ccm2RevisionConverter3 _instance = new Ccm2RevisionConverter3();

    internal static Ccm2RevisionConverter3 GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaCcm2Revision Convert(Ccm2Revision item)
    {
        if (item is null) return null;
        // Version is fixed at 1 here and is not read back by the other overload.
        return new Schema.V1.MessagePackSerializeSchemaCcm2Revision
        {
            Version = 1,
            Revision = item.Revision,
            IsLatest = item.IsLatest,
        };
    }

    public Ccm2Revision Convert(Schema.V1.MessagePackSerializeSchemaCcm2Revision item)
    {
        if (item is null) return null;
        return new Ccm2Revision
        {
            Revision = item.Revision,
            IsLatest = item.IsLatest,
        };
    }
}
