using System.Text.RegularExpressions;

namespace Renrano.Utility
{
    /// <summary>
    /// Text search of the search dialog, the list filters and the spread-grid text conditions: the search text is
    /// a regular expression when regex is set, else plain text in which '*' stands for any run of characters;
    /// complete asks the whole text to match, else any part of it; case_sensitive tells whether letter case counts.
    /// </summary>
    public class SearchEngine
    {
        private readonly string _text;
        private readonly Regex _matcher;

        public SearchEngine(string text, bool case_sensitive, bool complete, bool regex)
        {
            _text = text ?? string.Empty;
            string pattern = regex ? _text : Regex.Escape(_text).Replace(@"\*", ".*");
            if (complete) pattern = "^(?:" + pattern + ")$";
            var options = RegexOptions.CultureInvariant | (case_sensitive ? RegexOptions.None : RegexOptions.IgnoreCase);
            _matcher = new Regex(pattern, options);
        }

        /// <summary>True when there is no search text.</summary>
        public bool IsEmpty()
        {
            return _text.Length == 0;
        }

        /// <summary>True when the target (null reads as empty text) matches the search.</summary>
        public bool IsHit(string target)
        {
            return _matcher.IsMatch(target ?? string.Empty);
        }
    }
}
