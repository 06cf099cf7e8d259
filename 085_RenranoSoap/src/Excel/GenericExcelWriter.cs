/*
 * Builds an .xlsx workbook in memory with NPOI and writes it to the path given at construction.
 * CreateSheet registers each sheet in a name-to-sheet dictionary. AddRow looks sheets up there,
 * creating one when needed, and appends a row of text cells, each with an optional style. Save
 * writes the workbook to disk and then closes it, so it goes after all sheet and row calls.
 */
using System.Collections.Generic;
using System.IO;

using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Excel
{
    /// <summary>
    /// 汎用Excel出力クラス
    /// </summary>
    public class GenericExcelWriter
    {
        #region Field

        /// <summary>
        /// シート名未指定時のシート名書式
        /// </summary>
        private const string DEFAULT_SHEET_NAME_FORMAT = "Sheet{0}";

        /// <summary>
        /// ワークブック
        /// </summary>
        private readonly IWorkbook workbook;

        /// <summary>
        /// シート名とシートの対応
        /// </summary>
        private readonly Dictionary<string, ISheet> sheets;

        /// <summary>
        /// 保存先ファイルパス
        /// </summary>
        private string filePath;

        #endregion Field

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GenericExcelWriter(string path)
        {
            workbook = new XSSFWorkbook();
            sheets = new Dictionary<string, ISheet>();
            filePath = path;
        }

        #region Public Function

        /// <summary>
        /// シート作成
        /// </summary>
        /// <returns>作成したシート名（既に存在する場合は空文字）</returns>
        public string CreateSheet(string sheet_name = null)
        {
            // シート名未指定時は連番で命名
            if (String_.IsEmpty(sheet_name))
            {
                // The name is numbered from the count of sheets already registered, so with two
                // sheets the new one is Sheet3.
                sheet_name = string.Format(DEFAULT_SHEET_NAME_FORMAT, sheets.Count + 1);
            }

            // 既に存在するシートは作成しない
            if (sheets.ContainsKey(sheet_name))
            {
                // An empty string means the name is already taken, and no second sheet is made.
                return string.Empty;
            }

            // The dictionary and the workbook hold the same sheets under the same names, which
            // lets AddRow find them by name.
            sheets[sheet_name] = workbook.CreateSheet(sheet_name);
            return sheet_name;
        }

        /// <summary>
        /// 行追加
        /// </summary>
        public void AddRow(string sheet_name, List<ExcelCellData> row_data)
        {
            // シートがなければ作成
            if (!sheets.ContainsKey(sheet_name))
            {
                // For a non-empty name that is not yet registered, CreateSheet returns that same
                // name, so the lookup below finds the new sheet.
                sheet_name = CreateSheet(sheet_name);
            }

            ISheet sheet = sheets[sheet_name];
            // PhysicalNumberOfRows counts the rows already created. A sheet with 3 rows therefore
            // gets its new row at index 3, after the last one.
            IRow row = sheet.CreateRow(sheet.PhysicalNumberOfRows);

            for (int i = 0; i < row_data.Count; i++)
            {
                // The column index equals the position in the list, so cells fill from column 0 in
                // list order.
                ICell cell = row.CreateCell(i);
                cell.SetCellValue(row_data[i].Text);

                // スタイル指定時のみ設定
                if (row_data[i].Style != null)
                {
                    // Each styled cell gets its own new style and font objects, even when the
                    // settings repeat.
                    cell.CellStyle = CreateCellStyle(row_data[i].Style);
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            // FileMode.Create replaces any existing file at filePath.
            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream, false);
            }
            workbook.Close();
        }

        #endregion Public Function

        #region Private Function

        /// <summary>
        /// セルスタイル作成
        /// </summary>
        private ICellStyle CreateCellStyle(ExcelCellStyleSetting setting)
        {
            ICellStyle style = workbook.CreateCellStyle();

            // 背景色
            if (setting.BackgroundColor.HasValue)
            {
                ((XSSFCellStyle)style).SetFillForegroundColor(new XSSFColor(setting.GetBackGroundColorRgb()));
                // The color is set as the fill foreground, so it needs a SolidForeground pattern
                // to show as the cell background.
                style.FillPattern = FillPattern.SolidForeground;
            }

            // フォント
            IFont font = workbook.CreateFont();
            ((XSSFFont)font).SetColor(new XSSFColor(setting.GetFontColorRgb()));
            // The font settings are always applied, unlike the background, which is set only when
            // BackgroundColor has a value.
            font.IsBold = setting.IsBold;
            font.FontHeightInPoints = (double)setting.FontSize;
            font.IsItalic = setting.IsItalic;
            // Underline is only on or off, and true maps to a single underline.
            font.Underline = setting.IsUnderline ? FontUnderlineType.Single : FontUnderlineType.None;

            style.SetFont(font);
            return style;
        }

        #endregion Private Function
    }
}
