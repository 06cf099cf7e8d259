namespace Renrano.OBLConnector.Config
{
    /// <summary>
    /// キャド連携設定 INI ファイル（Batch セクション）から読み込んだ
    /// 各帳票種別の設定ファイルパスを保持するクラス。
    /// </summary>
    public class BatchSettings
    {
        /// <summary>トップアッシー（PKG）設定ファイルパス。</summary>
        public string TopAssySettingFile { get; set; }

        /// <summary>BOM（部品表）設定ファイルパス。</summary>
        public string BomSettingFile { get; set; }

        /// <summary>基板シートデータ設定ファイルパス。</summary>
        public string BoardSheetSettingFile { get; set; }

        /// <summary>回路図キャビネット設定ファイルパス</summary>
        public string SchematicsSettingFile { get; set; }

        /// <summary>
        /// 製品タイプ（例: 電磁ポンプ、フレックスA_シリーズ）。
        /// ini で指定してフレックスA_シリーズかそれ以外かを分ける。
        /// </summary>
        public string ProductType { get; set; }
    }
}
