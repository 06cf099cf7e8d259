/*
 * Models the zero-suppression setting for dimension values as four singleton objects: None,
 * Leading, Trailing and Both. Each comes from a private subclass that supplies a name and
 * description from EmbeddedStringTable, a one-hot BigInteger bit and a BitType. After the field
 * initializers, the static constructor registers all four instances by ToString text and by bit.
 * GetType and GetDescriptions use that registration.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// 寸法値のゼロ抑制設定
    /// </summary>
    public abstract class DimensionZeroSuppressionType : QType
    {
        /// <summary>
        /// 列挙値
        /// </summary>
        public enum BitType { None = 0, Leading, Trailing, Both, __END_OF_ENUM }
        /// <summary>
        /// 値
        /// </summary>
        protected BigInteger _bit;
        /// <summary>
        /// 値
        /// </summary>
        protected BitType _bitType;

        /// <summary>
        /// 列挙値
        /// </summary>
        public static DimensionZeroSuppressionType None = new NoneSuppression();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static DimensionZeroSuppressionType Leading = new LeadingSuppression();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static DimensionZeroSuppressionType Trailing = new TrailingSuppression();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static DimensionZeroSuppressionType Both = new BothSuppression();

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<string, DimensionZeroSuppressionType> dictionary;

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<string, DimensionZeroSuppressionType> Dictionary { get => dictionary; private set => dictionary = value; }

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<BigInteger, DimensionZeroSuppressionType> bigIntDictionary;

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<BigInteger, DimensionZeroSuppressionType> BigIntDictionary { get => bigIntDictionary; private set => bigIntDictionary = value; }

        /// <summary>
        /// 静的初期化関数
        /// </summary>
        static DimensionZeroSuppressionType()
        {
            // The fields are initialized before this body runs, so all four entries exist. The
            // array decides which instances the dictionaries know.
            DimensionZeroSuppressionType[] arr = { None, Leading, Trailing, Both };
            // Keys come from each instance's ToString. GetType throws KeyNotFoundException for
            // unknown text, and equal texts on two instances would make ToDictionary throw,
            // failing type initialization.
            Dictionary = arr.ToDictionary(a => { return a.ToString(); });
            // The bits are 1, 2, 4 and 8. Both has its own bit 8 rather than Leading | Trailing =
            // 6, so a lookup of 6 finds no entry.
            BigIntDictionary = arr.ToDictionary(a => { return a.ToBit(); });
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bit">値</param>
        /// <param name="bitType">列挙値</param>
        protected DimensionZeroSuppressionType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            // Each subclass passes bit 1 << n with the BitType numbered n, e.g. Trailing: 1 << 2 =
            // 4 with Trailing = 2.
            _bit = bit;
            _bitType = bitType;
        }
        /// <summary>
        /// 数値に変換する
        /// </summary>
        /// <returns>数値</returns>
        public BigInteger ToBit() { return _bit; }
        /// <summary>
        /// 列挙型に変換する
        /// </summary>
        /// <returns>列挙型</returns>
        public BitType ToBitType() { return _bitType; }
        /// <summary>
        /// 文字列を列挙値に変換する
        /// </summary>
        /// <param name="type">文字列</param>
        /// <returns>列挙値</returns>
        public static DimensionZeroSuppressionType GetType(string type) { return Dictionary[type]; }
        /// <summary>
        /// バインド用の配列を出力する
        /// </summary>
        /// <returns>バインド用の配列</returns>
        public static ObservableCollection<string> GetDescriptions() { return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()); }

        /// <summary>
        /// Private, so only this class can create it. The None field holds the instance.
        /// </summary>
        private class NoneSuppression : DimensionZeroSuppressionType
        {
            /// <summary>
            /// None still carries a set bit, 1 &lt;&lt; 0 = 1, so no entry has the value 0.
            /// </summary>
            public NoneSuppression() : base(EmbeddedStringTable.Lookup(37300), EmbeddedStringTable.Lookup(37297), new BigInteger(1) << 0, BitType.None) { }
        }

        private class LeadingSuppression : DimensionZeroSuppressionType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 1 = 2 with BitType.Leading = 1.
            /// </summary>
            public LeadingSuppression() : base(EmbeddedStringTable.Lookup(36947), EmbeddedStringTable.Lookup(36939), new BigInteger(1) << 1, BitType.Leading) { }
        }

        private class TrailingSuppression : DimensionZeroSuppressionType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 2 = 4 with BitType.Trailing = 2.
            /// </summary>
            public TrailingSuppression() : base(EmbeddedStringTable.Lookup(36960), EmbeddedStringTable.Lookup(36889), new BigInteger(1) << 2, BitType.Trailing) { }
        }

        private class BothSuppression : DimensionZeroSuppressionType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 3 = 8 with BitType.Both = 3. This bit is separate from the Leading
            /// and Trailing bits, not their sum.
            /// </summary>
            public BothSuppression() : base(EmbeddedStringTable.Lookup(36919), EmbeddedStringTable.Lookup(36908), new BigInteger(1) << 3, BitType.Both) { }
        }
    }
}
