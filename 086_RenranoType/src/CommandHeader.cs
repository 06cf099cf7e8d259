using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;

namespace Renrano.Type
{
    /// <summary>
    /// MRU 組み込みコマンドのコマンド部を表すクラス
    /// </summary>
    public abstract class CommandHeader : QType
    {
        /// <summary>
        /// 列挙値
        /// </summary>
        public enum BitType { Main = 0, Project, __END_OF_ENUM }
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
        public static CommandHeader Main = new MainCommandHeader();
        /// <summary>
        /// 列挙値
        /// </summary>
        public static CommandHeader Project = new ProjectCommandHeader();

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<string, CommandHeader> dictionary;

        /// <summary>
        /// 文字列と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<string, CommandHeader> Dictionary { get => dictionary; private set => dictionary = value; }

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        private static Dictionary<BigInteger, CommandHeader> bigIntDictionary;

        /// <summary>
        /// 数値と列挙型値を紐付ける辞書型
        /// </summary>
        public static Dictionary<BigInteger, CommandHeader> BigIntDictionary { get => bigIntDictionary; private set => bigIntDictionary = value; }

        /// <summary>
        /// The header part of a text command: the callers append the command name, and the analyzer
        /// splits header and name at the ".". The static constructor keys Dictionary by this text.
        /// </summary>
        public override string ToString()
        {
            return _typeName + ".";
        }

        public bool IsHeader(string command)
        {
            // This check comes before Trim, which would throw on null. A null or empty command is
            // never a header.
            if (string.IsNullOrEmpty(command)) return false;
            // Surrounding whitespace is ignored, and "[MRU]" plus the name must start the text, in
            // any letter case. Regex.Escape makes characters in the name match literally. Anything
            // may follow, so a name that is a prefix of another also matches the longer one.
            return Regex.IsMatch(command.Trim(), @"^\[MRU\]" + Regex.Escape(_typeName), RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 静的初期化関数
        /// </summary>
        static CommandHeader()
        {
            // Main and Project are already built by their field initializers here. The keys below
            // use the ToString override.
            CommandHeader[] arr = { Main, Project };

            Dictionary = arr.ToDictionary(a => { return a.ToString(); });
            // Bits 1 and 2 are distinct, so this cannot throw.
            BigIntDictionary = arr.ToDictionary(a => { return a.ToBit(); });
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bit">値</param>
        /// <param name="bitType">列挙値</param>
        protected CommandHeader(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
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
        public static CommandHeader GetType(string type) { return Dictionary[type]; }
        /// <summary>
        /// バインド用の配列を出力する
        /// </summary>
        /// <returns>バインド用の配列</returns>
        public static ObservableCollection<string> GetDescriptions() { return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()); }

        private class MainCommandHeader : CommandHeader
        {
            public MainCommandHeader() : base(EmbeddedStringTable.Lookup(37066), EmbeddedStringTable.Lookup(37063), new BigInteger(1) << 0, BitType.Main) { }
        }

        private class ProjectCommandHeader : CommandHeader
        {
            /// <summary>
            /// Project is BitType index 1, so its bit is 1 &lt;&lt; 1 = 2.
            /// </summary>
            public ProjectCommandHeader() : base(EmbeddedStringTable.Lookup(37106), EmbeddedStringTable.Lookup(37098), new BigInteger(1) << 1, BitType.Project) { }
        }
    }
}
