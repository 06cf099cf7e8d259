/*
 * Defines the zero-suppression options None, Leading and Trailing as singletons derived from
 * QType. Name and description go to the QType constructor, while the bit and BitType arrive as
 * constructor arguments instead of being set in subclass bodies. The static constructor builds two
 * lookup tables from the same array: one by name and one by bit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// ゼロサプレッションタイプを表すクラス
    /// </summary>
    public abstract class ZeroSuppressionType : QType
    {
        /// <summary>
        /// A single-bit mask supplied through the constructor; each option's value is distinct, so
        /// it can serve as a BigIntDictionary key.
        /// </summary>
        protected BigInteger _bit;

        //Enum
        public enum BitType
        {
            None,
            Leading,
            Trailing,
            /// <summary>
            /// Its ordinal, 3, equals the number of real options.
            /// </summary>
            __END_OF_ENUM
        }
        protected BitType _bitType;

        //All Type
        public static ZeroSuppressionType None;
        public static ZeroSuppressionType Leading;
        public static ZeroSuppressionType Trailing;

        //All Collection
        static ZeroSuppressionType()
        {
            None = new NoneSuppressionType();
            Leading = new LeadingSuppressionType();
            Trailing = new TrailingSuppressionType();
            var all = new ZeroSuppressionType[] { None, Leading, Trailing };
            Dictionary = all.ToDictionary(a => a.ToString());
            // Keys are 1, 2 and 4; None uses bit 1, not 0, so a zero BigInteger is not a key and
            // indexing with it throws KeyNotFoundException.
            BigIntDictionary = all.ToDictionary(a => a.ToBit());
        }

        //Def
        protected ZeroSuppressionType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            // Both values come straight from the subclass constructor call; this class does no
            // check on them.
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        //Func
        public static ZeroSuppressionType GetType(string type)
        {
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Calls ToDescription, which this class takes from QType, once for each key, and
            // returns a new collection on every call.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        //Prm
        public static Dictionary<string, ZeroSuppressionType> Dictionary { get; private set; }
        public static Dictionary<BigInteger, ZeroSuppressionType> BigIntDictionary { get; private set; }

        private class NoneSuppressionType : ZeroSuppressionType
        {
            internal NoneSuppressionType() :
                base("None", "ZeroSuppressionDescription.None", new BigInteger(1) << 0, BitType.None)
            { }
        }

        private class LeadingSuppressionType : ZeroSuppressionType
        {
            internal LeadingSuppressionType() :
                base("Leading", "ZeroSuppressionDescription.Leading", new BigInteger(1) << 1, BitType.Leading)
            { }
        }

        private class TrailingSuppressionType : ZeroSuppressionType
        {
            internal TrailingSuppressionType() :
                base("Trailing", "ZeroSuppressionDescription.Trailing", new BigInteger(1) << 2, BitType.Trailing)
            { }
        }
    }
}
