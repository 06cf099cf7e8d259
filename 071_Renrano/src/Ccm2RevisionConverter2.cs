/*
 * Maps a Ccm2Revision to and from its MessagePack schema record by copying Revision and IsLatest.
 * Null maps to null in both directions, and the one shared instance carries no state.
 */
using Renrano.Data.Interface;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;

internal sealed class Ccm2RevisionConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaPcbCcm2Revision, Ccm2Revision>, ISchemaConverter
{
    private static readonly Ccm2RevisionConverter2 instance = new();

    internal static Ccm2RevisionConverter2 GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbCcm2Revision Convert(Ccm2Revision item)
    {
        if (item is not null)
        {
            // Version is stamped as 1 on the way out but is not read back by the reverse Convert,
            // so a loaded Ccm2Revision holds only the two copied values.
            return new MessagePackSerializeSchemaPcbCcm2Revision()
            {
                Version = 1,
                Revision = item.Revision,
                IsLatest = item.IsLatest
            };
        }
        return null;
    }

    public Ccm2Revision Convert(MessagePackSerializeSchemaPcbCcm2Revision item)
    {
        if (item is not null)
        {
            return new Ccm2Revision()
            {
                Revision = item.Revision,
                IsLatest = item.IsLatest
            };
        }
        return null;
    }
}
