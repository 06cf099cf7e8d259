/*
 * Defines the MessagePack V1 schema for the CPM CAD item cache: a versioned array of projects,
 * each holding a version, its file records and an int Id.
 */
namespace Renrano.Data
{
    using MessagePack;

    using Renrano.Data;
    using Renrano.Data.Interface;

    /// <summary>
    /// With false passed, members are serialized by their integer Key index. New members need
    /// unused indices so that stored data still reads the same way.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaCpmCadItemsV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaCpmCadProjectV1[] Projects { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaCpmCadProjectV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaCpmCadFileV1[] Files { get; set; }

        [Key(2)]
        public int Id { get; set; }
    }
}
