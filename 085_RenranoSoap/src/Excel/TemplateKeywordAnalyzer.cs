using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Renrano.Soap.Excel
{
    /// <summary>
    /// Analyzes and matches template keywords for attribute and BOM processing.
    /// Provides keyword detection, parsing, and information extraction for Excel templates.
    /// </summary>
    public partial class TemplateKeywordAnalyzer
    {
        // Keyword matching patterns
        private static readonly string BeforeBomPattern = @"^%before_bom::(.+)::$";
        private static readonly string FreeKeywordPattern = @"^\*\*(.*)\*\*$";
        private static readonly string HistoryDirectPattern = @"^%history::(\d+)::\[(\d+)\]$";
        private static readonly string HistoryPattern = @"^%history::(\d+)::(\d+)::\[(\d+)\]$";
        private static readonly string VariationFootEndPattern = @"^%variation_foot_e::$";
        private static readonly string VariationFootStartPattern = @"^%variation_foot_s::$";
        private static readonly string VariationHeadEndPattern = @"^%variation_head_e::$";
        private static readonly string VariationHeadStartPattern = @"^%variation_head_s::$";
        private static readonly string VariationKeywordPattern = @"^%variation::([^:]+)::(.+)$";
        private static readonly string VariationOrderPattern = @"^%variation_order::(\d+)::(\d+)::(\d+)$";

        // Keyword type detection patterns
        private static readonly string AfterBomPattern = @"^%after_bom::$";
        private static readonly string AfterVariationPattern = @"^%after_variation::$";
        private static readonly string BeforeVariationPattern = @"^%before_variation::$";
        private static readonly string BomPattern = @"^%bom::(.+?)::(.+)$";
        private static readonly string VariationPattern = @"^%variation::(.+?)::(.+)$";
        private static readonly string VariationFreeKeywordPattern = @"^\*\*(.*)\*\*$";

        #region Variation keyword matching methods

        /// <summary>
        /// Determines whether the specified value matches the end of a variation block.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <returns><c>true</c> if the value matches the end of a variation block; otherwise, <c>false</c>.</returns>
        public static bool IsEqualsVariationFootEnd(string value)
        {
            return IsStrictMatch(value, VariationFootEndPattern);
        }

        /// <summary>
        /// Determines whether the specified value matches the start of a variation block.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <returns><c>true</c> if the value matches the start of a variation block; otherwise, <c>false</c>.</returns>
        public static bool IsEqualsVariationFootStart(string value)
        {
            return IsStrictMatch(value, VariationFootStartPattern);
        }

        /// <summary>
        /// Determines whether the specified value matches the end of a variation header.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <returns><c>true</c> if the value matches the end of a variation header; otherwise, <c>false</c>.</returns>
        public static bool IsEqualsVariationHeadEnd(string value)
        {
            return IsStrictMatch(value, VariationHeadEndPattern);
        }

        /// <summary>
        /// Determines whether the specified value matches the start of a variation header.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <returns><c>true</c> if the value matches the start of a variation header; otherwise, <c>false</c>.</returns>
        public static bool IsEqualsVariationHeadStart(string value)
        {
            return IsStrictMatch(value, VariationHeadStartPattern);
        }

        /// <summary>
        /// Determines whether the specified value matches a variation keyword.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <returns><c>true</c> if the value matches a variation keyword; otherwise, <c>false</c>.</returns>
        public static bool IsMatchVariation(string value)
        {
            return IsPartialMatch(value, VariationKeywordPattern);
        }

        /// <summary>
        /// Determines whether the specified value matches a variation order keyword.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <returns><c>true</c> if the value matches a variation order keyword; otherwise, <c>false</c>.</returns>
        public static bool IsMatchVariationOrder(string value)
        {
            return IsPartialMatch(value, VariationOrderPattern);
        }

        /// <summary>
        /// Matches the input value against known template keyword patterns and returns the corresponding keyword type.
        /// </summary>
        /// <param name="value">The input string to analyze for keyword matches.</param>
        /// <returns>
        /// <para>Returns the specific <see cref="KeywordType"/> corresponding to the matched keyword, checked in this order:</para>
        /// <para>- <see cref="KeywordType.VariationEndFooter"/> for the variation foot end keyword</para>
        /// <para>- <see cref="KeywordType.VariationStartFooter"/> for the variation foot start keyword</para>
        /// <para>- <see cref="KeywordType.VariationEndHeader"/> for the variation head end keyword</para>
        /// <para>- <see cref="KeywordType.VariationStartHeader"/> for the variation head start keyword</para>
        /// <para>- <see cref="KeywordType.Bom"/> for the BOM keyword</para>
        /// <para>- <see cref="KeywordType.BeforeBom"/> for the before BOM keyword</para>
        /// <para>- <see cref="KeywordType.AfterBom"/> for the after BOM keyword</para>
        /// <para>- <see cref="KeywordType.FreeKeyword"/> for a free keyword</para>
        /// <para>- <see cref="KeywordType.HistoryDirect"/> for a history direct reference</para>
        /// <para>- <see cref="KeywordType.History"/> for a history keyword with order</para>
        /// <para>- <see cref="KeywordType.VariationOrder"/> for a variation order keyword</para>
        /// <para>- <see cref="KeywordType.Variation"/> for a variation keyword</para>
        /// <para>- <see cref="KeywordType.None"/> if no keyword pattern matches</para>
        /// </returns>
        public static KeywordType Match(string value)
        {
            // Order matters. Exact block markers are tested first, then BOM, history and variation
            // forms, and the first match wins.
            if (IsStrictMatch(value, VariationFootEndPattern))
                return KeywordType.VariationEndFooter;

            if (IsStrictMatch(value, VariationFootStartPattern))
                return KeywordType.VariationStartFooter;

            if (IsStrictMatch(value, VariationHeadEndPattern))
                return KeywordType.VariationEndHeader;

            if (IsStrictMatch(value, VariationHeadStartPattern))
                return KeywordType.VariationStartHeader;

            if (IsPartialMatch(value, BomPattern))
                return KeywordType.Bom;

            if (IsPartialMatch(value, BeforeBomPattern))
                return KeywordType.BeforeBom;

            if (IsPartialMatch(value, AfterBomPattern))
                return KeywordType.AfterBom;

            if (IsPartialMatch(value, FreeKeywordPattern))
                return KeywordType.FreeKeyword;

            // HistoryDirect is tested before History. The two patterns do not overlap because the
            // direct form has one fewer numeric segment.
            if (IsPartialMatch(value, HistoryDirectPattern))
                return KeywordType.HistoryDirect;

            if (IsPartialMatch(value, HistoryPattern))
                return KeywordType.History;

            // VariationOrder must come before Variation. VariationKeywordPattern's "[^:]+" would
            // also accept "%variation_order", because only "::" separates its parts.
            if (IsPartialMatch(value, VariationOrderPattern))
                return KeywordType.VariationOrder;

            if (IsPartialMatch(value, VariationKeywordPattern))
                return KeywordType.Variation;

            return KeywordType.None;
        }

        #endregion Variation keyword matching methods

        #region BOM keyword matching methods

        /// <summary>
        /// Attempts to match and extract BOM (Bill of Materials) keyword information from the given value.
        /// </summary>
        /// <param name="value">The input string to parse for BOM keyword patterns.</param>
        /// <param name="keyword_info">When successful, contains the extracted keyword information; otherwise, an empty AttributeKeywordInfo.</param>
        /// <returns><c>true</c> if the value matches any BOM keyword pattern; otherwise, <c>false</c>.</returns>
        /// <remarks>
        /// This method checks patterns in order: bom, before_bom, after_bom.
        /// </remarks>
        public static bool TryMatchBomKeyword(string value, out AttributeKeywordInfo keyword_info)
        {
            string result = string.Empty;

            // BomPattern is tried first. It needs two "::"-separated parts, so "%before_bom::x::"
            // does not reach it, since the prefix differs.
            if (IsPartialMatch(value, BomPattern, out result))
            {
                keyword_info = new AttributeKeywordInfo(result, "value");
                return true;
            }

            if (IsPartialMatch(value, BeforeBomPattern, out result))
            {
                keyword_info = new AttributeKeywordInfo(result, "value");
                return true;
            }

            if (IsPartialMatch(value, AfterBomPattern, out result))
            {
                keyword_info = new AttributeKeywordInfo(result, "value");
                return true;
            }

            // On failure the out value is an empty info, not null, so callers can read it without
            // a null check.
            keyword_info = new AttributeKeywordInfo(string.Empty, string.Empty);
            return false;
        }

        #endregion BOM keyword matching methods

        #region Free keyword matching methods

        /// <summary>
        /// Attempts to match and extract free keyword information from the given value.
        /// </summary>
        /// <param name="value">The input string to parse for free keyword patterns.</param>
        /// <param name="attribute">When successful, contains the extracted attribute name; otherwise, an empty string.</param>
        /// <returns><c>true</c> if the value matches a free keyword pattern; otherwise, <c>false</c>.</returns>
        public static bool TryMatchFreeKeyword(string value, out string attribute)
        {
            return IsPartialMatch(value, FreeKeywordPattern, out attribute);
        }

        #endregion Free keyword matching methods

        #region History keyword matching methods

        /// <summary>
        /// Attempts to match and extract history keyword information from the given value.
        /// </summary>
        /// <param name="value">The input string to parse for history keyword pattern.</param>
        /// <param name="keyword_info">When successful, contains the extracted history information; otherwise, <c>null</c>.</param>
        /// <returns><c>true</c> if the value matches the history keyword pattern; otherwise, <c>false</c>.</returns>
        public static bool TryMatchHistory(string value, out VariationOrderAndHistoryKeywordInfo keyword_info)
        {
            return IsPartialMatch(value, HistoryPattern, out keyword_info);
        }

        /// <summary>
        /// Attempts to match and extract history direct keyword information from the given value.
        /// </summary>
        /// <param name="value">The input string to parse for history direct keyword pattern.</param>
        /// <param name="keyword_info">When successful, contains the extracted history direct information; otherwise, <c>null</c>.</param>
        /// <returns><c>true</c> if the value matches the history direct keyword pattern and all numeric components are successfully parsed; otherwise, <c>false</c>.</returns>
        public static bool TryMatchHistoryDirect(string value, out HistoryDirectKeywordInfo keyword_info)
        {
            keyword_info = null;

            // The history-direct form carries two numbers and no third segment. Unlike the
            // three-number form, none of its values is shifted.
            Match match = Regex.Match(value, HistoryDirectPattern, RegexOptions.IgnoreCase);

            if (match.Success)
            {
                // The pattern defines exactly two groups, so Groups.Count, which includes group 0,
                // is 3 for every match.
                if (match.Groups.Count != 3)
                {
                    return false;
                }

                string variation_order_text = match.Groups[1].Value;
                string variation_text = match.Groups[2].Value;

                // The pattern accepts any length of digits, so an out-of-range value such as
                // 99999999999 fails int.TryParse. The method then returns false.
                if (!int.TryParse(variation_order_text, out int variation_order))
                {
                    return false;
                }

                if (!int.TryParse(variation_text, out int variation))
                {
                    return false;
                }

                keyword_info = new HistoryDirectKeywordInfo(variation_order, variation);
            }

            return match.Success;
        }

        #endregion History keyword matching methods

        #region Variation keyword matching methods

        /// <summary>
        /// Attempts to match a variation keyword and extracts variation information from the input value.
        /// </summary>
        /// <param name="value">The input value to be analyzed for variation keyword patterns.</param>
        /// <param name="keyword_info">When successful, contains the extracted attribute information; otherwise, an empty AttributeKeywordInfo.</param>
        /// <returns><c>true</c> if the value matches one of the variation keyword patterns; otherwise, <c>false</c>.</returns>
        public static bool TryMatchVariation(string value, out AttributeKeywordInfo keyword_info)
        {
            string result = string.Empty;

            // The patterns overlap, and the order decides the tag. A value matching
            // VariationKeywordPattern, whose name has no colon, is tagged "variation_name". Only
            // names containing a colon fall through to "variation_attribute".
            if (IsPartialMatch(value, VariationKeywordPattern, out result))
            {
                keyword_info = new AttributeKeywordInfo(result, "variation_name");
                return true;
            }

            if (IsPartialMatch(value, VariationPattern, out result))
            {
                keyword_info = new AttributeKeywordInfo(result, "variation_attribute");
                return true;
            }

            if (IsPartialMatch(value, VariationFreeKeywordPattern, out result))
            {
                keyword_info = new AttributeKeywordInfo(result, "free_keyword");
                return true;
            }
            keyword_info = new AttributeKeywordInfo(string.Empty, string.Empty);
            return false;
        }

        #endregion Variation keyword matching methods

        #region Variation order keyword matching methods

        /// <summary>
        /// Attempts to match and extract variation order keyword information from the given value.
        /// </summary>
        /// <param name="value">The input string to parse for variation order keyword pattern.</param>
        /// <param name="keyword_info">When successful, contains the extracted variation order information; otherwise, <c>null</c>.</param>
        /// <returns><c>true</c> if the value matches the variation order keyword pattern; otherwise, <c>false</c>.</returns>
        /// <remarks>
        /// The third numeric component is decremented by 1 to convert it from 1-based to 0-based indexing.
        /// </remarks>
        public static bool TryMatchVariationOrder(string value, out VariationOrderAndHistoryKeywordInfo keyword_info)
        {
            return IsPartialMatch(value, VariationOrderPattern, out keyword_info);
        }

        /// <summary>
        /// Determines whether the specified value equals the given keyword, ignoring case.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <param name="keyword">The keyword to compare with, written as its anchored pattern; the anchors and surrounding white space are ignored.</param>
        /// <returns>
        /// <c>true</c> if the value equals the keyword; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsStrictMatch(string value, string keyword)
        {
            return
                string.Equals(value, keyword.Trim().TrimStart('^').TrimEnd('$'), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Determines whether the specified value matches the given regex pattern, ignoring case.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <param name="pattern">The regex pattern to match against.</param>
        /// <returns>
        /// <c>true</c> if <paramref name="value"/> matches the pattern <paramref name="pattern"/>; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsPartialMatch(string value, string pattern)
        {
            // Matching ignores case, so "%BOM::A::B" is accepted as well.
            return Regex.Match(value, pattern, RegexOptions.IgnoreCase).Success;
        }

        /// <summary>
        /// Determines whether the specified value matches the given pattern and extracts the captured group.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <param name="pattern">The regex pattern to match against.</param>
        /// <param name="captured">When successful, contains the first captured group from the match; otherwise, an empty string.</param>
        /// <returns><c>true</c> if the value matches the pattern; otherwise, <c>false</c>.</returns>
        private static bool IsPartialMatch(string value, string pattern, out string captured)
        {
            string result = string.Empty;

            var match = Regex.Match(value, pattern, RegexOptions.IgnoreCase);
            if (match.Success)
            {
                // Only the first group is returned. For a pattern without groups, the group value
                // is empty on success.
                result = match.Groups[1].Value;
            }

            captured = result;

            return match.Success;
        }

        /// <summary>
        /// Determines whether the specified value matches the given pattern and extracts numerical components.
        /// </summary>
        /// <param name="value">The value to evaluate.</param>
        /// <param name="pattern">The regex pattern to match against, expected to have three capture groups.</param>
        /// <param name="info">When successful, contains the parsed information with three numeric components; otherwise, <c>null</c>.</param>
        /// <returns><c>true</c> if the value matches the pattern and all three numeric groups are parsed successfully; otherwise, <c>false</c>.</returns>
        private static bool IsPartialMatch(string value, string pattern, out VariationOrderAndHistoryKeywordInfo info)
        {
            info = null;

            Match match = Regex.Match(value, pattern, RegexOptions.IgnoreCase);

            if (match.Success)
            {
                // Group 0 counts toward Groups.Count, so three capture groups give 4.
                if (match.Groups.Count != 4)
                {
                    return false;
                }

                string first_text = match.Groups[1].Value;
                string second_text = match.Groups[2].Value;
                string third_text = match.Groups[3].Value;

                // Each group is parsed separately. An overflowing digit run makes the method
                // return false even though the regex matched.
                if (!int.TryParse(first_text, out int first))
                {
                    return false;
                }

                if (!int.TryParse(second_text, out int second))
                {
                    return false;
                }

                if (!int.TryParse(third_text, out int third))
                {
                    return false;
                }

                // The third number is 1-based in the template and stored 0-based. For example,
                // "%history::2::3::[1]" yields 2, 3, 0, and a template value of 0 yields -1.
                int identifier = third - 1;

                info = new VariationOrderAndHistoryKeywordInfo(first, second, identifier);
            }

            return match.Success;
        }

        /// <summary>
        /// Determines whether the specified keyword type can be used as a keyword inside an arithmetic expression.
        /// </summary>
        /// <param name="type">The keyword type to validate.</param>
        /// <returns>
        /// <c>true</c> if the keyword type is one of: Variation, VariationOrder, History, HistoryDirect,
        /// FreeKeyword, Bom, BeforeBom, AfterBom, BeforeVariation or AfterVariation; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsValid(KeywordType type)
        {
            // This decides which keyword types may appear inside arithmetic expressions. The block
            // markers, If and None can never be operands.
            switch (type)
            {
                case KeywordType.Variation:
                case KeywordType.VariationOrder:
                case KeywordType.History:
                case KeywordType.HistoryDirect:
                case KeywordType.FreeKeyword:
                case KeywordType.Bom:
                case KeywordType.BeforeBom:
                case KeywordType.AfterBom:
                case KeywordType.BeforeVariation:
                case KeywordType.AfterVariation:
                    return true;

                case KeywordType.None:
                case KeywordType.If:
                default:
                    return false;
            }
        }

        #endregion Variation order keyword matching methods

        #region If keyword matching methods

        /// <summary>
        /// Attempts to match and extract a conditional keyword from the specified value.
        /// </summary>
        /// <param name="value">The input string of the keyword, holding a condition, a true value and a false value separated by "|".</param>
        /// <param name="keyword_info">When successful, contains the extracted conditional information; otherwise, <c>null</c>.</param>
        /// <returns>
        /// <c>true</c> if the value is a conditional keyword and all components are successfully parsed; otherwise, <c>false</c>.
        /// </returns>
        public static bool TryMatchIf(string value, out IfKeywordInfo keyword_info)
        {
            keyword_info = null;

            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            // Trimming first lets surrounding spaces in the cell still match the "[if]" and
            // "[/if]" markers. The marker check itself is case-sensitive, unlike the keyword
            // patterns.
            string trimed_value = value.Trim();

            if (trimed_value.StartsWith("[if]") && trimed_value.EndsWith("[/if]"))
            {
                string[] split_values = Split(trimed_value.Substring(4, trimed_value.Length - 9));
                if (split_values == null || split_values.Length != 3)
                {
                    return false;
                }

                string condition = split_values[0].Trim();
                string raw_a = split_values[1].Trim();
                string raw_b = split_values[2].Trim();

                // The condition must be a delimited keyword, then a comparison operator, then a
                // value. If it does not parse, the whole cell is rejected rather than treated as
                // plain text.
                if (!TryParseCondition(condition, out string a, out IfKeywordInfo.ComparisonOperator operation, out string b))
                {
                    return false;
                }

                // Quoting a result value marks it as a literal. A quoted result is never looked up
                // as a keyword, and the flag is stored so the consumer can tell the two cases
                // apart.
                bool quotedA = IsQuoted(raw_a);
                string out_a = quotedA ? Unquote(raw_a) : raw_a;

                bool quotedB = IsQuoted(raw_b);
                string out_b = quotedB ? Unquote(raw_b) : raw_b;

                // has_variation is set if any of the three operands is a variation-type keyword.
                // The left operand is always checked. A result operand is checked only when it is
                // unquoted, because a quoted result is a literal.
                bool has_variation = IsValidForIf(Match(a));

                if (!has_variation && !quotedA)
                {
                    has_variation = IsValidForIf(Match(out_a));
                }

                if (!has_variation && !quotedB)
                {
                    has_variation = IsValidForIf(Match(out_b));
                }

                // The original keyword text is kept alongside the unquoted result values, so later
                // evaluation has both the raw and the unquoted forms.
                keyword_info = new IfKeywordInfo(a, operation, b, out_a, quotedA, out_b, quotedB, has_variation);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified keyword type counts as a variation keyword in conditional (IF) contexts.
        /// </summary>
        /// <param name="type">The keyword type to evaluate.</param>
        /// <returns>
        /// <c>true</c> if the keyword is <see cref="KeywordType.Variation"/>, <see cref="KeywordType.BeforeVariation"/>
        /// or <see cref="KeywordType.AfterVariation"/>; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsValidForIf(KeywordType type)
        {
            // Only the variation family counts toward the IF variation flag. BOM, history and free
            // keywords in a condition leave it false.
            switch (type)
            {
                case KeywordType.Variation:
                case KeywordType.BeforeVariation:
                case KeywordType.AfterVariation:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Splits a string by the "|" delimiter while respecting quotes and parenthesis nesting levels.
        /// Only splits on "|" characters that are outside quotes and at the outermost level (parenthesis depth 0).
        /// </summary>
        /// <param name="text">The input string to split.</param>
        /// <returns>An array of strings containing the split parts, or null if splitting results in other than 3 parts.</returns>
        private static string[] Split(string text)
        {
            var result = new List<string>();
            int depth = 0;
            bool quoted = false;
            int start = 0;

            for (var iter = 0; iter < text.Length; ++iter)
            {
                char current = text[iter];

                // A single quote toggles quoting, so a "|" inside '...' does not split. An
                // unbalanced quote leaves the rest of the text unsplittable.
                if (current == '\'')
                {
                    quoted = !quoted;
                    continue;
                }

                if (quoted)
                {
                    continue;
                }

                // Parentheses are counted only outside quotes. A "|" inside parentheses, as in
                // "(a|b)", stays part of its operand.
                if (current == '(')
                {
                    ++depth;
                }
                else if (current == ')')
                {
                    --depth;
                }
                else if (current == '|' && depth == 0)
                {
                    // The separator itself is dropped, and the next part starts after it.
                    result.Add(text.Substring(start, iter - start));
                    start = iter + 1;
                }
            }
            // The trailing segment is always added, so text with no top-level "|" gives one part
            // and is rejected.
            result.Add(text.Substring(start));

            // Exactly three parts are accepted: condition, true value and false value. Two or four
            // top-level "|" separators give null, and the caller reports that as a non-match.
            return (result.Count != 3) ? null : result.ToArray();
        }

        /// <summary>
        /// Attempts to parse a condition expression and extract its three components: left operand, operator, and right operand.
        /// </summary>
        /// <param name="text">The condition string to parse; it must start with a delimited keyword.</param>
        /// <param name="left">When successful, contains the left operand of the condition.</param>
        /// <param name="operation">When successful, contains the parsed comparison operator.</param>
        /// <param name="right">When successful, contains the right operand of the condition, trimmed and without quotes.</param>
        /// <returns><c>true</c> if the condition is successfully parsed into all three components; otherwise, <c>false</c>.</returns>
        private static bool TryParseCondition(string text, out string left, out IfKeywordInfo.ComparisonOperator operation, out string right)
        {
            int iter = 0;

            left = null;
            right = null;
            operation = IfKeywordInfo.ComparisonOperator.Equal;

            if (iter >= text.Length)
            {
                return false;
            }

            // The left operand must open with a double quote. A condition such as "10>=x"
            // therefore fails at once, and the operator is never searched for.
            if (text[iter] != '"')
            {
                return false;
            }

            ++iter;
            // This scans to the closing double quote. If it is missing, the condition is rejected
            // instead of taking the rest of the text as the keyword.
            for (; (iter < text.Length) && (text[iter] != '"'); ++iter)
            {
            }
            if (iter >= text.Length)
            {
                return false;
            }
            ++iter;

            // An optional '...' suffix directly after the keyword belongs to the left operand. For
            // example, "\"%bom::a::b\"'x'>=5" gives a left operand of "\"%bom::a::b\"'x'" and a
            // right operand of "5".
            if (iter < text.Length && text[iter] == '\'')
            {
                ++iter;
                for (; (iter < text.Length) && (text[iter] != '\''); ++iter)
                {
                }
                if (iter >= text.Length)
                {
                    return false;
                }
                ++iter;
            }

            // The left operand keeps its double quotes and suffix, so it can be passed straight to
            // Match.
            left = text.Substring(0, iter);
            string rest = text.Substring(iter);

            // Two-character operators are tested before one-character ones. If ">" were tested
            // first, ">=" would give operator GreaterThan and a right operand starting with "=".
            if (rest.StartsWith(">="))
            {
                operation = IfKeywordInfo.ComparisonOperator.GreaterThanOrEqual;
                right = rest.Substring(2);
            }
            else if (rest.StartsWith("<="))
            {
                operation = IfKeywordInfo.ComparisonOperator.LessThanOrEqual;
                right = rest.Substring(2);
            }
            else if (rest.StartsWith("!="))
            {
                operation = IfKeywordInfo.ComparisonOperator.NotEqual;
                right = rest.Substring(2);
            }
            else if (rest.StartsWith(">"))
            {
                operation = IfKeywordInfo.ComparisonOperator.GreaterThan;
                right = rest.Substring(1);
            }
            else if (rest.StartsWith("<"))
            {
                operation = IfKeywordInfo.ComparisonOperator.LessThan;
                right = rest.Substring(1);
            }
            else if (rest.StartsWith("="))
            {
                operation = IfKeywordInfo.ComparisonOperator.Equal;
                right = rest.Substring(1);
            }
            else
            {
                return false;
            }

            if (right == null)
            {
                return false;
            }

            // The right operand is trimmed before the quote check. This lets "= 'abc' " yield abc,
            // while spaces inside the quotes are kept.
            right = right.Trim();

            if (IsQuoted(right))
            {
                right = Unquote(right);
            }

            return true;
        }

        /// <summary>
        /// Determines whether the specified text is enclosed in quotes.
        /// </summary>
        /// <param name="text">The text to evaluate.</param>
        /// <returns><c>true</c> if the text has at least two characters and starts and ends with a quote; otherwise, <c>false</c>.</returns>
        private static bool IsQuoted(string text)
        {
            // A single "'" is not treated as quoted. Without this length check, Unquote would be
            // asked for a negative-length substring.
            if (text.Length < 2)
            {
                return false;
            }

            if (text.StartsWith("'"))
            {
                return text.EndsWith("'");
            }

            return false;
        }

        /// <summary>
        /// Removes the first and the last character of the specified text.
        /// </summary>
        /// <param name="text">The quoted text.</param>
        /// <returns>The text without its enclosing characters.</returns>
        private static string Unquote(string text)
        {
            return text.Substring(1, text.Length - 2);
        }

        #endregion If keyword matching methods

        #region Arithmetic keyword matching methods

        /// <summary>
        /// Attempts to parse an arithmetic expression that combines keywords and numbers with "+", "-", "*", "/" and parentheses.
        /// </summary>
        /// <param name="value">The input string to parse.</param>
        /// <param name="keyword_info">When successful, contains the parsed expression; otherwise, <c>null</c>.</param>
        /// <returns><c>true</c> if the value is an arithmetic expression containing at least one keyword; otherwise, <c>false</c>.</returns>
        public static bool TryMatchArithmetic(string value, out ArithmeticKeywordInfo keyword_info)
        {
            bool result = false;
            keyword_info = null;

            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            // This is a cheap pre-check. Text with no operator outside quotes is never tokenized,
            // so a lone keyword is left to the other matchers.
            if (!ContainsArithmeticOperator(value))
            {
                return false;
            }

            // Any exception from tokenizing or parsing is turned into a non-match, so a malformed
            // cell is treated as a non-arithmetic value instead of stopping the report.
            try
            {
                List<ExpressionToken> tokens = Tokenize(value);
                if (tokens == null || tokens.Count == 0)
                {
                    return false;
                }

                // A pure numeric expression such as "1+2" has no keyword and is not an arithmetic
                // keyword. It is left as ordinary cell content.
                bool has_keyword = false;
                foreach (ExpressionToken token in tokens)
                {
                    if (token.Type == ExpressionToken.TokenType.Keyword)
                    {
                        has_keyword = true;
                        break;
                    }
                }

                if (!has_keyword)
                {
                    return false;
                }

                // The parser must consume every token up to End. Trailing tokens such as in "\"k\"
                // 2" make it return null.
                ExpressionNode node = new ExpressionParser(tokens).Parse();
                if (node == null)
                {
                    return false;
                }

                // The variation flag is computed on the tree, so it covers keywords at any nesting
                // depth.
                bool contains_variation = node.ContainsVariation;

                result = true;
                keyword_info = new ArithmeticKeywordInfo(node, value, contains_variation);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Determines whether the specified text contains an arithmetic operator outside quotes.
        /// </summary>
        /// <param name="text">The text to evaluate.</param>
        /// <returns><c>true</c> if "+", "-", "*" or "/" appears outside quotes; otherwise, <c>false</c>.</returns>
        private static bool ContainsArithmeticOperator(string text)
        {
            bool quoted = false;

            for (int iter = 0; iter < text.Length; ++iter)
            {
                char current = text[iter];

                if (current == '\'')
                {
                    quoted = !quoted;
                    continue;
                }

                if (quoted)
                {
                    continue;
                }

                if (current == '+' || current == '-' || current == '*' || current == '/')
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Splits an arithmetic expression into tokens.
        /// </summary>
        /// <param name="text">The expression to split.</param>
        /// <returns>The tokens ending with an end token, or <c>null</c> if the expression holds an unknown character, number or keyword.</returns>
        private static List<ExpressionToken> Tokenize(string text)
        {
            var tokens = new List<ExpressionToken>();
            int iter = 0;

            while (iter < text.Length)
            {
                if (char.IsWhiteSpace(text[iter]))
                {
                    ++iter;
                    continue;
                }

                char current = text[iter];

                if (current == '+')
                {
                    tokens.Add(new ExpressionToken(ExpressionToken.TokenType.Plus, "+", KeywordType.None, 0));
                    ++iter;
                }
                else if (current == '-')
                {
                    // A "-" at the start, or after "(" or another operator, is read as the sign of
                    // a number. For example, "3*-2" gives the tokens 3, *, -2. After a number,
                    // keyword or ")", the "-" is always subtraction, as in "3-2".
                    bool signed = tokens.Count == 0;
                    if (!signed)
                    {
                        ExpressionToken.TokenType previous = tokens[tokens.Count - 1].Type;
                        signed = previous == ExpressionToken.TokenType.LeftParen
                            || previous == ExpressionToken.TokenType.Plus
                            || previous == ExpressionToken.TokenType.Minus
                            || previous == ExpressionToken.TokenType.Multiply
                            || previous == ExpressionToken.TokenType.Divide;
                    }

                    if (signed)
                    {
                        int start = iter;
                        ++iter;
                        while (iter < text.Length && (char.IsDigit(text[iter]) || text[iter] == '.'))
                        {
                            ++iter;
                        }

                        // The sign only forms a number when at least one digit or dot follows.
                        // Otherwise the position rewinds to just after the "-" and a Minus token
                        // is emitted. The parser has no unary minus, so something like "-(1)" then
                        // fails to parse.
                        if (iter > start + 1)
                        {
                            string number_text = text.Substring(start, iter - start);
                            // A run such as "-1.2.3" fails double.TryParse. It falls back to a
                            // Minus token followed by a re-scan of "1.2.3", which then makes
                            // Tokenize return null.
                            if (double.TryParse(number_text, out double number))
                            {
                                tokens.Add(new ExpressionToken(ExpressionToken.TokenType.Number, number_text, KeywordType.None, number));
                                continue;
                            }
                        }

                        iter = start + 1;
                        tokens.Add(new ExpressionToken(ExpressionToken.TokenType.Minus, "-", KeywordType.None, 0));
                        continue;
                    }

                    tokens.Add(new ExpressionToken(ExpressionToken.TokenType.Minus, "-", KeywordType.None, 0));
                    ++iter;
                }
                else if (current == '*')
                {
                    tokens.Add(new ExpressionToken(ExpressionToken.TokenType.Multiply, "*", KeywordType.None, 0));
                    ++iter;
                }
                else if (current == '/')
                {
                    tokens.Add(new ExpressionToken(ExpressionToken.TokenType.Divide, "/", KeywordType.None, 0));
                    ++iter;
                }
                else if (current == '(')
                {
                    tokens.Add(new ExpressionToken(ExpressionToken.TokenType.LeftParen, "(", KeywordType.None, 0));
                    ++iter;
                }
                else if (current == ')')
                {
                    tokens.Add(new ExpressionToken(ExpressionToken.TokenType.RightParen, ")", KeywordType.None, 0));
                    ++iter;
                }
                else if (current == '"')
                {
                    // A keyword starts at a double quote. Unknown or unsupported keywords, such as
                    // an If type, make the whole expression unparsable rather than being skipped.
                    var keyword = TryReadKeyword(text, iter);
                    if (!keyword.HasValue)
                    {
                        return null;
                    }

                    tokens.Add(new ExpressionToken(ExpressionToken.TokenType.Keyword, keyword.Value.Keyword, keyword.Value.Type, 0));
                    iter = keyword.Value.End;
                }
                else if (char.IsDigit(current))
                {
                    int start = iter;
                    // Digits and dots are taken greedily, so "1.5.2" is one run. It fails to parse
                    // and the whole expression is rejected.
                    while (iter < text.Length && (char.IsDigit(text[iter]) || text[iter] == '.'))
                    {
                        ++iter;
                    }

                    string number_text = text.Substring(start, iter - start);
                    if (!double.TryParse(number_text, out double number))
                    {
                        return null;
                    }

                    tokens.Add(new ExpressionToken(ExpressionToken.TokenType.Number, number_text, KeywordType.None, number));
                }
                else
                {
                    // Any other character, including letters outside a quoted keyword, rejects the
                    // expression.
                    return null;
                }
            }

            // The End token lets the parser stop without bounds checks and confirm that all input
            // was used.
            tokens.Add(new ExpressionToken(ExpressionToken.TokenType.EndOfExpression, "", KeywordType.None, 0));
            return tokens;
        }

        /// <summary>
        /// Reads a delimited keyword starting at the specified position.
        /// </summary>
        /// <param name="text">The expression text.</param>
        /// <param name="start">The position of the opening delimiter.</param>
        /// <returns>The keyword text, its type and the position after it, or <c>null</c> if no usable keyword starts there.</returns>
        private static (string Keyword, KeywordType Type, int End)? TryReadKeyword(string text, int start)
        {
            int iter = start;

            if (iter >= text.Length || text[iter] != '"')
            {
                return null;
            }

            ++iter;
            while (iter < text.Length && text[iter] != '"')
            {
                ++iter;
            }

            if (iter >= text.Length)
            {
                return null;
            }
            ++iter;

            // This mirrors TryParseCondition. An optional '...' suffix directly after the closing
            // double quote is part of the same keyword token.
            if (iter < text.Length && text[iter] == '\'')
            {
                ++iter;
                for (; iter < text.Length && text[iter] != '\''; ++iter)
                {
                }

                if (iter >= text.Length)
                {
                    return null;
                }
                ++iter;
            }

            string keyword = text.Substring(start, iter - start);
            // The full token text, including the quotes and any suffix, is classified with Match.
            // It is accepted only if IsValid allows that type inside arithmetic.
            KeywordType type = Match(keyword);

            if (!IsValid(type))
            {
                return null;
            }

            return (keyword, type, iter);
        }

        #endregion Arithmetic keyword matching methods

        /// <summary>
        /// Recursive descent parser building an expression tree from arithmetic tokens.
        /// </summary>
        private class ExpressionParser
        {
            private readonly List<ExpressionToken> tokens;
            private int position;

            public ExpressionParser(List<ExpressionToken> tokens)
            {
                this.tokens = tokens;
                position = 0;
            }

            /// <summary>
            /// Parses the whole token list.
            /// </summary>
            /// <returns>The root node, or <c>null</c> if the tokens do not form a complete expression.</returns>
            public ExpressionNode Parse()
            {
                ExpressionNode node = ParseAdditive();

                if (Current().Type != ExpressionToken.TokenType.EndOfExpression)
                {
                    return null;
                }

                return node;
            }

            private ExpressionToken Current()
            {
                if (position < tokens.Count)
                {
                    return tokens[position];
                }

                // Reading past the end yields a fresh End token instead of throwing, so loops
                // testing Current() stop cleanly.
                return new ExpressionToken(ExpressionToken.TokenType.EndOfExpression, "", KeywordType.None, 0);
            }

            private void Advance()
            {
                ++position;
            }

            /// <summary>
            /// Multiplicative terms bind tighter than "+" and "-". The loop builds left-associative
            /// nodes, so "8-3-2" is (8-3)-2 = 3, not 8-(3-2) = 7.
            /// </summary>
            private ExpressionNode ParseAdditive()
            {
                ExpressionNode left = ParseMultiplicative();
                if (left == null)
                {
                    return null;
                }

                while (Current().Type == ExpressionToken.TokenType.Plus || Current().Type == ExpressionToken.TokenType.Minus)
                {
                    ArithmeticKeywordInfo.OperatorType operation = Current().Type == ExpressionToken.TokenType.Plus
                        ? ArithmeticKeywordInfo.OperatorType.Add
                        : ArithmeticKeywordInfo.OperatorType.Subtract;
                    Advance();

                    ExpressionNode right = ParseMultiplicative();
                    if (right == null)
                    {
                        return null;
                    }

                    left = new BinaryOperatorExpressionNode(left, operation, right);
                }

                return left;
            }

            private ExpressionNode ParseMultiplicative()
            {
                ExpressionNode left = ParsePrimary();
                if (left == null)
                {
                    return null;
                }

                // Left associativity also holds here, so "8/4/2" is (8/4)/2 = 1.
                while (Current().Type == ExpressionToken.TokenType.Multiply || Current().Type == ExpressionToken.TokenType.Divide)
                {
                    ArithmeticKeywordInfo.OperatorType operation = Current().Type == ExpressionToken.TokenType.Multiply
                        ? ArithmeticKeywordInfo.OperatorType.Multiply
                        : ArithmeticKeywordInfo.OperatorType.Divide;
                    Advance();

                    ExpressionNode right = ParsePrimary();
                    if (right == null)
                    {
                        return null;
                    }

                    left = new BinaryOperatorExpressionNode(left, operation, right);
                }

                return left;
            }

            private ExpressionNode ParsePrimary()
            {
                if (Current().Type == ExpressionToken.TokenType.LeftParen)
                {
                    Advance();

                    ExpressionNode inner = ParseAdditive();
                    if (inner == null)
                    {
                        return null;
                    }

                    // An unmatched "(" makes the whole expression fail. An extra ")" is caught by
                    // Parse, because it is left before End.
                    if (Current().Type != ExpressionToken.TokenType.RightParen)
                    {
                        return null;
                    }

                    Advance();
                    return inner;
                }

                return ParseOperand();
            }

            private ExpressionNode ParseOperand()
            {
                ExpressionToken token = Current();

                if (token.Type == ExpressionToken.TokenType.Keyword)
                {
                    Advance();
                    return new KeywordExpressionNode(token.Value, token.KeywordType);
                }

                if (token.Type == ExpressionToken.TokenType.Number)
                {
                    Advance();
                    return new NumberExpressionNode(token.NumericValue);
                }

                // Any token other than a keyword or number in operand position gives null. This
                // includes an operator, an End token or a stray ")", and it rejects inputs like
                // "1+" or "*2".
                return null;
            }
        }
    }
}
