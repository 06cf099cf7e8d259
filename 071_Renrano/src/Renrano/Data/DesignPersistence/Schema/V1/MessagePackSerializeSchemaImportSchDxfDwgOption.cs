using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 回路図DXF/DWG取込オプション情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackImportSettingSchDxfDwg, 1)]
    public class MessagePackSerializeSchemaImportSchDxfDwgOption : ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 単位を返却または設定します
        /// </summary>
        [Key(1)]
        public string Unit { get; set; }
        /// <summary>
        /// オプション設定:線幅を指定
        /// </summary>
        [Key(2)]
        public bool IsSpecifyLineThickness { get; set; }
        /// <summary>
        /// オプション設定:線幅の指定値
        /// </summary>
        [Key(3)]
        public long LineThickness { get; set; }
        /// <summary>
        /// オプション設定:モデルレイアウトモード
        /// </summary>
        [Key(4)]
        public bool IsModelLayout { get; set; }
        /// <summary>
        /// オプション設定:原点に配置
        /// </summary>
        [Key(5)]
        public bool IsOriginPlacement { get; set; }
        /// <summary>
        /// オプション設定:縮尺
        /// </summary>
        [Key(6)]
        public double Scale { get; set; }
    }
}
