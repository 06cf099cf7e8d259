/*
 * Schemas for a pad stack and its via variant. A pad stack stores its center, angle and mirror
 * flag, net and pad identifiers, copper connection settings, connected inner layer numbers, a
 * revision and nested PCB data objects. The via stack inherits keys 2 to 15 and adds its own
 * fields from 16 upward. Both are cases of the PCB data union, tags 63 and 64, so either can
 * appear inside any array declared as that base type.
 */
using Utf8Json;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V2;
using System.ComponentModel;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPadStack : MessagePackSerializeSchemaPcbAbstractData
    {
        [MessagePack.Key(2)]
        public MessagePackSerializeSchemaCopperConnectSetting CopperConnectSetting { get; set; }
        [MessagePack.Key(3)]
        public int[] ConnectedInnerLayers { get; set; }
        [MessagePack.Key(4)]
        public MessagePackSerializeSchemaRevision Revision { get; set; }
        [MessagePack.Key(5)]
        public string NetName { get; set; }
        [MessagePack.Key(6)]
        public string PadNumber { get; set; }
        [MessagePack.Key(7)]
        public long CenterX { get; set; }
        [MessagePack.Key(8)]
        public long CenterY { get; set; }
        [MessagePack.Key(9)]
        public long Angle { get; set; }
        [MessagePack.Key(10)]
        public bool IsMirror { get; set; }
        [MessagePack.Key(11)]
        public bool RefusingTearDrop { get; set; }
        [MessagePack.Key(12)]
        public string Description { get; set; }
        [MessagePack.Key(13)]
        public string PadID { get; set; }
        [MessagePack.Key(14)]
        public string PadSwapID { get; set; }
        /// <summary>
        /// The element type is the abstract union base, so each element is written with its union
        /// tag and read back as its concrete subclass, which may itself be another stack or a
        /// footprint.
        /// </summary>
        [MessagePack.Key(15)]
        public MessagePackSerializeSchemaPcbAbstractData[] InnerObjects { get; set; }
    }
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaViaStack : MessagePackSerializeSchemaPadStack
    {
        /// <summary>
        /// Keys continue from 16 because keys 2 to 15 belong to the inherited pad stack fields, and
        /// reusing one of those numbers would clash.
        /// </summary>
        [MessagePack.Key(16)]
        public bool KeepAliveUnderUnconnection { get; set; }
        [MessagePack.Key(17)]
        public bool IsAvailable { get; set; }
        [MessagePack.Key(18)]
        public long LastTop { get; set; }
        [MessagePack.Key(19)]
        public long LastBottom { get; set; }
        [MessagePack.Key(20)]
        public long LastTopSolder { get; set; }
        [MessagePack.Key(21)]
        public long LastBottomSolder { get; set; }
    }

}
