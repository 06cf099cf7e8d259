namespace Renrano.Soap.Excel
{
    public partial class TemplateKeywordAnalyzer
    {
        #region Concat keyword matching methods

        /// <summary>
        /// Attempts to match a joining keyword: "[concat]left|separator|right[/concat]", written like
        /// the "[if]...[/if]" keyword. Left and right are keywords; the separator is the text put
        /// between their values, in single quotes when it holds "|" or spaces at its ends.
        /// </summary>
        /// <param name="value">The input string to parse.</param>
        /// <param name="keyword_info">When successful, the two keywords and the separator; otherwise, <c>null</c>.</param>
        /// <returns><c>true</c> if the value is a joining keyword with three parts and two non-empty keywords.</returns>
        public static bool TryMatchConcat(string value, out ConcatKeywordInfo keyword_info)
        {
            keyword_info = null;

            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            string trimed_value = value.Trim();

            if (!trimed_value.StartsWith("[concat]") || !trimed_value.EndsWith("[/concat]"))
            {
                return false;
            }

            string[] split_values = Split(trimed_value.Substring(8, trimed_value.Length - 17));
            if (split_values == null)
            {
                return false;
            }

            string left = split_values[0].Trim();
            string raw_separator = split_values[1];
            string right = split_values[2].Trim();

            if (left.Length == 0 || right.Length == 0)
            {
                return false;
            }

            string separator = IsQuoted(raw_separator.Trim()) ? Unquote(raw_separator.Trim()) : raw_separator;

            // As for [if], the keyword depends on the variation when either side is a variation
            // keyword.
            bool use_variation = IsValidForIf(Match(left)) || IsValidForIf(Match(right));

            keyword_info = new ConcatKeywordInfo(left, separator, right, use_variation);
            return true;
        }

        #endregion Concat keyword matching methods
    }
}
