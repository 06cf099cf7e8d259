using MessagePack;
using System;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 出力レイヤー設定のスキーマ
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExportLayerSetting : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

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
        /// 反転方法。
        /// </summary>
        [Key(3)]
        public String FlipType { get; set; }

        /// <summary>
        /// x方向原点。
        /// </summary>
        [Key(4)]
        public Int64 OffsetX { get; set; }

        /// <summary>
        /// y座標原点。
        /// </summary>
        [Key(5)]
        public Int64 OffsetY { get; set; }

        /// <summary>
        /// 作業レイヤー。
        /// </summary>
        [Key(6)]
        public MessagePackSerializeSchemaWorkingLayerSet WorkingLayer { get; set; }

        /// <summary>
        /// 出力レイヤー(設定順)。
        /// </summary>
        [Key(7)]
        public MessagePackSerializeSchemaLayerSet[] ExportLayers { get; set; }
    }

    /// <summary>
    /// レイヤーセットのスキーマ。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaLayerSet : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// レイヤーNo。
        /// </summary>
        [Key(1)]
        public Int32 LayerNo { get; set; }

        /// <summary>
        /// レイヤーの種類名称。
        /// </summary>
        [Key(2)]
        public String LayerType { get; set; }

        /// <summary>
        /// 内層レイヤーの種類名称。
        /// </summary>
        [Key(3)]
        public String InnerLayerType { get; set; }
    }

    /// <summary>
    /// アパチャテーブルのスキーマ。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaGerberSettingApertureTable : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// ツール形状の種類。
        /// </summary>
        [Key(1)]
        public String ApertureType { get; set; }

        /// <summary>
        /// ツール外形。
        /// </summary>
        [Key(2)]
        public Int64 Diameter { get; set; }

        /// <summary>
        /// ツール角度。
        /// </summary>
        [Key(3)]
        public Int64 Angle { get; set; }

        /// <summary>
        /// Dコード。
        /// </summary>
        [Key(4)]
        public Int32 DCode { get; set; }

        /// <summary>
        /// ツールの高さ。
        /// </summary>
        [Key(5)]
        public Int64 Height { get; set; }
    }

    /// <summary>
    /// NCドリル出力設定スキーマ
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbNcDrill, 1)]
    public class MessagePackSerializeSchemaExportPcbNcDrillOption : ExportSettingDetailBase
    {
        /// <summary>
        /// NCドリル設定。
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaNCDrillSetting NCDrillSetting { get; set; }

        /// <summary>
        /// NCドリル帳票設定。
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaNCDrillChartSetting NCDrillChartSetting { get; set; }
    }

    /// <summary>
    /// NCドリル設定のスキーマ。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillSetting : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// ガーバファイルの種類。
        /// </summary>
        [Key(1)]
        public String GerberType { get; set; }

        /// <summary>
        /// 整数部桁数。
        /// </summary>
        [Key(2)]
        public Int32 DigitOfInt { get; set; }

        /// <summary>
        /// 小数部桁数。
        /// </summary>
        [Key(3)]
        public Int32 DigitOfFloat { get; set; }

        /// <summary>
        /// 単位系。
        /// </summary>
        [Key(4)]
        public String Unit { get; set; }

        /// <summary>
        /// ゼロ補間方法。
        /// </summary>
        [Key(5)]
        public String ZeroSuppressionType { get; set; }

        /// <summary>
        /// 帳票出力の有無。
        /// </summary>
        [Key(6)]
        public Boolean IsExportReport { get; set; }

        /// <summary>
        /// 帳票出力ファイルの拡張子。
        /// </summary>
        [Key(7)]
        public String ReportExtension { get; set; }

        /// <summary>
        /// ツールテーブル(設定順)。
        /// </summary>
        [Key(8)]
        public MessagePackSerializeSchemaNCDrillSettingToolTable[] ToolTable { get; set; }

        /// <summary>
        /// X方向原点。
        /// </summary>
        [Key(9)]
        public Int64 OffsetX { get; set; }

        /// <summary>
        /// Y方向原点。
        /// </summary>
        [Key(10)]
        public Int64 OffsetY { get; set; }

        /// <summary>
        /// 反転方法。
        /// </summary>
        [Key(11)]
        public String FlipType { get; set; }

        /// <summary>
        /// スロット穴出力方法。
        /// </summary>
        [Key(12)]
        public String SlotOutputType { get; set; }

        /// <summary>
        /// スロット穴連続出力方向のピッチ。
        /// </summary>
        [Key(13)]
        public Int64 SlotSequentialPitch { get; set; }

        /// <summary>
        /// 出力グループ種類。
        /// </summary>
        [Key(14)]
        public String OutputGroup { get; set; }

        /// <summary>
        /// 出力ファイル名のプレフィックス。
        /// </summary>
        [Key(15)]
        public String Prefix { get; set; }

        /// <summary>
        /// NCドリルファイルをメッキ有り、メッキ無しで独立出力ファイルを生成する。
        /// </summary>
        [Key(16)]
        public Boolean IsDivideByPlated { get; set; }
    }

    /// <summary>
    /// NCドリル設定のツールテーブルのスキーマ。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillSettingToolTable : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// マークの種類。
        /// </summary>
        [Key(1)]
        public String MarkType { get; set; }

        /// <summary>
        /// ドリル形状の種類。
        /// </summary>
        [Key(2)]
        public String DrillType { get; set; }

        /// <summary>
        /// ドリル外形。
        /// </summary>
        [Key(3)]
        public Int64 Diameter { get; set; }

        /// <summary>
        /// 長穴の長さ。
        /// </summary>
        [Key(4)]
        public Int64 Length { get; set; }

        /// <summary>
        /// 穴寸法上側許容差。
        /// </summary>
        [Key(5)]
        public Int64 PlusTolerance { get; set; }

        /// <summary>
        /// 穴寸法下側許容差。
        /// </summary>
        [Key(6)]
        public Int64 MinusTolerance { get; set; }

        /// <summary>
        /// スルーホール/バイアス判定結果。
        /// </summary>
        [Key(7)]
        public Boolean Plated { get; set; }

        /// <summary>
        /// 矩形ドリルの角度。
        /// </summary>
        [Key(8)]
        public Int64 Angle { get; set; }

        /// <summary>
        /// 開始レイヤー。
        /// </summary>
        [Key(9)]
        public Int32 StartLayer { get; set; }

        /// <summary>
        /// 終端レイヤー。
        /// </summary>
        [Key(10)]
        public Int32 EndLayer { get; set; }
    }

    /// <summary>
    /// NCドリル帳票設定のスキーマ。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillChartSetting : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// NCドリル帳票の出力位置の目安。
        /// </summary>
        [Key(1)]
        public String Position { get; set; }

        /// <summary>
        /// 帳票枠左下 x座標。
        /// </summary>
        [Key(2)]
        public Int64 OffsetX { get; set; }

        /// <summary>
        /// 帳票枠左下 y座標。
        /// </summary>
        [Key(3)]
        public Int64 OffsetY { get; set; }

        /// <summary>
        /// 反転の種類。
        /// </summary>
        [Key(4)]
        public String FlipType { get; set; }

        /// <summary>
        /// 小数部桁数。
        /// </summary>
        [Key(5)]
        public Int32 DigitOfFloat { get; set; }

        /// <summary>
        /// 外枠線幅。
        /// </summary>
        [Key(6)]
        public Int64 OutLineThickness { get; set; }

        /// <summary>
        /// 帳票表内の線幅。
        /// </summary>
        [Key(7)]
        public Int64 TextLineThickness { get; set; }

        /// <summary>
        /// 帳票文字の線幅。
        /// </summary>
        [Key(8)]
        public Int64 TextWidth { get; set; }

        /// <summary>
        /// 帳票文字の高さ。
        /// </summary>
        [Key(9)]
        public Int64 TextHeight { get; set; }

        /// <summary>
        /// 帳票文字のピッチ。
        /// </summary>
        [Key(10)]
        public Int64 TextPitch { get; set; }

        /// <summary>
        /// 帳票文字とドリル記号のマージン。
        /// </summary>
        [Key(11)]
        public Int64 Margin { get; set; }

        /// <summary>
        /// 帳票文字の大きさ。
        /// </summary>
        [Key(12)]
        public Int64 MarkSize { get; set; }

        /// <summary>
        /// 表示カラムの情報。
        /// </summary>
        [Key(13)]
        public String[] VisibleColumns { get; set; }

        /// <summary>
        /// マーク表の情報。
        /// </summary>
        [Key(14)]
        public MessagePackSerializeSchemaNCDrillChartSettingMarkTable[] MarkTable { get; set; }

        /// <summary>
        /// 単位系。
        /// </summary>
        [Key(15)]
        public String Unit { get; set; }

        /// <summary>
        /// 丸穴の枠表示指定。
        /// </summary>
        [Key(16)]
        public Boolean ShowRoundDrillOutline { get; set; }

        /// <summary>
        /// 角穴の枠表示指定。
        /// </summary>
        [Key(17)]
        public Boolean ShowSquareDrillOutline { get; set; }

        /// <summary>
        /// スロット穴の枠表示指定。
        /// </summary>
        [Key(18)]
        public Boolean ShowSlotDrillOutline { get; set; }

        /// <summary>
        /// 角型穴の枠表示指定。
        /// </summary>
        [Key(19)]
        public Boolean ShowRectangleDrillOutline { get; set; }

        /// <summary>
        /// ドリル印刷グループ名称。
        /// </summary>
        [Key(20)]
        public String PrintGroupType { get; set; }

        /// <summary>
        /// 帳票で使用しているフォント名。
        /// </summary>
        [Key(21)]
        public String FontName { get; set; }

        /// <summary>
        /// NCドリル帳票をメッキ有り、メッキ無しで独立出力ファイルを生成する。
        /// </summary>
        [Key(22)]
        public Boolean IsDivideByPlated { get; set; }
    }

    /// <summary>
    /// NCドリル帳票設定のマーク表のスキーマ。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillChartSettingMarkTable : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// マークの種類名称。
        /// </summary>
        [Key(1)]
        public String MarkType { get; set; }

        /// <summary>
        /// ツール番号。
        /// </summary>
        [Key(2)]
        public Int32 Tool { get; set; }

        /// <summary>
        /// ドリル形状の種類名称。
        /// </summary>
        [Key(3)]
        public String DrillType { get; set; }

        /// <summary>
        /// ドリル外形。
        /// </summary>
        [Key(4)]
        public Int64 Diameter { get; set; }

        /// <summary>
        /// 長穴の長さ。
        /// </summary>
        [Key(5)]
        public Int64 Length { get; set; }

        /// <summary>
        /// 穴寸法上側公差。
        /// </summary>
        [Key(6)]
        public Int64 PlusTolerance { get; set; }

        /// <summary>
        /// 穴寸法下側公差。
        /// </summary>
        [Key(7)]
        public Int64 MinusTolerance { get; set; }

        /// <summary>
        /// スルーホール/バイア判定結果。
        /// </summary>
        [Key(8)]
        public Boolean Plated { get; set; }

        /// <summary>
        /// 矩形ドリルの角度。
        /// </summary>
        [Key(9)]
        public Int64 Angle { get; set; }

        /// <summary>
        /// 開始レイヤー。
        /// </summary>
        [Key(10)]
        public Int32 StartLayer { get; set; }

        /// <summary>
        /// 終端レイヤー。
        /// </summary>
        [Key(11)]
        public Int32 EndLayer { get; set; }
    }
}
