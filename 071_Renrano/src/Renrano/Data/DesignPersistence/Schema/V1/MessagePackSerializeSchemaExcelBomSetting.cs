/*
 * Holds the saved settings for a spreadsheet bill-of-materials export as one flat MessagePack
 * record of two paths, a linked identifier, a column list and boolean switches. Each value is
 * stored at a fixed integer key.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExcelBomSetting : MessagePackSerializeSchemaDataEntity
    {
        /// <summary>
        /// With integer keys, MessagePack writes the record as an array indexed by key number.
        /// Renumbering or reusing a key therefore changes how data that was already saved is read
        /// back.
        /// </summary>
        [Key(1)]
        public string FormatFilePath { get; set; }

        [Key(2)]
        public string ExportPath { get; set; }

        [Key(3)]
        public bool IsCountNoMountLibrary { get; set; }

        [Key(4)]
        public bool IsExportNoMountLibrary { get; set; }

        [Key(5)]
        public bool IsGroupingSameAttribute { get; set; }

        [Key(6)]
        public bool IsGroupingViewFormatListing { get; set; }

        [Key(7)]
        public bool IsExportPcb { get; set; }

        [Key(8)]
        public bool IsUpdateAttribute { get; set; }

        [Key(9)]
        public bool IsUpdateLinkedPcbAttribute { get; set; }

        [Key(10)]
        public string LinkedPcbId { get; set; }

        [Key(11)]
        public bool IsUpdateConditionalAttribute { get; set; }

        [Key(12)]
        public bool IsRefreshPartMatchID { get; set; }

        [Key(13)]
        public bool IsExportAlternativeLibrary { get; set; }

        /// <summary>
        /// A null array is written as nil and an empty one as a zero-length array, so a reader can
        /// get either.
        /// </summary>
        [Key(14)]
        public string[] ExportColumnsForAlternativeLibrary { get; set; }

        [Key(15)]
        public bool IsFetchSecretAttribute { get; set; }

        [Key(16)]
        public bool IsUseLatestAttribute { get; set; }
    }
}
