using Renrano.Data.Interface;
using MessagePack;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// ファンクショナル処理用出力設定テーブルのスキーマ
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExportIPCFunctionalSectionSetting : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// 出力設定の有効無効。
        /// </summary>
        [Key(1)]
        public Boolean IsEnable { get; set; }

        /// <summary>
        /// 出力設定の名称。
        /// </summary>
        [Key(2)]
        public String Name { get; set; }

        /// <summary>
        /// ファンクショナルレベルによる出力対象の場合true。
        /// </summary>
        [Key(3)]
        public Boolean CanEnable { get; set; }
    }
}
