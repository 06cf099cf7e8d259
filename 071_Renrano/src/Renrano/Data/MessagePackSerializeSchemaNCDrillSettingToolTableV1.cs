/*
 * Describes one drill tool as a MessagePack array, with its mark and drill type, size, tolerances,
 * plating, angle and the layer span it covers.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaNCDrillSettingToolTableV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string MarkType { get; set; }
        [Key(2)]
        public string DrillType { get; set; }
        [Key(3)]
        public long Diameter { get; set; }
        [Key(4)]
        public long Length { get; set; }
        /// <summary>
        /// The plus and minus tolerances are separate longs, and this record does not fix the sign
        /// either one carries.
        /// </summary>
        [Key(5)]
        public long PlusTolerance { get; set; }
        [Key(6)]
        public long MinusTolerance { get; set; }
        [Key(7)]
        public bool Plated { get; set; }
        [Key(8)]
        public long Angle { get; set; }
        /// <summary>
        /// Start and end layers are ints, and no ordering between them is kept by this record.
        /// </summary>
        [Key(9)]
        public int StartLayer { get; set; }
        [Key(10)]
        public int EndLayer { get; set; }
        #endregion
    }
}
