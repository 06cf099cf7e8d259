using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// フットプリントリロード設定情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingReloadFootprint, 1)]
    public class MessagePackSerializeSchemaReloadFootprint : ISerializeSchema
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
        /// 設定更新
        /// </summary>
        [Key(2)]
        public bool SelectedUpdateAttribute { get; set; }
        /// <summary>
        /// フットプリント更新
        /// </summary>
        [Key(3)]
        public bool SelectedUpdateSymbol { get; set; }
        /// <summary>
        /// 除外部品リスト
        /// </summary>
        [Key(4)]
        public string[] ExcludeRefs { get; set; }
        /// <summary>
        /// 除外属性リスト
        /// </summary>
        [Key(5)]
        public string[] ExcludeAttributes { get; set; }
        /// <summary>
        /// 除外リストに部品記号を含める
        /// </summary>
        [Key(6)]
        public bool SelectedExcludeRefHead { get; set; }
        /// <summary>
        /// 属性を移動しても文字列属性を残す
        /// </summary>
        [Key(7)]
        public bool SelectedIsKeepAttributeText { get; set; }
        /// <summary>
        /// フットプリントの図形属性を残す
        /// </summary>
        [Key(8)]
        public bool SelectedIsKeepSilkShape { get; set; }
        /// <summary>
        /// 残すシルク属性：飾り図形タイプ設定情報
        /// </summary>
        [Key(9)]
        public SilkLayerInfoSchema[] SilkLayers { get; set; }
        /// <summary>
        /// フットプリントの参照先
        /// </summary>
        [Key(10)]
        public string SelectedSourceDB { get; set; }
        /// <summary>
        /// フットプリントの参照先:ライブラリキャッシュ(クラウド)
        /// </summary>
        [Key(11)]
        public bool SourceIsLibraryCache { get; set; }
        /// <summary>
        /// フットプリントの参照先:ローカルのデータベース
        /// </summary>
        [Key(12)]
        public bool SourceIsDatabase { get; set; }
    }

    /// <summary>
    /// 残すシルク属性：飾り図形タイプ設定情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    public class SilkLayerInfoSchema
    {
        /// <summary>
        /// 飾り図形層
        /// </summary>
        [Key(0)]
        public int LayerNo { get; set; }
        /// <summary>
        /// 型名
        /// </summary>
        [Key(1)]
        public string LayerType { get; set; }

    }
}
