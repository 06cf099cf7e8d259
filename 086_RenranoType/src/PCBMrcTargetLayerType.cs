/*
 * Models the layer target of a DRC check as six singleton objects, from Silk to Invalid. Each is a
 * private subclass passing a name and description from EmbeddedStringTable, a one-hot BigInteger
 * bit and a BitType to the shared constructor. The static constructor runs after the field
 * initializers and registers all six in one table keyed by ToString text and one keyed by bit.
 * GetType and GetDescriptions work from those tables. Invalid is an ordinary registered entry, so
 * it appears in both lookups and in the description list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// DRCのレイヤ指定を表す列挙型を表すクラス
    /// </summary>
    public abstract class PCBMrcTargetLayerType : QType
    {
        /// <summary>
        /// 列挙値
        /// </summary>
        public enum BitType { Silk = 0, Resist, Copper, Paste, Board, Invalid, __END_OF_ENUM }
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
        public static PCBMrcTargetLayerType Silk = new SilkLayerTarget();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static PCBMrcTargetLayerType Resist = new ResistLayerTarget();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static PCBMrcTargetLayerType Copper = new CopperLayerTarget();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static PCBMrcTargetLayerType Paste = new PasteLayerTarget();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static PCBMrcTargetLayerType Board = new BoardLayerTarget();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static PCBMrcTargetLayerType Invalid = new InvalidLayerTarget();

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<string, PCBMrcTargetLayerType> dictionary;

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<string, PCBMrcTargetLayerType> Dictionary { get => dictionary; private set => dictionary = value; }

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<BigInteger, PCBMrcTargetLayerType> bigIntDictionary;

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<BigInteger, PCBMrcTargetLayerType> BigIntDictionary { get => bigIntDictionary; private set => bigIntDictionary = value; }

        /// <summary>
        /// 静的初期化関数
        /// </summary>
        static PCBMrcTargetLayerType()
        {
            // By this point the field initializers have created all six instances, Invalid
            // included. An instance missing from this array could not be found by GetType or by
            // bit.
            PCBMrcTargetLayerType[] arr = { Silk, Resist, Copper, Paste, Board, Invalid };
            // GetType throws KeyNotFoundException unless given one of these ToString texts. Two
            // instances sharing a text would make ToDictionary throw, so type initialization would
            // fail.
            Dictionary = arr.ToDictionary(a => { return a.ToString(); });
            // The six bits run 1, 2, 4, 8, 16, 32 and never collide. A mask such as 6 (Resist |
            // Copper) is not a key, so the indexer throws for it.
            BigIntDictionary = arr.ToDictionary(a => { return a.ToBit(); });
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bit">値</param>
        /// <param name="bitType">列挙値</param>
        protected PCBMrcTargetLayerType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            // Kept as passed in. Each subclass pairs 1 << n with the BitType numbered n, e.g.
            // Paste: 1 << 3 = 8 with Paste = 3.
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
        public static PCBMrcTargetLayerType GetType(string type) { return Dictionary[type]; }
        /// <summary>
        /// バインド用の配列を出力する
        /// </summary>
        /// <returns>バインド用の配列</returns>
        public static ObservableCollection<string> GetDescriptions() { return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()); }

        /// <summary>
        /// Private, so only PCBMrcTargetLayerType creates it. The Silk field holds the instance.
        /// </summary>
        private class SilkLayerTarget : PCBMrcTargetLayerType
        {
            public SilkLayerTarget() : base(EmbeddedStringTable.Lookup(37811), EmbeddedStringTable.Lookup(37800), new BigInteger(1) << 0, BitType.Silk) { }
        }

        private class ResistLayerTarget : PCBMrcTargetLayerType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 1 = 2 with BitType.Resist = 1.
            /// </summary>
            public ResistLayerTarget() : base(EmbeddedStringTable.Lookup(37459), EmbeddedStringTable.Lookup(37450), new BigInteger(1) << 1, BitType.Resist) { }
        }

        private class CopperLayerTarget : PCBMrcTargetLayerType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 2 = 4 with BitType.Copper = 2.
            /// </summary>
            public CopperLayerTarget() : base(EmbeddedStringTable.Lookup(37487), EmbeddedStringTable.Lookup(37478), new BigInteger(1) << 2, BitType.Copper) { }
        }

        private class PasteLayerTarget : PCBMrcTargetLayerType
        {
            public PasteLayerTarget() : base(EmbeddedStringTable.Lookup(37387), EmbeddedStringTable.Lookup(37377), new BigInteger(1) << 3, BitType.Paste) { }
        }

        private class BoardLayerTarget : PCBMrcTargetLayerType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 4 = 16 with BitType.Board = 4.
            /// </summary>
            public BoardLayerTarget() : base(EmbeddedStringTable.Lookup(37413), EmbeddedStringTable.Lookup(37411), new BigInteger(1) << 4, BitType.Board) { }
        }

        private class InvalidLayerTarget : PCBMrcTargetLayerType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 5 = 32 with BitType.Invalid = 5, the highest value below
            /// __END_OF_ENUM.
            /// </summary>
            public InvalidLayerTarget() : base(EmbeddedStringTable.Lookup(37575), EmbeddedStringTable.Lookup(37631), new BigInteger(1) << 5, BitType.Invalid) { }
        }
    }
}
