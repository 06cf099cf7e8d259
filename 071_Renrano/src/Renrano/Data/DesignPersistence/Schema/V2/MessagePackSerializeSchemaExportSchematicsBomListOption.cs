/*
 * Defines the schematic BOM list export option and its nested setting, both packed by MessagePack
 * as integer-keyed arrays. The outer option, tagged as schema number 2, holds the BOM list setting
 * at key 1 and the shared export setting option at key 2. The nested setting carries its own
 * version at key 0, followed by header, grouping and no-mount flags, an export path, a variation
 * name and an attribute header array.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchBom, 2)]
    public class MessagePackSerializeSchemaExportSchematicsBomListOption : ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaExportSchematicsBomListSetting bomSetting;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        [Key(1)]
        public MessagePackSerializeSchemaExportSchematicsBomListSetting BomSetting { get => bomSetting; set => bomSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }

    /// <summary>
    /// The nested setting has no schema metadata attribute, so it is only packed as a member of the
    /// option class above.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExportSchematicsBomListSetting : ISerializeSchema
    {
        /// <summary>
        /// A new instance starts with version 2. The other version fields in these schema classes
        /// default to 0.
        /// </summary>
        private int version = 2;
        private bool excludeHeader;
        private bool useOutputBom;
        private string exportPath;
        private bool isCountNoMountParts;
        private bool isGroupingSameAttribute;
        private bool isGroupingViewFormatListing;
        private bool isExportNoMountLibrary;
        private string variationName;
        /// <summary>
        /// This is an array, so it can be null or empty in stored data. Readers should expect both
        /// cases.
        /// </summary>
        private MessagePackSerializeSchemaBomSettingAttributeHeader[] attributeHeader;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public bool ExcludeHeader { get => excludeHeader; set => excludeHeader = value; }

        [Key(2)]
        public bool UseOutputBom { get => useOutputBom; set => useOutputBom = value; }

        /// <summary>
        /// The export path is a plain string with no validation in this class. It may be null when
        /// it was never set.
        /// </summary>
        [Key(3)]
        public string ExportPath { get => exportPath; set => exportPath = value; }

        [Key(4)]
        public bool IsCountNoMountParts { get => isCountNoMountParts; set => isCountNoMountParts = value; }

        [Key(5)]
        public bool IsGroupingSameAttribute { get => isGroupingSameAttribute; set => isGroupingSameAttribute = value; }

        [Key(6)]
        public bool IsGroupingViewFormatListing { get => isGroupingViewFormatListing; set => isGroupingViewFormatListing = value; }

        [Key(7)]
        public bool IsExportNoMountLibrary { get => isExportNoMountLibrary; set => isExportNoMountLibrary = value; }

        /// <summary>
        /// This string may be null when no variation name was stored.
        /// </summary>
        [Key(8)]
        public string VariationName { get => variationName; set => variationName = value; }

        /// <summary>
        /// The last key is 9, so a packed setting is a ten-element array in key order.
        /// </summary>
        [Key(9)]
        public MessagePackSerializeSchemaBomSettingAttributeHeader[] AttributeHeader { get => attributeHeader; set => attributeHeader = value; }
    }
}
