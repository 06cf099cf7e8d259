/*
 * Holds three path strings read from the Obbligato section of the software INI file; a value stays
 * null when its key is absent.
 */
using System.Windows;

namespace Renrano.OBLConnector.Config
{
    public class OBLConnectorConfig
    {
        /// <summary>ソフトパス（<c>SoftPath</c>）。</summary>
        public string SoftPath { get; set; }

        /// <summary>BOMコロム定義ファイルパス（<c>ColomunPath</c>）。</summary>
        public string ColomunPath { get; set; }

        /// <summary>オブリガート設定ファイル（<c>SettingPath</c>）。</summary>
        public string SettingPath { get; set; }
    }
}
