/*
 * Sends each kind of template keyword cell to its own replacer and keeps the per-sheet bookkeeping
 * needed to add header and footer rows around variation output later. ReplaceVariation and the
 * variation branches of ReplaceConcat, ReplaceArithmetic and ReplaceIf record, for each sheet, the
 * start row and row count of every variation order's block. ReplaceVariationHeaderFooter must run
 * after those calls. It drains the recorded sheets, copies the extractor's header rows above each
 * block and its footer rows below it, and then fills free keywords in the copied rows. Calls
 * without variation write directly and record nothing.
 */
using Renrano.Soap.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

using NPOI.SS.Util;
using System.Runtime.Remoting;
using NPOI.SS.UserModel;

#nullable enable

namespace Renrano.Soap.Excel.Replacer
{
    public class TemplateExcelReplacer
    {
        /// <summary>
        /// The variation loops below use the router directly to find how many variation orders
        /// there are.
        /// </summary>
        private readonly IBomAttributeProviderRouter bom_attribute_provider_router;

        private readonly TemplateBomReplacer bom;

        private readonly TemplateKeywordReplacer keyword;

        private readonly TemplateHistoryDirectReplacer history_direct;

        private readonly TemplateHistoryReplacer history;

        private readonly TemplateVariationHeaderFooterReplacer variation_header_footer;

        private readonly TemplateVariationOrderReplacer variation_order;

        private readonly TemplateVariationReplacer variation;

        private readonly TemplateConcatReplacer concat;

        private readonly TemplateArithmeticReplacer arithmetic;

        private readonly TemplateIfReplacer if_;

        /// <summary>
        /// Replacers that work on a single provider get the router's default BOM or History
        /// provider once, here. The variation, concat, arithmetic and if replacers get the whole
        /// router and look up providers themselves.
        /// </summary>
        public TemplateExcelReplacer(IBomAttributeProviderRouter bom_attribute_provider_router)
        {
            this.bom_attribute_provider_router = bom_attribute_provider_router;

            this.bom = new TemplateBomReplacer(bom_attribute_provider_router);

            this.keyword = new TemplateKeywordReplacer(bom_attribute_provider_router.GetDefault(BomAttributeKind.Kind.BOM));

            this.history_direct = new TemplateHistoryDirectReplacer(bom_attribute_provider_router.GetDefault(BomAttributeKind.Kind.History));

            this.history = new TemplateHistoryReplacer(bom_attribute_provider_router.GetDefault(BomAttributeKind.Kind.History));

            this.variation_header_footer = new TemplateVariationHeaderFooterReplacer(bom_attribute_provider_router.GetDefault(BomAttributeKind.Kind.BOM));

            this.variation_order = new TemplateVariationOrderReplacer(bom_attribute_provider_router.GetDefault(BomAttributeKind.Kind.BOM));

            this.variation = new TemplateVariationReplacer(bom_attribute_provider_router);

            this.concat = new TemplateConcatReplacer(bom_attribute_provider_router);

            this.arithmetic = new TemplateArithmeticReplacer(bom_attribute_provider_router);

            this.if_ = new TemplateIfReplacer(bom_attribute_provider_router);
        }

        /// <summary>
        /// Holds one record per sheet, created the first time a variation-aware call meets that
        /// sheet and matched by sheet object. Each record gathers the row ranges written on that
        /// sheet in call order. ReplaceVariationHeaderFooter empties the queue, so ranges recorded
        /// after it runs are handled only by a later call.
        /// </summary>
        private Queue<VariationHeaderFooterIndexRecord> variation_header_footer_index_record_queue = new Queue<VariationHeaderFooterIndexRecord>();

        /// <summary>
        /// タイプCの属性変換置換を実行。*AttributeAsc*
        /// </summary>
        public void ReplaceBom(ICell cell, AttributeKeywordInfo keyword_info, int start_row_index)
        {
            bom.ReplaceBom(cell, keyword_info, start_row_index);
        }

        /// <summary>
        /// Keywordタグを置換。フリーワードを代入。 {BNF} {DESIGN} {ORDER}に置換。
        /// </summary>
        public void ReplaceFreeKeyword(ICell cell, string attribute)
        {
            keyword.Replace(cell, attribute);
        }

