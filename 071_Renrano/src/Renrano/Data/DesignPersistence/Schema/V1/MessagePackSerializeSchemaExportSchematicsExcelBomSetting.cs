/*
 * Holds the settings for a schematic Excel BOM export as a MessagePack object: two file paths, a
 * linked PCB id, a list of column names for alternative libraries and a set of boolean flags.
 * Members are keyed 0 to 16 and written as an array in key order. Unlike the two BOM list
 * settings, it has no attribute header array and uses its own slot layout, so data written by one
 * of those classes does not map onto this one.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject()]
    public class MessagePackSerializeSchemaExportSchematicsExcelBomSetting : ISerializeSchema
    {
        /// <summary>
        /// New instances start at 1, and deserialization overwrites it with the stored value.
        /// </summary>
        private int version = 1;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        private string exportPath;

        /// <summary>
        /// Both paths stay null until set, and a null string is written as nil, not as an empty
        /// string.
        /// </summary>
        [Key(1)]
        public string ExportPath { get => exportPath; set => exportPath = value; }

        private string formatFilePath;

        [Key(2)]
        public string FormatFilePath { get => formatFilePath; set => formatFilePath = value; }

        private bool isCountNoMountLibrary;

        [Key(3)]
        public bool IsCountNoMountLibrary { get => isCountNoMountLibrary; set => isCountNoMountLibrary = value; }

        private bool isExportNoMountLibrary;

        [Key(4)]
        public bool IsExportNoMountLibrary { get => isExportNoMountLibrary; set => isExportNoMountLibrary = value; }

        private bool isGroupingSameAttribute;

        [Key(5)]
        public bool IsGroupingSameAttribute { get => isGroupingSameAttribute; set => isGroupingSameAttribute = value; }
        private bool isGroupingViewFormatListing;

        [Key(6)]
        public bool IsGroupingViewFormatListing { get => isGroupingViewFormatListing; set => isGroupingViewFormatListing = value; }

        private bool isExportPCB;

        [Key(7)]
        public bool IsExportPCB { get => isExportPCB; set => isExportPCB = value; }

        private bool isFetchSecretAttribute;

        [Key(8)]
        public bool IsFetchSecretAttribute { get => isFetchSecretAttribute; set => isFetchSecretAttribute = value; }

        private bool isUsedLatestAttribute;

        [Key(9)]
        public bool IsUsedLatestAttribute { get => isUsedLatestAttribute; set => isUsedLatestAttribute = value; }

        private bool isExportAlternativeLibrary;

        [Key(10)]
        public bool IsExportAlternativeLibrary { get => isExportAlternativeLibrary; set => isExportAlternativeLibrary = value; }

        /// <summary>
        /// Null and an empty array are stored differently: null is written as nil, while an empty
        /// array is written as a zero-length array.
        /// </summary>
        private string[] exportColumnsForAlternativeLibrary;

        [Key(11)]
        public string[] ExportColumnsForAlternativeLibrary { get => exportColumnsForAlternativeLibrary; set => exportColumnsForAlternativeLibrary = value; }

        private bool isUpdateAttribute;

        [Key(12)]
        public bool IsUpdateAttribute { get => isUpdateAttribute; set => isUpdateAttribute = value; }

        private bool isUpdateLinkedPcbAttribute;

        [Key(13)]
        public bool IsUpdateLinkedPcbAttribute { get => isUpdateLinkedPcbAttribute; set => isUpdateLinkedPcbAttribute = value; }

        private string linkedPcbId;

        /// <summary>
        /// Stored on its own at key 14, apart from the key 13 flag; nothing here links the two or
        /// checks the id.
        /// </summary>
        [Key(14)]
        public string LinkedPcbId { get => linkedPcbId; set => linkedPcbId = value; }

        private bool isUpdateConditionalAttribute;

        [Key(15)]
        public bool IsUpdateConditionalAttribute { get => isUpdateConditionalAttribute; set => isUpdateConditionalAttribute = value; }

        private bool isRefreshPartMatchID;

        /// <summary>
        /// Key 16 is the last slot, so a new member needs key 17, because reusing or reordering an
        /// earlier key would shift values read from existing data.
        /// </summary>
        [Key(16)]
        public bool IsRefreshPartMatchID { get => isRefreshPartMatchID; set => isRefreshPartMatchID = value; }

    }
}
