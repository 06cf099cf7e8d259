/*
 * Maps a Ccm2Workspace to and from its MessagePack schema record. Id and Label are copied
 * directly, and both revision fields go to the shared Ccm2RevisionConverter2 instance, so the
 * nested records follow that converter's null-to-null rule.
 */
using Renrano.Data.Interface;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;

internal sealed class Ccm2WorkspaceConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaPcbCcm2Workspace, Ccm2Workspace>, ISchemaConverter
{
    private static readonly Ccm2WorkspaceConverter2 instance = new();

    internal static Ccm2WorkspaceConverter2 GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbCcm2Workspace Convert(Ccm2Workspace item)
    {
        if (item is not null)
        {
            return new MessagePackSerializeSchemaPcbCcm2Workspace()
            {
                Version = 1,
                Id = item.Id,
                Label = item.Label,
                Revision = Ccm2RevisionConverter2.GetInstance().Convert(item.Revision),
                LibraryRevision = Ccm2RevisionConverter2.GetInstance().Convert(item.LibraryRevision)
            };
        }
        return null;
    }

    public Ccm2Workspace Convert(MessagePackSerializeSchemaPcbCcm2Workspace item)
    {
        if (item is not null)
        {
            return new Ccm2Workspace()
            {
                Id = item.Id,
                Label = item.Label,
                Revision = Ccm2RevisionConverter2.GetInstance().Convert(item.Revision),
                LibraryRevision = Ccm2RevisionConverter2.GetInstance().Convert(item.LibraryRevision)
            };
        }
        return null;
    }
}
