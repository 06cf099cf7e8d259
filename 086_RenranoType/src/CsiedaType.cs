/*
 * Models the CSIEDA source-file kind as three singleton objects, Project, SchLib and PCBLib, each
 * built by a private subclass with a name and description from EmbeddedStringTable, a one-hot
 * BigInteger bit and a BitType. After the field initializers have run, the static constructor
 * indexes the three instances by ToString text and by bit. GetType and GetDescriptions then serve
 * lookups and display lists from those indexes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// CSIEDAの種類を示す列挙型を表すクラス
    /// </summary>
    public abstract class CsiedaType : QType
    {
        /// <summary>
        /// 列挙値
        /// </summary>
        public enum BitType { Project = 0, SchLib, PCBLib, __END_OF_ENUM }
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
        public static CsiedaType Project = new ProjectSourceFile();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static CsiedaType SchLib = new SchLibSourceFile();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static CsiedaType PCBLib = new PcbLibSourceFile();

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<string, CsiedaType> dictionary;

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<string, CsiedaType> Dictionary { get => dictionary; private set => dictionary = value; }

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<BigInteger, CsiedaType> bigIntDictionary;

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<BigInteger, CsiedaType> BigIntDictionary { get => bigIntDictionary; private set => bigIntDictionary = value; }

        /// <summary>
        /// 静的初期化関数
        /// </summary>
        static CsiedaType()
        {
            // The field initializers have already run, so none of these three is null. Only
            // instances listed here can be found through the two dictionaries.
            CsiedaType[] arr = { Project, SchLib, PCBLib };
            // GetType needs exactly this ToString text as its key and throws KeyNotFoundException
            // for anything else, null included via ArgumentNullException. Duplicate texts would
            // make ToDictionary throw during type initialization.
            Dictionary = arr.ToDictionary(a => { return a.ToString(); });
            // Keys 1, 2 and 4 are unique. Indexing with 6, the OR of SchLib and PCBLib, throws
            // because no single entry holds it.
            BigIntDictionary = arr.ToDictionary(a => { return a.ToBit(); });
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bit">値</param>
        /// <param name="bitType">列挙値</param>
        protected CsiedaType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            // The bit and the kind are stored as given. Each subclass pairs 1 << n with the
            // BitType whose value is n.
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
        public static CsiedaType GetType(string type) { return Dictionary[type]; }
        /// <summary>
        /// バインド用の配列を出力する
        /// </summary>
        /// <returns>バインド用の配列</returns>
        public static ObservableCollection<string> GetDescriptions() { return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()); }

        /// <summary>
        /// Private nested subclass, so it can only be created inside CsiedaType. The Project field
        /// holds its instance.
        /// </summary>
        private class ProjectSourceFile : CsiedaType
        {
            public ProjectSourceFile() : base(EmbeddedStringTable.Lookup(37144), EmbeddedStringTable.Lookup(37136), new BigInteger(1) << 0, BitType.Project) { }
        }

        private class SchLibSourceFile : CsiedaType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 1 = 2 with BitType.SchLib = 1.
            /// </summary>
            public SchLibSourceFile() : base(EmbeddedStringTable.Lookup(37123), EmbeddedStringTable.Lookup(37178), new BigInteger(1) << 1, BitType.SchLib) { }
        }

        private class PcbLibSourceFile : CsiedaType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 2 = 4 with BitType.PCBLib = 2.
            /// </summary>
            public PcbLibSourceFile() : base(EmbeddedStringTable.Lookup(37156), EmbeddedStringTable.Lookup(37155), new BigInteger(1) << 2, BitType.PCBLib) { }
        }
    }
}
