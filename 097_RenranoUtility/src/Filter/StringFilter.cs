/*
 * Does ordered-subsequence matching without regard to case: a subject matches when all its
 * characters appear in the target in order, possibly with other characters between them. Both
 * methods build the same pattern by regex-escaping each subject character and joining the pieces
 * with a lazy .*? gap.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Renrano.Utility.Filter
{
    /// <summary>
    /// 文字列フィルター系の機能
    /// </summary>
    public class StringFilter
    {
        /// <summary>
        /// 検索対象から、絞り込む部分文字列が存在するか。
        /// </summary>
        /// <param name="target">検索対象文字列。</param>
        /// <param name="subject">絞り込み文字列。</param>
        /// <returns>存在すれば真。</returns>
        public static bool IsSkipMatched(string target, string subject)
        {
            // For example, subject fb builds f.*?b, which matches FooBar and fab but not bf.
            // Escaping keeps characters such as . or * literal.
            var escapeChars = (subject ?? string.Empty).Select(x => Regex.Escape(x.ToString()));
            var word = string.Join(".*?", escapeChars.ToArray());
            // A null or empty subject matches every target.
            return (string.IsNullOrEmpty(subject) || Regex.IsMatch(target, word, RegexOptions.IgnoreCase));
        }

        /// <summary>
        /// 文字列配列から絞り込みを行います。
        /// </summary>
        /// <param name="iterator">文字列コレクション。</param>
        /// <param name="subject">絞り込み文字列。</param>
        /// <returns>絞り込み後の文字列コレクション。</returns>
        public static IEnumerable<string> SkipMatching(IEnumerable<string> iterator, string subject)
        {
            var escapeChars = (subject ?? string.Empty).Select(x => Regex.Escape(x.ToString()));
            var word = string.Join(".*?", escapeChars.ToArray());
            // The filter is lazy and runs only when the result is enumerated.
            return iterator.Where(a => string.IsNullOrEmpty(subject) || Regex.IsMatch(a, word, RegexOptions.IgnoreCase));
        }
    }
}
