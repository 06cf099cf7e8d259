using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 改訂履歴情報のスキーマ
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingRevisionHistory, 1)]
    public class MessagePackSerializeSchemaRevisionHistory : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// 改訂比較に使用するカスタムアトリビュート。
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaString[] RevisionComparisonAttributes { get; set; }

        /// <summary>
        /// 改訂履歴情報。
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaRevisionRecord[] Records { get; set; }

        /// <summary>
        /// 定義されている表示項目の一覧。
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaAbstractRevisionColumn[] Columns { get; set; }

        /// <summary>
        /// 改訂履歴の設定情報。
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaRevisionCompareOption CompareOption { get; set; }
    }
}
