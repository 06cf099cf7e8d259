/*
 * Collects cell values as a list of rows, each row a list of objects, built through Write,
 * WriteLine and NewLine. The rows are then written to one worksheet with ClosedXML, or read back
 * by row, by column index or by header text. Write always targets the last row, so cells fill in
 * call order. The first row serves as the header for GetHeaders and the header-based GetRows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ClosedXML.Excel;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.Utility.Collection
{
    /// <summary>
    /// XLSの出力補助クラス
    /// </summary>
    public class XLSBuilder
    {
        private System.Text.Encoding encoding;

        /// <summary>
        /// ファイル出力の設定をします。
        /// </summary>
        public Encoding Encoding { get => encoding; set => encoding = value; }

        /// <summary>
        /// デフォルトでUTF8設定
        /// </summary>
        public XLSBuilder() : this(Encoding.UTF8) { }

        /// <summary>
        /// エンコーディングを指定してください。
        /// </summary>
        /// <param name="encording"></param>
        public XLSBuilder(System.Text.Encoding encording)
        {
            List = new List<List<object>>();
            Encoding = encording;
        }

        /// <summary>
        /// 格納用リスト
        /// </summary>
        public List<List<object>> List { get; private set; }

        /// <summary>
        /// 末尾に値を追加する
        /// </summary>
        /// <param name="value"></param>
        public void Write(object value)
        {
            // The first Write on an empty builder opens row 0 itself.
            if (List.Count == 0)
                NewLine();
            List[List.Count - 1].Add(value);
        }

        /// <summary>
        /// 改行する
        /// </summary>
        public void NewLine()
        {
            List.Add(new List<object>());
        }

        /// <summary>
        /// リストに値と改行を追加する
        /// </summary>
        /// <param name="values"></param>
        public void WriteLine(params object[] values)
        {
            foreach (var item in values)
                Write(item);
            // The new row stays empty until the next Write, so Write("a") followed by
            // WriteLine("b","c") leaves [["a","b","c"],[]].
            NewLine();
        }
        public void WriteLine(IEnumerable<object> values)
        {
            foreach (var item in values)
                Write(item);
            NewLine();
        }

        /// <summary>
        /// 最初の行でなければ改行する
        /// </summary>
        public void IfNewLine()
        {
            // Adds a break only after existing rows, so no empty row comes before the first value.
            if (0 < List.Count) NewLine();
        }

        public void Clear()
        {
            // Replaces the list instead of emptying it, so a List reference taken earlier still
            // holds the old rows.
            List = new List<List<object>>();
        }

        public bool ExportXLSFile(string path)
        {
            return ExportXLSFile(path, string.Empty);
        }

        public bool ExportXLSFile(string path, string sheetname)
        {
            try
            {
                using (var wb = new XLWorkbook())
                {
                    var sn = sheetname.IsEmpty() ? "Sheet1" : sheetname;
                    var ws = wb.Worksheets.Add(sn);

                    for (var row = 0; row < List.Count; row++)
                    {
                        for (var col = 0; col < List[row].Count; col++)
                        {
                            // int cells get a thousands-separated format, so 1234567 shows as
                            // 1,234,567.
                            if (List[row][col] is int)
                                ws.Cell(row + 1, col + 1).Style.NumberFormat.SetFormat("#,#0");

                            // Indices shift by one because worksheet cells are 1-based; an empty
                            // row writes no cells.
                            ws.Cell(row + 1, col + 1).Value = List[row][col];
                        }
                    }
                    wb.SaveAs(path);
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure while building or saving is passed to ExceptionTool and returned as
                // false.
                ExceptionTool.Trap_ShowMessage(e);
                return false;
            }
        }
        /// <summary>
        /// 先頭(0行目)のヘッダを返す。
        /// </summary>
        /// <returns></returns>
        public List<object> GetHeaders()
        {
            return GetColumns(0).ToList();
        }
        /// <summary>
        /// rowIndex行目の値を返す。
        /// </summary>
        /// <returns></returns>
        public IEnumerable<object> GetColumns(int rowIndex)
        {
            // Yields nothing for an index that ValidateRange rejects against 0..Count-1; as an
            // iterator, the check runs only when enumeration starts.
            if (rowIndex.ValidateRange(0, List.Count - 1))
            {
                foreach (var item in List[rowIndex])
                    yield return item;
            }
        }
        public IEnumerable<object> GetRows(int columnIndex, bool includeHeaderRow)
        {
            // Starting at 1 skips the header row.
            var index = includeHeaderRow ? 0 : 1;
            for (int i = index; i < List.Count; i++)
            {
                var row = List[i];
                // A row too short for the column yields null, keeping one result per row; the
                // empty row left by a final WriteLine also yields null.
                if (columnIndex.ValidateRange(0, row.Count - 1))
                    yield return row[columnIndex];
                else
                    yield return null; // 列数に満たない場合でも返す。
            }
        }
        /// <summary>
        /// headerがない場合は空列を返す
        /// </summary>
        public IEnumerable<object> GetRows(string header, bool includeHeaderRow)
        {
            var first = List.FirstOrDefault();
            if (first == null) yield break;

            // IndexOf compares with Equals and takes the first matching header cell.
            var c = first.IndexOf(header);
            if (c == -1) yield break;

            foreach (var row in GetRows(c, includeHeaderRow))
                yield return row;
        }
    }
}
