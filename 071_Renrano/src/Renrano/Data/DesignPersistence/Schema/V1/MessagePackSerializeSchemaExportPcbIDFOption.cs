using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// PCB基板IDFファイル出力モーダル情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbIdf, 1)]
    public class MessagePackSerializeSchemaExportPcbIDFOption: ExportSettingDetailBase
    {
        /// <summary>
        /// 単位系を取得または設定します。
        /// </summary>
        [Key(1)]
        public string UnitType { get; set; }
        /// <summary>
        /// 出力桁数を取得または設定します。
        /// </summary>
        [Key(2)]
        public int OutputDigit { get; set; }
        /// <summary>
        /// 実装属性名を取得または設定します。
        /// </summary>
        [Key(3)]
        public string Attribute01 { get; set; }
        /// <summary>
        /// 機構属性名を取得または設定します。
        /// </summary>
        [Key(4)]
        public string Attribute02 { get; set; }
        /// <summary>
        /// 外形拡張子を取得または設定します。
        /// </summary>
        [Key(5)]
        public string BoardExtension { get; set; }
        /// <summary>
        /// ライブラリ拡張子を取得または設定します。
        /// </summary>
        [Key(6)]
        public string LibExtension { get; set; }
        /// <summary>
        /// 基板厚を取得または設定します.
        /// </summary>
        [Key(7)]
        public long BoardHeight { get; set; }

        /// <summary>
        /// 円はArcオブジェクトを使用を取得または設定します.
        /// </summary>
        [Key(8)]
        public bool UseArcObjects { get; set; }
        /// <summary>
        /// 裏面の文字を反転を取得または設定します.
        /// </summary>
        [Key(9)]
        public bool PostMirror { get; set; }
        /// <summary>
        /// 共通設定
        /// </summary>
        [Key(10)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get; set; }
    }
}
