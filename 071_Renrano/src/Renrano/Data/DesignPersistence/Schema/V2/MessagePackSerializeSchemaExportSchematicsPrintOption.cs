/*
 * Stores the schematic print export option and its nested printer data in MessagePack array form.
 * The outer class, tagged as schema number 2, holds the schematic printer data at key 1 and the
 * shared export option at key 2. The nested data records a version, the printer setting, a page
 * media size name, the visible memo layers and the printable sheets.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchPrint, 2)]
    public class MessagePackSerializeSchemaExportSchematicsPrintOption : ExportSettingDetailBase
    {
        /// <summary>
        /// The schematic-specific printer data wraps the general printer setting data together with
        /// the sheet and memo layer selections.
        /// </summary>
        private MessagePackSerializeSchemaSchPrinterSettingData exportSchPrintSetting;

        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        [Key(1)]
        public MessagePackSerializeSchemaSchPrinterSettingData ExportSchPrintSetting { get => exportSchPrintSetting; set => exportSchPrintSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }

    /// <summary>
    /// This class has no schema metadata attribute, so it is packed only as part of the print
    /// option.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaSchPrinterSettingData : ISerializeSchema
    {
        /// <summary>
        /// The version is not initialized here, so a new instance starts at 0.
        /// </summary>
        private int version;
        private MessagePackSerializeSchemaPrinterSettingData printerSettingData;
        private string selectedPageMediaSizeName;
        private MessagePackSerializeSchemaSchematicsMemoLayer[] visibleMemoLayers;
        private MessagePackSerializeSchemaSchPrintSheet[] printableSheets;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public MessagePackSerializeSchemaPrinterSettingData PrinterSettingData { get => printerSettingData; set => printerSettingData = value; }

        [Key(2)]
        public string SelectedPageMediaSizeName { get => selectedPageMediaSizeName; set => selectedPageMediaSizeName = value; }

        /// <summary>
        /// These arrays may be null or empty in stored data. Key 3 holds the memo layers and key 4
        /// the sheets.
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaSchematicsMemoLayer[] VisibleMemoLayers { get => visibleMemoLayers; set => visibleMemoLayers = value; }

        [Key(4)]
        public MessagePackSerializeSchemaSchPrintSheet[] PrintableSheets { get => printableSheets; set => printableSheets = value; }
    }
}
