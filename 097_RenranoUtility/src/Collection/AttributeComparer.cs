/*
 * Orders attribute strings so that keys found in DefinitionedAttribute.Dictionary come first, in
 * the sequence given by GetSortOrder, and all other strings follow in string CompareTo order. The
 * single shared comparer is obtained through Instance.
 */
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    public class AttributeComparer:IComparer<string>
    {
        /// <summary>
        /// Created on the first read of Instance. The private constructor leaves Instance as the
        /// only way to get a comparer.
        /// </summary>
        private static AttributeComparer instance;

        private AttributeComparer()
        {}

        /// <summary>
        /// 属性値ソート用の比較インスタンスを取得する。
        /// </summary>
        public static AttributeComparer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AttributeComparer();
                }
                return instance;
            }
        }

        /// <summary>
        /// テキスト値のソート方法を比較する。
        /// </summary>
        /// <param name="x">テキスト1</param>
        /// <param name="y">テキスト2</param>
        /// <returns>-1:x->y、0:x=y、1:y->x</returns>
        public int Compare(string x, string y)
        {
            // Equal strings return 0 before any dictionary lookup.
            if (x.Equals(y))
            {
                return 0;
            }

            var dict = DefinitionedAttribute.Dictionary;
            var xExist = dict.ContainsKey(x);
            var yExist = dict.ContainsKey(y);

            // A defined key always sorts before an undefined one. For example, defined x against
            // undefined y gives -1.
            if (!xExist && !yExist)
            {
                return x.CompareTo(y);
            }
            //属性値に定義があるもの優先
            else if (xExist && !yExist)
            {
                return -1;
            }
            else if (!xExist && yExist)
            {
                return 1;
            }
            else
            {
                // When both keys are defined, their positions in the sort order list decide the
                // result. For example, indices 2 and 5 give -1.
                var order = DefinitionedAttribute.GetSortOrder();
                return order.IndexOf(x).CompareTo(order.IndexOf(y));
            }
        }
    }
}
