using System.Text.RegularExpressions;

namespace Renrano.Utility
{
    /// <summary>
    /// Text search of the search dialog, the list filters and the spread-grid text conditions: the search text is
    /// a regular expression when regex is set, else plain text in which '*' stands for any run of characters;
    /// complete asks the whole text to match, else any part of it; case_sensitive tells whether letter case counts.
    /// </summary>
    public class SearchEngine : Interface.ITextMatchable
    {
        private readonly string _text;
        private readonly Regex _matcher;
        private readonly string _replacement;
        private readonly bool _regex;

        public SearchEngine(string text, bool case_sensitive, bool complete, bool regex)
        {
            _text = text ?? string.Empty;
            string pattern = regex ? _text : Regex.Escape(_text).Replace(@"\*", ".*");
            if (complete) pattern = "^(?:" + pattern + ")$";
            var options = RegexOptions.CultureInvariant | (case_sensitive ? RegexOptions.None : RegexOptions.IgnoreCase);
            _matcher = new Regex(pattern, options);
        }

        /// <summary>
        /// The search and replace of the schematic commands: replacement takes the place of each match (with regex, $1
        /// and the like name the groups; else it is put in as written); whole_word asks the whole text to match.
        /// </summary>
        public SearchEngine(string text, string replacement, bool case_sensitive, bool whole_word, bool regex)
            : this(text, case_sensitive, whole_word, regex)
        {
            _replacement = replacement ?? string.Empty;
            _regex = regex;
        }

        /// <summary>The target (null reads as empty text) with every match replaced.</summary>
        public string Replace(string target)
        {
            string replacement = _regex ? (_replacement ?? string.Empty) : (_replacement ?? string.Empty).Replace("$", "$$");
            return _matcher.Replace(target ?? string.Empty, replacement);
        }

        /// <summary>True when there is no search text.</summary>
        public bool IsEmpty()
        {
            return _text.Length == 0;
        }

        /// <summary>
        /// The search of the project's objects (063 Search; each object reads its text through it): whether the text
        /// matches, and the position of the first match in it (-1 when none).
        /// </summary>
        public (bool, int) IsMatch(string text)
        {
            var match = _matcher.Match(text ?? string.Empty);
            return match.Success ? (true, match.Index) : (false, -1);
        }

        /// <summary>Whether the whole text (null reads as empty text) is one match; the position is then 0.</summary>
        public (bool, int) IsCompleteMatch(string text)
        {
            var target = text ?? string.Empty;
            var match = _matcher.Match(target);
            return match.Success && match.Index == 0 && match.Length == target.Length ? (true, 0) : (false, -1);
        }

        /// <summary>True when the target (null reads as empty text) matches the search.</summary>
        public bool IsHit(string target)
        {
            return _matcher.IsMatch(target ?? string.Empty);
        }
    }
}
