/*
 * Immutable holder for a concatenation setting: left and right keywords, a separator string and a
 * variation flag, all set once in the constructor.
 */
namespace Renrano.Soap.Excel
{
    public class ConcatKeywordInfo
    {
        public string LeftKeyword { get; }
        public string Separator { get; }
        public string RightKeyword { get; }
        public bool UseVariation { get; }

        public ConcatKeywordInfo(string left_keyword, string separator, string right_keyword, bool use_variation)
        {
            LeftKeyword = left_keyword;
            Separator = separator;
            RightKeyword = right_keyword;
            UseVariation = use_variation;
        }
    }

}
