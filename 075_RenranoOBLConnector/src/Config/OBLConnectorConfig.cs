namespace Renrano.OBLConnector.Config
{
    /// <summary>
    /// OBLConnector 상대 경로 설정
    /// </summary>
    public class OBLConnectorConfig
    {
        public string SoftPath { get; set; }
        public string ColomunPath { get; set; }
        public string SettingPath { get; set; }

        /// <summary>
        /// 설정이 유효한지 확인
        /// </summary>
        public bool IsValid =>
            !string.IsNullOrEmpty(SoftPath) &&
            !string.IsNullOrEmpty(ColomunPath) &&
            !string.IsNullOrEmpty(SettingPath);
    }
}
