/*
 * Holds four per-batch setting file names as plain settable strings, with no defaults or checks
 * applied.
 */
namespace Renrano.OBLConnector.Config
{
    /// <summary>
    /// Renrano.OBLConnector - 배치별 설정 섹션
    /// </summary>
    public class BatchSettings
    {
        public string TopAssySettingFile { get; set; }
        public string BomSettingFile { get; set; }
        public string BoardSheetSettingFile { get; set; }
        public string SchematicsSettingFile { get; set; }
    }
}
