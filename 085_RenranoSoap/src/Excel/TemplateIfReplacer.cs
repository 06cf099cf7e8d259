/*
 * Replaces an IF keyword in a template cell with one computed value per output row.
 * ExecuteIfReplacement resolves the condition keyword and both branches to lists of values through
 * the router. It then compares each row's condition value and writes the chosen branch value down
 * the cell's column, starting at startRow. CalculateIfRowCount repeats the same resolution and
 * row-count rule and returns the count without touching the sheet. A branch is either a literal
 * single value or a keyword resolved by ExtractReplaceValues, which tries keyword patterns in a
 * fixed order.
 */
using NPOI.SS.UserModel;
using Renrano.Soap;
using Renrano.Soap.Excel;
using Renrano.Soap.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.Excel
{
    /// <summary>
    /// IFキーワード置換用の専用クラス
    /// Attribute解決はすべてIBomAttributeProviderRouter経由
    /// </summary>
    internal sealed class TemplateIfReplacer
    {
        /// <summary>
        /// The only source of attribute providers for every keyword lookup; it is set once and
        /// checked non-null in the constructor.
        /// </summary>
        private readonly IBomAttributeProviderRouter router;

        public TemplateIfReplacer(IBomAttributeProviderRouter router)
        {
            if (router == null) throw new ArgumentNullException(nameof(router));
            this.router = router;
        }

        /// <summary>
        /// IFキーワードを解析して値に置換
        /// </summary>
        public void ExecuteIfReplacement(ICell cell, IfKeywordInfo ifKeyword,
            int startRow, int? variationIndex = null)
        {
            if (cell == null) throw new ArgumentNullException(nameof(cell));
            if (ifKeyword == null) throw new ArgumentNullException(nameof(ifKeyword));

            // Every output row is written in the template cell's column, at rows startRow,
            // startRow + 1, and so on.
            var sheet = cell.Sheet;
            int cellColumnIndex = cell.ColumnIndex;

            // 比較用の値を取得
            var compareResult = ExtractReplaceValues(ifKeyword.ConditionKeyword, variationIndex);

            // 条件分岐用の値を取得
            var trueResult = ifKeyword.TrueIsLiteral
                ? new ReplaceValuesResult(ifKeyword.TrueValue)
                : ExtractReplaceValues(ifKeyword.TrueValue, variationIndex);

            // A literal branch uses the single-string constructor, so its IsDefaultValues is false
            // and it never widens the row count.
            var falseResult = ifKeyword.FalseIsLiteral
                ? new ReplaceValuesResult(ifKeyword.FalseValue)
                : ExtractReplaceValues(ifKeyword.FalseValue, variationIndex);

            // 出力行数を計算（条件分岐用の設定値を参照する）
            int outputRows = compareResult.Values.Count;
            // The row count starts from the condition list and grows only for branch lists that
            // came from providers. For example, a condition of 3 values, a keyword true branch of
            // 5 values and a literal false branch give 5 rows.
            if (trueResult.IsDefaultValues && trueResult.Values.Count > outputRows)
                outputRows = trueResult.Values.Count;
            if (falseResult.IsDefaultValues && falseResult.Values.Count > outputRows)
                outputRows = falseResult.Values.Count;
            // When every list is empty, one row is still written.
            if (outputRows == 0) outputRows = 1;

            for (int rowOffset = 0; rowOffset < outputRows; rowOffset++)
            {
                // A condition list with a single value is reused for every row by GetValue, so one
                // condition can drive a multi-row branch.
                string resultValue =
                    CompareValues(GetValue(compareResult, rowOffset),
                        ifKeyword.Operator, ifKeyword.CompareValue)
                    ? GetValue(trueResult, rowOffset)
                    : GetValue(falseResult, rowOffset);

                WriteToSheet(sheet, startRow + rowOffset, cellColumnIndex, resultValue);
            }
        }

        /// <summary>
        /// IF文の行数計算用メソッド（ExecuteIfReplacementと同じロジック）
        /// </summary>
        public int CalculateIfRowCount(IfKeywordInfo ifKeyword, int variationIndex)
        {
            if (ifKeyword == null) throw new ArgumentNullException(nameof(ifKeyword));

            // 比較用の値
            var compareResult = ExtractReplaceValues(ifKeyword.ConditionKeyword, variationIndex);

            // 条件分岐用の値
            var trueResult = ifKeyword.TrueIsLiteral
                ? new ReplaceValuesResult(ifKeyword.TrueValue)
                : ExtractReplaceValues(ifKeyword.TrueValue, variationIndex);

            var falseResult = ifKeyword.FalseIsLiteral
                ? new ReplaceValuesResult(ifKeyword.FalseValue)
                : ExtractReplaceValues(ifKeyword.FalseValue, variationIndex);

            // This must stay identical to the rule in ExecuteIfReplacement, or the returned count
            // will differ from the rows actually written. Here variationIndex is always supplied,
            // so variation keywords are resolved with it.
            int outputRows = compareResult.Values.Count;
            if (trueResult.IsDefaultValues && trueResult.Values.Count > outputRows)
                outputRows = trueResult.Values.Count;
            if (falseResult.IsDefaultValues && falseResult.Values.Count > outputRows)
                outputRows = falseResult.Values.Count;

            return outputRows == 0 ? 1 : outputRows;
        }

        /// <summary>
        /// Returns the value at the offset if it exists and broadcasts a one-element list to every
        /// row; otherwise returns empty. Nulls become empty. For example, ["A"] at offset 2 gives
        /// "A", and ["A","B"] at offset 2 gives "".
        /// </summary>
        private static string GetValue(ReplaceValuesResult result, int rowOffset)
        {
            if (rowOffset < result.Values.Count)
            {
                var val = result.Values[rowOffset];
                return val ?? string.Empty;
            }
            if (result.Values.Count == 1)
            {
                var val = result.Values[0];
                return val ?? string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// 値比較ロジック
        /// </summary>
        private static bool CompareValues(string value1, IfKeywordInfo.ComparisonOperator op, string value2)
        {
            // Numeric comparison applies only when both sides parse with double.TryParse. For
            // example, "10" > "9" is true numerically, though ordinal text comparison would put
            // "10" first.
            bool isNumeric1 = double.TryParse(value1, out double num1);
            bool isNumeric2 = double.TryParse(value2, out double num2);

            if (isNumeric1 && isNumeric2)
            {
                switch (op)
                {
                    case IfKeywordInfo.ComparisonOperator.Equal: return num1 == num2;
                    case IfKeywordInfo.ComparisonOperator.NotEqual: return num1 != num2;
                    case IfKeywordInfo.ComparisonOperator.GreaterThan: return num1 > num2;
                    case IfKeywordInfo.ComparisonOperator.LessThan: return num1 < num2;
                    case IfKeywordInfo.ComparisonOperator.GreaterThanOrEqual: return num1 >= num2;
                    case IfKeywordInfo.ComparisonOperator.LessThanOrEqual: return num1 <= num2;
                    // An unrecognised operator makes the condition false, so the false branch is
                    // chosen.
                    default: return false;
                }
            }

            // Otherwise the comparison is an ordinal case-insensitive text comparison, with null
            // treated as the empty string.
            string s1 = value1 ?? string.Empty;
            string s2 = value2 ?? string.Empty;
            int comparison = string.Compare(s1, s2, StringComparison.OrdinalIgnoreCase);

            switch (op)
            {
                case IfKeywordInfo.ComparisonOperator.Equal: return comparison == 0;
                case IfKeywordInfo.ComparisonOperator.NotEqual: return comparison != 0;
                case IfKeywordInfo.ComparisonOperator.GreaterThan: return comparison > 0;
                case IfKeywordInfo.ComparisonOperator.LessThan: return comparison < 0;
                case IfKeywordInfo.ComparisonOperator.GreaterThanOrEqual: return comparison >= 0;
                case IfKeywordInfo.ComparisonOperator.LessThanOrEqual: return comparison <= 0;
                default: return false;
            }
        }

        /// <summary>
        /// キーワード値の抽出（Variation未選択など空結果時は既定値[""]）
        /// </summary>
        private ReplaceValuesResult ExtractReplaceValues(string keyword, int? variationIndex = null)
        {
            // Patterns are tried in this order: free text, history direct, history, BOM, variation
            // order, variation. The first match wins, so a keyword matching several patterns
            // resolves by the earliest.
            string freeText;
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(keyword, out freeText))
                return new ReplaceValuesResult(router.GetDefault(BomAttributeKind.Kind.Keyword).GetAttributeValue(freeText));

            HistoryDirectKeywordInfo historyDirectKeywordInfo;
            if (TemplateKeywordAnalyzer.TryMatchHistoryDirect(keyword, out historyDirectKeywordInfo))
            {
                var provider = router.GetDefault(BomAttributeKind.Kind.History);
                int dataIndex = historyDirectKeywordInfo.DataIndex;
                int columnIndex = historyDirectKeywordInfo.ColumnIndex;
                return new ReplaceValuesResult(provider.GetHistoryDirectValueAt(dataIndex, columnIndex));
            }

            VariationOrderAndHistoryKeywordInfo variationOrderAndHistoryKeywordInfo;
            if (TemplateKeywordAnalyzer.TryMatchHistory(keyword, out variationOrderAndHistoryKeywordInfo))
            {
                var provider = router.GetDefault(BomAttributeKind.Kind.History);
                int dataIndex = variationOrderAndHistoryKeywordInfo.Offset_Index;
                int columnIndex = variationOrderAndHistoryKeywordInfo.ColumnIndex;
                return new ReplaceValuesResult(provider.GetColumnHistoryValues(dataIndex, columnIndex));
            }

            AttributeKeywordInfo attributeKeywordInfo;
            if (TemplateKeywordAnalyzer.TryMatchBomKeyword(keyword, out attributeKeywordInfo))
            {
                // BOM and variation providers are resolved by the keyword's namespace, while the
                // other kinds use the router's default provider.
                var bomProvider = router.TryResolve(BomAttributeKind.Kind.BOM, attributeKeywordInfo.NameSpace);
                return new ReplaceValuesResult(bomProvider.GetColumnBomAttributeValues(attributeKeywordInfo.Attribute));
            }

            VariationOrderAndHistoryKeywordInfo variationOrderKeywordInfo;
            if (TemplateKeywordAnalyzer.TryMatchVariationOrder(keyword, out variationOrderKeywordInfo))
            {
                var provider = router.GetDefault(BomAttributeKind.Kind.VariationOrder);
                // With no variation orders, the result is a single empty value instead of a
                // provider lookup.
                if (provider.VariationOrdersCount > 0)
                {
                    int dataIndex = variationOrderKeywordInfo.Offset_Index;
                    int columnIndex = variationOrderKeywordInfo.ColumnIndex;
                    return new ReplaceValuesResult(provider.GetColumnVariationOrderValues(dataIndex, columnIndex));
                }
                return new ReplaceValuesResult(string.Empty);
            }

            AttributeKeywordInfo variationAttributeKeywordInfo;
            if (TemplateKeywordAnalyzer.TryMatchVariation(keyword, out variationAttributeKeywordInfo))
            {
                var provider = router.TryResolve(BomAttributeKind.Kind.Variation, variationAttributeKeywordInfo.NameSpace);
                // Without a variation index, a variation keyword falls through to the empty
                // fallback below.
                if (variationIndex.HasValue)
                {
                    return new ReplaceValuesResult(provider.GetColumnVariationAttributeValues(
                        variationAttributeKeywordInfo.Attribute, variationIndex.Value));
                }
            }

            // The fallback is a single empty string built with the string constructor, so it never
            // widens the row count but yields "" for every row.
            return new ReplaceValuesResult(string.Empty);
        }

        /// <summary>
        /// シートに値を書き込む
        /// </summary>
        private void WriteToSheet(ISheet sheet, int rowIndex, int columnIndex, string value)
        {
            // The value is always set as a string, so numeric-looking results are stored as text
            // cells.
            var row = NPOIHelper.GetOrCopyRowFromPrevious(sheet, rowIndex);
            var cell = NPOIHelper.GetOrCreateCellWithPreviousRowStyle(row, columnIndex);
            cell.SetCellValue(value);
        }

        /// <summary>
        /// Wraps resolved values. The list constructor marks the result true for IsDefaultValues,
        /// which is the only case where a branch may raise the row count; the single-string
        /// constructor marks it false.
        /// </summary>
        private class ReplaceValuesResult
        {
            private readonly bool isDefaultValues;
            private readonly List<string> values;

            public bool IsDefaultValues => isDefaultValues;
            public List<string> Values => values;

            public ReplaceValuesResult(IList<string> values)
            {
                this.isDefaultValues = true;
                // ToList makes a separate copy, so later changes to the provider's list do not
                // affect this result.
                this.values = values.ToList();
            }

            public ReplaceValuesResult(string value)
            {
                this.isDefaultValues = false;
                this.values = new List<string> { value };
            }
        }
    }
}
