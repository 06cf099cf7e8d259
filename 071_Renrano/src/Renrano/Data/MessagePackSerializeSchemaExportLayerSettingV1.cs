/*
 * Describes one export layer for output as a MessagePack array, carrying an enable flag, a flip
 * choice, a positional offset, the working layer and the layer sets to export.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportLayerSettingV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public bool IsEnable { get; set; }
        [Key(2)]
        public string Name { get; set; }
        [Key(3)]
        public string FlipType { get; set; }
        /// <summary>
        /// Offsets are whole numbers packed as MessagePack integers, and no unit is recorded
        /// alongside them.
        /// </summary>
        [Key(4)]
        public long OffsetX { get; set; }
        [Key(5)]
        public long OffsetY { get; set; }
        /// <summary>
        /// Nested as its own array inside this record, and it packs as nil when unset.
        /// </summary>
        [Key(6)]
        public MessagePackSerializeSchemaWorkingLayerSetV1 WorkingLayer { get; set; }
        [Key(7)]
        public MessagePackSerializeSchemaLayerSetV1[] ExportLayers { get; set; }
        #endregion
    }
}
