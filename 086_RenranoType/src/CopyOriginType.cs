/*
 * Models the copy-origin choice as a fixed set of three singleton objects, Summit, Point and
 * Central. Each is a private subclass that passes a name and a description from
 * EmbeddedStringTable, a one-hot BigInteger bit and a BitType to the shared constructor. The
 * static constructor runs after the field initializers and registers the three instances in two
 * lookup tables, one keyed by ToString text and one by bit. GetType and GetDescriptions read those
 * tables.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// コピー原点を示す列挙型を表すクラス
    /// </summary>
    public abstract class CopyOriginType : QType
    {
        /// <summary>
        /// 列挙値
        /// </summary>
        public enum BitType { Summit = 0, Point, Central, __END_OF_ENUM,
            // Kinds that the PCB commands (062) name; no entry carries them.
            FirstSelectedPoint,
            /// <summary>
            /// FirstSelectedPoint takes 4 and this member takes 5, both above __END_OF_ENUM at 3,
            /// so neither falls in the 0 to 2 range the three instances use.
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
        public static CopyOriginType Summit = new SummitCopyOrigin();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static CopyOriginType Point = new PointCopyOrigin();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static CopyOriginType Central = new CentralCopyOrigin();

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<string, CopyOriginType> dictionary;

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<string, CopyOriginType> Dictionary { get => dictionary; private set => dictionary = value; }

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<BigInteger, CopyOriginType> bigIntDictionary;

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<BigInteger, CopyOriginType> BigIntDictionary { get => bigIntDictionary; private set => bigIntDictionary = value; }

        /// <summary>
        /// 静的初期化関数
        /// </summary>
        static CopyOriginType()
        {
            // Static field initializers run before this body, so the three fields are already
            // built here. An instance left out of this array is unknown to GetType,
            // GetDescriptions and BigIntDictionary.
            CopyOriginType[] arr = { Summit, Point, Central };
            // The keys are each instance's ToString text, and GetType throws KeyNotFoundException
            // for any other string. Two instances with equal text would make ToDictionary throw
            // and fail type initialization.
            Dictionary = arr.ToDictionary(a => { return a.ToString(); });
            // The bits 1, 2 and 4 are distinct, so the keys cannot collide. A combined value such
            // as 3 is not a key.
            BigIntDictionary = arr.ToDictionary(a => { return a.ToBit(); });
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bit">値</param>
        /// <param name="bitType">列挙値</param>
        protected CopyOriginType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            // Each subclass sets the bit to 1 shifted by its BitType's number, e.g. Central: 1 <<
            // 2 = 4 with Central = 2.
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
        public static CopyOriginType GetType(string type) { return Dictionary[type]; }
        /// <summary>
        /// バインド用の配列を出力する
        /// </summary>
        /// <returns>バインド用の配列</returns>
        public static ObservableCollection<string> GetDescriptions() { return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()); }

        /// <summary>
        /// Private, so only CopyOriginType can create it. The Summit field holds its instance.
        /// </summary>
        private class SummitCopyOrigin : CopyOriginType
        {
            public SummitCopyOrigin() : base(EmbeddedStringTable.Lookup(37325), EmbeddedStringTable.Lookup(37316), new BigInteger(1) << 0, BitType.Summit) { }
        }

        private class PointCopyOrigin : CopyOriginType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 1 = 2, paired with BitType.Point = 1.
            /// </summary>
            public PointCopyOrigin() : base(EmbeddedStringTable.Lookup(37362), EmbeddedStringTable.Lookup(37352), new BigInteger(1) << 1, BitType.Point) { }
        }

        private class CentralCopyOrigin : CopyOriginType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 2 = 4, the highest bit used here, paired with BitType.Central = 2.
            /// </summary>
            public CentralCopyOrigin() : base(EmbeddedStringTable.Lookup(37269), EmbeddedStringTable.Lookup(37261), new BigInteger(1) << 2, BitType.Central) { }
        }
    }
}
