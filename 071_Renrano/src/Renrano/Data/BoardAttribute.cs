/*
 * Models named board attributes whose values are kept as strings, a weight attribute that reads
 * and writes that string as a number, and a fixed pairing of a keyword, an attribute name and an
 * attribute category. The weight attribute holds its number only in the text of Value, so the
 * number is parsed again on every read. Equality for weight attributes ignores name and value and
 * depends on type alone.
 */
using System;

namespace Renrano.Data
{
    /// <summary>
    /// 基板属性
    /// </summary>
    public abstract class AbstractBoardAttribute
    {
        #region プロパティ
        /// <summary>
        /// 属性名
        /// </summary>
        private string attributeName;
        public string AttributeName
        {
            get { return attributeName; }
            set { attributeName = value; }
        }

        /// <summary>
        /// 値
        /// </summary>
        private string value;
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }
        #endregion

        #region コンストラクタ
        public AbstractBoardAttribute(string attribute_name, string value)
        {
            AttributeName = attribute_name;
            Value = value;
        }
        #endregion
    }

    public class BoardWeightAttribute : PcbLinkedBoardAttributeBase
    {
        /// <summary>
        /// Weight has no field of its own, so assigning Value directly also changes what Weight
        /// returns.
        /// </summary>
        public double Weight
        {
            get 
            { 
                double after = 0;
                // Parsing and the setter's ToString both use the current culture. For example,
                // Value "12.5" gives 12.5, while null, empty or "abc" gives 0, so 0 cannot tell a
                // real zero from unparsable text.
                if (double.TryParse(Value, out after))
                {
                    return after;
                }
                else 
                {
                    return 0;
                }
            }
            set { Value = value.ToString(); }
        }

        public BoardWeightAttribute(string attribute_name, double weight)
            :base(attribute_name, weight.ToString())
        {
            Weight = weight;
        }

        /// <summary>
        /// Every instance of the same runtime type returns the same hash, so the hash stays
        /// consistent with Equals below, where the value plays no part.
        /// </summary>
        public override int GetHashCode()
        {
            return GetType().GetHashCode();
        }

        /// <summary>
        /// 種類を見て判定する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Any BoardWeightAttribute counts as equal to any other, whatever its name or weight,
            // so a HashSet of them keeps only one.
            BoardWeightAttribute target_BoardWeight = obj as BoardWeightAttribute;
            if (target_BoardWeight == null)
            {
                return false;
            }
            else 
            {
                return true;
            }
        }

        public override TargetType Type
        {
            get { return TargetType.Weight; }
        }
    }

    /// <summary>
    /// Links a keyword, the category of attribute it maps to and an attribute name; all three are
    /// fixed by the constructor and exposed read-only.
    /// </summary>
    public class KeywordAttributePair
    {
        /// <summary>
        /// 属性定連名クラスの種類
        /// </summary>
        public enum AttributeType
        {
            /// <summary>
            /// FRAME属性
            /// </summary>
            Frame,

            /// <summary>
            /// バリエーション属性
            /// </summary>
            Variation,

            /// <summary>
            /// OBL_IFプロパティ属性
            /// </summary>
            OBL_IFAttribute,
        }




        readonly private KeyAttrMappingItem.Keyword keyWord;
        /// <summary>
        /// キーワード
        /// </summary>
        public KeyAttrMappingItem.Keyword Key
        {
            get { return this.keyWord; }
        }

        private readonly string attributeName;
        /// <summary>
        /// 属性名
        /// </summary>
        public string AttributeName
        {
            get { return this.attributeName; }
        }

        private readonly AttributeType type;
        /// <summary>
        /// 属性定連名クラスの種類
        /// </summary>
        public AttributeType Type
        {
            get { return this.type; }
        }

        /// <summary>
        /// 基板属性↔Keyword紐付けコンストラクタ
        /// </summary>
        /// <param name="key_word">キーワード</param>
        /// <param name="type">属性定連名クラスの種類</param>
        /// <param name="attribute_name">属性名</param>
        public KeywordAttributePair(string key_word, AttributeType type, string attribute_name)
        {
            this.keyWord = new KeyAttrMappingItem.Keyword(key_word);
            this.type = type;
            this.attributeName = attribute_name;
        }
    }
}
