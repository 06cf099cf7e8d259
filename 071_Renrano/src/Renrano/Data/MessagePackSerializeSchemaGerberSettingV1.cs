/*
 * Holds the options for Gerber output as one MessagePack array, covering number format, unit,
 * coordinate handling, offsets, report output and aperture use. It nests an aperture table and
 * per-layer export settings as arrays of their own records. Keys 0 to 15 are all taken, so a new
 * field starts at 16.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaGerberSettingV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// Digit counts are plain ints, and this record places no limit on their range.
        /// </summary>
        [Key(1)]
        public int DigitOfInt { get; set; }
        [Key(2)]
        public int DigitOfFloat { get; set; }
        [Key(3)]
        public string Unit { get; set; }
        [Key(4)]
        public string GerberType { get; set; }
        [Key(5)]
        public string CoordinateRelationType { get; set; }
        /// <summary>
        /// Offsets are stored as long integers, which matches the layer-level offsets in the export
        /// layer setting record.
        /// </summary>
        [Key(6)]
        public long OffsetX { get; set; }
        [Key(7)]
        public long OffsetY { get; set; }
        [Key(8)]
        public string ZeroSuppressionType { get; set; }
        [Key(9)]
        public string Prefix { get; set; }
        [Key(10)]
        public bool IsExportReport { get; set; }
        [Key(11)]
        public string ReportExtension { get; set; }
        [Key(12)]
        public bool CoordinateOmit { get; set; }
        [Key(13)]
        public bool UseMacroAperture { get; set; }
        /// <summary>
        /// Both arrays pack element by element as nested records, and a null array packs as nil
        /// rather than as an empty list.
        /// </summary>
        [Key(14)]
        public MessagePackSerializeSchemaApertureTableV1[] ApertureTable { get; set; }
        [Key(15)]
        public MessagePackSerializeSchemaExportLayerSettingV1[] ExportLayerSettings { get; set; }
        #endregion
    }
}
