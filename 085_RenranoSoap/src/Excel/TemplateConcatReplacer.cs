/*
 * Fills an Excel column from a concatenation template. Each of two keywords is resolved through a
 * provider picked by the router, the two results are paired, and each pair is joined by the
 * separator and written one row per pair, going down from a target row. ComputeRowCount runs the
 * same resolution and pairing without writing, so it reports how many rows ReplaceInto fills for
 * the same keywords and variation index. Results built from lists span rows, while single strings
 * stay fixed across rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NPOI.SS.UserModel;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using static Renrano.Utility.Extension.IEnumerable_;

namespace Renrano.Soap.Excel
{
    /// <summary>
    /// Template 结合结果替换器。
    /// 将 ConcatKeywordInfo 描述的结合关键词，通过 BomAttributeProvider 解析并输出到 Excel。
    /// </summary>
    internal sealed class TemplateConcatReplacer
    {
        /// <summary>
        /// Chooses the attribute provider for each keyword kind; it is set once in the constructor
        /// and is never null.
        /// </summary>
        private readonly IBomAttributeProviderRouter Router;

        public TemplateConcatReplacer(IBomAttributeProviderRouter router)
        {
            if(router == null) throw new ArgumentNullException(nameof(router));
            Router = router;
        }

        /// <summary>
        /// Checks the cell and both keywords first, throwing ArgumentNullException when any of them
        /// is null or when a keyword is empty. The cell supplies only the sheet and the column;
        /// writing starts at target_row. Example: a left list [A, B, C], a right single X and
        /// separator "-" write A-X, B-X and C-X into rows target_row to target_row+2. Without
        /// variationIndex, a Variation keyword resolves to an empty string.
        /// </summary>
        public void ReplaceInto(ICell cell, ConcatKeywordInfo info, int target_row, int? variationIndex = null)
        {
            if(cell != null)
            {
                if(info.LeftKeyword is string opLeftKw)
                {
                    if(opLeftKw.IsEmpty()) throw new ArgumentNullException(nameof(opLeftKw));

                    if(info.RightKeyword is string opRightKw)
                    {
                        if(opRightKw.IsEmpty()) throw new ArgumentNullException(nameof(opRightKw));

                        ISheet sheet = cell.Sheet;
                        var leftResult = ResolveValues(opLeftKw, variationIndex);
                        var rightResult = ResolveValues(opRightKw, variationIndex);

                        var pairs = CombinePairs(leftResult, rightResult).ToList();
                        // An empty pairing still yields one row that holds only the separator, so
                        // at least one row is always written.
                        if(pairs.Count == 0)
                        {
                            pairs.Add((string.Empty, string.Empty));
                        }

                        int cell_col = cell.ColumnIndex;
                        for(int rowOffset = 0; rowOffset < pairs.Count; rowOffset++)
                        {
                            var (leftValue, rightValue) = pairs[rowOffset];
                            WriteCell(sheet, target_row + rowOffset, cell_col, string.Join(info.Separator, leftValue, rightValue));
                        }
                    }
                    else throw new ArgumentNullException(nameof(info.RightKeyword));
                }
                else throw new ArgumentNullException(nameof(info.LeftKeyword));
            }
            else throw new ArgumentNullException(nameof(cell));
        }

        /// <summary>
        /// Repeats ReplaceInto's resolution and pairing, including the one-row fallback, so the
        /// count matches the rows written for the same inputs; here a variation index is always
        /// passed.
        /// </summary>
        public int ComputeRowCount(ConcatKeywordInfo info, int variationIndex)
        {
            if(info.LeftKeyword is string opLeftKw)
            {
                if(info.RightKeyword is string opRightKw)
                {
                    if(opLeftKw.IsEmpty()) throw new ArgumentNullException(nameof(opLeftKw));
                    if(opRightKw.IsEmpty()) throw new ArgumentNullException(nameof(opRightKw));

                    var leftResult = ResolveValues(opLeftKw, variationIndex);
                    var rightResult = ResolveValues(opRightKw, variationIndex);

                    var pairs = CombinePairs(leftResult, rightResult).ToList();
                    if(pairs.Count == 0)
                    {
                        pairs.Add((string.Empty, string.Empty));
                    }

                    return pairs.Count;
                }
                else throw new ArgumentNullException(nameof(info.RightKeyword));
            }
            else throw new ArgumentNullException(nameof(info.LeftKeyword));
        }

        /// <summary>
        /// Tries the keyword patterns in a fixed order and returns the values of the first match:
        /// free keyword, HistoryDirect, History, BOM, VariationOrder, then Variation. A keyword
        /// that fits none of them resolves to a single empty string.
        /// </summary>
        private ReplaceValuesResult ResolveValues(string keyword, int? variationIndex = null)
        {
            //自由关键词
            if(TemplateKeywordAnalyzer.TryMatchFreeKeyword(keyword, out var freeKeyword))
            {
                var value = Router.GetDefault(BomAttributeKind.Kind.Keyword).GetAttributeValue(freeKeyword);
                return new ReplaceValuesResult(value);
            }

            //HistoryDirect를 검사되고 offset값에 기초하여 value가 가저옴
            if(
                TemplateKeywordAnalyzer.TryMatchHistoryDirect(keyword, out var historyDirectKeyword)
            )
            {
                var provider = Router.GetDefault(BomAttributeKind.Kind.History);
                //region 의 offset index
                int offsetIndex = historyDirectKeyword.DataIndex;
                //region의 column index
                int col = historyDirectKeyword.ColumnIndex;

                return new ReplaceValuesResult(provider.GetHistoryDirectValueAt(offsetIndex, col));
            }

            //영역 관리 Attribute 에 기초하여 value 가져옴
            if(
                TemplateKeywordAnalyzer.TryMatchHistory(keyword, out var historyKeyword)
            )
            {
                var provider = Router.GetDefault(BomAttributeKind.Kind.History);
                //region 의 offset index
                int offsetIndex = historyKeyword.Offset_Index;
                //region의 column index
                int col = historyKeyword.ColumnIndex;

                return new ReplaceValuesResult(provider.GetColumnHistoryValues(offsetIndex, col));
            }

            if(
                TemplateKeywordAnalyzer.TryMatchBomKeyword(keyword, out var bomKw)
            )
            {
                return new ReplaceValuesResult(
                    Router.TryResolve(BomAttributeKind.Kind.BOM, bomKw.NameSpace).GetColumnBomAttributeValues(bomKw.Attribute)
                );
            }

            //영역 관리 Orderr Attribute 에 기초하여 value 가져옴
            if(
                TemplateKeywordAnalyzer.TryMatchVariationOrder(keyword, out var variationOrderKeyword)
            )
            {
                var provider = Router.GetDefault(BomAttributeKind.Kind.VariationOrder);
                // When there are no variation orders, the provider is not queried and an empty
                // fixed value is returned.
                if(provider.VariationOrdersCount > 0)
                {
                    int offsetIndex = variationOrderKeyword.Offset_Index;
                    int col = variationOrderKeyword.ColumnIndex;

                    return new ReplaceValuesResult(provider.GetColumnVariationOrderValues(offsetIndex, col));
                }

                return new ReplaceValuesResult(string.Empty);
            }

            if(
                !TemplateKeywordAnalyzer.TryMatchVariation(keyword, out var variationKw)
            )
            {
                return new ReplaceValuesResult(string.Empty);
            }

            var pcmProvider = Router.TryResolve(BomAttributeKind.Kind.Variation, variationKw.NameSpace);
            // Variation attributes are read for one given variation; without an index the result
            // is an empty fixed value.
            if(variationIndex != null)
            {
                return new ReplaceValuesResult(
                    pcmProvider.GetColumnVariationAttributeValues(variationKw.Attribute, variationIndex.Value)
                );
            }

            return new ReplaceValuesResult(string.Empty);
        }
        /// <summary>
        /// Pairs two results according to their list flag. Two lists are matched row by row with
        /// ZipAll, a list against a single value repeats that value on every row, and two single
        /// values give exactly one pair. Null entries become empty strings. An empty list paired
        /// with a single value gives no pairs, so callers fall back to one empty row and the single
        /// value is dropped.
        /// </summary>
        private IEnumerable<(string Left, string Right)> CombinePairs(ReplaceValuesResult left, ReplaceValuesResult right)
        {
            // 确定哪个是 Bom，哪个是 Variation
            bool leftIsBom = left.IsBomAttributesValues;
            bool rightIsBom = right.IsBomAttributesValues;

            if(leftIsBom && rightIsBom)
            {
                // 左右均为 Bom: 按行配对
                return left.Values.ZipAll(right.Values)
                                .Select(p => (p.Type1 ?? string.Empty, p.Type2 ?? string.Empty));
            }
            else if(leftIsBom)
            {
                // 左 Bom，右 Variation: variation 固定，Bom 铺设
                var first = right.Values.FirstOrDefault() ?? string.Empty;
                return left.Values.Select(l => (l ?? string.Empty, first));
            }
            else if(rightIsBom)
            {
                // 右 Bom，左 Variation: Bom 铺设，variation 固定
                var first = left.Values.FirstOrDefault() ?? string.Empty;
                return right.Values.Select(r => (first, r ?? string.Empty));
            }
            else
            {
                return new[] {
                    (
                        left.Values.FirstOrDefault() ?? string.Empty,
                        right.Values.FirstOrDefault() ?? string.Empty
                    )
                };
            }
        }

        /// <summary>
        /// Writes the text into the given row and column through the sheet extension helpers; the
        /// interpolation turns a null value into an empty string.
        /// </summary>
        private void WriteCell(NPOI.SS.UserModel.ISheet sheet, int row, int col, string value)
        {
            sheet
                .GetOrCopyRowFromPrevious(row)
                .GetOrCreateCellWithPreviousRowStyle(col)
                .SetCellValue($"{value}");
        }
        /// <summary>
        /// Wraps resolved values with a flag that only the chosen constructor sets: the list
        /// constructor marks the values as row-spanning, and the string constructor marks them as
        /// one fixed value.
        /// </summary>
        private class ReplaceValuesResult
        {
            private readonly bool isBomAttributesValues;
            private readonly List<string> values;

            public bool IsBomAttributesValues => isBomAttributesValues;
            public List<string> Values => values;

            public ReplaceValuesResult(IList<string> values)
            {
                isBomAttributesValues = true;
                // Copies the values into a new list, so pairing works on its own copy; a null list
                // throws here.
                this.values = values.ToList();
            }

            public ReplaceValuesResult(string values)
            {
                isBomAttributesValues = false;
                this.values = new List<string> { values };
            }
        }
    }
}