        /// <summary>
        /// タイプHの置換処理を実行。 *HistoryAsc*
        /// </summary>
        public void ReplaceHistory(ICell cell, VariationOrderAndHistoryKeywordInfo keyword_info, int start_row_index)
        {
            history.Replace(cell, keyword_info, start_row_index);
        }

        public void ReplaceHistoryDirect(ICell cell, HistoryDirectKeywordInfo keyword_info, int start_row_index)
        {
            history_direct.Replace(cell, keyword_info, start_row_index);
        }

        /// <summary>
        /// タイプAの属性置換を実行。 *AttributeVariation*
        /// </summary>
        public void ReplaceVariation(ICell cell, AttributeKeywordInfo keyword_info, int start_row_index)
        {
            // Reuses the sheet's record if an earlier call made one, so every variation block on a
            // sheet shares one list of ranges.
            VariationHeaderFooterIndexRecord? variationHeaderFooterIndexRecord = variation_header_footer_index_record_queue.FirstOrDefault((s) => s.Sheet == cell.Sheet);
            if (variationHeaderFooterIndexRecord == null)
            {
                variationHeaderFooterIndexRecord = new VariationHeaderFooterIndexRecord(cell.Sheet);
                variation_header_footer_index_record_queue.Enqueue(variationHeaderFooterIndexRecord);
            }

            _ = cell.RowIndex;

            // Starts one row above start_row_index so that the first block begins exactly at
            // start_row_index.
            int variationHeaderFooterIndexRecordVariationRowIndex = start_row_index - 1;

            var sheet = cell.Sheet;
            int columnIndex = cell.ColumnIndex;

            int variationStartIndex = 0;
            // The order count comes from the provider resolved for the keyword's namespace, while
            // the concat, arithmetic and if paths use the default BOM provider. If the lookup
            // yields null, reading VariationOrdersCount throws.
            var books = bom_attribute_provider_router.TryResolve(BomAttributeKind.Kind.BOM, keyword_info.NameSpace)!;

            while (variationStartIndex < books.VariationOrdersCount)
            {
                // Each order's block is as tall as the number of values the provider returns for
                // this attribute and order.
                int variationOrderRowCount = books!.GetColumnVariationAttributeValues(keyword_info.Attribute, variationStartIndex).Count;
                int offsetStartIndex = variationHeaderFooterIndexRecordVariationRowIndex + 1;
                // Blocks are laid end to end. With start_row_index 10 and row counts 3 and 2,
                // order 0 covers rows 10 to 12 and order 1 covers rows 13 to 14. A count of 0
                // gives an end one row before the start, so the next order starts on that same
                // row.
                int offsetEndIndex = offsetStartIndex + variationOrderRowCount - 1;

                // A range is added only if no range with the same start exists yet. Several
                // variation cells on the same rows therefore leave one range per start row,
                // keeping the row count of the keyword processed first.
                bool isFound = variationHeaderFooterIndexRecord.VariationRowsIndexRangeRecord.FirstOrDefault((s) => s.StartIndex == offsetStartIndex) != null;

                if (isFound == false)
                {
                    variationHeaderFooterIndexRecord.VariationRowsIndexRangeRecord.Add(new VariationRowsIndexRangeRecord(offsetStartIndex, variationOrderRowCount));
                }
                variationHeaderFooterIndexRecordVariationRowIndex = offsetEndIndex;

                // This order's values are written from the block's first row, in the keyword
                // cell's column.
                variation.Replace(sheet, offsetStartIndex, columnIndex, keyword_info, variationStartIndex);

                variationStartIndex++;
            }
        }

        /// <summary>
        /// Call this once all keyword cells are replaced. Sheets are handled in the order they were
        /// first seen.
        /// </summary>
        public void ReplaceVariationHeaderFooter(VariationHeaderFooterExtractor variation_header_footer_extractor)
        {
            while (variation_header_footer_index_record_queue.Count > 0)
            {
                // Dequeue removes the record, so calling again without new variation replacements
                // does nothing.
                VariationHeaderFooterIndexRecord variationHeaderFooterIndexRecord = variation_header_footer_index_record_queue.Dequeue();
                VariationHeaderFooterCloneAndValueAdjustment(variationHeaderFooterIndexRecord, variation_header_footer_extractor);
            }
        }

