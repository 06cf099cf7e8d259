/*
 * Holds one parsed arithmetic keyword as an immutable record. The constructor fixes the root
 * ExpressionNode, the expression text and a variation flag, and read-only properties expose them.
 * A nested OperatorType enum lists four arithmetic operators plus None.
 */
namespace Renrano.Soap.Excel
{
    /// <summary>
    /// 演算キーワード情報
    /// </summary>
    public class ArithmeticKeywordInfo
    {
        /// <summary>
        /// 式のルートノード
        /// </summary>
        private readonly ExpressionNode rootNode;

        /// <summary>
        /// 式
        /// </summary>
        private readonly string expression;

        /// <summary>
        /// バリエーション使用
        /// </summary>
        private readonly bool useVariation;

        /// <summary>
        /// 式のルートノード
        /// </summary>
        public ExpressionNode RootNode
        {
            get { return rootNode; }
        }

        /// <summary>
        /// 式
        /// </summary>
        public string Expression
        {
            get { return expression; }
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
        public ArithmeticKeywordInfo(ExpressionNode rootNode, string expression, bool useVariation)
        {
            // Arguments are stored as given, with no null checks, so a null node or expression
            // reaches the getters unchanged.
            this.rootNode = rootNode;
            this.expression = expression;
            this.useVariation = useVariation;
        }

        /// <summary>
        /// 演算子種類
        /// </summary>
        public enum OperatorType : int
        {
            Add = 0,
            Subtract = 1,
            Multiply = 2,
            Divide = 3,
            /// <summary>
            /// None takes value 4, after the four operators, so the ints 0 to 3 each cast to a real
            /// operator.
            /// </summary>
            None = 4,
        }
    }
}
