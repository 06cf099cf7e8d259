/*
 * Workspace record with a string id and label and two revision records, one for the workspace and
 * one for its library. Both use the Ccm2 revision schema.
 */
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbCcm2Workspace : MessagePackSerializeSchemaPcbEntity
    {
        [MessagePack.Key(1)]
        public string Id { get; set; }
        [MessagePack.Key(2)]
        public string Label { get; set; }
        [MessagePack.Key(3)]
        public MessagePackSerializeSchemaPcbCcm2Revision Revision { get; set; }
        [MessagePack.Key(4)]
        public MessagePackSerializeSchemaPcbCcm2Revision LibraryRevision { get; set; }
    }
}
