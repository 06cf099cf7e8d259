/*
 * Pairs a cell's text with an optional style setting; a null style is stored as given, not
 * replaced by a default.
 */
using System.Windows;
using NPOI.SS.Formula.Functions;

namespace Renrano.Soap.Excel
{
	public class ExcelCellData
	{
		//テキスト
		public string Text { get; set; }

		//セルスタイル
		public ExcelCellStyleSetting Style { get; set; }

		public ExcelCellData(string text, ExcelCellStyleSetting style = null)
		{
			this.Text = text;
			this.Style = style;
		}
	}
}
