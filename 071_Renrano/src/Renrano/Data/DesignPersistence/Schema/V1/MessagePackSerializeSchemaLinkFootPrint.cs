using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// フットプリントリンク設定情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingLinkFootPrint, 1)]
    public class MessagePackSerializeSchemaLinkFootPrint : ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// フットプリント更新範囲
        /// </summary>
        [Key(1)]
        public string SelectedUpdateArea { get; set; }
        /// <summary>
        /// 属性の更新
        /// </summary>
        [Key(2)]
        public bool SelectedUpdateAttribute { get; set; }
        /// <summary>
        /// フットプリントの更新
        /// </summary>
        [Key(3)]
        public bool SelectedUpdateFootPrint { get; set; }
        /// <summary>
        /// 除外部品リスト
        /// </summary>
        [Key(4)]
        public string[] ExcludeRefs { get; set; }
        /// <summary>
        /// 除外リストに部品記号を含める
        /// </summary>
        [Key(5)]
        public bool SelectedExcludeRefHead { get; set; }
        /// <summary>
        /// 属性を移動しても文字列属性を残す
        /// </summary>
        [Key(6)]
        public bool SelectedIsKeepAttributeText { get; set; }
        /// <summary>
        /// リンクキー
        /// </summary>
        [Key(7)]
        public string SelectedLinkKey { get; set; }
        /// <summary>
        /// 置換対象属性
        /// </summary>
        [Key(8)]
        public string SelectedMappingAttribute { get; set; }
        /// <summary>
        /// 置換対象属性を使用
        /// </summary>
        [Key(9)]
        public bool UseMappingAttribute { get; set; }
    }
}
