/*
 * Fills an Excel template with BOM attribute values and saves the result. The constructor turns
 * variation-order output on when the router's default VariationOrder provider reports at least one
 * order. That flag decides whether variation keywords are replaced and whether the header/footer
 * template sheet is removed. CreateBomExcel calls the provider's UpdateData, then visits every
 * sheet. For each sheet it opens a grouping section built from that sheet's attribute keywords,
 * rewrites each keyword cell through TemplateExcelReplacer, and adjusts row heights. Last, it
 * drops the template sheet and marks .xlsx workbooks for recalculation; Save writes the result
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NPOI.SS.UserModel;
using Renrano.Soap.CPM;
using Renrano.Soap.Excel.Replacer;
using Renrano.Soap.Interface;
using Renrano.Utility.CSharp;
using NPOI.XSSF.UserModel;

namespace Renrano.Soap.Excel
{
    public class TemplateBomCreator
    {

        private readonly IBomAttributeProviderRouter mAttributeProviderRouter;
        private readonly string mExportExcelPath;
        private CleanWorkbookProvider mWorkbookProvider;
        /// <summary>
        /// Set once in the constructor. For example, a VariationOrdersCount of 0 gives false, so
        /// the variation keywords are left as text and no sheet is removed.
        /// </summary>
        private bool mIsAlwaysOutputVariationOrder;
        private TemplateExcelReplacer mTemplateExcelReplacer;
        /// <summary>
        /// Runs once per sheet, after that sheet's keywords have been replaced.
        /// </summary>
        private readonly TemplateRowHeightAdjuster mRowHeightAdjuster = new TemplateRowHeightAdjuster();


        public TemplateBomCreator(IBomAttributeProviderRouter bom_attribute_provider_router, string template_excel_path, string output_file_path)
        {
            this.mAttributeProviderRouter = bom_attribute_provider_router;
            this.mIsAlwaysOutputVariationOrder = bom_attribute_provider_router.GetDefault(BomAttributeKind.Kind.VariationOrder).VariationOrdersCount > 0;
            this.mExportExcelPath = output_file_path;
            this.mWorkbookProvider = new CleanWorkbookProvider(template_excel_path, this.mIsAlwaysOutputVariationOrder);
            this.mTemplateExcelReplacer = new TemplateExcelReplacer(bom_attribute_provider_router);
        }

        public void UpdateData()
        {
            this.mWorkbookProvider.UpdateData();
        }

        /// <summary>
        /// The header/footer template sheet is still in the workbook while keywords are replaced,
        /// so it is visited like any other sheet before RemoveVariationOrderSheet deletes it.
        /// </summary>
        public void CreateBomExcel()
        {
            this.mWorkbookProvider.UpdateData();

            this.ExecChgKeywordNavigate();
            this.RemoveVariationOrderSheet();
            // Only .xlsx workbooks get a calcPr element; an .xls workbook is left as loaded.
            XSSFWorkbook workbook = this.mWorkbookProvider.Workbook as XSSFWorkbook;
            if (workbook != null)
            {
                var ctworkbook = workbook.GetCTWorkbook();
                // Reuses an existing calcPr element or adds one, then sets fullCalcOnLoad. This
                // makes Excel recompute every formula on open, so formulas reflect the values
                // written into cells.
                ctworkbook.calcPr = (ctworkbook.IsSetCalcPr() ? ctworkbook.calcPr : ctworkbook.AddNewCalcPr());
                ctworkbook.calcPr.fullCalcOnLoad = true;
            }
        }

        /// <summary>
        /// Returns the attribute names of the first sheet that has any, in row and cell order with
        /// duplicates kept. Returns an empty array when no sheet has any.
        /// </summary>
        public string[] GetBomAttributes()
        {
            foreach (var sheet in this.mWorkbookProvider.Workbook)
            {
                var bomAttributes = this.GetColumnBomAttributesEnumerable(sheet).ToArray();
                if (bomAttributes.Any())
                {
                    return bomAttributes;
                }
            }
            return new string[] { };
        }

        public void Save()
        {
            // With no workbook nothing is written. TemplateExcelWriter creates or overwrites the
            // output file.
            if (this.mWorkbookProvider.Workbook != null)
            {
                var writer = new TemplateExcelWriter(this.mWorkbookProvider.Workbook, this.mExportExcelPath);
                writer.Write();
            }
        }

        private void RemoveVariationOrderSheet()
        {
            if (this.mIsAlwaysOutputVariationOrder)
            {
                var workbook = this.mWorkbookProvider.Workbook;
                var sheet = this.mWorkbookProvider.VariationHeaderFooterExtractor.HeaderFooterTemplateSheet;

                // The sheet is looked up by its current index because RemoveSheetAt takes an
                // index, not a sheet object.
                var sheetIndex = workbook.GetSheetIndex(sheet);
                workbook.RemoveSheetAt(sheetIndex);
            }
        }

        /// <summary>
        /// Each string cell is tested against the keyword forms in a fixed order, and only the
        /// first match is replaced. Variation-order and variation keywords are tried last, and only
        /// when variation-order output is on.
        /// </summary>
        private void ReplaceKeywordToBom(ISheet sheet, IRow row)
        {
            // The row index is kept because a replacement can copy or create rows from this index
            // downward, and the row is then read again by this index.
            var sourceRowIndex = row.RowNum;

            foreach (var cell in row.Cells)
            {
                if (cell == null || cell.CellType != CellType.String)
                {
                    continue;
                }

                if (TemplateKeywordAnalyzer.TryMatchIf(cell.StringCellValue, out var ifKeywordDetail))
                {
                    this.mTemplateExcelReplacer.ReplaceIf(cell, ifKeywordDetail, sourceRowIndex);
                }
                else if (TemplateKeywordAnalyzer.TryMatchConcat(cell.StringCellValue, out var concatKeywordDetail))
                {
                    this.mTemplateExcelReplacer.ReplaceConcat(cell, concatKeywordDetail, sourceRowIndex);
                }
                else if (TemplateKeywordAnalyzer.TryMatchArithmetic(cell.StringCellValue, out var arithmeticKeywordDetail))
                {
                    this.mTemplateExcelReplacer.ReplaceArithmetic(cell, arithmeticKeywordDetail, sourceRowIndex);
                }
                else if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(cell.StringCellValue, out var freeKeyword))
                {
                    this.mTemplateExcelReplacer.ReplaceFreeKeyword(cell, freeKeyword);
                }
                else if (TemplateKeywordAnalyzer.TryMatchHistoryDirect(cell.StringCellValue, out var historyDirect))
                {
                    this.mTemplateExcelReplacer.ReplaceHistoryDirect(cell, historyDirect, sourceRowIndex);
                }
                else if (TemplateKeywordAnalyzer.TryMatchHistory(cell.StringCellValue, out var history))
                {
                    this.mTemplateExcelReplacer.ReplaceHistory(cell, history, sourceRowIndex);
                }
                else if (TemplateKeywordAnalyzer.TryMatchBomKeyword(cell.StringCellValue, out var bomAttribute))
                {
                    this.mTemplateExcelReplacer.ReplaceBom(cell, bomAttribute, sourceRowIndex);
                }
                else if (this.mIsAlwaysOutputVariationOrder)
                {
                    if (TemplateKeywordAnalyzer.TryMatchVariationOrder(cell.StringCellValue, out var preText))
                    {
                        this.mTemplateExcelReplacer.ReplaceVariationOrder(cell, preText, sourceRowIndex);
                    }
                    else if (TemplateKeywordAnalyzer.TryMatchVariation(cell.StringCellValue, out var variationKeyword))
                    {
                        this.mTemplateExcelReplacer.ReplaceVariation(cell, variationKeyword, sourceRowIndex);
                    }
                }

                row = sheet.GetRow(sourceRowIndex);
            }

            // Runs once per row visited on each sheet, after that row's cells, whenever
            // variation-order output is on.
            if (this.mIsAlwaysOutputVariationOrder)
            {
                this.mTemplateExcelReplacer.ReplaceVariationHeaderFooter(this.mWorkbookProvider.VariationHeaderFooterExtractor);
            }
        }

        /// <summary>
        /// シートごとにCcmDataに書かれているキーワードから置き換え+必要な行の挿入(バリエーションオーダーや参照リスト)をする。
        /// </summary>
        private void ExecChgKeyword(ISheet sheet)
        {
            // Only the attributes named on this sheet group the values while the section is open;
            // the section is disposed before row heights are adjusted.
            var changedAttributes = this.GetColumnBomAttributesEnumerable(sheet);
            using (this.mAttributeProviderRouter.CreateSection_ChangeGroupingAttributes(changedAttributes))
            {
                // LastRowNum is read on every pass, so rows that a replacement adds below the
                // current row are also visited.
                for (var s = sheet.FirstRowNum; s <= sheet.LastRowNum; s += 1)
                {
                    var row = sheet.GetRow(s);
                    if (row != null)
                    {
                        this.ReplaceKeywordToBom(sheet, row);
                    }
                }
            }
            this.mRowHeightAdjuster.UpdateSheet(sheet);
        }

        private void ExecChgKeywordNavigate()
        {
            var workbook = this.mWorkbookProvider.Workbook;
            using (var navigator = ProgressNavigator.CreateNavigator())
            using (var progress = navigator.CreateSubNavigator(1, workbook.NumberOfSheets))
            {
                // The progress step goes up by one per sheet, matching the NumberOfSheets steps
                // the sub-navigator was given.
                foreach (var sheet in workbook)
                {
                    this.ExecChgKeyword(sheet);
                    progress.IncStep(1);
                }
            }
        }

        private IEnumerable<string> GetColumnBomAttributesEnumerable(ISheet sheet)
        {
            var attributeList = new List<string>();
            // Rows that were never created are null and are skipped.
            for (int rowIndex = sheet.FirstRowNum; rowIndex <= sheet.LastRowNum; rowIndex++)
            {
                var row = sheet.GetRow(rowIndex);
                if (row != null)
                {
                    attributeList.AddRange(this.GetColumnBomAttributesEnumerable(row));
                }
            }

            return attributeList;
        }

        /// <summary>
        /// A single cell can add several names, with duplicates kept. A plain BOM keyword or a
        /// variation keyword adds its attribute. An if-keyword adds the attributes from its
        /// condition and from each non-literal branch. For example, an if-keyword with a BOM
        /// condition, a literal true branch and a BOM false branch adds two names.
        /// </summary>
        private IEnumerable<string> GetColumnBomAttributesEnumerable(IRow row)
        {
            var attributeList = new List<string>();
            foreach (var cell in row.Cells)
            {
                if (!(cell != null && cell.CellType == CellType.String))
                {
                    continue;
                }

                if (TemplateKeywordAnalyzer.TryMatchBomKeyword(cell.StringCellValue, out var bomAttribute))
                {
                    attributeList.Add(bomAttribute.Attribute);
                }

                if (TemplateKeywordAnalyzer.TryMatchVariation(cell.StringCellValue, out var partChange))
                {
                    attributeList.Add(partChange.Attribute);
                }

                if (TemplateKeywordAnalyzer.TryMatchIf(cell.StringCellValue, out var ifKeyword))
                {
                    if (TemplateKeywordAnalyzer.TryMatchBomKeyword(ifKeyword.ConditionKeyword, out var conditionAttribute))
                    {
                        attributeList.Add(conditionAttribute.Attribute);
                    }
                    if (TemplateKeywordAnalyzer.TryMatchVariation(ifKeyword.ConditionKeyword, out var stepORvar))
                    {
                        attributeList.Add(stepORvar.Attribute);
                    }

                    // A literal branch is fixed text, so no attribute is read from it.
                    if (ifKeyword.TrueIsLiteral == false)
                    {
                        if (TemplateKeywordAnalyzer.TryMatchBomKeyword(ifKeyword.TrueValue, out var trueAttribute))
                        {
                            attributeList.Add(trueAttribute.Attribute);
                        }
                        if (TemplateKeywordAnalyzer.TryMatchVariation(ifKeyword.TrueValue, out var trueStepORvar))
                        {
                            attributeList.Add(trueStepORvar.Attribute);
                        }
                    }
                    if (ifKeyword.FalseIsLiteral == false)
                    {
                        if (TemplateKeywordAnalyzer.TryMatchBomKeyword(ifKeyword.FalseValue, out var falseAttribute))
                        {
                            attributeList.Add(falseAttribute.Attribute);
                        }
                        if (TemplateKeywordAnalyzer.TryMatchVariation(ifKeyword.FalseValue, out var falseStepORvar))
                        {
                            attributeList.Add(falseStepORvar.Attribute);
                        }
                    }
                }
            }

            return attributeList;
        }
    }

    /// <summary>
    /// Writes all values of one BOM attribute down the column of the keyword cell.
    /// </summary>
    internal sealed class TemplateBomReplacer
    {
        private readonly IBomAttributeProviderRouter mAttributeProviderRouter;

        public TemplateBomReplacer(IBomAttributeProviderRouter bomAttributeProviderRouter)
        {
            if (bomAttributeProviderRouter == null)
            {
                throw new ArgumentNullException(nameof(bomAttributeProviderRouter));
            }

            this.mAttributeProviderRouter = bomAttributeProviderRouter;
        }

        /// <summary>
        /// The provider is resolved by the keyword's namespace with the zero value of
        /// BomAttributeKind.Kind. Value i goes to row sourceRowIndex + i in the same column. For
        /// example, three values for a keyword in row 5 fill rows 5, 6 and 7.
        /// </summary>
        public void ReplaceBom(ICell cell, AttributeKeywordInfo resolvableKeyword, int sourceRowIndex)
        {
            var keyword = resolvableKeyword.Attribute;
            if (cell == null)
            {
                throw new ArgumentNullException(nameof(cell));
            }
            // An empty attribute name is rejected with the same exception type as a null one.
            if (string.IsNullOrEmpty(keyword))
            {
                throw new ArgumentNullException(nameof(keyword));
            }

            var sourceSheet = cell.Sheet;

            var attributeValues = this.mAttributeProviderRouter.TryResolve(default(BomAttributeKind.Kind), resolvableKeyword.NameSpace).GetColumnBomAttributeValues(keyword);
            var columnIndex = cell.ColumnIndex;
            if (attributeValues.Count != 0)
            {
                for (var index = 0; index < attributeValues.Count; index++)
                {
                    sourceSheet
                        .GetOrCopyRowFromPrevious(sourceRowIndex + index)
                        .GetOrCreateCellWithPreviousRowStyle(columnIndex)
                        .SetCellValue(attributeValues[index]);
                }
            }
            else
            {
                // With no values, the keyword cell is set to an empty string so the keyword text
                // does not remain in the output.
                sourceSheet
                    .GetOrCopyRowFromPrevious(sourceRowIndex)
                    .GetOrCreateCellWithPreviousRowStyle(columnIndex)
                    .SetCellValue(string.Empty);
            }
        }
    }
}
