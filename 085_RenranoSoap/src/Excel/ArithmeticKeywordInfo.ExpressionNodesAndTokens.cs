/*
 * Defines the tree nodes and tokens for arithmetic expressions over keywords and numbers. Leaves
 * are keyword or number nodes, and inner nodes join two subtrees with an operator.
 * ContainsVariation is answered recursively, so a whole tree counts as variation-dependent as soon
 * as any keyword leaf has a variation type. A token carries its type plus optional text, keyword
 * type and numeric value.
 */
using System;

namespace Renrano.Soap.Excel
{
    public abstract class ExpressionNode
    {
        /// <summary>
        /// True when evaluating this node needs a variation value; each subclass decides how.
        /// </summary>
        public abstract bool ContainsVariation { get; }
    }

    public class KeywordExpressionNode : ExpressionNode
    {
        /// <summary>
        /// Only the variation family (Variation, BeforeVariation, AfterVariation) counts as variation-dependent.
        /// </summary>
        public override bool ContainsVariation => Type == KeywordType.Variation || Type == KeywordType.BeforeVariation || Type == KeywordType.AfterVariation;

        public string Keyword { get; }
        public KeywordType Type { get; }
        public KeywordExpressionNode(string keyword, KeywordType type)
        {
            Keyword = keyword;
            Type = type;
        }
    }
    public class NumberExpressionNode : ExpressionNode
    {
        /// <summary>
        /// A number literal never depends on a variation.
        /// </summary>
        public override bool ContainsVariation => false;
        public double Value { get; }
        public NumberExpressionNode(double value)
        {
            Value = value;
        }
    }
    public class BinaryOperatorExpressionNode : ExpressionNode
    {
        /// <summary>
        /// Recurses into both subtrees, so a variation keyword at any depth makes every ancestor
        /// report true.
        /// </summary>
        public override bool ContainsVariation => Left.ContainsVariation || Right.ContainsVariation;

        public ExpressionNode Left { get; }
        public ArithmeticKeywordInfo.OperatorType Operator { get; }
        public ExpressionNode Right { get; }

        public BinaryOperatorExpressionNode(ExpressionNode left, ArithmeticKeywordInfo.OperatorType op, ExpressionNode right)
        {
            Left = left;
            Operator = op;
            Right = right;
        }
    }
    public class ExpressionToken
    {
        public enum TokenType
        {
            Keyword,
            Number,
            Plus,
            Minus,
            Multiply,
            Divide,
            LeftParen,
            RightParen,
            EndOfExpression
        }

        public TokenType Type { get; }
        public string Value { get; }
        public KeywordType KeywordType { get; }
        public double NumericValue { get; }

        /// <summary>
        /// Only the fields that matter for a token type need passing; an operator token keeps Value
        /// empty, KeywordType None and NumericValue 0.
        /// </summary>
        public ExpressionToken(TokenType type, string value = "", KeywordType keywordType = KeywordType.None, double numericValue = 0)
        {
            Type = type;
            Value = value;
            KeywordType = keywordType;
            NumericValue = numericValue;
        }
    }
}
