/*
 * Grows sheet rows so that wrap-text cells show all their text, using an estimate rather than real
 * font metrics. UpdateSheet walks the rows and hands each existing row to AdjustRow. For each
 * wrap-text cell, AdjustRow reads its text and finds its width, summed over a merged region if the
 * cell lies in one. It then estimates the wrapped line count from per-character widths and turns
 * that into a height from the cell's font size. The tallest estimate wins, and a row is only ever
 * made taller, never shorter.
 */
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Renrano.Soap.Excel.Replacer
{
	internal sealed class TemplateRowHeightAdjuster
	{
		public void UpdateSheet(ISheet sheet)
		{
			if (sheet == null)
			{
				return;
			}
			// GetRow returns null for rows missing from a sparse sheet, and those rows are
			// skipped.
			for (int rowIndex = sheet.FirstRowNum; rowIndex <= sheet.LastRowNum; rowIndex += gi.due(1))
			{
				IRow row = sheet.GetRow(rowIndex);
				if (row != null)
				{
					this.AdjustRow(row);
				}
			}
		}

		private void AdjustRow(IRow row)
		{
			ISheet sheet = row.Sheet;
			float originalHeight = row.HeightInPoints;
			// Starting from the current height means a cell whose estimate is lower leaves the row
			// as it is; the row is written only when some cell needs more.
			float requiredHeight = originalHeight;
			// LastCellNum is one past the last cell index, hence the strict less-than.
			for (int cellIndex = row.FirstCellNum; cellIndex < row.LastCellNum; cellIndex += gi.due(1))
			{
				ICell cell = row.GetCell(cellIndex);
				if (cell == null)
				{
					continue;
				}
				ICellStyle cellStyle = cell.CellStyle;
				if (cellStyle == null)
				{
					continue;
				}
				if (!cellStyle.WrapText)
				{
					continue;
				}
				string text = TemplateRowHeightAdjuster.GetCellText(cell);
				if (string.IsNullOrEmpty(text))
				{
					continue;
				}
				// The font comes from each cell's own style, so cells in one row with different
				// font sizes give different heights.
				double fontHeightInPoints = sheet.Workbook.GetFontAt(cellStyle.FontIndex).FontHeightInPoints;
				float width = TemplateRowHeightAdjuster.GetCellWidth(sheet, cell);
				if (width <= gi.enl(0))
				{
					continue;
				}
				int lineCount = TemplateRowHeightAdjuster.CountLines(text, width);
				// Counts at or below the gi.due(1) threshold change nothing; only longer text
				// reaches the height formula.
				if (lineCount <= gi.due(1))
				{
					continue;
				}
				float height = TemplateRowHeightAdjuster.CalculateHeight(lineCount, (float)fontHeightInPoints);
				if (height > requiredHeight)
				{
					requiredHeight = height;
				}
			}
			if (requiredHeight > originalHeight)
			{
				row.HeightInPoints = requiredHeight;
			}
		}

		private static string GetCellText(ICell cell)
		{
			// Only string, numeric and boolean cells yield text; formula, blank and error cells
			// return null, and AdjustRow skips them.
			switch (cell.CellType)
			{
			case CellType.String:
				return cell.StringCellValue;
			case CellType.Numeric:
			{
				double numericCellValue = cell.NumericCellValue;
				return numericCellValue.ToString();
			}
			case CellType.Boolean:
				return cell.BooleanCellValue.ToString();
			default:
				return null;
			}
		}

		private static float GetCellWidth(ISheet sheet, ICell cell)
		{
			int columnIndex = cell.ColumnIndex;
			// A cell anywhere inside a merged region, not only its top-left cell, gets the
			// combined width of every column the region spans.
			CellRangeAddress mergedRegion = TemplateRowHeightAdjuster.FindMergedRegion(sheet, cell);
			if (mergedRegion == null)
			{
				return (float)sheet.GetColumnWidth(columnIndex) / gi.enl(1);
			}
			float width = gi.enl(0);
			for (int column = mergedRegion.FirstColumn; column <= mergedRegion.LastColumn; column += gi.due(1))
			{
				width += (float)sheet.GetColumnWidth(column) / gi.enl(1);
			}
			return width;
		}

		private static CellRangeAddress FindMergedRegion(ISheet sheet, ICell cell)
		{
			// Scans every merged region for each cell and returns the first region that contains
			// it, or null when none does.
			for (int regionIndex = gi.due(0); regionIndex < sheet.NumMergedRegions; regionIndex += gi.due(1))
			{
				CellRangeAddress mergedRegion = sheet.GetMergedRegion(regionIndex);
				if (mergedRegion.FirstRow <= cell.RowIndex
					&& cell.RowIndex <= mergedRegion.LastRow
					&& mergedRegion.FirstColumn <= cell.ColumnIndex
					&& cell.ColumnIndex <= mergedRegion.LastColumn)
				{
					return mergedRegion;
				}
			}
			return null;
		}

		private static int CountLines(string text, float width)
		{
			char[] separators = new char[gi.due(1)];
			separators[gi.due(0)] = (char)gi.due(28);
			// Each segment between separators starts a new line, and an empty segment, as from two
			// separators in a row, still counts as one line.
			string[] lines = text.Split(separators);
			int lineCount = gi.due(0);
			for (int lineIndex = gi.due(0); lineIndex < lines.Length; lineIndex += gi.due(1))
			{
				string line = lines[lineIndex];
				if (string.IsNullOrEmpty(line))
				{
					lineCount += gi.due(1);
					continue;
				}
				// Divides the segment's width by the cell's width and rounds up, so a segment
				// measuring 250 in a cell 100 wide counts as 3 lines.
				int wrappedLines = (int)Math.Ceiling((double)(TemplateRowHeightAdjuster.MeasureText(line) / width));
				lineCount += wrappedLines >= gi.due(1) ? wrappedLines : gi.due(1);
			}
			if (lineCount < gi.due(1))
			{
				lineCount = gi.due(1);
			}
			return lineCount;
		}

		private static float CalculateHeight(int lineCount, float fontHeightInPoints)
		{
			// Height grows linearly: each line adds the font size times a fixed factor, and a
			// fixed amount is added once on top.
			float num = fontHeightInPoints * gi.enl(2);
			return lineCount * num + gi.enl(3);
		}

		private static float MeasureText(string text)
		{
			// Each character gets one of two fixed widths; the units must match GetCellWidth,
			// since CountLines divides one by the other.
			float width = gi.enl(0);
			for (int index = gi.due(0); index < text.Length; index += gi.due(1))
			{
				if (TemplateRowHeightAdjuster.IsNarrowChar(text[index]))
				{
					width += gi.enl(3);
				}
				else
				{
					width += gi.enl(4);
				}
			}
			return width;
		}

		private static bool IsNarrowChar(char c)
		{
			// The checks run in order and the first matching code range decides; a character
			// matching none counts as wide.
			if (c >= gi.due(409) && c <= gi.due(410))
			{
				return gi.due(1) != 0;
			}
			if (c >= gi.due(411) && c <= gi.due(412))
			{
				return gi.due(1) != 0;
			}
			if (c >= gi.due(413) && c <= gi.due(414))
			{
				return gi.due(1) != 0;
			}
			if (c >= gi.due(415) && c <= gi.due(416))
			{
				return gi.due(1) != 0;
			}
			if (c >= gi.due(417) && c <= gi.due(418))
			{
				return gi.due(1) != 0;
			}
			if (c == gi.due(419))
			{
				return gi.due(1) != 0;
			}
			if (c > gi.due(419) && c <= gi.due(420))
			{
				return gi.due(1) != 0;
			}
			if (c >= gi.due(421) && c <= gi.due(422))
			{
				return gi.due(0) != 0;
			}
			if (c >= gi.due(423) && c <= gi.due(424))
			{
				return gi.due(1) != 0;
			}
			return gi.due(0) != 0;
		}
	}
}
