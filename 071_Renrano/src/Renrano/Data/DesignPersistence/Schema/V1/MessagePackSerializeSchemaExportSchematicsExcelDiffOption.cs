using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 回路図Excel差分出力モーダル情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchExcelDiff, 1)] //フォーマッターにバージョンを登録
    public class MessagePackSerializeSchemaExportSchematicsExcelDiffOption : ExportSettingDetailBase
    {
        /// <summary>
        /// エクセル差分出力の専用設定
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportSchematicsExcelDiffSetting ExcelDiffSetting { get; set; }
        /// <summary>
        /// 共通設定
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get; set; }
    }
}
