/*
 * Holds the options for a PCB BOM list export as a MessagePack object: an export path, a variation
 * name, flags for header, output BOM, counting and grouping, and an array of column header
 * settings. The integer Key attributes make MessagePack write the members as an array ordered by
 * key, so each key is a fixed slot in stored data.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject()]
    public class MessagePackSerializeSchemaExportPcbBomListSetting : ISerializeSchema
    {
        private int version = 1;

        /// <summary>
        /// Keys run 0 to 9 without gaps; renumbering or reusing one would put values from data
        /// saved earlier into the wrong member.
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

        /// <summary>
        /// Stays null until assigned, and null is then written as nil; each element is written with
        /// its own four-slot key layout.
        /// </summary>
        private MessagePackSerializeSchemaBomSettingAttributeHeader[] attributeHeader;

        [Key(9)]
        public MessagePackSerializeSchemaBomSettingAttributeHeader[] AttributeHeader { get => attributeHeader; set => attributeHeader = value; }

    }
}
