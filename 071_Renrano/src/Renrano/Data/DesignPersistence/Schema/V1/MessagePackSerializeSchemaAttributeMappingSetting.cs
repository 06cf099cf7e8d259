using MessagePack;
using Renrano.Data.Interface;
using System.Collections.Generic;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// アトリビュートマッピング設定のスキーマ
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingAttributeMapping, 1)]
    public class MessagePackSerializeSchemaAttributeMappingSetting : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// マッピング情報。
        /// </summary>
        [Key(1)]
        public List<MessagePackSerializeSchemaMappingSettingItem> Settings { get; set; }
    }

    /// <summary>
    /// マッピング設定Item
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaMappingSettingItem
    {
        /// <summary>
        /// マッピング名。
        /// </summary>
        [Key(0)]
        public String SettingName { get; set; }

        /// <summary>
        /// マッピング情報
        /// </summary>
        [Key(1)]
        public List<MessagePackSerializeSchemaAttributeMappingPair> AttributeMappingPairs { get; set; }
    }

    /// <summary>
    /// アトリビュートマッピングペアのスキーマ
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaAttributeMappingPair
    {
        /// <summary>
        /// CCMのカスタムアトリビュート名。
        /// </summary>
        [Key(0)]
        public String CcmAttributeName { get; set; }

        /// <summary>
        /// アップロードするアトリビュート名。
        /// </summary>
        [Key(1)]
        public String UploadAttributeName { get; set; }
    }
}
