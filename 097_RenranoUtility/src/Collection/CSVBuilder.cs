/*
 * Holds a table of string cells as a list of rows, built up cell by cell with Write and NewLine or
 * parsed from text or a file, and renders it back to delimited text. FS and LF are the field and
 * row separators used by ToCSV and ToCSVNotEscape, and the first character of FS is the delimiter
 * when parsing. Encoding is used only when exporting, because imports detect the file's encoding
 * themselves. Both import methods clear the table first and then start a new row for each input
 * line, so the row list is the one piece of state every method reads or replaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using Renrano.Utility.IO;


namespace Renrano.Utility.Collection
{
    public class CSVBuilder
    {


        /// <summary>
        /// Field separator placed between cells; only its first character is used when parsing.
        /// </summary>
        public string FS { get; set; }

        public string LF { get; set; }

        public Encoding Encoding { get; set; }


        /// <summary>
        /// Defaults give comma-separated cells, CRLF between rows and UTF-8 output.
        /// </summary>
        public CSVBuilder():
            this("," , "\r\n", Encoding.UTF8)
        {
        }

        public CSVBuilder(string filedSeparator , string lineFiledSeparator , string encording)
        {
            List = new List<List<string>>();
            // Turns separator text from configuration into real characters: backslash followed by
            // comma becomes a comma, and the four characters of \r\n become CR LF.
            FS = filedSeparator.Replace( "\\,", ",");
            LF = lineFiledSeparator.Replace( "\\r", "\r").Replace("\\n", "\n");

            // The name is matched case-insensitively: the three sjis spellings select code page
            // 932, "ascii" selects ASCII, and any other name falls back to UTF-8.
            switch ( encording.ToStringOrEmpty().ToLower())
            {
                case "sjis": Encoding = Encoding.GetEncoding(932); break;
                case "shift-jis": Encoding = Encoding.GetEncoding(932); break;
                case "shift_jis": Encoding = Encoding.GetEncoding(932); break;

                case "ascii": Encoding = Encoding.ASCII;break;
                default : Encoding = Encoding.UTF8;break;
            }

        }

        /// <summary>
        /// Does the same separator unescaping as the string overload but uses the given Encoding
        /// object as it is.
        /// </summary>
        public CSVBuilder( string filedSeparator , string lineFiledSeparator , Encoding encording)
        {
            List = new List<List<string>>();
            FS = filedSeparator.Replace( "\\,", ",");
            LF = lineFiledSeparator.Replace( "\\r", "\r").Replace("\\n", "\n");

            this.Encoding = encording;
        }

        /// <summary>
        /// リスト
        /// </summary>
        public List< List<string>> List { get; private set; }

        /// <summary>
        /// データを書き込みます
        /// </summary>
        public void Write(string value)
        {
            // Opens the first row on demand, so Write works on an empty builder; otherwise the
            // value goes onto the last row.
            if (List.Count == 0) NewLine();
            List[List.Count - 1].Add(value);
        }

        /// <summary>
        /// 改行します
        /// </summary>
        public void NewLine()
        {
            this.List.Add(new List<string>());
        }

        public void WriteLine(params string[] values)
        {
            foreach (string v in values)
            {
                this.Write(v);
            }
            // The row is closed by opening an empty one, so after WriteLine("a","b") the table is
            // [[a,b],[]] and ToCSV ends with a trailing row separator.
            this.NewLine();
        }

        public void WriteLine(IEnumerable<string> values)
        {
            foreach (string v in values)
            {
                this.Write(v);
            }
            this.NewLine();
        }

        /// <summary>
        /// ファイルに1行でも書き込まれていた場合改行する
        /// </summary>
        public void IfNewLine()
        {
            // Unlike NewLine, does nothing on an empty builder, which avoids a blank first row.
            if (this.List.Count > 0) this.NewLine();
        }

        /// <summary>
        /// ビルダー内容をすべて削除します
        /// </summary>
        public void Clear()
        {
            // Replaces the list instead of emptying it, so a reference taken earlier from List
            // keeps the old rows.
            List = new List<List<string>>();
        }

        /// <summary>
        /// CSV文字列を生成します
        /// </summary>
        public string ToCSV()
        {
            return ToCSVStr();
        }

        public string ToCSVNotEscape()
        {
            return ToCSVStr(false);
        }

        /// <summary>
        /// Separators go only between rows, never after the last one; with escaping off, rows
        /// [[a,b],[c]] and default settings give "a,b\r\nc". With escaping on, each cell passes
        /// through CommandAnalyzer.Escape first.
        /// </summary>
        string ToCSVStr(bool escape = true)
        {
            var result = new StringBuilder();
            for (var i = 0; i < List.Count; i++)
            {
                if (i > 0) result.Append(LF);
                if(escape)
                    result.Append(string.Join(FS.ToString(), List[i].Select(n => CommandAnalyzer.Escape(n)).ToArray()));
                else
                    result.Append(string.Join(FS.ToString(), List[i].ToArray()));
            }
            return result.ToString();
        }

        /// <summary>
        /// Uses the given field separator, but always puts "\r\n" between rows regardless of LF,
        /// and always escapes cells.
        /// </summary>
        public string ToCSV(string Separator)
        {
            var result = new System.Text.StringBuilder();

            for (var i = 0; i < List.Count; i++)
            {
                if (i > 0) result.Append("\r\n");
                result.Append(string.Join(Separator.ToString(), List[i].Select(n => CommandAnalyzer.Escape(n)).ToArray()));
            }

            return result.ToString();
        }

        /// <summary>
        /// ファイルにエクスポートします
        /// </summary>
        public bool ExportCSVFile(string path)
        {
            // Overwrites any existing file using the builder's Encoding; any failure is passed to
            // ExceptionTool and reported as false.
            try
            {
                using (var sw = new StreamWriter(path , false , this.Encoding))
                {
                    sw.Write(ToCSV());
                    sw.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
                return false;
            }
        }

        /// <summary>
        /// Same as ExportCSVFile, but the cells are written unescaped.
        /// </summary>
        public bool ExportCSVFileNotEscape(string path)
        {
            try
            {
                using (var sw = new StreamWriter(path, false, this.Encoding))
                {
                    sw.Write(ToCSVNotEscape());
                    sw.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
                return false;
            }
        }

        /// <summary>
        /// ファイルからインポートします
        /// </summary>
        public bool ImportCSVFile(string path, out Exception retEx)
        {
            // Existing rows are discarded even if the import then fails.
            this.Clear();

            try
            {
                byte[] bin = null;

                try
                {
                    // The whole file is read into memory only to detect its encoding; it is then
                    // reopened as text with that encoding.
                    using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        bin = new byte[fs.Length];
                        fs.Read(bin, 0, bin.Length);
                    }

                }
                catch (Exception ex)
                {
                    retEx = ex;
                    return false;
                }

                //ここで文字コードを再取得するべき
                var encoding = BigTextHelper.get_encoding(bin);

                //★ファイルを開く
                var sr = new System.IO.StreamReader(path ,encoding );

                //内容をすべて読み込む
                while (sr.Peek() > -1)
                {
                    // Each line after the first starts a new row; the first line relies on Write
                    // to open the initial row.
                    if (this.List.Count > 0) this.NewLine();

                    // Only the first character of FS is passed to UnEscape as the delimiter.
                    foreach (var n in CommandAnalyzer.UnEscape( sr.ReadLine() , FS[0] ))
                    {
                        this.Write(n);
                    }
                }
                sr.Close();


                retEx = null;
                return true;
            }
            catch (Exception ex)
            {
                retEx = ex;
                return false;
            }

        }

        /// <summary>
        /// CSVをインポートします
        /// </summary>
        public bool Import(string csv)
        {
            try
            {
                Clear();

                // This check comes after Clear, so null or empty input leaves the builder empty
                // and returns false.
                if (string.IsNullOrEmpty(csv)) return false;

                using (var sr = new StringReader(csv))
                {
                    //内容をすべて読み込む
                    while (sr.Peek() > -1)
                    {
                        // Row handling is the same as in ImportCSVFile.
                        if (this.List.Count > 0) this.NewLine();

                        foreach (var n in CommandAnalyzer.UnEscape(sr.ReadLine(), FS[0]))
                        {
                            this.Write(n);
                        }
                    }
                }

                return true;
            }
            catch
            {
                // Any parsing failure ends here and yields false, including an empty FS, where
                // FS[0] throws.
                Debug.Setting.Break() ;
            }

            return false;
        }

        public override string ToString()
        {
            return this.ToCSV();
        }

        /// <summary>
        /// 最初の行をヘッダー情報として扱い、その情報を返す
        /// </summary>
        public List<string> GetHeaders()
        {
            // Copies row 0 into a list; an empty builder gives an empty list.
            return this.GetColumns(0).ToList();
        }

        /// <summary>
        /// This is an iterator, so the range check runs only on enumeration; an out-of-range index
        /// yields nothing instead of throwing.
        /// </summary>
        public IEnumerable<string> GetColumns(int rowIndex)
        {
            if (Int_.ValidateRange(rowIndex, 0, this.List.Count - 1))
            {
                foreach (var s in List[rowIndex]) yield return s;
            }
        }

        public IEnumerable<string> GetRows(int columnIndex, bool includeHeaderRow)
        {

            // Starting at 1 skips the first row, which is treated as the header row.
            var start = includeHeaderRow ? 0 : 1;

            for (var i = start; i < List.Count; i++)
            {
                var row = List[i];

                // Short rows yield null, so the sequence has one entry per visited row and stays
                // aligned with row positions.
                if (Int_.ValidateRange(columnIndex, 0, row.Count - 1))
                {
                    yield return row[columnIndex];
                }
                else
                {
                    //その行にその指定の列のデータがない場合には、nullを返す
                    yield return null;
                }
            }
        }

        /// <summary>
        /// Finds the column by exact, case-sensitive match in the first row, and the leftmost
        /// duplicate wins; a missing header or an empty builder yields nothing.
        /// </summary>
        public IEnumerable<string> GetRows(string header, bool includeHeaderRow)
        {
            var headerColumn = this.List.FirstOrDefault();
            if (headerColumn == null) yield break;

            //先頭のヘッダを取得する
            var columnIndex = headerColumn.IndexOf(header);

            //そのヘッダが存在しない場合には何もないをかえす
            if (columnIndex == -1) yield break;

            foreach (var r in GetRows(columnIndex, includeHeaderRow))
            {
                yield return r;
            }

        }

        /// <summary>
        /// ヘッダを配列で記載し，いずれのヘッダかヘッダ一覧から調べる
        /// </summary>
        public string GetUsedHeader( params string[] headers )
        {
            // Header order decides the result: the first header cell that matches any candidate
            // case-insensitively is returned, spelled as in the header row. For example, headers
            // [Id, Name] with candidates ("name","id") return "Id".
            foreach (var n in GetColumns(0))
            {
                foreach (var h in headers)
                {
                    if (string.Compare(n, h, true) == 0) return n;
                }
            }

            return null;
        }
    }
}
