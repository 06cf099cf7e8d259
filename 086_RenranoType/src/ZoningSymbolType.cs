/*
 * Models the zone label style as five singleton objects: numeric ascending and descending,
 * alphabetic ascending and descending, and None. Each private subclass gives a name and
 * description from EmbeddedStringTable, a one-hot BigInteger bit and a BitType, and implements
 * GetDisplayChars to produce num labels in its own order. The constructor also calls SetTypeName,
 * which replaces the type name for the four ordered kinds. After the field initializers, the
 * static constructor registers all five instances by ToString text and by bit for GetType and
 * GetDescriptions.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// ゾーン識別記号を示す列挙型を表すクラス
    /// </summary>
    public abstract class ZoningSymbolType : QType
    {
        /// <summary>
        /// 列挙値
        /// </summary>
        public enum BitType { NumericalAscending = 0, NumericalDescending, AlphabeticalAscending, AlphabeticalDescending, None, __END_OF_ENUM }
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
        public static ZoningSymbolType NumericalAscending = new NumericalAscendingSymbol();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static ZoningSymbolType NumericalDescending = new NumericalDescendingSymbol();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static ZoningSymbolType AlphabeticalAscending = new AlphabeticalAscendingSymbol();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static ZoningSymbolType AlphabeticalDescending = new AlphabeticalDescendingSymbol();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static ZoningSymbolType None = new NoneSymbol();

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<string, ZoningSymbolType> dictionary;

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<string, ZoningSymbolType> Dictionary { get => dictionary; private set => dictionary = value; }

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<BigInteger, ZoningSymbolType> bigIntDictionary;

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<BigInteger, ZoningSymbolType> BigIntDictionary { get => bigIntDictionary; private set => bigIntDictionary = value; }

        /// <summary>
        /// 静的初期化関数
        /// </summary>
        static ZoningSymbolType()
        {
            // The field initializers, and so every constructor with its SetTypeName call, have
            // finished before this body. The dictionaries are therefore built from the final state
            // of each instance.
            ZoningSymbolType[] arr = { NumericalAscending, NumericalDescending, AlphabeticalAscending, AlphabeticalDescending, None };
            // GetType throws KeyNotFoundException unless given one of these ToString texts. Equal
            // texts on two instances would make ToDictionary throw during type initialization.
            Dictionary = arr.ToDictionary(a => { return a.ToString(); });
            // The keys are 1, 2, 4, 8 and 16, all distinct.
            BigIntDictionary = arr.ToDictionary(a => { return a.ToBit(); });
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bit">値</param>
        /// <param name="bitType">列挙値</param>
        protected ZoningSymbolType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
            // Called last because the switch reads _bitType, which must already be assigned.
            SetTypeName();
        }
        /// <summary>
        /// 指定された個数分の表示用文字を取得する
        /// </summary>
        /// <param name="num">指定する個数</param>
        public abstract ReadOnlyCollection<string> GetDisplayChars(int num);

        /// <summary>
        /// Overwrites the _typeName inherited from QType for the four ordered kinds. BitType.None
        /// has no case, so it keeps whatever the base constructor set.
        /// </summary>
        private void SetTypeName()
        {
            switch (_bitType)
            {
                case BitType.NumericalAscending:
                    _typeName = "数字(昇順)";
                    break;
                case BitType.NumericalDescending:
                    _typeName = "数字(降順)";
                    break;
                case BitType.AlphabeticalAscending:
                    _typeName = "アルファベット(昇順)";
                    break;
                case BitType.AlphabeticalDescending:
                    _typeName = "アルファベット(降順)";
                    break;
            }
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
        public static ZoningSymbolType GetType(string type) { return Dictionary[type]; }
        /// <summary>
        /// バインド用の配列を出力する
        /// </summary>
        /// <returns>バインド用の配列</returns>
        public static ObservableCollection<string> GetDescriptions() { return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()); }

        private class NumericalAscendingSymbol : ZoningSymbolType
        {
            public NumericalAscendingSymbol() : base(EmbeddedStringTable.Lookup(37044), EmbeddedStringTable.Lookup(37031), new BigInteger(1) << 0, BitType.NumericalAscending) { }

            /// <summary>
            /// Yields "1" up to num, e.g. num = 3 gives "1", "2", "3". A num of zero or less gives
            /// an empty list.
            /// </summary>
            public override ReadOnlyCollection<string> GetDisplayChars(int num)
            {
                var chars = new List<string>();
                for (int number = 1; number <= num; number++)
                {
                    chars.Add(number.ToString());
                }
                return chars.AsReadOnly();
            }
        }

        private class NumericalDescendingSymbol : ZoningSymbolType
        {
            public NumericalDescendingSymbol() : base(EmbeddedStringTable.Lookup(37699), EmbeddedStringTable.Lookup(37743), new BigInteger(1) << 1, BitType.NumericalDescending) { }

            public override ReadOnlyCollection<string> GetDisplayChars(int num)
            {
                var chars = new List<string>();
                // Counts down from num, e.g. num = 3 gives "3", "2", "1". For num below 1 the loop
                // does not run and the list is empty.
                for (int number = num; number >= 1; number--)
                {
                    chars.Add(number.ToString());
                }
                return chars.AsReadOnly();
            }
        }

        private class AlphabeticalAscendingSymbol : ZoningSymbolType
        {
            public AlphabeticalAscendingSymbol() : base(EmbeddedStringTable.Lookup(37636), EmbeddedStringTable.Lookup(37682), new BigInteger(1) << 2, BitType.AlphabeticalAscending) { }

            public override ReadOnlyCollection<string> GetDisplayChars(int num)
            {
                var chars = new List<string>();
                // index is zero-based, so num labels cover 0 to num - 1, and num of zero or less
                // gives an empty list.
                for (int index = 0; index < num; index++)
                {
                    // upper counts completed runs of 26 and selects a leading letter. lower
                    // selects the last letter.
                    int upper = index / 26;
                    int lower = index % 26;
                    string text = ((char)('A' + lower)).ToString();
                    if (upper > 0)
                    {
                        // 'A' + upper - 1 maps upper 1 to 'A', so index 26 gives "AA", 27 gives
                        // "AB" and 52 gives "BA". Indexes 0 to 25 stay single letters "A" to "Z".
                        text = ((char)('A' + upper - 1)).ToString() + text;
                    }
                    chars.Add(text);
                }
                return chars.AsReadOnly();
            }
        }

        private class AlphabeticalDescendingSymbol : ZoningSymbolType
        {
            public AlphabeticalDescendingSymbol() : base(EmbeddedStringTable.Lookup(37833), EmbeddedStringTable.Lookup(37872), new BigInteger(1) << 3, BitType.AlphabeticalDescending) { }

            public override ReadOnlyCollection<string> GetDisplayChars(int num)
            {
                var chars = new List<string>();
                // Produces the ascending labels in reverse, from index num - 1 down to 0. For
                // example, num = 28 gives "AB", "AA", "Z" down to "A".
                for (int index = num - 1; index >= 0; index--)
                {
                    // Same split as the ascending form: index 27 gives upper 1 and lower 1, so the
                    // label is "AB".
                    int upper = index / 26;
                    int lower = index % 26;
                    string text = ((char)('A' + lower)).ToString();
                    if (upper > 0)
                    {
                        text = ((char)('A' + upper - 1)).ToString() + text;
                    }
                    chars.Add(text);
                }
                return chars.AsReadOnly();
            }
        }

        private class NoneSymbol : ZoningSymbolType
        {
            public NoneSymbol() : base(EmbeddedStringTable.Lookup(37768), EmbeddedStringTable.Lookup(37765), new BigInteger(1) << 4, BitType.None) { }

            /// <summary>
            /// Returns num empty strings, so the count still matches num while no text is shown.
            /// num of zero or less gives an empty list.
            /// </summary>
            public override ReadOnlyCollection<string> GetDisplayChars(int num)
            {
                var chars = new List<string>();
                for (int index = 0; index < num; index++)
                {
                    chars.Add(string.Empty);
                }
                return chars.AsReadOnly();
            }
        }
    }
}
