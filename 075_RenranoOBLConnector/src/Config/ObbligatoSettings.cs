/*
 * Holds the values read from the Obbligato section: lists of document type and attribute names,
 * single attribute paths and a pattern for document numbers. The lists are created in the
 * constructor and have private setters, so callers fill them with Add but cannot replace them.
 * After reading, ApplyDefaults fills empty name lists and unset paths with fixed values.
 * ExtractDocumentNumber then applies DocumentNumberFormat to a file name.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Renrano.OBLConnector.Config
{
    /// <summary>
    /// オブリガート設定 INI ファイル（Obbligato セクション）から読み込んだ設定値を保持するクラス。
    /// </summary>
    public class ObbligatoSettings
    {
        //--------------------------------------------------
        // ドキュメント種別名リスト
        //--------------------------------------------------

        /// <summary>回路図キャビネットドキュメント名リスト（<c>SchematicsNames</c>）。</summary>
        public List<string> SchematicsNames { get; private set; }

        /// <summary>BOMドキュメント名リスト（<c>BomNames</c>）。</summary>
        public List<string> BomNames { get; private set; }

        /// <summary>基板シートドキュメント名リスト（<c>BoardSheetNames</c>）。</summary>
        public List<string> BoardSheetNames { get; private set; }

        /// <summary>最上位アッシードキュメント名リスト（<c>TopAssyNames</c>）。</summary>
        public List<string> TopAssyNames { get; private set; }

        /// <summary>コンフィグ表ドキュメント名リスト（<c>ConfigTableNames</c>）。</summary>
        public List<string> ConfigurationTableNames { get; private set; }

        //--------------------------------------------------
        // 属性名設定リスト
        //--------------------------------------------------

        /// <summary>非表示属性名リスト（<c>HiddenAttributes</c>）。</summary>
        public List<string> HiddenAttributes { get; private set; }

        /// <summary>電気部品キー属性名リスト（<c>ElectricPartKeyAttributes</c>）。</summary>
        public List<string> ElectricPartKeyAttributes { get; private set; }

        /// <summary>その他ドキュメント種別名リスト（<c>EtcDrawingNames</c>）。</summary>
        public List<string> EtcDrawingNames { get; private set; }

        //--------------------------------------------------
        // 属性名指定値
        //--------------------------------------------------

        /// <summary>品番属性パス（<c>HinbanName</c>）。</summary>
        public string HinbanName { get; set; }

        /// <summary>文書番号属性パス（<c>DocumentNumberName</c>）。</summary>
        public string DocumentNumberName { get; set; }

        /// <summary>文書番号抽出正規表現（<c>DocumentNumberFormat</c>）。</summary>
        public string DocumentNumberFormat { get; set; }

        /// <summary>図面番号属性パス（<c>DrawingDocumentName</c>）。</summary>
        public string DrawingDocumentName { get; set; }

        /// <summary>版属性パス（<c>RevisionName</c>）。</summary>
        public string RevisionName { get; set; }

        /// <summary>作番版属性パス（<c>SystemRevisionName</c>、設計書のみ）。</summary>
        public string SystemRevisionName { get; set; }

        /// <summary>基板シート専用の作番版属性パス（<c>ElectricPartSystemRevisionName</c>）。</summary>
        public string ElectricPartSystemRevisionName { get; set; }

        /// <summary>型番属性のスペース区切りパス（<c>ElectricPartModelNumber</c>）。</summary>
        public string ElectricPartModelNumber { get; set; }

        /// <summary>型式属性のスペース区切りパス（<c>ElectricPartKatasikiName</c>）。</summary>
        public string ElectricPartKatasikiName { get; set; }

        /// <summary>キャド_Appソフト設定ファイル（INIパス）（<c>CadConnectorLinkSoftSettingIniPath</c>）。</summary>
        public string CadConnectorLinkSoftSettingIniPath { get; set; }

        //--------------------------------------------------
        // 構築
        //--------------------------------------------------

        /// <summary>
        /// <see cref="ObbligatoSettings"/> の新しいインスタンスを初期化する。
        /// </summary>
        public ObbligatoSettings()
        {
            // Every list is created here so that the reader can call Add straight away and
            // ApplyDefaults can test Count without null checks.
            SchematicsNames = new List<string>();
            BomNames = new List<string>();
            BoardSheetNames = new List<string>();
            TopAssyNames = new List<string>();
            ConfigurationTableNames = new List<string>();
            HiddenAttributes = new List<string>();
            ElectricPartKeyAttributes = new List<string>();
            EtcDrawingNames = new List<string>();
        }

        //--------------------------------------------------
        // 文書番号抽出
        //--------------------------------------------------

        /// <summary>
        /// <see cref="DocumentNumberFormat"/> の正規表現を使用して
        /// 添付ファイル名から文書番号を抽出する。
        /// </summary>
        public string ExtractDocumentNumber(string rawValue)
        {
            // A null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(rawValue)) return rawValue;
            // When no pattern is set, the whole input counts as the document number.
            if (string.IsNullOrEmpty(DocumentNumberFormat)) return rawValue;

            try
            {
                // The pattern comes from the settings file and is used as written, with no
                // anchoring added.
                Match m = Regex.Match(rawValue, DocumentNumberFormat);
                // A pattern that finds no match gives an empty string, not the input. This differs
                // from the missing-pattern and invalid-pattern cases.
                if (!m.Success) return string.Empty;
                // キャプチャグループが存在する場合はグループ1を、
                // なければマッチ全体を返す。
                return m.Groups.Count > 1 ? m.Groups[1].Value : m.Value;
            }
            catch (ArgumentException)
            {
                // 不正な正規表現の場合は元の値をそのまま返す。
                return rawValue;
            }
        }

        /// <summary>
        /// 省略許容キー（<c>【パスを参照】表示属性名リスト</c>節を除く）が未設定の場合に設定カラム仕様書のデフォルト値を適用する。
        /// </summary>
        public void ApplyDefaults()
        {
            // A list is filled only while it is empty, so any entry from the file replaces the
            // whole default set. Calling this twice changes nothing further.
            if (SchematicsNames.Count == 0) { SchematicsNames.Add("回路図（キャビ図）"); SchematicsNames.Add("回路図（キャビ図）裏面"); }
            if (BomNames.Count == 0)      { BomNames.Add("電源BOM-T"); BomNames.Add("電源BOM-T 裏面"); }
            // HiddenAttributes, ElectricPartKeyAttributes and EtcDrawingNames get no defaults and
            // may stay empty.
            if (BoardSheetNames.Count == 0) BoardSheetNames.Add("基板シート");
            if (TopAssyNames.Count == 0)  TopAssyNames.Add("最上位アッシー_PKG");
            if (ConfigurationTableNames.Count == 0) ConfigurationTableNames.Add("電気コンフィグ表");

            // Only these five paths get defaults, and a value that is null or empty is treated as
            // unset. DocumentNumberFormat, the ElectricPart values and
            // CadConnectorLinkSoftSettingIniPath stay as read, and may stay null.
            if (string.IsNullOrEmpty(HinbanName))           HinbanName            = "Header/プロパティ(表面)/品番プロパティ";
            if (string.IsNullOrEmpty(DocumentNumberName))   DocumentNumberName    = "Header/プロパティ(属性+添付ファイル)/プロパティ(属性blank)/図面番号プロパティ";
            if (string.IsNullOrEmpty(DrawingDocumentName))  DrawingDocumentName   = "Header/プロパティ(属性+添付ファイル)/Renranoリンクプロパティ(図面専用)/図面名称プロパティ";
            if (string.IsNullOrEmpty(RevisionName))         RevisionName          = "Header/プロパティ(属性+添付ファイル)/プロパティ(属性blank)/版プロパティ";
            if (string.IsNullOrEmpty(SystemRevisionName))   SystemRevisionName    = "Header/プロパティ(属性+添付ファイル)/プロパティ(属性blank)/作番版プロパティ";
        }
    }
}
