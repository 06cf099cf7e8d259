/*
 * Copies, inserts and deletes rows in an NPOI sheet while carrying over cell styles, comments,
 * hyperlinks, typed values and the merged regions that start on a copied row. CopyRow and
 * CopyRowIgnoreStringValue both replace the target row with a fresh copy of the source, and the
 * second leaves string cells typed as strings but empty. InsertCopiedRowsAboveAndClearStringValue
 * shifts rows down and combines the two copies, and GetOrCopyRowFromPrevious uses it to fill a
 * missing row from the one above. Merged regions are matched only by their first row, so they are
 * copied or dropped as a whole.
 */
using System;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Renrano.Soap.Excel
{
    public static class NPOIHelper
    {
        // 行と行の間のセル結合構成をきれいに引き継ぐ
        public static IRow CopyRow(ISheet sheet, int source_row_index, int target_row_index)
        {
            string spc = nameof(spc);

            // Equal indexes are refused because the target is removed before copying, and the
            // merge loop below would keep matching the regions it adds at the same first row.
            if (source_row_index == target_row_index)
            {
                throw new ArgumentException(
                    $"{spc} is same as {nameof(target_row_index)}.");
            }

            IRow source_row = sheet.GetRow(source_row_index);
            IRow target_row = sheet.GetRow(target_row_index);

            IRow insert_row = target_row;
            IRow copy_row = source_row;
            if (!(insert_row == null))
            {
                // Any existing target row is dropped first, so the copy replaces it rather than
                // mixing with its old cells.
                sheet.RemoveRow(insert_row);
            }
            // With no source row the target is still removed and no new row is created; the
            // returned row is the removed one, or null if there was none.
            if (copy_row == null)
            {
                return insert_row;
            }
            insert_row = sheet.CreateRow(target_row_index);
            insert_row.Height = copy_row.Height;

            // LastCellNum is one past the last cell, so the loop covers every column from the
            // first cell; gaps come back null and are skipped.
            for (int j = copy_row.FirstCellNum; j < copy_row.LastCellNum; j++)
            {
                ICell source_row_cell = copy_row.GetCell(j);
                if (source_row_cell != null)
                {
                    ICell new_cell = insert_row.CreateCell(j);
                    if (source_row_cell.CellStyle != null)
                    {
                        new_cell.CellStyle = source_row_cell.CellStyle;
                    }
                    if (source_row_cell.CellComment != null)
                    {
                        sheet.CopyComment(source_row_cell, new_cell);
                    }
                    if (source_row_cell.Hyperlink != null)
                    {
                        new_cell.Hyperlink = source_row_cell.Hyperlink;
                    }
                    // The type is set before the value so the new cell matches the switch below; a
                    // Blank source copies its StringCellValue, which is the empty string.
                    new_cell.SetCellType(source_row_cell.CellType);
                    switch (source_row_cell.CellType)
                    {
                        case CellType.Blank: new_cell.SetCellValue(source_row_cell.StringCellValue); break;
                        case CellType.Boolean: new_cell.SetCellValue(source_row_cell.BooleanCellValue); break;
                        case CellType.Error: new_cell.SetCellErrorValue(source_row_cell.ErrorCellValue); break;
                        case CellType.Formula: new_cell.SetCellFormula(source_row_cell.CellFormula); break;
                        case CellType.Numeric: new_cell.SetCellValue(source_row_cell.NumericCellValue); break;
                        case CellType.String: new_cell.SetCellValue(source_row_cell.RichStringCellValue); break;
                    }
                }
            }
            // Each merge whose first row is the source row is recreated at the target with the
            // same height and columns, e.g. rows 5 to 6 over columns 0 to 2 copied from row 5 to
            // row 9 become rows 9 to 10 over columns 0 to 2; merges that only pass through the
            // source row are not copied.
            for (int index = 0; index < sheet.NumMergedRegions; ++index)
            {
                CellRangeAddress croup = sheet.GetMergedRegion(index);
                if (croup != null && croup.FirstRow == copy_row.RowNum)
                {
                    CellRangeAddress new_region =
                        new CellRangeAddress(insert_row.RowNum, insert_row.RowNum + (croup.LastRow - croup.FirstRow), croup.FirstColumn, croup.LastColumn);
                    sheet.AddMergedRegion(new_region);
                }
            }
            return insert_row;
        }

        // 行ユニットを追加して新規行に挿入
        // ただし、挿入した行にコピーした行が持っていた文字情報伝えない
        // 挿入した行にコピーした行が持っていたセル結合構成引き継ぐ
        public static IRow CopyRowIgnoreStringValue(ISheet sheet, int source_row_index, int target_row_index)
        {
            string srcio = nameof(srcio);
            
            if (source_row_index == target_row_index)
            {
                throw new ArgumentException(
                    $"{srcio} is same as {nameof(target_row_index)}.");
            }

            IRow source_row = sheet.GetRow(source_row_index);
            IRow target_row = sheet.GetRow(target_row_index);

            IRow insert_row = target_row;
            IRow copy_row = source_row;
            if (!(insert_row == null))
            {
                sheet.RemoveRow(insert_row);
            }
            if (copy_row == null)
            {
                return insert_row;
            }
            insert_row = sheet.CreateRow(target_row_index);
            insert_row.Height = copy_row.Height;

            for (int j = copy_row.FirstCellNum; j < copy_row.LastCellNum; j++)
            {
                ICell source_row_cell = copy_row.GetCell(j);
                if (source_row_cell != null)
                {
                    ICell new_cell = insert_row.CreateCell(j);
                    if (source_row_cell.CellStyle != null)
                    {
                        new_cell.CellStyle = source_row_cell.CellStyle;
                    }
                    if (source_row_cell.CellComment != null)
                    {
                        sheet.CopyComment(source_row_cell, new_cell);
                    }
                    if (source_row_cell.Hyperlink != null)
                    {
                        new_cell.Hyperlink = source_row_cell.Hyperlink;
                    }
                    new_cell.SetCellType(source_row_cell.CellType);
                    
                    switch (source_row_cell.CellType)
                    {
                        // String cells keep the String type set above but get no value, so they
                        // come out empty; every other type is copied as in CopyRow.
                        case CellType.String: break;
                        case CellType.Blank: new_cell.SetCellValue(source_row_cell.StringCellValue); break;
                        case CellType.Boolean: new_cell.SetCellValue(source_row_cell.BooleanCellValue); break;
                        case CellType.Error: new_cell.SetCellErrorValue(source_row_cell.ErrorCellValue); break;
                        case CellType.Formula: new_cell.SetCellFormula(source_row_cell.CellFormula); break;
                        case CellType.Numeric: new_cell.SetCellValue(source_row_cell.NumericCellValue); break;
                    }
                }
            }
            for (int index = 0; index < sheet.NumMergedRegions; ++index)
            {
                CellRangeAddress croup = sheet.GetMergedRegion(index);
                if (croup != null && croup.FirstRow == copy_row.RowNum)
                {
                    CellRangeAddress new_region =
                    new CellRangeAddress(insert_row.RowNum, insert_row.RowNum + (croup.LastRow - croup.FirstRow), croup.FirstColumn, croup.LastColumn);
                    sheet.AddMergedRegion(new_region);
                }
            }
            return insert_row;
        }

        /// <summary>
        /// Removes one row and moves every row below it up by one; an index outside 0 to LastRowNum
        /// or a row that does not exist leaves the sheet unchanged.
        /// </summary>
        public static void DeleteRowAndShiftUp(ISheet sheet, int row_index)
        {
            if (row_index < 0 || row_index > sheet.LastRowNum)
            {
                return;
            }
            IRow removing_row = sheet.GetRow(row_index);
            if (removing_row == null)
            {
                return;
            }
            sheet.RemoveRow(removing_row);
            // If the removed row was the last one there is nothing below to shift.
            if (row_index >= sheet.LastRowNum)
            {
                return;
            }
            // The flags copy row heights with the moved rows and do not reset the heights of the
            // rows they leave.
            sheet.ShiftRows(row_index + 1, sheet.LastRowNum, -1, true, false);

            // Only for HSSF workbooks, a row still found just past the new LastRowNum after the
            // shift is removed as well.
            if (!(sheet.Workbook is HSSFWorkbook))
            {
                return;
            }

            IRow remaining_row = sheet.GetRow(sheet.LastRowNum + 1);
            if (remaining_row == null)
            {
                return;
            }
            sheet.RemoveRow(remaining_row);
        }

        /// <summary>
        /// Returns the row at row_index, or builds it as a copy of the row above with string values
        /// cleared. Tracing row_index 8 with no row 8: row 7 and every row below move down one, row
        /// 7 gets back its full content and row 8 becomes the stringless copy, which is returned.
        /// If row 7 is missing too, it is first created with an empty string in column 0.
        /// </summary>
        public static IRow GetOrCopyRowFromPrevious(this ISheet sheet, int row_index)
        {
            IRow target_row = sheet.GetRow(row_index);
            IRow target_row_copy = target_row;
            if (target_row_copy == null)
            {
                IRow reference_row = sheet.GetRow(row_index - 1);
                if (reference_row == null)
                {
                    reference_row = sheet.CreateRow(row_index - 1);
                    reference_row.CreateCell(0).SetCellValue(string.Empty);
                }
                InsertCopiedRowsAboveAndClearStringValue(reference_row, 1);
                return sheet.GetRow(row_index);
            }
            return target_row_copy;
        }

        /// <summary>
        /// Returns the existing cell, or creates one that takes the style of the cell in the same
        /// column of the row above; when that row or that cell is missing, the new cell gets no
        /// style assigned.
        /// </summary>
        public static ICell GetOrCreateCellWithPreviousRowStyle(this IRow row, int column_index)
        {
            ICell target_cell = row.GetCell(column_index);
            ICell target_cell_copy = target_cell;
            if (target_cell_copy == null)
            {
                IRow previous_row = row.Sheet.GetRow(row.RowNum - 1);
                IRow check_row = previous_row;
                if (check_row != null)
                {
                    ICell reference_cell = check_row.GetCell(column_index);
                    if (reference_cell != null)
                    {
                        target_cell_copy = row.CreateCell(column_index);
                        target_cell_copy.CellStyle = reference_cell.CellStyle;
                    }
                    else
                    {
                        target_cell = row.CreateCell(column_index);
                        return target_cell;
                    }
                }
                else
                {
                    ICell a_cell = row.CreateCell(column_index);
                    return a_cell;
                }
            }
            ICell target_cell_copy_2 = target_cell_copy;
            return target_cell_copy_2;
        }

        /// <summary>
        /// Places count stringless copies of row directly below it and pushes later rows down by
        /// count. For a row at index 4 and count 3: rows from 4 on shift to 7 and on, CopyRow puts
        /// the full row back at 4 and returns it, and rows 5, 6 and 7 are rebuilt from row 4 with
        /// strings cleared, replacing the moved original at 7; the row first at 5 ends up at 8.
        /// </summary>
        public static IRow InsertCopiedRowsAboveAndClearStringValue(IRow row, int count)
        {
            string ic = nameof(ic);
            // A count below 1 throws before the sheet is touched.
            if (count < 1)
            {
                throw new ArgumentException($"{ic} can not less than 1.");
            }
            ISheet sheet = row.Sheet;
            int start_index = row.RowNum;
            int end_index = start_index + count;
            sheet.ShiftRows(start_index, sheet.LastRowNum, count, true, false);
            IRow return_row = CopyRow(sheet, end_index, start_index);
            // Merges that start on the moved row are dropped once CopyRow has copied them, so the
            // copies below do not add them twice at end_index.
            RemoveOverlappingMergedRegions(sheet, end_index);
            for (int target_index = start_index + 1; target_index <= end_index; target_index++)
            {
                CopyRowIgnoreStringValue(sheet, start_index, target_index);
            }
            return return_row;
        }

        /// <summary>
        /// Merges that start on the row are removed before the row itself, so none stays anchored
        /// on a missing row; merges that start above and cover it are kept.
        /// </summary>
        public static void RemoveRowAndRemoveOverlappingMergedRegions(ISheet sheet, int target_row_index)
        {
            IRow remove_row = sheet.GetRow(target_row_index);
            RemoveOverlappingMergedRegions(sheet, target_row_index);
            sheet.RemoveRow(remove_row);
        }

        // MergedRegionを調べて、先頭行が与えられた行indexと一致する結合領域を除去
        public static void RemoveOverlappingMergedRegions(ISheet sheet, int target_row_index)
        {
            // Walks from the last index down because removing a region shifts the indexes after
            // it, which a forward loop would skip.
            for (int i = sheet.NumMergedRegions - 1; i >= 0; --i)
            {
                if (sheet.GetMergedRegion(i).FirstRow == target_row_index)
                {
                    sheet.RemoveMergedRegion(i);
                }
            }
        }
    }
}
