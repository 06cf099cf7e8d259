/*
 * Maps a Revision to and from its MessagePack schema record by copying Value and ModifiedAt, and
 * returns null for null input. FootPrintConverter uses it for both its library and footprint
 * revisions.
 */
using Renrano.Data.Interface;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;

internal sealed class RevisionConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaRevision, Revision>, ISchemaConverter
{
    private static readonly RevisionConverter2 instance = new();

    internal static RevisionConverter2 GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaRevision Convert(Revision item)
    {
        if (item is not null)
        {
            return new MessagePackSerializeSchemaRevision()
            {
                Version = 1,
                Value = item.Value,
                ModifiedAt = item.ModifiedAt
            };
        }
        return null;
    }

    public Revision Convert(MessagePackSerializeSchemaRevision item)
    {
        if (item is not null)
        {
            return new Revision()
            {
                Value = item.Value,
                ModifiedAt = item.ModifiedAt
            };
        }
        return null;
    }
}
