/*
 * Adapts two condition objects into SpreadGrid ConditionBase subclasses that test a cell's value
 * as text. Each constructor copies the expected value, formula, expression and blank handling from
 * its source object, and Evaluate turns the cell value into a string before comparing. The text
 * condition builds a pattern from the expected value and passes matching to SearchEngine, while
 * the cell-value condition compares strings directly.
 */
using GrapeCity.Windows.SpreadGrid;
using Renrano.Utility;
namespace Renrano.UI.Spread
{
    #region 独自拡張

    /// <summary>
    /// Text condition whose Evaluate negates the SearchEngine result for each Not variant, so each
    /// pair shares one pattern.
    /// </summary>
    internal class WrapperTextCondtion : ConditionBase
    {
        /// <summary>
        /// 比較タイプを取得または設定します。 
        /// </summary>
        public TextCompareType CompareType { get; set; }

        /// <summary>
        /// 大文字小文字のアルファベットを区別する・しないを設定 (無視する：true) 
        /// </summary>
        public bool IgnoreCase { get; set; }

        /// <summary>
        /// ワイルドカードの有効を設定 (有効:true) 
        /// </summary>
        public bool UseWildCards { get; set; }


        internal WrapperTextCondtion(SpreadGridOverlapTextCondtion condtion) : base(condtion.ExpectedValue, condtion.ExpectedFormula)
        {
            CompareType = condtion.CompareType;
            // Always true, whatever the source holds, so every SearchEngine below receives false
            // as its second argument.
            IgnoreCase = true;
            UseWildCards = condtion.UseWildCards;
            ExpectedExpression = condtion.ExpectedExpression;
            ExpectedFormula = condtion.ExpectedFormula;
            ExpectedValue = condtion.ExpectedValue;
            IgnoreBlank = condtion.IgnoreBlank;
        }

        // 値が特定の条件を満たしているか評価します。
        public override bool Evaluate(ICalcEvaluator evaluator, int baseRow, int baseColumn, IActualValue actual)
        {
            // The cell value is converted to its text form; a null value stays null.
            string target = actual.GetValue()?.ToString();
            // Any compare type not listed, including one added later, evaluates to false.
            switch (CompareType)
            {
                case TextCompareType.EqualsTo:
                    // The expected value is formatted with no wildcard added; a null expected
                    // value formats as an empty string.
                    return new SearchEngine(string.Format("{0}", ExpectedValue), !IgnoreCase, true, false).IsHit(target);
                case TextCompareType.NotEqualsTo:
                    return !new SearchEngine(string.Format("{0}", ExpectedValue), !IgnoreCase, true, false).IsHit(target);
                // A trailing "*" is appended: an expected value of "abc" gives the pattern "abc*".
                case TextCompareType.BeginsWith:
                    return new SearchEngine(string.Format("{0}*", ExpectedValue), !IgnoreCase, true, false).IsHit(target);
                case TextCompareType.NotBeginsWith:
                    return !new SearchEngine(string.Format("{0}*", ExpectedValue), !IgnoreCase, true, false).IsHit(target);
                // A leading "*" is prepended instead: "abc" gives "*abc".
                case TextCompareType.EndsWith:
                    return new SearchEngine(string.Format("*{0}", ExpectedValue), !IgnoreCase, true, false).IsHit(target);
                case TextCompareType.NotEndsWith:
                    return !new SearchEngine(string.Format("*{0}", ExpectedValue), !IgnoreCase, true, false).IsHit(target);
                // Same pattern as EqualsTo; only the third SearchEngine argument differs, false
                // here and true in the cases above.
                case TextCompareType.Contains:
                    return new SearchEngine(string.Format("{0}", ExpectedValue), !IgnoreCase, false, false).IsHit(target);
                case TextCompareType.NotContains:
                    return !new SearchEngine(string.Format("{0}", ExpectedValue), !IgnoreCase, false, false).IsHit(target);
                default:
                    return false;
            }
        }
    }
    /// <summary>
    /// Cell-value condition that compares the cell's text with the expected value as plain strings,
    /// with no numeric conversion.
    /// </summary>
    internal class WrapperCellValueCondtion : ConditionBase
    {
        public GeneralCompareType CompareType { get; set; }

        /// <summary>
        /// Only the comparison settings are copied; the source object is not kept.
        /// </summary>
        internal WrapperCellValueCondtion(SpreadGridOverlapCelValueCondtion condtion) : base(condtion.ExpectedValue, condtion.ExpectedFormula)
        {
            CompareType = condtion.CompareType;
            ExpectedExpression = condtion.ExpectedExpression;
            ExpectedFormula = condtion.ExpectedFormula;
            ExpectedValue = condtion.ExpectedValue;
            IgnoreBlank = condtion.IgnoreBlank;
        }

        public override bool Evaluate(ICalcEvaluator evaluator, int baseRow, int baseColumn, IActualValue actual)
        {
            string target = actual.GetValue()?.ToString();
            switch (CompareType)
            {
                case GeneralCompareType.EqualsTo:
                    // If the expected value is not a string, "as" yields null; a numeric cell 5
                    // becomes "5" but an expected int 5 becomes null, so EqualsTo is false.
                    return target == ExpectedValue as string;
                case GeneralCompareType.NotEqualsTo:
                    return target != ExpectedValue as string;
                case GeneralCompareType.GreaterThan:
                    // string.Compare uses culture-sensitive text order and treats null as less
                    // than any string, so "10" compared with "9" is negative and GreaterThan is
                    // false.
                    return string.Compare(target, ExpectedValue as string) > 0;
                case GeneralCompareType.GreaterThanOrEqualsTo:
                    return string.Compare(target, ExpectedValue as string) >= 0;
                case GeneralCompareType.LessThan:
                    return string.Compare(target, ExpectedValue as string) < 0;
                case GeneralCompareType.LessThanOrEqualsTo:
                    return string.Compare(target, ExpectedValue as string) <= 0;
                default:
                    return false;
            }
        }
    }
    #endregion
}
