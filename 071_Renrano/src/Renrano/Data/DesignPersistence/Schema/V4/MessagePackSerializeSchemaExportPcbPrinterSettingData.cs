/*
 * Holds the PCB printer data packed by MessagePack in array form. It records a version, the
 * general printer setting data, the selected page media size name and the names of the layers to
 * export.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V4
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExportPcbPrinterSettingData : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaPrinterSettingData printerSettingData;
        private string selectedPageMediaSizeName;
        /// <summary>
        /// The layers to export are kept as name strings. The array may be null or empty.
        /// </summary>
        private string[] exportLayerNames;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public MessagePackSerializeSchemaPrinterSettingData PrinterSettingData { get => printerSettingData; set => printerSettingData = value; }

        [Key(2)]
        public string SelectedPageMediaSizeName { get => selectedPageMediaSizeName; set => selectedPageMediaSizeName = value; }

        [Key(3)]
        public string[] ExportLayerNames { get => exportLayerNames; set => exportLayerNames = value; }

    }
}
