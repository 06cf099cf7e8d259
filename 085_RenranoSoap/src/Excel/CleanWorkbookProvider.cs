/*
 * Loads an Excel workbook from a path and prepares it according to whether it is expected to carry
 * variation-order data. UpdateData must run first: it reads the file through ExcelReader, then
 * either hands the workbook to a VariationHeaderFooterExtractor, which adds a template sheet and
 * moves marked header and footer rows into it, or deletes every sheet that contains a variation
 * keyword. Workbook stays null until UpdateData runs, and the extractor property works only after
 * UpdateData, and only when the variation flag is set.
 */
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace Renrano.Soap.Excel
{
    public class CleanWorkbookProvider
    {
        private readonly string _excelPath;
        private VariationHeaderFooterExtractor _headerFooterExtractor;
        private readonly bool _hasVariationOrder;
        private IWorkbook _workbook;
        public CleanWorkbookProvider(string excel_path, bool has_variation_order)
        {
            _excelPath = excel_path;
            _hasVariationOrder = has_variation_order;

        }
        /// <summary>
        /// Throws when the workbook was declared to have no variation order, and also when
        /// UpdateData has not yet created the extractor.
        /// </summary>
        public VariationHeaderFooterExtractor VariationHeaderFooterExtractor
        {
            get
            {
                if (!_hasVariationOrder)
                {
                    throw new Exception("전달되는 엑셀에서 도면변경번호 관련 정보가 존재하지 않습니다.");
                }
                if (_headerFooterExtractor is null)
                {
                    throw new Exception("도면변경번호 관련 정보가 올바른 구문으로 기술되지 않았거나, 데이터해체가 아직 이루어지지 않았습니다.");
                }
                return _headerFooterExtractor;
            }
        }
        public IWorkbook Workbook
        {
            get { return _workbook; }
        }
        /// <summary>
        /// The order matters because CleanSheet works on _workbook, which only LoadWorkbook sets.
        /// </summary>
        public void UpdateData()
        {
            this.LoadWorkbook();
            this.CleanSheet();
        }
        /// <summary>
        /// Matches are gathered into a list before any removal, so sheets are deleted only after
        /// the enumeration over the workbook has finished.
        /// </summary>
        private IEnumerable<ISheet> GetVariationSheets()
        {
            var variationSheets = new List<ISheet>();
            foreach(var sheet in _workbook)
            {
                if(HasVariationKeyword(sheet))
                {
                    variationSheets.Add(sheet);
                }
            }
            return variationSheets;
        }
        /// <summary>
        /// Scans every existing row from first to last, skipping missing rows and non-string cells,
        /// and stops at the first cell that matches either keyword test; a sheet with no matching
        /// string cell yields false.
        /// </summary>
        private bool HasVariationKeyword(ISheet s)
        {
            int firstRowNum = s.FirstRowNum;

            int lastRowNum;
            for (lastRowNum = s.LastRowNum; firstRowNum <= lastRowNum; ++firstRowNum)
            {
                IRow row = s.GetRow(firstRowNum);
                if (row != null)
                {
                    foreach (ICell cell in row)
                    {
                        if (cell.CellType == CellType.String)
                        {
                            if(TemplateKeywordAnalyzer.IsMatchVariation(
                                cell.StringCellValue) || 
                                TemplateKeywordAnalyzer.IsMatchVariationOrder(
                                    cell.StringCellValue))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        private void RemoveVariationSheets()
        {
            foreach (var variationSheet in GetVariationSheets())
            {
                // The index is looked up again for each sheet because every removal shifts the
                // positions of the sheets after it.
                var index = _workbook.GetSheetIndex(variationSheet);
                _workbook.RemoveSheetAt(index);
            }
        }
        private void CleanSheet()
        {
            if(_hasVariationOrder)
            {
                _headerFooterExtractor = new VariationHeaderFooterExtractor(_workbook);
                _headerFooterExtractor.CleanSheetAndCreateTemplateSheet();
            }
            else
            {
                RemoveVariationSheets();
            }
        }
        private void LoadWorkbook()
        {
            var excelReader = new ExcelReader(_excelPath);
            excelReader.CreateWorkbook();
            _workbook = excelReader.Workbook;
        }
    }
}
