/*
 * Reads the connector's settings from UTF-8 INI-style files and from a plain list of column names,
 * and returns objects filled from the keys it recognizes. Two line scanners share the same parsing
 * rules. One gathers a section into a case-insensitive dictionary in which the last duplicate key
 * wins. The other keeps every key/value pair in file order, so that repeated keys can build lists.
 * Each public reader picks a scanner for its section, copies the known keys, and may strip
 * surrounding quotes. A missing file is not an error, and the reader returns an empty or
 * default-filled object instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.OBLConnector.Config;

namespace Renrano.OBLConnector.Config
{
    /// <summary>
    /// 外形図Obbligato連携ツールの
    /// ソフト設定ファイルおよびコロム設定ファイルを読み込む処理を提供するクラス。
    /// </summary>
    public class OBLConnectorSettingReader
    {
        /// <summary>User ID 設定 / キャド連携ツールの INI セクション名。</summary>
        private const string OBLConnectorSectionName         = "Renrano.3DCadConnectorLink";

        /// <summary>User ID 設定のキー名（Mail / User の配列で使用する）。</summary>
        private const string UserIdKeyMail        = "UserId";

        /// <summary>オブリガート設定のセクション名。</summary>
        private const string ObbligatoSectionName = "Obbligato";

        /// <summary>キャド連携設定のセクション名。</summary>
        private const string BatchSectionName     = "Batch";

        //--------------------------------------------------
        // ソフト INI 読み込み
        //--------------------------------------------------

        /// <summary>
        /// ソフト設定 INI ファイルを読み込み、<see cref="OBLConnectorConfig"/>
        /// インスタンスを返す。
        /// </summary>
        public OBLConnectorConfig ReadConnectorConfig(string iniFilePath)
        {
            var config = new OBLConnectorConfig();

            // When the file is absent, all three properties stay null. Values are taken as
            // written, so any surrounding quotes are kept.
            if (File.Exists(iniFilePath))
            {
                // Only the last occurrence of each key counts, and key lookup ignores case.
                var entries = ControlIniSetting(iniFilePath, ObbligatoSectionName);

                if (entries.ContainsKey("SoftPath"))
                    config.SoftPath = entries["SoftPath"];
                if (entries.ContainsKey("ColomunPath"))
                    config.ColomunPath = entries["ColomunPath"];
                if (entries.ContainsKey("SettingPath"))
                    config.SettingPath = entries["SettingPath"];
            }

            return config;
        }

        /// <summary>
        /// キャド連携ツールの INI から User 設定を読み取り、
        /// <see cref="UserIdMapping"/> のリストを返す（API が取得する PlmUserId 順に Mail と User を対応づける）。
        /// </summary>
        public List<UserIdMapping> ReadUserIdMappings(string settingFilePath)
        {
            var list = new List<UserIdMapping>();
            // A missing file gives an empty list rather than null, so callers can always enumerate
            // the result.
            if (!File.Exists(settingFilePath))
                return list;

            // The ordered scanner is needed here because Mail and User repeat, and a dictionary
            // would keep only the last of each.
            var pairs = ReadOrderedPairs(settingFilePath, OBLConnectorSectionName);
            // Mail values and User values are collected separately in file order, and the i-th
            // Mail is paired with the i-th User regardless of how the lines interleave.
            var mails = pairs
                .Where(kv => kv.Key.Equals("Mail", StringComparison.OrdinalIgnoreCase))
                .Select(kv => kv.Value)
                .ToList();
            var users = pairs
                .Where(kv => kv.Key.Equals("User", StringComparison.OrdinalIgnoreCase))
                .Select(kv => kv.Value)
                .ToList();

            // Entries left without a partner are dropped. For example, Mail=a, Mail=b, User=x
            // gives n = 1 and a single mapping a/x.
            int n = Math.Min(mails.Count, users.Count);
            for (int i = 0; i < n; i++)
            {
                var m = new UserIdMapping { Mail = mails[i], User = users[i] };
                // An empty Mail or User drops the pair without shifting later indexes, so later
                // pairs keep their alignment.
                if (m.IsValid)
                    list.Add(m);
            }

            return list;
        }

        //--------------------------------------------------
        // オブリガート設定 INI 読み込み
        //--------------------------------------------------

        /// <summary>
        /// オブリガート設定 INI ファイルを読み込み、<see cref="ObbligatoSettings"/> の
        /// インスタンスを返す。キーが未定義の場合は設定カラム仕様書のデフォルト値で補完する。
        /// </summary>
        public ObbligatoSettings ReadObbligatoSettings(string settingFilePath)
        {
            var settings = new ObbligatoSettings();

            if (File.Exists(settingFilePath))
            {
                // Pairs are read in file order, so list keys such as BomNames accumulate in the
                // order they appear in the file.
                var pairs = ReadOrderedPairs(settingFilePath, ObbligatoSectionName);
                foreach (var pair in pairs)
                {
                    var key = pair.Key;
                    // Quotes are stripped before the value is stored, so "電源BOM-T" and 電源BOM-T
                    // give the same entry.
                    var value = UnwrapDoubleQuotedValue(pair.Value);
                    // Key matching in this switch is case-sensitive and exact, and keys not listed
                    // here are ignored. For list keys each occurrence appends, while for
                    // single-value keys the last occurrence wins.
                    switch (key)
                    {
                        case "SchematicsNames":   settings.SchematicsNames.Add(value);               break;
                        case "BomNames":          settings.BomNames.Add(value);                      break;
                        case "BoardSheetNames":   settings.BoardSheetNames.Add(value);               break;
                        case "TopAssyNames":      settings.TopAssyNames.Add(value);                  break;
                        case "ConfigTableNames":  settings.ConfigurationTableNames.Add(value);       break;
                        case "HinbanName":        settings.HinbanName = value;                       break;
                        case "DocumentNumberName":     settings.DocumentNumberName     = value;  break;
                        case "DocumentNumberFormat":   settings.DocumentNumberFormat   = value;  break;
                        case "DrawingDocumentName":    settings.DrawingDocumentName    = value;  break;
                        case "RevisionName":           settings.RevisionName           = value;  break;
                        case "SystemRevisionName":     settings.SystemRevisionName     = value;  break;
                        case "ElectricPartSystemRevisionName": settings.ElectricPartSystemRevisionName = value; break;
                        case "ElectricPartModelNumber":settings.ElectricPartModelNumber = value; break;
                        case "ElectricPartKatasikiName":settings.ElectricPartKatasikiName = value; break;
                        case "CadConnectorLinkSoftSettingIniPath": settings.CadConnectorLinkSoftSettingIniPath = value; break;
                        case "HiddenAttributes":       settings.HiddenAttributes.Add(value);   break;
                        case "ElectricPartKeyAttribute": settings.ElectricPartKeyAttributes.Add(value); break;
                        case "EtcDrawingName":         settings.EtcDrawingNames.Add(value);        break;
                    }
                }
            }

            // Defaults run even when the file is missing. Any list given at least one entry in the
            // file keeps only the file's entries and takes none of the defaults.
            settings.ApplyDefaults();
            return settings;
        }

        //--------------------------------------------------
        // キャド設定 INI 読み込み
        //--------------------------------------------------

        /// <summary>
        /// キャド連携設定 INI ファイルから <c>[Batch]</c> セクションを読み込み、
        /// <see cref="BatchSettings"/> のインスタンスを返す。
        /// 値の前後の <c>"</c> は <see cref="UnwrapDoubleQuotedValue"/> で除去する。
        /// </summary>
        public BatchSettings ReadBatchSettings(string settingFilePath)
        {
            var settings = new BatchSettings();

            // A missing file returns an object whose paths are all null.
            if (!File.Exists(settingFilePath))
                return settings;

            // Each key is looked up through the case-insensitive dictionary, so
            // TopAssy_settingFile and topassy_settingfile are read the same way.
            var entries = ControlIniSetting(settingFilePath, BatchSectionName);

            if (entries.ContainsKey("TopAssy_settingFile"))
                settings.TopAssySettingFile = UnwrapDoubleQuotedValue(entries["TopAssy_settingFile"]);
            if (entries.ContainsKey("Bom_settingFile"))
                settings.BomSettingFile = UnwrapDoubleQuotedValue(entries["Bom_settingFile"]);
            if (entries.ContainsKey("BoardSheet_settingFile"))
                settings.BoardSheetSettingFile = UnwrapDoubleQuotedValue(entries["BoardSheet_settingFile"]);
            if (entries.ContainsKey("Schematics_settingFile"))
                settings.SchematicsSettingFile = UnwrapDoubleQuotedValue(entries["Schematics_settingFile"]);

            return settings;
        }

        //--------------------------------------------------
        // コロム定義ファイル読み込み
        //--------------------------------------------------

        /// <summary>
        /// コロム設定 txt ファイルを UTF-8 で読み込み、
        /// BOMコロム定義名のリストを返す。
        /// </summary>
        public List<string> ReadColumnDefinitions(string colomunFilePath)
        {
            var names = new List<string>();

            // A missing file gives an empty list.
            if (File.Exists(colomunFilePath))
            {
                foreach (var line in File.ReadAllLines(colomunFilePath, Encoding.UTF8))
                {
                    // Each line is trimmed and blank lines are skipped. Duplicates and file order
                    // are kept. No comment syntax is recognized, so a line starting with ; is kept
                    // as a name.
                    var trimmed = line.Trim();
                    if (!string.IsNullOrEmpty(trimmed))
                        names.Add(trimmed);
                }
            }

            return names;
        }

        //--------------------------------------------------
        // 内部ヘルパー
        //--------------------------------------------------

        /// <summary>
        /// 指定 ini ファイルから、指定セクションのキーと値を読み込む。
        /// 大文字小文字を区別しないキー比較を行う。
        /// </summary>
        private Dictionary<string, string> ControlIniSetting(string iniFilePath, string sectionName)
        {
            // The case-insensitive comparer makes both the later lookups and the overwrites on
            // duplicate keys ignore case.
            var dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Lines before the first section header are never read, because this flag starts
            // false.
            bool inTargetSection = false;

            foreach (var rawLine in File.ReadAllLines(iniFilePath, Encoding.UTF8))
            {
                var line = rawLine.Trim();

                // セクションヘッダー
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Any header switches the flag, so reading stops at the next section. A
                    // section that appears again later is read again and merged into the same
                    // dictionary.
                    inTargetSection = line.Equals($"[{sectionName}]", StringComparison.OrdinalIgnoreCase);
                    continue;
                }

                // Blank lines and lines starting with ; are skipped, but only after the header
                // check, so a header is never treated as a comment.
                if (!inTargetSection || string.IsNullOrEmpty(line) || line.StartsWith(";"))
                    continue;

                int eq = line.IndexOf('=');
                // A line with no = gives -1 and one that starts with = gives 0, and both are
                // skipped, so every key is non-empty.
                if (eq <= 0) continue;

                // The line is split at the first =, so a value may itself contain =. For example,
                // A=b=c gives the key A and the value b=c.
                string key   = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                // The indexer assignment overwrites an earlier value instead of throwing on a
                // duplicate key.
                dict[key]    = value;
            }

            return dict;
        }

        /// <summary>
        /// [セクション] 内の行を、ファイル記載順に key/value のリストで返す。
        /// （Dictionary はキーが重複するため、複数行にわたる配列定義では順序付きリストを使用する）
        /// </summary>
        private List<KeyValuePair<string, string>> ReadOrderedPairs(string iniFilePath, string sectionName)
        {
            // This scanner uses the same header, comment and split rules as ControlIniSetting, but
            // it appends every pair, so duplicates remain and key case is kept as written.
            var list = new List<KeyValuePair<string, string>>();
            bool inTargetSection = false;

            foreach (var rawLine in File.ReadAllLines(iniFilePath, Encoding.UTF8))
            {
                var line = rawLine.Trim();

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inTargetSection = line.Equals($"[{sectionName}]", StringComparison.OrdinalIgnoreCase);
                    continue;
                }

                if (!inTargetSection || string.IsNullOrEmpty(line) || line.StartsWith(";"))
                    continue;

                int eq = line.IndexOf('=');
                if (eq <= 0) continue;

                string key   = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                // Keys keep their original case, so callers decide for themselves whether to
                // compare with or without case.
                list.Add(new KeyValuePair<string, string>(key, value));
            }

            return list;
        }

        /// <summary>
        /// 値の前後が <c>"</c> で囲まれている場合に除去する。
        /// </summary>
        private string UnwrapDoubleQuotedValue(string value)
        {
            // A null or empty value is returned unchanged.
            if (string.IsNullOrEmpty(value)) return value;

            bool hasLeading  = value.StartsWith("\"");
            bool hasTrailing = value.EndsWith("\"");

            // Only one outer pair of quotes is removed. "\"abc\"" becomes abc and "\"\"" becomes
            // an empty string. A lone " starts and ends with a quote but has length 1, so it is
            // returned as is.
            if (hasLeading && hasTrailing && value.Length >= 2)
                return value.Substring(1, value.Length - 2);

            return value;
        }
    }
}