        /// <summary>
        /// タイプBの属性置換を実行。 *AttributeVariationOrder*
        /// </summary>
        public void ReplaceVariationOrder(ICell cell, VariationOrderAndHistoryKeywordInfo keyword_info, int start_row_index)
        {
            variation_order.Replace(cell, keyword_info, start_row_index);
        }

        /// <summary>
        /// 連結タグを順次置き換え *ConcatAsc*
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="keyword_info"></param>
        public void ReplaceConcat(ICell cell, ConcatKeywordInfo keyword_info, int start_row_index)
        {
            // Uses the same block layout as ReplaceVariation. The order count comes from the
            // default BOM provider and each block's height from concat.ComputeRowCount.
            if (keyword_info.UseVariation == true)
            {
                VariationHeaderFooterIndexRecord? variationHeaderFooterIndexRecord = variation_header_footer_index_record_queue.FirstOrDefault((s) => s.Sheet == cell.Sheet);
                if (variationHeaderFooterIndexRecord == null)
                {
                    variationHeaderFooterIndexRecord = new VariationHeaderFooterIndexRecord(cell.Sheet);
                    variation_header_footer_index_record_queue.Enqueue(variationHeaderFooterIndexRecord);
                }

                _ = cell.RowIndex;

                int variationHeaderFooterIndexRecordVariationRowIndex = start_row_index - 1;

                int variationStartIndex = 0;
                var table = bom_attribute_provider_router.GetDefault(BomAttributeKind.Kind.BOM)!;

                while (variationStartIndex < table.VariationOrdersCount)
                {
                    int variationOrderRowCount = concat.ComputeRowCount(keyword_info, variationStartIndex);
                    int offsetStartIndex = variationHeaderFooterIndexRecordVariationRowIndex + 1;
                    int offsetEndIndex = offsetStartIndex + variationOrderRowCount - 1;

                    // As in ReplaceVariation, a start row already recorded for this sheet keeps
                    // its first row count.
                    bool isFound = variationHeaderFooterIndexRecord.VariationRowsIndexRangeRecord.FirstOrDefault((s) => s.StartIndex == offsetStartIndex) != null;

                    if (isFound == false)
                    {
                        variationHeaderFooterIndexRecord.VariationRowsIndexRangeRecord.Add(new VariationRowsIndexRangeRecord(offsetStartIndex, variationOrderRowCount));
                    }
                    variationHeaderFooterIndexRecordVariationRowIndex = offsetEndIndex;

                    // Writes the concatenation for this order index from the block's first row.
                    concat.ReplaceInto(cell, keyword_info, offsetStartIndex, variationStartIndex);

                    variationStartIndex++;
                }
            }
            else
            {
                // Without variation the result goes to start_row_index with a null order index. No
                // range is recorded, so no header or footer is added for it.
                concat.ReplaceInto(cell, keyword_info, start_row_index, null);
            }
        }

        /// <summary>
        /// 算術タグを順次置き換え *ArithmeticAsc*
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="keyword_info"></param>
        public void ReplaceArithmetic(ICell cell, ArithmeticKeywordInfo keyword_info, int start_row_index)
        {
            // Mirrors ReplaceConcat, except that block heights come from
            // arithmetic.GetRepeatCount.
            if (keyword_info.UseVariation == true)
            {
                VariationHeaderFooterIndexRecord? variationHeaderFooterIndexRecord = variation_header_footer_index_record_queue.FirstOrDefault((s) => s.Sheet == cell.Sheet);
                if (variationHeaderFooterIndexRecord == null)
                {
                    variationHeaderFooterIndexRecord = new VariationHeaderFooterIndexRecord(cell.Sheet);
                    variation_header_footer_index_record_queue.Enqueue(variationHeaderFooterIndexRecord);
                }

                _ = cell.RowIndex;

                int variationHeaderFooterIndexRecordVariationRowIndex = start_row_index - 1;

                int variationStartIndex = 0;
                var table = bom_attribute_provider_router.GetDefault(BomAttributeKind.Kind.BOM)!;

                while (variationStartIndex < table.VariationOrdersCount)
                {
                    int variationOrderRowCount = arithmetic.GetRepeatCount(keyword_info, variationStartIndex);
                    int offsetStartIndex = variationHeaderFooterIndexRecordVariationRowIndex + 1;
                    int offsetEndIndex = offsetStartIndex + variationOrderRowCount - 1;

                    bool isFound = variationHeaderFooterIndexRecord.VariationRowsIndexRangeRecord.FirstOrDefault((s) => s.StartIndex == offsetStartIndex) != null;

                    if (isFound == false)
                    {
                        variationHeaderFooterIndexRecord.VariationRowsIndexRangeRecord.Add(new VariationRowsIndexRangeRecord(offsetStartIndex, variationOrderRowCount));
                    }
                    variationHeaderFooterIndexRecordVariationRowIndex = offsetEndIndex;

                    // Writes the expression for this order from the block's first row. The next
                    // block starts after offsetEndIndex.
                    arithmetic.ReplaceArithmeticExpression(cell, keyword_info, offsetStartIndex, variationStartIndex);

                    variationStartIndex++;
                }
            }
            else
            {
                // With a null order index there is one evaluation at start_row_index and nothing
                // is recorded for headers and footers.
                arithmetic.ReplaceArithmeticExpression(cell, keyword_info, start_row_index, null);
            }
        }

