/*
 * Reads a cfg template file into lines, pairs each @PL@ or @INFO@ marker with the line after it,
 * and turns every resulting entry into one CSiFormatEntity subclass chosen by its first line.
 * MakeIntermediateData is the public entry point: it reads the file fully, then runs the lazy
 * pairing and mapping into an array, so parts-list and sheet-info entities are built at that
 * moment. The nested classes carry the settings those entities need: library and grouping flags
 * for parts lists, and per-sheet and project design data for sheet info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using Renrano.Data.Commands;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.IO;
using Renrano.Utility.Extension;

namespace Renrano.Command.Helper
{
    /// <summary>
    /// Holds the cfg path, the export path and the two parameter sets given at construction; each
    /// MakeIntermediateData call reads the file again.
    /// </summary>
    public class ReadcfgFileCommand
	{
        private string setting_path;
        private string export_path;
        private PartListParameter part_list_parameter;
        private SheetInfoParameter sheet_info_parameter;


        /// <summary>
        /// ReadcfgFileCommandクラスのコンストラクタ
        /// </summary>
        /// <param name="setting_path">cfgファイルの絶対パス</param>
        /// <param name="export_path">出力file名（絶対パス）</param>
        /// <param name="part_list_parameter">出力するパーツリストの設定値（ライブラリ）を取得するためのデータ</param>
        /// <param name="sheet_info_parameter">Frameにある設計情報を取得するためのデータ</param>
        public ReadcfgFileCommand(string setting_path, string export_path, PartListParameter part_list_parameter, SheetInfoParameter sheet_info_parameter)
        {
            this.setting_path = setting_path;
            this.export_path = export_path;
            this.part_list_parameter = part_list_parameter;
            this.sheet_info_parameter = sheet_info_parameter;
        }

        /// <summary>
        /// csi形式に出力するためのデータクラスを返却する
        /// </summary>
        /// <returns>csi形式に出力するためのデータクラスの配列</returns>
        public CSiFormatEntity[] MakeIntermediateData()
        {
            var setting_array = Read(this.setting_path).ToArray();

            // ToArray forces the lazy pairing and mapping, so PartsListData and the other entities
            // are all constructed before this returns.
            return GetCSiFormatEntity(setting_array).ToArray();
        }

        /// <summary>
        /// cfgファイルの行ごとのデータを、見出し・本文・読み込んだままのデータに分けて返します。
        /// </summary>
        /// <param name="setting_array">cfgファイルの行ごとのデータ</param>
        /// <returns>見出し・本文・読み込んだままのデータ</returns>
        private IEnumerable<(string head, string body, string raw_data)> Read(string[] setting_array)
        {
            // head carries a marker line into the next iteration so that the following line can be
            // yielded under it.
            var head = string.Empty;
            var is_next_body = false;

            foreach (var raw_data in setting_array)
            {
                // Lines from the file reader end in \n except the last; the \n is dropped for
                // matching, but raw_data keeps it.
                var line = raw_data.Replace("\n", "");
                // Second line of a @PL@ or @INFO@ pair: it is yielded as the body under the
                // marker, e.g. @PL@ followed by [(Part] gives head @PL@, body [(Part] and raw data
                // [(Part] with its \n.
                if (is_next_body)
                {
                    is_next_body = false;
                    yield return (head, line, raw_data);
                    continue;
                }

                head = line;
                // The marker line itself is never yielded, so a marker on the last line produces
                // nothing; only exact text counts, so a marker with trailing spaces is treated as
                // an ordinary line.
                if (line == "@PL@" || line == "@INFO@")
                {
                    is_next_body = true;
                    continue;
                }

                // Every other line becomes its own entry with an empty body.
                yield return (head, string.Empty, raw_data);
            }
        }

        /// <summary>
        /// cfgファイルの行ごとのデータをすべて返します。
        /// </summary>
        /// <param name="setting_path">cfgファイルの絶対パス</param>
        /// <returns>cfgファイルの行ごとのデータ</returns>
        private string[] Read(string setting_path)
        {
            // When IsEmpty reports the path as empty, no file is opened and null is returned.
            if (setting_path.IsEmpty())
            {
                return null;
            }

            byte[] reader_bytes;
            using (FileStream fs = new FileStream(setting_path, FileMode.Open, FileAccess.Read))
            {
                // The whole file is read with one Read call into a buffer sized to the stream
                // length.
                reader_bytes = new byte[fs.Length];
                fs.Read(reader_bytes, 0, reader_bytes.Length);

                // An empty file is reported as FileNotFoundException, not as zero lines.
                if (0 == reader_bytes.Length)
                {
                    throw new FileNotFoundException();
                }
            }

            // Encoding is detected on the bytes before any BOM is removed.
            var encoding = BigTextHelper.get_encoding(reader_bytes);
            // The UTF-8 BOM is dropped only when more than three bytes exist, so a file holding
            // just the BOM keeps it.
            if (3 < reader_bytes.Count()
                && reader_bytes[0] == 0xef
                && reader_bytes[1] == 0xbb
                && reader_bytes[2] == 0xbf)
            {
                reader_bytes = reader_bytes.Skip(3).ToArray();
            }

            // Any detected encoding other than ASCII, UTF-8 or shift_jis stops the read with an
            // IOException carrying the export error message.
            if (!encoding.EqualsAny(Encoding.ASCII, Encoding.UTF8, Encoding.GetEncoding("shift_jis")))
            {
                throw new System.IO.IOException(Renrano_.Message(System.LM.Message.Mes_ExportError));
            }

            // CRLF and lone CR are turned into LF before splitting, so all three line-break styles
            // give the same lines.
            var read_lines = encoding.GetString(reader_bytes).Replace("\r\n", "\n").Replace("\r", "\n").Split('\n').ToArray();
            if (1 < read_lines.Length)
            {
                // Puts \n back on every line but the last so that raw_data can reproduce line
                // breaks; e.g. A\r\nB\r\n splits to A, B and an empty string, and becomes A\n, B\n
                // and an empty last line.
                read_lines = read_lines.Take(read_lines.Length - 1).Select(x => x + "\n").Concat(new[] { read_lines.Last() }).ToArray();
            }

            return read_lines;
        }

        /// <summary>
        /// csi形式に出力するためのデータクラスを返却する
        /// </summary>
        /// <param name="setting_array">cfgファイルの行ごとのデータ</param>
        /// <returns>csi形式に出力するためのデータクラスのコレクション</returns>
        private IEnumerable<CSiFormatEntity> GetCSiFormatEntity(string[] setting_array)
        {
            foreach (var line in Read(setting_array))
            {
                // Dispatch is on the exact head text; for @PL@ and @INFO@, the paired body line is
                // passed to the entity along with the head.
                switch (line.head)
                {
                    case "@HEADER@":
                        yield return new HeaderData(line.head);
                        break;
                    case "@ERR@":
                        yield return new ErrorListData(line.head);
                        break;
                    case "@WARN@":
                        yield return new WarningListData(line.head);
                        break;
                    case "@HEADMSG@":
                        yield return new HeaderStringData(line.head);
                        break;
                    case "@FN@":
                        // Writes the export path, not the cfg path.
                        yield return new FileNameData(line.head, this.export_path);
                        break;
                    case "@DT@":
                        yield return new DateTimeData(line.head);
                        break;
                    case "@PL@":
                        yield return new PartsListData(line.head, line.body, this.part_list_parameter);
                        break;
                    case "@INFO@":
                        yield return new SheetInfoData(line.head, line.body, sheet_info_parameter);
                        break;
                    default:
                        // Unmatched lines containing $ anywhere become CommentData.
                        if (line.head.Contains("$"))
                        {
                            yield return new CommentData(line.head);
                        }
                        else
                        {
                            // Everything else keeps its raw text with the trailing \n; the empty
                            // last element from the file reader arrives here with empty text.
                            yield return new NonReservedData(line.raw_data ?? "");
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// CSV⇒cfg⇒csi変換コマンドで使用するパーツリストで使用する設定値（ライブラリ）を保持するクラスです
        /// </summary>
        public class PartListParameter
        {
            /// <summary>
            /// ライブラリを取得します
            /// </summary>
            public IEnumerable<IBomAttributeReader> Libraries { get; private set; }
            /// <summary>
            /// nomo部品を出力するかを取得します
            /// </summary>
            public bool IsExportNoMount { get; private set; }
            /// <summary>
            /// 同じ属性をもつ部品をまとめるかを取得します
            /// </summary>
            public bool IsGroupingSameAttribute { get; private set; }
            /// <summary>
            /// NoMountの部品を集計しない場合NoMountの部品数をカウントしない
            /// </summary>
            public bool IsCountNoMountParts { get; private set; }
            public PartListParameter(IEnumerable<IBomAttributeReader> libraries, bool is_export_nomount, bool is_grouping_same_attribute, bool is_count_no_mount_parts)
            {
                this.Libraries = libraries;
                this.IsExportNoMount = is_export_nomount;
                this.IsGroupingSameAttribute = is_grouping_same_attribute;
                this.IsCountNoMountParts = is_count_no_mount_parts;
            }
        }

        /// <summary>
        /// CSV⇒cfg⇒csi変換コマンドで使用するFrameを使用している設計情報を保持するクラス
        /// </summary>
        public class PcbFrameAttributeReader : IFrameAttributeReader
        {
            /// <summary>
            /// IFrameAttributeReaderインスタンスを初期化する
            /// </summary>
            /// <param name="sheet_name">シート名を取得するクラス</param>
            /// <param name="sheet_date">シートの日付を取得するクラス</param>
            /// <param name="project_name">プロジェクト名を取得するクラス</param>
            public PcbFrameAttributeReader(ISheetName sheet_name, ISheetDate sheet_date, IGetableProjectName project_name)
            {
                this.sheet_name = sheet_name;
                this.sheet_Date = sheet_date;
                this.project_name = project_name;
            }
            private ISheetName sheet_name;
            private ISheetDate sheet_Date;
            private IGetableProjectName project_name;

            /// <summary>
            ///  このデータは使用されていません
            /// </summary>
            /// <returns></returns>
            public string GetDirectoryAndSheetName()
            {
                // Returns the same sheet name as GetFrameSheetName.
                return this.sheet_name.GetSheetName();
            }

            /// <summary>
            /// シート名を返却する
            /// </summary>
            /// <returns>シート名</returns>
            public string GetFrameSheetName()
            {
                return this.sheet_name.GetSheetName();
            }

            /// <summary>
            /// このデータは使用されていません
            /// </summary>
            /// <returns></returns>
            public string GetMaxSheetNumber()
            {
                // Returns a fixed value; among these readers, only the sheet-name and project-name
                // methods use the constructor arguments.
                return "0";
            }

            /// <summary>
            /// このデータは使用されていません
            /// </summary>
            /// <returns></returns>
            public string GetPaperSize()
            {
                return "A4";
            }

            /// <summary>
            /// このデータは使用されていません
            /// </summary>
            /// <returns></returns>
            public string GetPrintDate()
            {
                return "0000年00月00日";
            }

            /// <summary>
            /// このデータは使用されていません
            /// </summary>
            /// <returns></returns>
            public string GetProjectName()
            {
                // Delegates to the project name source given at construction.
                return this.project_name.GetProjectName();
            }

            /// <summary>
            /// このデータは使用されていません
            /// </summary>
            /// <returns></returns>
            public string GetSheetNumber()
            {
                return "0";
            }

            /// <summary>
            /// このデータは使用されていません
            /// </summary>
            /// <returns></returns>
            public string GetUpdateDate()
            {
                return "0000年00月00日";
            }

            /// <summary>
            /// このデータは使用されていません
            /// </summary>
            /// <returns></returns>
            public string GetUserAttribute(string attribute_name)
            {
                // Returns 0 whatever attribute_name is given.
                return "0";
            }
        }

        /// <summary>
        /// CSV⇒cfg⇒csi変換コマンドで使用するシートごとの設計情報を保持するクラス
        /// </summary>
        public class SheetInfoParameterForEachSheet
        {
            /// <summary>
            /// Frame設計情報を返却します
            /// </summary>
            public IFrameAttributeReader Frame { get; private set; }
            /// <summary>
            /// シート名を取得します
            /// </summary>
            public ISheetName SheetName { get; private set; }
            /// <summary>
            /// シート日付を取得します
            /// </summary>
            public ISheetDate SheetDate { get; private set; }

            public SheetInfoParameterForEachSheet(IFrameAttributeReader frame, ISheetName sheet_name, ISheetDate sheet_date)
            {
                this.Frame = frame;
                this.SheetName = sheet_name;
                this.SheetDate = sheet_date;
            }
        }

        /// <summary>
        /// CSV⇒cfg⇒csi変換コマンドで使用するFrameを使用している設計情報を保持するクラスの集合
        /// </summary>
        public class SheetInfoParameter
        {
            /// <summary>
            /// 引数のシートを返却します
            /// </summary>
            public SheetInfoParameterForEachSheet[] SheetParameters { get; private set; }
            /// <summary>
            /// プロジェクト名を返却します
            /// </summary>
            public IGetableProjectName ProjectName { get; private set; }
            /// <summary>
            /// ログイン中のユーザを返却します
            /// </summary>
            public string LoginUserName { get; private set; }

            public SheetInfoParameter(IEnumerable<SheetInfoParameterForEachSheet> sheet_parameters, IGetableProjectName project_name, string login_user_name)
            {
                // The sequence is enumerated once and copied into an array, so later changes to
                // the source are not seen.
                this.SheetParameters = sheet_parameters.ToArray();
                this.ProjectName = project_name;
                this.LoginUserName = login_user_name;
            }
        }
    }
}
