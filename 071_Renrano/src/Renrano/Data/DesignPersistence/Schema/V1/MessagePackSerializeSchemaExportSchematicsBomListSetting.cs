/*
 * Holds the options for a schematic BOM list export as a MessagePack object, written as an array
 * ordered by key. Its members, types and keys 0 to 9 match the PCB BOM list setting slot for slot,
 * so the two classes share one stored layout while staying separate types.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject()]
    public class MessagePackSerializeSchemaExportSchematicsBomListSetting : ISerializeSchema
    {
        private int version = 1;

        /// <summary>
        /// Version is slot 0, ahead of every option, and new instances start at 1 until
        /// deserialization sets the stored value.
        /// </summary>
        [Key(0)]
        public int Version { get => version; set => version = value; }

        private bool excludeHeader;

        [Key(1)]
        public bool ExcludeHeader { get => excludeHeader; set => excludeHeader = value; }

        private bool useOutputBom;

        [Key(2)]
        public bool UseOutputBom { get => useOutputBom; set => useOutputBom = value; }
        private string exportPath;

        [Key(3)]
        public string ExportPath { get => exportPath; set => exportPath = value; }

        private bool isCountNoMountParts;

        [Key(4)]
        public bool IsCountNoMountParts { get => isCountNoMountParts; set => isCountNoMountParts = value; }

        private bool isGroupingSameAttribute;

        [Key(5)]
        public bool IsGroupingSameAttribute { get => isGroupingSameAttribute; set => isGroupingSameAttribute = value; }

        private bool isGroupingViewFormatListing;

        [Key(6)]
        public bool IsGroupingViewFormatListing { get => isGroupingViewFormatListing; set => isGroupingViewFormatListing = value; }

        private bool isExportNoMountLibrary;

        [Key(7)]
        public bool IsExportNoMountLibrary { get => isExportNoMountLibrary; set => isExportNoMountLibrary = value; }

        private string variationName;

        [Key(8)]
        public string VariationName { get => variationName; set => variationName = value; }

        private MessagePackSerializeSchemaBomSettingAttributeHeader[] attributeHeader;

        /// <summary>
        /// Null until set, and then written as nil; when present, each element carries its own
        /// name, visibility and column length.
        /// </summary>
        [Key(9)]
        public MessagePackSerializeSchemaBomSettingAttributeHeader[] AttributeHeader { get => attributeHeader; set => attributeHeader = value; }

    }
}
