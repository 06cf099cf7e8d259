/*
 * A dictionary whose indexer returns a fallback value for missing keys instead of throwing; the
 * fallback is default(TValue) or the value given to the constructor.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    /// <summary>
    /// 存在しないインデックスを指定しても値がかえってくるディクショナリ
    /// </summary>
    public class SafetyDictionary<TKey,TValue>:Dictionary<TKey,TValue>
    {
        public SafetyDictionary():base()
        {
            this._DefaultRet = default(TValue);
        }

        public SafetyDictionary( TValue defaultRet):base()
        {
            this._DefaultRet = defaultRet;
        }


        /// <summary>
        /// Hides the base indexer rather than overriding it, so access through a Dictionary
        /// reference still throws on a missing key; a miss here stores nothing.
        /// </summary>
        public new TValue this[TKey key]
        {
            get
            {
                if (this.ContainsKey(key)) return base[key];
                return _DefaultRet;
            }
            set
            {
                base[key] = value;
            }
        }

        TValue _DefaultRet;
    }
}