        /// <summary>
        /// If 判定を順次置き換え *IF*
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="keyword_info"></param>
        public void ReplaceIf(ICell cell, IfKeywordInfo keyword_info, int start_row_index)
        {
            // Mirrors ReplaceConcat, except that block heights come from if_.CalculateIfRowCount.
            if (keyword_info.UseVariation == true)
            {
                VariationHeaderFooterIndexRecord? variationHeaderFooterIndexRecord = variation_header_footer_index_record_queue.FirstOrDefault((s) => s.Sheet == cell.Sheet);
                if (variationHeaderFooterIndexRecord == null)
                {
                    variationHeaderFooterIndexRecord = new VariationHeaderFooterIndexRecord(cell.Sheet);
                    variation_header_footer_index_record_queue.Enqueue(variationHeaderFooterIndexRecord);
                }

                _ = cell.RowIndex;

                int variationHeaderFooterIndexRecordVariationRowIndex = start_row_index - 1;

                int variationStartIndex = 0;
                var table = bom_attribute_provider_router.GetDefault(BomAttributeKind.Kind.BOM)!;

                while (variationStartIndex < table.VariationOrdersCount)
                {
                    int variationOrderRowCount = if_.CalculateIfRowCount(keyword_info, variationStartIndex);
                    int offsetStartIndex = variationHeaderFooterIndexRecordVariationRowIndex + 1;
                    int offsetEndIndex = offsetStartIndex + variationOrderRowCount - 1;

                    bool isFound = variationHeaderFooterIndexRecord.VariationRowsIndexRangeRecord.FirstOrDefault((s) => s.StartIndex == offsetStartIndex) != null;

                    if (isFound == false)
                    {
                        variationHeaderFooterIndexRecord.VariationRowsIndexRangeRecord.Add(new VariationRowsIndexRangeRecord(offsetStartIndex, variationOrderRowCount));
                    }
                    variationHeaderFooterIndexRecordVariationRowIndex = offsetEndIndex;

                    // Writes the result for this order from the block's first row.
                    if_.ExecuteIfReplacement(cell, keyword_info, offsetStartIndex, variationStartIndex);

                    variationStartIndex++;
                }
            }
            else
            {
                // Without variation the result is written once at start_row_index, with no range
                // recorded.
                if_.ExecuteIfReplacement(cell, keyword_info, start_row_index, null);
            }
        }

