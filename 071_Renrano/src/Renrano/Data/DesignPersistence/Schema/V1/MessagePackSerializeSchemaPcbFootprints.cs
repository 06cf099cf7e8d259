/*
 * Container for a set of footprint assignments plus an active index. Entries are stored through an
 * abstract base that carries the footprint name and path. Its three concrete subclasses add no
 * fields, so in stored data the union tag alone tells a plain, IPC or generic assignment apart.
 */
using System.Linq;
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbFootprints : MessagePackSerializeSchemaPcbEntity
    {
        [MessagePack.Key(1)]
        public MessagePackSerializeSchemaPcbAssignedFootprintBase[] Assigns { get; set; }
        /// <summary>
        /// Stored as a separate int, which this schema does not tie to the length of Assigns.
        /// </summary>
        [MessagePack.Key(2)]
        public int ActiveIndex { get; set; }
    }
    /// <summary>
    /// Tags 0 to 2 are fixed once data is stored, and every case inherits the name and path under
    /// keys 1 and 2.
    /// </summary>
    [MessagePack.MessagePackObject()]
    [MessagePack.Union(0, typeof(MessagePackSerializeSchemaPcbAssignedFootprint))]
    [MessagePack.Union(1, typeof(MessagePackSerializeSchemaPcbAssignedIPCFootprint))]
    [MessagePack.Union(2, typeof(MessagePackSerializeSchemaConcretePcbAssignedFootprintBase))]
    public abstract class MessagePackSerializeSchemaPcbAssignedFootprintBase : MessagePackSerializeSchemaPcbEntity
    {
        [MessagePack.Key(1)]
        public string FootPrintName { get; set; }
        [MessagePack.Key(2)]
        public string FootPrintPath { get; set; }
    }
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaConcretePcbAssignedFootprintBase : MessagePackSerializeSchemaPcbAssignedFootprintBase
    {
    }
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbAssignedIPCFootprint : MessagePackSerializeSchemaPcbAssignedFootprintBase
    {
    }
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbAssignedFootprint : MessagePackSerializeSchemaPcbAssignedFootprintBase
    {
    }
}
