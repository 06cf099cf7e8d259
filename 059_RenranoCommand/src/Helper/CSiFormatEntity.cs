/*
 * Turns one cfg entry into the text written out for it: the base type returns the read line
 * unchanged, and each subclass overrides ToString with its own text. HeaderData, FileNameData and
 * DateTimeData build their text on each ToString call. PartsListData builds its whole table in the
 * constructor, and its ToString only appends a closing token. Rows and cells are marked with the
 * @CRLF@ and @CSIBL@ tokens rather than real breaks, except that FileNameData ends with \r\n.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.IO;
using Renrano.Data.Commands;
using System.Text.RegularExpressions;

namespace Renrano.Command.Helper
{
    /// <summary>
    /// csiファイルに出力するクラスのルートです。
    /// </summary>
    public class CSiFormatEntity
    {
        /// <summary>
        /// Line as read from the cfg file; the subclasses here pass it on, but their ToString
        /// ignores it.
        /// </summary>
        private string read_data;

        /// <summary>
        /// CSiFormatEntityインスタンスを初期化する
        /// </summary>
        /// <param name="read_data">cfgファイルから読み込んだデータ／データなしでも可</param>
        public CSiFormatEntity(string read_data)
        {
            this.read_data = read_data;
        }

        /// <summary>
        /// CSiFormatEntityの要素を出力用の文章を返却します。
        /// </summary>
        /// <returns>CSiFormatEntityの要素を出力用の文章</returns>
        public override string ToString()
        {
            return this.read_data;
        }
    }

    /// <summary>
    /// 固定文字列(@HEADER@)を出力するためのクラス
    /// </summary>
    public class HeaderData : CSiFormatEntity
    {
        public HeaderData(string read_data) : base(read_data)
        {
        }

        /// <summary>
        /// 固定文字列(@HEADER@)を出力用の文章を返却します。
        /// </summary>
        /// <returns>固定文字列(@HEADER@)を出力用の文章</returns>
        public override string ToString()
        {
            // Emits doubled @ signs, unlike the @HEADER@ cfg marker that selects this class.
            return "@@HEADER@@";
        }
    }

    /// <summary>
    /// ファイル名を出力するためのクラス
    /// </summary>
    public class FileNameData : CSiFormatEntity
    {
        string path;

        public FileNameData(string read_data, string path) : base(read_data)
        {
            this.path = path;
        }

        /// <summary>
        /// ファイル名を出力用の文章を返却します。
        /// </summary>
        /// <returns>ファイル名を出力用の文章</returns>
        public override string ToString()
        {

            return this.path + "\r\n";
        }
    }

    /// <summary>
    /// 当日日時を出力するためのクラス
    /// </summary>
    public class DateTimeData : CSiFormatEntity
    {
        public DateTimeData(string read_data) : base(read_data)
        {
        }

        /// <summary>
        /// 当日日時を出力用の文章を返却します。
        /// </summary>
        /// <returns>当日日時を出力用の文章を出力用の文章</returns>
        public override string ToString()
        {
            // DateTime.Now is read and formatted with the current culture on each call, so two
            // calls can give different text.
            return string.Format("DATE,{0}@CRLF@", DateTime.Now);
        }
    }

    /// <summary>
    ///  パーツリストを出力するためのクラス
    /// </summary>
    public class PartsListData : CSiFormatEntity
    {
        string csi_format;

        /// <summary>
        /// PartsListDataコンストラクタ
        /// </summary>
        public PartsListData(string read_data, string next_line, ReadcfgFileCommand.PartListParameter part_list_parameter) : base(read_data)
        {
            // Matches each column separately: from "[" to the next "]", or from "#" to the next "#".
            var pattern = @"(\[[^\]]*\]|#[^#]*#)";
            // Matches only when everything between the opening [ or # and the closing ] or # is
            // word characters, e.g. [Maker] gives Maker, while [Maker name] does not match.
            var regex = new Regex(@"(?<=^[\[#])[\w]+(?=[\]#])");
            var headers = new List<(string name, string default_value)>();

            foreach (Match match in Regex.Matches(next_line, pattern).OfType<Match>())
            {
                // Brackets are stripped but # is kept, so each branch below looks for a marker
                // character anywhere in the column, and the first match in this order wins; e.g.
                // [(Part] becomes (Part and is stored as PartName with default Part.
                var read_value = match.Value.Replace("[", "").Replace("]", "");
                if (read_value.Contains("#"))
                {
                    headers.Add(("TypeName", read_value.Replace("#", "")));
                }
                else if (read_value.Contains("("))
                {
                    headers.Add(("PartName", read_value.Replace("(", "")));
                }
                else if (read_value.Contains("@"))
                {
                    headers.Add(("ReferenceName", read_value.Replace("@", "")));
                }
                else if (read_value.Contains("&"))
                {
                    headers.Add(("LibraryName", read_value.Replace("&", "")));
                }
                else if (read_value.Contains("+"))
                {
                    headers.Add(("ValueName", read_value.Replace("+", "")));
                }
                else if (read_value.Contains("."))
                {
                    headers.Add((string.Empty, read_value.Replace(".", "")));
                }
                else if (read_value.Contains("%"))
                {
                    headers.Add((string.Empty, read_value.Replace("%", "")));
                }
                else if (read_value.Contains("*"))
                {
                    headers.Add((DefinitionedAttribute.Quantity.ToString(), read_value.Replace("*", "")));
                }
                else if (regex.IsMatch(match.Value))
                {
                    // An unmarked all-word column uses the matched word as its attribute name; a
                    // column that matches no branch is left out of the output entirely.
                    headers.Add((regex.Match(match.Value).Value.Replace("^", "").Replace("~", ""), regex.Replace(read_value, "")));
                }
            }

            // The header names choose which attributes GroupingParts reads; IsCsiGroupingSeparate
            // is always on, and the other flags come from the caller's PartListParameter.
            var parts = new Renrano.Data.Commands.GroupingParts(part_list_parameter.Libraries, headers.Select(x => x.name)).Get(new GroupingPartOption
            {
                IsCsiGroupingSeparate = true,
                IsExportNoMount = part_list_parameter.IsExportNoMount,
                IsGroupingSameAttribute = part_list_parameter.IsGroupingSameAttribute,
                IsCountNoMount = part_list_parameter.IsCountNoMountParts
            });

            // Three blocks joined by @CRLF@: the defaults joined by @CSIBL@, a row of NUL runs
            // from GetComment, and one row per part in which every cell, the last included, is
            // followed by @CSIBL@. For defaults A and BB, the second row is one NUL, @CSIBL@, then
            // two NULs.
            csi_format += $"{string.Join($"@CSIBL@", headers.Select(x => x.default_value))}@CRLF@{string.Join("@CSIBL@", headers.Select(GetComment))}@CRLF@{string.Join("@CRLF@", parts.Select(x => string.Join("", headers.Select(y => x.GetAttribute(y.name, true) + "@CSIBL@"))))}";
        }

        private string TrimToChar(string text)
		{
            // Counts Shift_JIS (code page 932) bytes, so 部品A gives 5 and the result holds five NUL
            // characters.
            int byteCount = Encoding.GetEncoding(932).GetByteCount(text);

            string result = string.Empty;
            for (int i = 0; i < byteCount; i++)
            {
                result += "\0";
            }

            return result;
        }

        /// <summary>
        /// パーツリストを出力用の文章を返却します。
        /// </summary>
        /// <returns>パーツリストを出力用の文章</returns>
        public override string ToString()
        {
            // With no parts, the text already ends in @CRLF@ after the NUL row, so this leaves two
            // in a row.
            return this.csi_format + "@CRLF@";
        }

        /// <summary>
        /// コメント文字を作成します
        /// </summary>
        /// <returns>コメント文字数分の記号</returns>
        private string GetComment((string name, string comment) header)
        {
            return TrimToChar(header.comment);
        }
    }
}
