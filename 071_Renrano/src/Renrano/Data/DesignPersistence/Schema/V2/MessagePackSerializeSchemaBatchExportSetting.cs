/*
 * Defines the two-level shape of saved batch export settings: a root object holds an array of
 * named collections, and each collection holds its own item array plus one common setting object.
 * Both classes carry a Version at Key 0 and are tagged with a schema type and the number 2,
 * matching the V2 namespace. MessagePack writes them as arrays ordered by Key, so renumbering a
 * Key would misread existing data.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [QMessagePackSchemaMetadata(SchemaType.MPackBatchExportSetting, 2)]
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSetting : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaBatchExportSettingCollection[] settings;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public MessagePackSerializeSchemaBatchExportSettingCollection[] Settings { get => settings; set => settings = value; }
    }

    [QMessagePackSchemaMetadata(SchemaType.MPackBatchExportSettingCollect, 2)]
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSettingCollection : ISerializeSchema
    {
        private int version;
        private string settingName;
        private MessagePackSerializeSchemaBatchExportSettingItem[] settings;
        /// <summary>
        /// Null unless assigned, since nothing here creates it, so readers must allow for a
        /// collection without common settings.
        /// </summary>
        private MessagePackSerializeSchemaBatchCommonSetting commonSetting;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public string SettingName { get => settingName; set => settingName = value; }

        [Key(2)]
        public MessagePackSerializeSchemaBatchExportSettingItem[] Settings { get => settings; set => settings = value; }

        [Key(3)]
        public MessagePackSerializeSchemaBatchCommonSetting CommonSetting { get => commonSetting; set => commonSetting = value; }
    }
}
