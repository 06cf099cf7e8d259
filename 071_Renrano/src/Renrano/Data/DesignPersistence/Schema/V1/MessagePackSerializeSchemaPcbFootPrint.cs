/*
 * Schema for a placed footprint. It stores library identity and path, name, placement point,
 * angle, mirror flag and layer, and silk visibility. It also stores nested drawing objects,
 * attribute and alternative footprint lists, top and bottom assignment sets, a workspace record
 * and two revisions. It is union tag 35 of the PCB data base, so it can appear wherever that base
 * type is stored.
 */
using Utf8Json;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbFootPrint : MessagePackSerializeSchemaPcbAbstractData
    {
        [MessagePack.Key(2)]
        public string LibraryInstanceID {  get; set; }
        [MessagePack.Key(3)]
        public string LibraryPath { get; set; }
        [MessagePack.Key(4)]
        public string Path { get; set; }
        [MessagePack.Key(5)]
        public string Name { get; set; }
        [MessagePack.Key(6)]
        public long PointX { get; set; }
        [MessagePack.Key(7)]
        public long PointY { get; set; }
        /// <summary>
        /// Each element carries its own union tag, so this array can hold pads, shapes, text and
        /// further footprints, and each is read back as its concrete type.
        /// </summary>
        [MessagePack.Key(8)]
        public MessagePackSerializeSchemaPcbAbstractData[] InnerObjects { get; set; }
        [MessagePack.Key(9)]
        public long Angle { get; set; }
        [MessagePack.Key(10)]
        public bool IsMirror { get; set; }
        [MessagePack.Key(11)]
        public string FootPrintType { get; set; }
        [MessagePack.Key(12)]
        public bool VisibleSilk { get; set; }
        [MessagePack.Key(13)]
        public int Layer { get; set; }
        [MessagePack.Key(14)]
        public MessagePackSerializeSchemaFootPrintHasAttribute[] Attributes { get; set; }
        [MessagePack.Key(15)]
        public MessagePackSerializeSchemaFootPrintHasFootPrint[] FootPrints { get; set; }
        [MessagePack.Key(16)]
        public MessagePackSerializeSchemaFootPrintHasIPCFootPrint[] IPCFootPrints { get; set; }
        /// <summary>
        /// Top and bottom assignments are separate containers, each with its own Assigns array and
        /// active index.
        /// </summary>
        [MessagePack.Key(17)]
        public MessagePackSerializeSchemaPcbFootprints TopAssignedFootprints { get; set; }
        [MessagePack.Key(18)]
        public MessagePackSerializeSchemaPcbFootprints BottomAssignedFootprints { get; set; }
        [MessagePack.Key(19)]
        public MessagePackSerializeSchemaPcbCcm2Workspace CcmWorkspace { get; set; }
        /// <summary>
        /// These two use the timestamped revision schema, unlike the workspace, whose revisions
        /// record a latest flag instead.
        /// </summary>
        [MessagePack.Key(20)]
        public MessagePackSerializeSchemaRevision LibraryRevision { get; set; }
        [MessagePack.Key(21)]
        public MessagePackSerializeSchemaRevision FootprintRevision { get; set; }
    }
}
