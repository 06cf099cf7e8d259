/*
 * Pulls the marked header and footer blocks out of a workbook's sheets into one new template sheet
 * and records where they landed. Sheets are visited in workbook order. In each sheet, the first
 * cell that matches each of four marker tests is kept, and a header or footer block is copied only
 * if both its start and end markers were found with at least one row between them. The header and
 * the footer are each taken once, from the first sheet that supplies them, and scanning stops once
 * both are done. The copied rows, along with the marker rows around them, are then deleted from
 * the source sheet.
 */
using System;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Renrano.Soap.Excel
{
    public class VariationHeaderFooterExtractor
    {
        private readonly IWorkbook _workbook;
        private int _footerRowsCount;
        private ISheet _headerFooterTemplateSheet;
        private int _headerRowsCount;
        /// <summary>
        /// This field and the three position fields below stay -1 until their block is copied.
        /// </summary>
        private int _footerFirstNumber = -1;
        private int _footerLastNumber = -1;
        private int _headerFirstNumber = -1;
        private int _headerLastNumber = -1;
        /// <summary>
        /// Set once a footer block has been copied; _copyFlag2 does the same for the header block,
        /// and later sheets then skip that part.
        /// </summary>
        private bool _copyFlag = false;
        private bool _copyFlag2 = false;

        /// <summary>
        /// Holds the marker cells found in one sheet. Each setter keeps only the first cell it is
        /// given, so with rows scanned top-down the earliest match for each marker wins.
        /// </summary>
        private class HeaderFooterCellRange
        {
            private ICell _variationHeadStartCell;
            private ICell _variationHeadEndCell;
            private ICell _variationFootStartCell;
            private ICell _variationFootEndCell;
            public ICell VariationHeadStartCell()
            {
                return _variationHeadStartCell;
            }
            public void VariationHeadStartCell(ICell cell)
            {
                if (_variationHeadStartCell is null)
                {
                    _variationHeadStartCell = cell;
                }
            }
            public ICell VariationHeadEndCell()
            {
                return _variationHeadEndCell;
            }
            public void VariationHeadEndCell(ICell cell)
            {
                if (_variationHeadEndCell is null)
                {
                    _variationHeadEndCell = cell;
                }
            }
            public ICell VariationFootStartCell()
            {
                return _variationFootStartCell;
            }
            public void VariationFootStartCell(ICell cell)
            {
                if (_variationFootStartCell is null)
                {
                    _variationFootStartCell = cell;
                }
            }
            public ICell VariationFootEndCell()
            {
                return _variationFootEndCell;
            }
            public void VariationFootEndCell(ICell cell)
            {
                if (_variationFootEndCell is null)
                {
                    _variationFootEndCell = cell;
                }
            }
        }

        public VariationHeaderFooterExtractor(IWorkbook workbook)
        {
            // The template sheet is created in the workbook at construction, so it exists before
            // any block is copied into it.
            _headerFooterTemplateSheet = workbook.CreateSheet();
            _workbook = workbook;
        }

        public int FooterFirstNumber
        {
            get => _footerFirstNumber;
        }

        public int FooterLastNumber
        {
            get => _footerLastNumber;
        }

        public int FooterRowsCount
        {
            get => _footerRowsCount;
        }

        public int HeaderFirstNumber
        {
            get => _headerFirstNumber;
        }

        public ISheet HeaderFooterTemplateSheet
        {
            get
            {
                if (_headerFooterTemplateSheet == null)
                {
                    throw new Exception("잘못된 서식을 입력하셨습니다. 도면변경번호가 제대로 이루어졌는지 확인 후 다시 시도해주세요.");
                }
                return _headerFooterTemplateSheet;
            }
        }

        public int HeaderLastNumber
        {
            get => _headerLastNumber;
        }

        public int HeaderRowsCount
        {
            get => _headerRowsCount;
        }

        public void CleanSheetAndCreateTemplateSheet()
        {
            foreach (ISheet sheet in _workbook)
            {
                ResearchSheetAndCreateTemplateSheet(sheet);
            }
        }

        private void ResearchSheetAndCreateTemplateSheet(ISheet sheet)
        {
            if (_copyFlag && _copyFlag2)
            {
                return;
            }


            HeaderFooterCellRange headerFooterCellRange = new HeaderFooterCellRange();

            for (int index = sheet.FirstRowNum; index <= sheet.LastRowNum; ++index)
            {
                IRow row = sheet.GetRow(index);
                // A missing row is treated as having no cells.
                foreach (var cell in row ?? Enumerable.Empty<ICell>())
                {
                    if (cell != null && cell.CellType == CellType.String)
                    {
                        if (TemplateKeywordAnalyzer.IsEqualsVariationHeadStart(cell.StringCellValue))
                        {
                            headerFooterCellRange.VariationHeadStartCell(cell);
                        }
                        else if (TemplateKeywordAnalyzer.IsEqualsVariationHeadEnd(cell.StringCellValue))
                        {
                            headerFooterCellRange.VariationHeadEndCell(cell);
                        }
                        else if (TemplateKeywordAnalyzer.IsEqualsVariationFootStart(cell.StringCellValue))
                        {
                            headerFooterCellRange.VariationFootStartCell(cell);
                        }
                        else if (TemplateKeywordAnalyzer.IsEqualsVariationFootEnd(cell.StringCellValue))
                        {
                            headerFooterCellRange.VariationFootEndCell(cell);
                        }
                    }

                }
            }

            // The header is handled before the footer, so when one sheet supplies both, the header
            // rows reach the template first.
            if (!_copyFlag2)
            {
                if (headerFooterCellRange.VariationHeadStartCell() != null)
                {
                    if (headerFooterCellRange.VariationHeadEndCell() != null)
                    {
                        CreateHeaderTemplateSheets(
                            headerFooterCellRange.VariationHeadStartCell(), 
                            headerFooterCellRange.VariationHeadEndCell());

                    }
                }
            }
            if (!_copyFlag)
            {
                if (headerFooterCellRange.VariationFootStartCell() != null)
                {
                    if (headerFooterCellRange.VariationFootEndCell() != null)
                    {

                        CreateFooterTemplateSheets(
                            headerFooterCellRange.VariationFootStartCell(),
                            headerFooterCellRange.VariationFootEndCell());
                    }
                }
            }
        }

        /// <summary>
        /// After copying, records the template's physical row count and last row number, and
        /// assumes the header starts at template row 0.
        /// </summary>
        private void CreateHeaderTemplateSheets(ICell firstCell, ICell lastCell)
        {
            if (!HasRowsBetween(firstCell, lastCell))
            {
                return;
            }
            _copyFlag2 = true;

            CopyShiftManualCreated(firstCell, lastCell);
            this._headerRowsCount = this._headerFooterTemplateSheet.PhysicalNumberOfRows;
            this._headerLastNumber = this._headerFooterTemplateSheet.LastRowNum;
            this._headerFirstNumber = 0;
        }

        private void CreateFooterTemplateSheets(ICell firstCell, ICell lastCell)
        {
            if (!HasRowsBetween(firstCell, lastCell))
            {
                return;
            }
            this._copyFlag = true;

            // Counts the rows strictly between the markers; with markers on rows 10 and 14 this is
            // 3 (rows 11 to 13).
            var footerRowsCount = lastCell.RowIndex - firstCell.RowIndex - 1;

            CopyShiftManualCreated(firstCell, lastCell);
            // The footer fills the template's last footerRowsCount rows; if LastRowNum is 7 after
            // copying 3 rows, the footer spans rows 5 to 7.
            _footerFirstNumber = this._headerFooterTemplateSheet.LastRowNum - footerRowsCount + 1;
            _footerLastNumber = this._headerFooterTemplateSheet.LastRowNum;
            _footerRowsCount = footerRowsCount;
        }

        /// <summary>
        /// True only when at least one row lies strictly between the two markers; adjacent markers
        /// on rows 4 and 5 give false.
        /// </summary>
        private bool HasRowsBetween(ICell firstCell, ICell lastCell)
        {
            return lastCell.RowIndex - firstCell.RowIndex > 1;
        }

        private void CopyShiftManualCreated(ICell firstCell, ICell lastCell)
        {
            var firstRow = firstCell.RowIndex;
            var lastRow = lastCell.RowIndex;
            var selectedSheet = firstCell.Sheet;
            var templateSheet = _headerFooterTemplateSheet;
            // Callers check HasRowsBetween first, so lastRow is greater than firstRow + 1 and the
            // != test ends the loop.
            for (int rawIndex = firstRow + 1; rawIndex != lastRow;)
            {

                // A missing source row is created so that its height can be read after copying.
                IRow row = selectedSheet.GetRow(rawIndex) ?? selectedSheet.CreateRow(rawIndex);
                int targetIndex = templateSheet.LastRowNum + 1;
                // On a fresh template LastRowNum is 0 and row 0 does not exist, so the first copy
                // goes to row 0 rather than row 1; each later row is appended after the last.
                if (templateSheet.GetRow(templateSheet.LastRowNum) == null)
                {
                    targetIndex = templateSheet.LastRowNum;
                }


                var currow = SheetUtil.CopyRow(selectedSheet, rawIndex, templateSheet, targetIndex);
                {
                    // The copy's row height is set from the source row.
                    var curHeight = row.HeightInPoints;
                    currow.HeightInPoints = curHeight;
                }
                rawIndex++;
            }
            // Calls the helper at firstRow once for each row from firstRow through lastRow
            // inclusive, markers included; markers on rows 10 and 14 give 5 calls.
            for (int diff = lastRow - firstRow; 0 <= diff; --diff)
            {

                NPOIHelper.DeleteRowAndShiftUp(selectedSheet, firstRow);
            }
        }
    }
}
