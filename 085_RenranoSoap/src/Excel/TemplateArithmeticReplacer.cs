/*
 * Fills a worksheet cell from an arithmetic template expression whose operands are numbers and BOM
 * keywords, writing one result per row downward. Evaluation runs in two passes over the same
 * expression tree. The first pass walks the tree and fetches each distinct keyword's list of
 * values into a shared dictionary. The second pass runs once per row index, substituting each
 * keyword's value at that index and computing the result as text. Problems such as non-numeric
 * operands or division by zero are written into the cell as resource message text, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NPOI.SS.UserModel;
using Renrano.Soap.Interface;

namespace Renrano.Soap.Excel
{
    /// <summary>
    /// Depends only on the router given at construction, so one instance can be reused across
    /// cells.
    /// </summary>
    internal sealed class TemplateArithmeticReplacer
    {
        private readonly IBomAttributeProviderRouter BomProviderRouter;

        /// <summary>
        /// Rejects a null router here, so the lookups in GetReplaceValues never meet a null router.
        /// </summary>
        public TemplateArithmeticReplacer(IBomAttributeProviderRouter bomProviderRouter)
        {
            if (bomProviderRouter == null)
            {
                throw new ArgumentNullException(nameof(bomProviderRouter));
            }

            BomProviderRouter = bomProviderRouter;
        }

        /// <summary>
        /// The row count is the longest keyword value list, with a minimum of one. For example, a
        /// keyword with 3 values writes rows rowIndex to rowIndex+2.
        /// </summary>
        public void ReplaceArithmeticExpression(ICell cell, ArithmeticKeywordInfo arithmeticKeywords, int rowIndex, int? itemComponentCount = null)
        {
            if (cell == null)
            {
                throw new ArgumentNullException(nameof(cell));
            }

            if (arithmeticKeywords == null)
            {
                throw new ArgumentNullException(nameof(arithmeticKeywords));
            }

            var targetSheet = cell.Sheet;
            var maxCount = 1;

            var replaceValueSets = new Dictionary<string, ReplaceValuesResult>();
            // Passing the int? itemComponentCount selects the collecting overload; it also becomes
            // the column index for variation keywords, which stay empty when it is null.
            ReplaceArithmeticExpression(arithmeticKeywords.RootNode, replaceValueSets, itemComponentCount);

            foreach (var pair in replaceValueSets)
            {
                if (pair.Value.Values.Count > maxCount)
                {
                    maxCount = pair.Value.Values.Count;
                }
            }

            // Passing the int i selects the evaluating overload, which reads every keyword's value
            // at position i.
            for (var i = 0; i < maxCount; i++)
            {
                var result = ReplaceArithmeticExpression(arithmeticKeywords.RootNode, replaceValueSets, i);

                // The row under the target cell is reused if present or copied from the row above,
                // and the cell inherits the previous row's style.
                ReplaceCellContent(targetSheet, rowIndex + i, cell.ColumnIndex, result);
            }
        }

        /// <summary>
        /// Runs the same collecting pass and returns the number of rows ReplaceArithmeticExpression
        /// would write for the same itemComponentCount, without touching the sheet.
        /// </summary>
        public int GetRepeatCount(ArithmeticKeywordInfo arithmeticKeywords, int itemComponentCount)
        {
            if (arithmeticKeywords == null)
            {
                throw new ArgumentNullException(nameof(arithmeticKeywords));
            }

            var maxCount = 1;
            var replaceValueSets = new Dictionary<string, ReplaceValuesResult>();
            // The explicit int? cast is what routes this call to the collecting overload rather
            // than the string-returning one.
            ReplaceArithmeticExpression(arithmeticKeywords.RootNode, replaceValueSets, (int?)itemComponentCount);

            foreach (var pair in replaceValueSets)
            {
                if (pair.Value.Values.Count > maxCount)
                {
                    maxCount = pair.Value.Values.Count;
                }
            }

            return maxCount;
        }

        /// <summary>
        /// Collecting pass. Number nodes and unknown node types add nothing; binary nodes recurse
        /// left then right.
        /// </summary>
        private void ReplaceArithmeticExpression(ExpressionNode node, Dictionary<string, ReplaceValuesResult> replaceValueSets, int? offsetIndex)
        {
            if (node is KeywordExpressionNode keyServerNode)
            {
                // A keyword that appears several times in one expression is fetched only once;
                // later occurrences keep the first result.
                if (replaceValueSets.ContainsKey(keyServerNode.Keyword))
                {
                    return;
                }

                replaceValueSets[keyServerNode.Keyword] = GetReplaceValues(keyServerNode.Keyword, offsetIndex);
            }
            else if (node is BinaryOperatorExpressionNode binaryOperatorNode)
            {
                ReplaceArithmeticExpression(binaryOperatorNode.Left, replaceValueSets, offsetIndex);
                ReplaceArithmeticExpression(binaryOperatorNode.Right, replaceValueSets, offsetIndex);
            }
        }

        /// <summary>
        /// Evaluating pass, which must run after the collecting pass has filled replaceValueSets.
        /// Every outcome, including errors, is returned as a string.
        /// </summary>
        private string ReplaceArithmeticExpression(ExpressionNode node, Dictionary<string, ReplaceValuesResult> replaceValueSets, int offsetIndex)
        {
            if (node is NumberExpressionNode numberNode)
            {
                return numberNode.Value.ToString();
            }
            else if (node is KeywordExpressionNode keyServerNode)
            {
                // This case is reached only if the keyword was never collected; the syntax error
                // text is returned instead.
                if (!replaceValueSets.TryGetValue(keyServerNode.Keyword, out var values))
                {
                    return Properties.ExceptionResource.ArithmeticBomSumOrCountKeywordSyntaxErrorException;
                }

                // Past the end of a list, a single value is reused on every row. A longer list
                // yields the error text. For example, values [5] give 5 on rows 0, 1 and 2, but
                // values [5, 6] give the error text on row 2.
                if (offsetIndex >= values.Values.Count)
                {
                    if (values.Values.Count == 1)
                    {
                        var replaceValue = values.Values[0];
                        if (!string.IsNullOrEmpty(replaceValue))
                        {
                            return replaceValue;
                        }
                        else
                        {
                            return Properties.ExceptionResource.ArithmeticBomSumOrCountKeywordSyntaxErrorException;
                        }
                    }
                    else
                    {
                        return Properties.ExceptionResource.ArithmeticBomSumOrCountKeywordSyntaxErrorException;
                    }
                }

                // An empty or null value at this position also produces the syntax error text.
                var offsetValue = values.Values[offsetIndex];
                if (!string.IsNullOrEmpty(offsetValue))
                {
                    return offsetValue;
                }

                return Properties.ExceptionResource.ArithmeticBomSumOrCountKeywordSyntaxErrorException;
            }
            else if (node is BinaryOperatorExpressionNode binaryOperatorNode)
            {
                // Both operands are evaluated before either is parsed. Any operand that does not
                // parse as a number makes this operator return the cast message, so an error text
                // from a child is usually replaced here.
                var leftReplaceValue = ReplaceArithmeticExpression(binaryOperatorNode.Left, replaceValueSets, offsetIndex);
                var rightReplaceValue = ReplaceArithmeticExpression(binaryOperatorNode.Right, replaceValueSets, offsetIndex);
                // double.TryParse and the ToString calls below use the current culture for decimal
                // separators.
                if (!double.TryParse(leftReplaceValue, out var leftConvertedValue))
                {
                    // 代数の値が数値ではない、という文字列を返す
                    return Renrano.Soap.Properties.ExceptionResource.ArithmeticNumericValueCastException;
                }

                if (!double.TryParse(rightReplaceValue, out var rightConvertedValue))
                {
                    return Renrano.Soap.Properties.ExceptionResource.ArithmeticNumericValueCastException;
                }

                // Zero divisors are caught before the switch, so text such as infinity is never
                // written.
                if (binaryOperatorNode.Operator == ArithmeticKeywordInfo.OperatorType.Divide)
                {
                    if (rightConvertedValue == 0.0)
                    {
                        return Renrano.Soap.Properties.ExceptionResource.ArithmeticDivideByZeroException;
                    }
                }

                // For example, a keyword value 3 with the Multiply operator and a number 2 gives
                // the text 6.
                switch (binaryOperatorNode.Operator)
                {
                    case ArithmeticKeywordInfo.OperatorType.Add:
                        return (leftConvertedValue + rightConvertedValue).ToString();
                    case ArithmeticKeywordInfo.OperatorType.Subtract:
                        return (leftConvertedValue - rightConvertedValue).ToString();
                    case ArithmeticKeywordInfo.OperatorType.Multiply:
                        return (leftConvertedValue * rightConvertedValue).ToString();
                    case ArithmeticKeywordInfo.OperatorType.Divide:
                        return (leftConvertedValue / rightConvertedValue).ToString();
                    default:
                        return Properties.ExceptionResource.ArithmeticBomSumOrCountKeywordSyntaxErrorException;
                }
            }

            // Reached for any node that is not a number, keyword or binary operator.
            return Properties.ExceptionResource.ArithmeticBomSumOrCountKeywordSyntaxErrorException;
        }

        /// <summary>
        /// Every matcher runs up front, but the checks below apply in a fixed priority order: free
        /// keyword, direct history, history, BOM attribute, variation order, then variation. The
        /// first match wins even if a later matcher also matched.
        /// </summary>
        private ReplaceValuesResult GetReplaceValues(string keyword, int? columnIndex = null)
        {
            var matchBomAttribute = TemplateKeywordAnalyzer.TryMatchBomKeyword(keyword, out AttributeKeywordInfo attributeKeywords);
            var matchBomHistory = TemplateKeywordAnalyzer.TryMatchHistory(keyword, out VariationOrderAndHistoryKeywordInfo baseHistoryKeywords);
            var matchBomVariationOrder = TemplateKeywordAnalyzer.TryMatchVariationOrder(keyword, out VariationOrderAndHistoryKeywordInfo baseVariationOrderKeywords);
            var matchBomFreeAttribute = TemplateKeywordAnalyzer.TryMatchFreeKeyword(keyword, out string freeAttributeKey);
            var matchBomHistoryDirect = TemplateKeywordAnalyzer.TryMatchHistoryDirect(keyword, out HistoryDirectKeywordInfo baseHistoryDirectKeywords);

            // Free keywords and direct history produce a single value, which is repeated on every
            // row.
            if (matchBomFreeAttribute)
            {
                return new ReplaceValuesResult(BomProviderRouter.GetDefault(BomAttributeKind.Kind.Keyword).GetAttributeValue(freeAttributeKey));
            }

            if (matchBomHistoryDirect)
            {
                var baseProvider = BomProviderRouter.GetDefault(BomAttributeKind.Kind.History);
                return new ReplaceValuesResult(
                    baseProvider.GetHistoryDirectValueAt(
                            baseHistoryDirectKeywords.DataIndex,
                            baseHistoryDirectKeywords.ColumnIndex)
                    );
            }

            if (matchBomHistory)
            {
                var baseProvider = BomProviderRouter.GetDefault(BomAttributeKind.Kind.History);
                return new ReplaceValuesResult(
                    baseProvider.GetColumnHistoryValues(
                            baseHistoryKeywords.Offset_Index,
                            baseHistoryKeywords.ColumnIndex)
                    );
            }

            if (matchBomAttribute)
            {
                return new ReplaceValuesResult(
                    BomProviderRouter.TryResolve(BomAttributeKind.Kind.BOM, attributeKeywords.NameSpace)
                    .GetColumnBomAttributeValues(attributeKeywords.Attribute));
            }

            if (matchBomVariationOrder)
            {
                var baseProvider = BomProviderRouter.GetDefault(BomAttributeKind.Kind.VariationOrder);
                // With no variation orders, a single empty value is returned, which the evaluating
                // pass turns into the syntax error text.
                if (baseProvider.VariationOrdersCount > 0)
                {
                    var offset_index = baseVariationOrderKeywords.Offset_Index;
                    var column_index = baseVariationOrderKeywords.ColumnIndex;
                    return new ReplaceValuesResult(baseProvider.GetColumnVariationOrderValues(
                        offset_index,
                        column_index));
                }

                return new ReplaceValuesResult(string.Empty);
            }

            // Variation keywords need the column index, so this branch is skipped when the caller
            // passed null.
            if (TemplateKeywordAnalyzer.TryMatchVariation(keyword, out AttributeKeywordInfo variationKeywords)
                && columnIndex != null)
            {
                var provider = BomProviderRouter.TryResolve(BomAttributeKind.Kind.Variation, variationKeywords.NameSpace);
                return new ReplaceValuesResult(provider.GetColumnVariationAttributeValues(variationKeywords.Attribute, columnIndex.Value));
            }

            // An unrecognised keyword yields one empty value, which becomes the syntax error text
            // when evaluated.
            return new ReplaceValuesResult(string.Empty);
        }

        /// <summary>
        /// The target row is fetched or copied before the cell is created, so a newly created row
        /// takes its layout from the row above.
        /// </summary>
        private void ReplaceCellContent(ISheet targetSheet, int rowIndex, int columnIndex, string content)
        {
            NPOIHelper.GetOrCopyRowFromPrevious(targetSheet, rowIndex)
                .GetOrCreateCellWithPreviousRowStyle(columnIndex)
                .SetCellValue(content);
        }

        /// <summary>
        /// Wraps a keyword's values. Values can hold any number of entries from a provider, or
        /// exactly one from a single-value lookup.
        /// </summary>
        private class ReplaceValuesResult
        {
            private readonly bool all;
            private readonly List<string> values;

            public bool All => all;

            public List<string> Values => values;

            public ReplaceValuesResult(IList<string> values)
            {
                this.all = true;
                // ToList copies the provider's list into a new list, so later changes to that list
                // are not seen here.
                this.values = values.ToList();
            }

            /// <summary>
            /// Used for single-value results; the one value is repeated on every row during
            /// evaluation.
            /// </summary>
            public ReplaceValuesResult(string value)
            {
                this.all = false;
                this.values = new List<string> { value };
            }
        }
    }
}
