using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// キーワードアトリビュートのマッピング設定のスキーマ
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingKeywordAttrMapping, 1)]
    public class MessagePackSerializeSchemaKeywordAttributeMapping : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// キーワードアトリビュートメタデータの配列
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaKeywordAttributePair[] MappingData { get; set; }

        /// <summary>
        /// バリエーションアトリビュートメタデータの配列
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaKeywordAttributePair[] VariationAttrMappingData { get; set; }
    }

    /// <summary>
    /// キーワードアトリビュートメタデータのスキーマ
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaKeywordAttributePair : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// キーワード名
        /// </summary>
        [Key(1)]
        public String Keyword { get; set; }

        /// <summary>
        /// フレームアトリビュート名
        /// </summary>
        [Key(2)]
        public String AttributeName { get; set; }
    }

}
