/*
 * Defines three report levels, Error, Warning and NoReport, each a single instance of a private
 * nested subclass. Each carries a looked-up name and description, a single bit and a BitType. The
 * static constructor indexes them by name only, so GetType turns a saved name back into the shared
 * instance; unlike ElectricType, there is no lookup by bit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// DRCの型
    /// </summary>
    public abstract class ErrorType
    {
        /// <summary>
        /// 保存用　IDで管理
        /// </summary>
        public enum BitType
        {
            /// <summary>
            /// Numbered 0, 1 and 2 in declaration order, which matches each kind's shift amount
            /// (Warning is 1, so its bit is 1 &lt;&lt; 1 = 2).
            /// </summary>
            Error,
            Warning,
            NoReport
        }
        /// <summary>
        /// DRCの型の名前・説明
        /// </summary>
        private string _name, _description;

        /// <summary>
        /// DRCの型ビット
        /// </summary>
        protected BigInteger _bit;

        /// <summary>
        /// 型の保存用
        /// </summary>
        protected BitType _bitType;

        /// <summary>
        /// エラー
        /// </summary>
        public static ErrorType Error = new ErrorKind();

        /// <summary>
        /// ワーニング
        /// </summary>
        public static ErrorType Warning = new WarningKind();

        /// <summary>
        /// なし
        /// </summary>
        public static ErrorType NoReport = new NoReportKind();

        /// <summary>
        /// 名前ディクショナリ
        /// </summary>
        public static Dictionary<string, ErrorType> Dictionary { get; private set; }


        /// <summary>
        /// DRCの型
        /// </summary>
        /// <param name="name">名前</param>
        /// <param name="description">説明</param>
        protected ErrorType(string name, string description)
        {
            _name = name;
            _description = description;
            // Each nested kind replaces this zero with its own bit after this constructor returns.
            _bit = 0;
        }
        


        static ErrorType()
        {
            // The three fields are already set by their initializers when this runs; ToDictionary
            // would throw on two equal names and make type initialization fail.
            Dictionary = new ErrorType[] { Error , Warning, NoReport}.ToDictionary(a => a.ToString());
        }

        /// <summary>
        /// 名前を取得
        /// </summary>
        /// <returns>名前</returns>
        public override string ToString()
        {
            return _name;
        }
        /// <summary>
        /// 説明を取得
        /// </summary>
        /// <returns>説明</returns>
        public string ToDescription()
        {
            // Passes the stored description to LM.GetTypeResource each time it is called.
            return LM.GetTypeResource(_description);
        }

        /// <summary>
        /// ビットを取得
        /// </summary>
        /// <returns>ビット</returns>
        public BigInteger ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// ビットタイプ
        /// </summary>
        /// <returns>ビットタイプ</returns>
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// 型を取得
        /// </summary>
        /// <param name="type">型の文字</param>
        /// <returns>型</returns>
        public static ErrorType GetType(string type)
        {
            // An unknown name throws KeyNotFoundException rather than returning null.
            return Dictionary[type];
        }
        /// <summary>
        /// 説明を取得
        /// </summary>
        /// <returns>説明リスト</returns>
        public static ObservableCollection<string> GetDescriptions()
        {
            // Returns a fresh collection of the three descriptions, ordered by the dictionary's
            // key enumeration.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        /// <summary>
        /// エラー
        /// </summary>
        private class ErrorKind : ErrorType
        {
            public ErrorKind() : base(EmbeddedStringTable.Lookup(1411), EmbeddedStringTable.Lookup(1465))
            {
                // The bits 1, 2 and 4 are distinct, so a set of levels can be held as their OR,
                // for example Error with Warning as 3.
                _bit = 1 << 0;
                _bitType = BitType.Error;
            }
        }

        /// <summary>
        /// ワーニング
        /// </summary>
        private class WarningKind : ErrorType
        {
            public WarningKind() : base(EmbeddedStringTable.Lookup(1449), EmbeddedStringTable.Lookup(1441))
            {
                _bit = 1 << 1;
                _bitType = BitType.Warning;
            }
        }

        /// <summary>
        /// なし
        /// </summary>
        private class NoReportKind : ErrorType
        {
            public NoReportKind() : base(EmbeddedStringTable.Lookup(1107), EmbeddedStringTable.Lookup(1092))
            {
                // NoReport still gets a nonzero bit, so its value is distinguishable from the zero
                // the base constructor starts with.
                _bit = 1 << 2;
                _bitType = BitType.NoReport;
            }
        }
    }
}
