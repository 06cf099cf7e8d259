/*
 * Stores PCB STEP export settings as a schema registered at version 1 and derived from
 * ExportSettingDetailBase. The keys in this class start at 1 and fix each field's serialized
 * position, so they must stay unchanged.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// PCB基板ファイル出力モーダル情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbStep, 1)]
    public class MessagePackSerializeSchemaExportPcbStepOption : ExportSettingDetailBase
    {
        /// <summary>
        /// 基板厚の取得または設定を行います。
        /// </summary>
        [Key(1)]
        public long BoardHeight { get; set; }
        /// <summary>
        /// 部品ライブラリファイルに出力
        /// 取得または設定を行います。
        /// </summary>
        [Key(2)]
        public bool ExportLib { get; set; }
        /// <summary>
        /// 2Dドリル穴ファイルに出力
        /// 取得または設定を行います。
        /// </summary>
        [Key(3)]
        public bool ExportDrill { get; set; }
        /// <summary>
        /// Via export flag, written at key 4.
        /// </summary>
        [Key(4)]
        public bool ExportVia { get; set; }
        /// <summary>
        /// Library height limit, stored as a whole number.
        /// </summary>
        [Key(5)]
        public long LimitLibHeight { get; set; }
        /// <summary>
        /// Drill size limit, stored as a whole number.
        /// </summary>
        [Key(6)]
        public long LimitDrillSize { get; set; }
    }
}
