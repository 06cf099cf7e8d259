/*
 * Holds the parts of one conditional keyword as an immutable record: a condition keyword, a
 * ComparisonOperator, a compare value, a true value and a false value. Each of the two branch
 * values carries its own literal flag, and a variation flag applies to the whole keyword. The
 * constructor sets all eight values once, and the getters only read them back. The nested
 * ComparisonOperator enum lists six comparisons.
 */
namespace Renrano.Soap.Excel
{
    /// <summary>
    /// 条件キーワード情報
    /// </summary>
    public class IfKeywordInfo
    {
        /// <summary>
        /// 条件キーワード
        /// </summary>
        private readonly string conditionKeyword;

        /// <summary>
        /// 比較演算子
        /// </summary>
        private readonly IfKeywordInfo.ComparisonOperator op;

        /// <summary>
        /// 比較値
        /// </summary>
        private readonly string compareValue;

        /// <summary>
        /// 真の時の値
        /// </summary>
        private readonly string trueValue;

        /// <summary>
        /// 真の時の値がリテラルか
        /// </summary>
        private readonly bool trueIsLiteral;

        /// <summary>
        /// 偽の時の値
        /// </summary>
        private readonly string falseValue;

        /// <summary>
        /// 偽の時の値がリテラルか
        /// </summary>
        private readonly bool falseIsLiteral;

        /// <summary>
        /// バリエーション使用
        /// </summary>
        private readonly bool useVariation;

        /// <summary>
        /// 条件キーワード
        /// </summary>
        public string ConditionKeyword
        {
            // The keyword is returned exactly as it was passed in, with no trimming or case
            // change.
            get { return conditionKeyword; }
        }

        /// <summary>
        /// 比較演算子
        /// </summary>
        public IfKeywordInfo.ComparisonOperator Operator
        {
            get { return op; }
        }

        /// <summary>
        /// 比較値
        /// </summary>
        public string CompareValue
        {
            get { return compareValue; }
        }

        /// <summary>
        /// 真の時の値
        /// </summary>
        public string TrueValue
        {
            get { return trueValue; }
        }

        /// <summary>
        /// 真の時の値がリテラルか
        /// </summary>
        public bool TrueIsLiteral
        {
            // TrueIsLiteral is stored separately from TrueValue, so callers read the two together
            // to know how to treat the value.
            get { return trueIsLiteral; }
        }

        /// <summary>
        /// 偽の時の値
        /// </summary>
        public string FalseValue
        {
            get { return falseValue; }
        }

        /// <summary>
        /// 偽の時の値がリテラルか
        /// </summary>
        public bool FalseIsLiteral
        {
            // FalseIsLiteral pairs with FalseValue in the same way, and it does not depend on the
            // true branch's flag.
            get { return falseIsLiteral; }
        }

        /// <summary>
        /// バリエーション使用
        /// </summary>
        public bool UseVariation
        {
            get { return useVariation; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IfKeywordInfo(string conditionKeyword, IfKeywordInfo.ComparisonOperator op, string compareValue, string trueValue, bool trueIsLiteral, string falseValue, bool falseIsLiteral, bool useVariation)
        {
            // The constructor performs no validation. Null strings and any combination of flags
            // are stored as given, so callers must check them when they evaluate the keyword.
            this.conditionKeyword = conditionKeyword;
            this.op = op;
            this.compareValue = compareValue;
            this.trueValue = trueValue;
            this.trueIsLiteral = trueIsLiteral;
            this.falseValue = falseValue;
            this.falseIsLiteral = falseIsLiteral;
            this.useVariation = useVariation;
        }

        /// <summary>
        /// 比較演算子
        /// </summary>
        public enum ComparisonOperator : int
        {
            /// <summary>
            /// Each member has an explicit value from 0 to 5, so its int form stays fixed even if
            /// the members are reordered. Unlike OperatorType, this enum has no None member.
            /// </summary>
            Equal = 0,
            NotEqual = 1,
            GreaterThan = 2,
            LessThan = 3,
            GreaterThanOrEqual = 4,
            LessThanOrEqual = 5,
        }
    }
}
