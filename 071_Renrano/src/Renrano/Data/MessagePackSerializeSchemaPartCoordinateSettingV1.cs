/*
 * Holds part coordinate output options as one MessagePack array, covering unit, coordinate type,
 * offsets, flip, format, attribute headers and two output flags.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPartCoordinateSettingV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string Unit { get; set; }
        [Key(2)]
        public string PartCoordinateType { get; set; }
        [Key(3)]
        public long OffsetX { get; set; }
        [Key(4)]
        public long OffsetY { get; set; }
        [Key(5)]
        public string FlipType { get; set; }
        [Key(6)]
        public string Format { get; set; }
        /// <summary>
        /// Each header entry packs as its own array, and the array order is kept exactly as stored.
        /// </summary>
        [Key(7)]
        public MessagePackSerializeSchemaPartCoordinateSettingAttributeHeaderV1[] AttributeHeader { get; set; }
        [Key(8)]
        public bool IsSplitWithMountType { get; set; }
        /// <summary>
        /// Both flags default to false when a new instance is created in code.
        /// </summary>
        [Key(9)]
        public bool IgnorePartUnOutputedOnBom { get; set; }
        #endregion
    }
}
