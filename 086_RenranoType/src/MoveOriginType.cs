/*
 * Models the move-origin choice as three singleton objects, Summit, Point and Central. Each comes
 * from a private subclass that gives a name and description from EmbeddedStringTable, a one-hot
 * BigInteger bit and a BitType. The static constructor runs after the field initializers and
 * indexes the instances by ToString text and by bit. GetType and GetDescriptions read those
 * indexes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// 移動起点を示す列挙型を表すクラス
    /// </summary>
    public abstract class MoveOriginType : QType
    {
        /// <summary>
        /// 列挙値
        /// </summary>
        public enum BitType { Summit = 0, Point, Central, __END_OF_ENUM,
            // Kinds that the PCB commands (062) name; no entry carries them.
            FirstSelectedPoint,
            /// <summary>
            /// Its value is 5 and FirstSelectedPoint's is 4, both past __END_OF_ENUM at 3. No
            /// instance below has either kind, so neither value appears in the dictionaries.
            /// </summary>
            SelectedObjectFiguratedPoint
 }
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
        public static MoveOriginType Summit = new SummitMoveOrigin();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static MoveOriginType Point = new PointMoveOrigin();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static MoveOriginType Central = new CentralMoveOrigin();

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<string, MoveOriginType> dictionary;

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<string, MoveOriginType> Dictionary { get => dictionary; private set => dictionary = value; }

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<BigInteger, MoveOriginType> bigIntDictionary;

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<BigInteger, MoveOriginType> BigIntDictionary { get => bigIntDictionary; private set => bigIntDictionary = value; }

        /// <summary>
        /// 静的初期化関数
        /// </summary>
        static MoveOriginType()
        {
            // Static field initializers have already built these three. Only instances placed in
            // this array can be looked up afterward.
            MoveOriginType[] arr = { Summit, Point, Central };
            // GetType must be given this exact ToString text and throws KeyNotFoundException
            // otherwise. A repeated text would make ToDictionary throw during type initialization.
            Dictionary = arr.ToDictionary(a => { return a.ToString(); });
            // Keys 1, 2 and 4 are distinct one-hot values. A value such as 5 (Summit | Central) is
            // not present.
            BigIntDictionary = arr.ToDictionary(a => { return a.ToBit(); });
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bit">値</param>
        /// <param name="bitType">列挙値</param>
        protected MoveOriginType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            // Stored unchanged. Every subclass passes 1 << n together with the BitType numbered n.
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
        public static MoveOriginType GetType(string type) { return Dictionary[type]; }
        /// <summary>
        /// バインド用の配列を出力する
        /// </summary>
        /// <returns>バインド用の配列</returns>
        public static ObservableCollection<string> GetDescriptions() { return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()); }

        /// <summary>
        /// Private nested subclass. The Summit field holds the instance created inside
        /// MoveOriginType.
        /// </summary>
        private class SummitMoveOrigin : MoveOriginType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 0 = 1 with BitType.Summit = 0.
            /// </summary>
            public SummitMoveOrigin() : base(EmbeddedStringTable.Lookup(38577), EmbeddedStringTable.Lookup(38568), new BigInteger(1) << 0, BitType.Summit) { }
        }

        private class PointMoveOrigin : MoveOriginType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 1 = 2 with BitType.Point = 1.
            /// </summary>
            public PointMoveOrigin() : base(EmbeddedStringTable.Lookup(37206), EmbeddedStringTable.Lookup(37196), new BigInteger(1) << 1, BitType.Point) { }
        }

        private class CentralMoveOrigin : MoveOriginType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 2 = 4 with BitType.Central = 2.
            /// </summary>
            public CentralMoveOrigin() : base(EmbeddedStringTable.Lookup(37241), EmbeddedStringTable.Lookup(37233), new BigInteger(1) << 2, BitType.Central) { }
        }
    }
}
