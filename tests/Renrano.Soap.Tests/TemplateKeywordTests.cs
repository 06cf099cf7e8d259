/*
 * Checks TemplateKeywordAnalyzer on the keywords of BOM Excel templates: which kind a cell text
 * is, the numbers taken from order and history keywords, and the parts of an [if] keyword. The
 * TryMatch methods return false for text that does not fit, including numbers that overflow an
 * int.
 */
using Renrano.Soap.Excel;
using Xunit;

namespace Renrano.Soap.Tests
{
    /// <summary>
    /// The keywords of the BOM Excel templates, as the BOM export reads them.
    /// </summary>
    public class TemplateKeywordTests
    {
        [Fact]
        public void Order_and_history_keywords_store_their_last_number_zero_based_and_direct_history_unshifted()
        {
            Assert.True(TemplateKeywordAnalyzer.TryMatchVariationOrder("%variation_order::2::3::1", out var order));
            Assert.Equal(2, order.MaxRow);
            Assert.Equal(3, order.Offset_Index);
            // The last number, 1, is stored zero-based as 0, while the first two numbers are kept
            // as written.
            Assert.Equal(0, order.ColumnIndex);

            Assert.True(TemplateKeywordAnalyzer.TryMatchHistory("%history::4::5::[3]", out var history));
            Assert.Equal(4, history.MaxRow);
            Assert.Equal(5, history.Offset_Index);
            // The bracketed [3] becomes column index 2.
            Assert.Equal(2, history.ColumnIndex);

            Assert.True(TemplateKeywordAnalyzer.TryMatchHistoryDirect("%history::4::[3]", out var direct));
            Assert.Equal(4, direct.DataIndex);
            // In the direct form, [3] stays 3.
            Assert.Equal(3, direct.ColumnIndex);

            // A number too large for an int makes the keyword no match.
            Assert.False(TemplateKeywordAnalyzer.TryMatchVariationOrder("%variation_order::99999999999::1::1", out _));
        }

        [Fact]
        public void Keyword_kinds_are_told_apart_in_their_order()
        {
            // "%variation_order" must be recognised before the shorter "%variation", and the
            // two-number history form must be told apart from the three-number one.
            Assert.Equal(KeywordType.VariationOrder, TemplateKeywordAnalyzer.Match("%variation_order::1::2::3"));
            Assert.Equal(KeywordType.Variation, TemplateKeywordAnalyzer.Match("%variation::name::Value"));
            // The upper-case "%BOM" prefix still matches as Bom.
            Assert.Equal(KeywordType.Bom, TemplateKeywordAnalyzer.Match("%BOM::bom::Value"));
            Assert.Equal(KeywordType.HistoryDirect, TemplateKeywordAnalyzer.Match("%history::1::[2]"));
            Assert.Equal(KeywordType.History, TemplateKeywordAnalyzer.Match("%history::1::2::[3]"));
            Assert.Equal(KeywordType.VariationEndFooter, TemplateKeywordAnalyzer.Match("%variation_foot_e::"));
            Assert.Equal(KeywordType.None, TemplateKeywordAnalyzer.Match("plain text"));
        }

        [Fact]
        public void If_keyword_splits_condition_and_results_and_marks_quoted_results_literal()
        {
            Assert.True(TemplateKeywordAnalyzer.TryMatchIf("[if]\"%bom::bom::Qty\">= 5 |'many'|%variation::v::Value[/if]", out var info));

            Assert.Equal(IfKeywordInfo.ComparisonOperator.GreaterThanOrEqual, info.Operator);
            // The space before 5 is trimmed from the compare value.
            Assert.Equal("5", info.CompareValue);
            Assert.Equal("many", info.TrueValue);
            // Single quotes mark a literal result and are stripped from the value.
            Assert.True(info.TrueIsLiteral);
            Assert.Equal("%variation::v::Value", info.FalseValue);
            Assert.False(info.FalseIsLiteral);
            // The unquoted false value is a variation keyword.
            Assert.True(info.UseVariation);

            // A condition whose keyword is not in double quotes, or two parts only, is no match.
            Assert.False(TemplateKeywordAnalyzer.TryMatchIf("[if]%bom::bom::Qty>=5|a|b[/if]", out _));
            Assert.False(TemplateKeywordAnalyzer.TryMatchIf("[if]\"%bom::bom::Qty\"=5|a[/if]", out _));
        }
    }
}