        /// <summary>
        /// ExcelのセルをCLoneし、値を調整する。
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column_index"></param>
        private void VariationHeaderFooterCloneAndValueAdjustment(IRow row, int column_index)
        {
            // Only string cells whose text TryMatchFreeKeyword accepts are rewritten. Other cells
            // of the copied row keep the template's content.
            foreach (var item in row.Cells)
            {
                if (item != null && CellType.String == item.CellType)
                {
                    bool is_keyword = TemplateKeywordAnalyzer.TryMatchFreeKeyword(item.StringCellValue, out string free_keyword);
                    if (false == is_keyword)
                    {
                        continue;
                    }

                    // column_index carries the caller's step value, the position of the block on
                    // its sheet, and passes it to the header/footer replacer.
                    variation_header_footer.Replace(item, free_keyword, column_index);
                }
            }
        }
        /// <summary>
        /// Handles one sheet. Ranges are taken from the front of the list in the order they were
        /// recorded, and each block gets the extractor's header rows above it and its footer rows
        /// below it.
        /// </summary>
        private void VariationHeaderFooterCloneAndValueAdjustment(VariationHeaderFooterIndexRecord variation_header_footer_index_record, VariationHeaderFooterExtractor variation_header_footer_extractor)
        {
            // Counts the blocks handled on this sheet, starting at 0. It is passed to keyword
            // replacement for every row copied for that block.
            int step = 0;

            while (variation_header_footer_index_record.VariationRowsIndexRangeRecord.Count > 0)
            {
                VariationRowsIndexRangeRecord variation_row_index = variation_header_footer_index_record.VariationRowsIndexRangeRecord[0];
                // The current range is removed before the ForEach below, so it is not shifted with
                // the others.
                variation_header_footer_index_record.VariationRowsIndexRangeRecord.RemoveAt(0);

                var sheet = variation_header_footer_index_record.Sheet;
                var template_sheet = variation_header_footer_extractor.HeaderFooterTemplateSheet;
                int header_rows_count = variation_header_footer_extractor.HeaderRowsCount;
                int footer_rows_count = variation_header_footer_extractor.FooterRowsCount;

                // Every waiting block is pushed down by the number of rows this pass inserts, so
                // its StartIndex still points at its own data. With 2 header rows and 1 footer
                // row, a block recorded at row 13 moves to 16.
                variation_header_footer_index_record.VariationRowsIndexRangeRecord.ForEach((a) =>
                {
                    a.StartIndex += footer_rows_count + header_rows_count;
                });

                if (header_rows_count > 0)
                {
                    // Moves the block and everything below it down by header_rows_count, leaving
                    // room at the old start for the header copies. The flags copy row heights and
                    // keep the original rows' heights.
                    sheet.ShiftRows(variation_row_index.StartIndex, sheet.LastRowNum, header_rows_count, true, false);

                    for (int hIdx = 0; hIdx < header_rows_count; hIdx++)
                    {
                        // Header row hIdx comes from template row HeaderFirstNumber + hIdx and
                        // goes to StartIndex + hIdx.
                        int orderIndex = variation_header_footer_extractor.HeaderFirstNumber + hIdx;
                        var newRow = SheetUtil.CopyRow(template_sheet, orderIndex, sheet, variation_row_index.StartIndex + hIdx);

                        // The copied row takes the template row's height.
                        newRow.HeightInPoints = template_sheet.GetRow(orderIndex).HeightInPoints;

                        VariationHeaderFooterCloneAndValueAdjustment(newRow, step);
                    }
                }

                if (footer_rows_count > 0)
                {
                    // The block's last row after the header insertion. EndIndex is read from the
                    // range as recorded, so the header count is added here. For example, block 10
                    // to 12 with 2 header rows ends at 14.
                    int status = variation_row_index.EndIndex + header_rows_count;
                    int moved_row_index = status + footer_rows_count;

                    // Shifting from status also moves the block's last row, to moved_row_index.
                    // CopyRow and RemoveRowAndRemoveOverlappingMergedRegions then work on those
                    // two positions, and the footer copies fill rows from status + 1 onward.
                    sheet.ShiftRows(status, sheet.LastRowNum, footer_rows_count, true, false);
                    NPOIHelper.CopyRow(sheet, moved_row_index, status);
                    NPOIHelper.RemoveRowAndRemoveOverlappingMergedRegions(sheet, moved_row_index);

                    for (int i = 0; i < footer_rows_count; i++)
                    {
                        int orderIndex = variation_header_footer_extractor.FooterFirstNumber + i;
                        // Footer row i goes to status + 1 + i. With status 14 and 2 footer rows,
                        // the targets are 15 and 16, taken from template rows FooterFirstNumber
                        // and FooterFirstNumber + 1.
                        int add_target_index = status + 1 + i;

                        var newRow = SheetUtil.CopyRow(template_sheet, orderIndex, sheet, add_target_index);
                        newRow.HeightInPoints = template_sheet.GetRow(orderIndex).HeightInPoints;

                        VariationHeaderFooterCloneAndValueAdjustment(newRow, step);
                    }
                }

                // Moves to the next block's index for the next range taken from the list.
                step++;
            }
        }
    }
}
