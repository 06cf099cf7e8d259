using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// PCB基板DXF/DWG出力オプション情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbDxfDwg, 1)]
    public class MessagePackSerializeSchemaExportPcbDxfDwgOption : ExportSettingDetailBase
    {
        /// <summary>
        /// 取得または設定します.
        /// ブロック化しない時は、falseをセット
        /// ブロック化する時は、trueをセット
        /// </summary>
        [Key(1)]
        public bool BlockMode { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(2)]        
        public MessagePackSerializeSchemaExportPcbDxfDwgObject[] ObjectList { get; set; }
        /// <summary>
        /// 取得または設定します。
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaExportPcbDxfDwgLayer[] LayerList { get; set; }
        /// <summary>
        /// パターンの中心線を取得または設定します.
        /// </summary>
        [Key(4)]
        public bool RouteCapMode { get; set; }

        /// <summary>
        /// ルート表面に接する軌跡を取得または設定します.
        /// </summary>
        [Key(5)]
        public bool OnePathMode { get; set; }
        /// <summary>
        /// ティアドロップを取得または設定します.
        /// </summary>
        [Key(6)] 
        public bool TeaDropMode { get; set; }
        /// <summary>
        /// 文字を線に変換するを取得または設定します.
        /// </summary>
        [Key(7)]
        public bool TextLineMode { get; set; }
        /// <summary>
        /// 選択したバージョンの取得または設定します.
        /// </summary>
        [Key(8)]
        public int SelectedDwgVersion { get; set; }
        /// <summary>
        /// 選択した単位系の取得または設定します.
        /// </summary>
        [Key(9)]
        public int SelectedMeasurementValue { get; set; }
        /// <summary>
        /// 選択した座標系の取得または設定します.
        /// </summary>
        [Key(10)]
        public int SelectedSaveType { get; set; }
        /// <summary>
        /// 選択した配線方向を取得または設定します.
        /// </summary>
        [Key(11)]
        public int SelectedRouteType { get; set; }
        /// <summary>
        /// 共通設定
        /// </summary>
        [Key(12)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get; set; }
    }

    /// <summary>
    /// PCB基板DXF/DWG出力オプション(オブジェクト)情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbDxfDwgObject:ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(1)]
        public byte[] BigIntegerBytes { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(2)]
        public string TypeName { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(4)]
        public string TypeDescription { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(5)]
        public bool IsVisible { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(6)]
        public uint Color { get; set; }
    }

    /// <summary>
    /// PCB基板DXF/DWG出力オプション(レイヤー)情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbDxfDwgLayer:ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(1)]
        public int SharedNo { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(2)]
        public string SharedName { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(3)]
        public string Name { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(4)]
        public bool IsVisible { get; set; }
        /// <summary>
        /// 取得または設定します.
        /// </summary>
        [Key(5)]
        public uint Color { get; set; }
    }
}
