/*
 * Holds NC drill output options as one MessagePack array, covering number format, unit, report
 * output, a nested tool table, offsets, flip, slot output, grouping, a prefix and a plated split
 * flag. Keys 0 to 16 are taken without gaps, so a new field starts at 17.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaNCDrillSettingV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string GerberType { get; set; }
        [Key(2)]
        public int DigitOfInt { get; set; }
        [Key(3)]
        public int DigitOfFloat { get; set; }
        [Key(4)]
        public string Unit { get; set; }
        [Key(5)]
        public string ZeroSuppressionType { get; set; }
        [Key(6)]
        public bool IsExportReport { get; set; }
        [Key(7)]
        public string ReportExtension { get; set; }
        /// <summary>
        /// Each tool packs as its own nested array, and a null table packs as nil.
        /// </summary>
        [Key(8)]
        public MessagePackSerializeSchemaNCDrillSettingToolTableV1[] ToolTable { get; set; }
        [Key(9)]
        public long OffsetX { get; set; }
        [Key(10)]
        public long OffsetY { get; set; }
        [Key(11)]
        public string FlipType { get; set; }
        [Key(12)]
        public string SlotOutputType { get; set; }
        /// <summary>
        /// The slot pitch is a long kept alongside the slot output type, and this record does not
        /// tie the two together.
        /// </summary>
        [Key(13)]
        public long SlotSequentialPitch { get; set; }
        [Key(14)]
        public string OutputGroup { get; set; }
        [Key(15)]
        public string Prefix { get; set; }
        /// <summary>
        /// The plated split flag is the last key, so it sits in the final array slot when packed.
        /// </summary>
        [Key(16)]
        public bool IsDivideByPlated { get; set; }
        #endregion
    }
}
