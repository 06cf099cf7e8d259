/*
 * Holds the fixed set of port direction kinds: input, output, bidirectional and undefined. Each
 * private subclass sets a name, a resource key and a one-bit flag, and the class publishes one
 * shared instance of each as a static field. The static constructor indexes those instances by
 * ToString(), so GetType maps a stored name back to the same object. GetDescriptions feeds their
 * display texts to list controls.
 */
namespace Renrano.Type
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Renrano.Resources;

    /// <summary>
    /// ポート入出力タイプ
    /// </summary>
    public abstract class PortIOType : IBitFormattable
    {
        #region Enum

        /// <summary>タイプ名</summary>
        private string _typeName;

        /// <summary>解説 </summary>
        private string _description;

        /// <summary>フォーマット用フラグ</summary>
        protected ulong _bit;

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PortIOType InputPort = new InputPortKindVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PortIOType OutputPort = new OutputPortKindVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PortIOType BidirectionalPort = new BidirectionalPortKindVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PortIOType UndefinedPort = new UndefinedPortKindVariant();

        /// <summary>
        /// 全タイプ
        /// </summary>
        private static Dictionary<string, PortIOType> _dict;

        #endregion Enum

        #region Class

        private class InputPortKindVariant : PortIOType
        {
            public InputPortKindVariant()
                : base("InputPort", "INPUT")
            {
                // The four flags are 1, 2, 4 and 8 (shifts 0 to 3). InputPort | OutputPort is
                // therefore 3.
                _bit = (ulong)1 << 0;
            }
        }

        private class OutputPortKindVariant : PortIOType
        {
            public OutputPortKindVariant()
                : base("OutputPort", "OUTPUT")
            {
                _bit = (ulong)1 << 1;
            }
        }

        private class BidirectionalPortKindVariant : PortIOType
        {
            public BidirectionalPortKindVariant()
                : base("BidirectionalPort", "BIDIRECTIONAL")
            {
                _bit = (ulong)1 << 2;
            }
        }

        private class UndefinedPortKindVariant : PortIOType
        {
            public UndefinedPortKindVariant()
                : base("UndefinedPort", "UNDEFINED")
            {
                // Undefined gets its own flag (8) rather than 0. A mask of 0 therefore means no
                // kind at all, not the undefined kind.
                _bit = (ulong)1 << 3;
            }
        }

        #endregion Class

        /// <summary>
        /// Runs after the four static field initializers, which execute in textual order, so no
        /// entry in the array is null.
        /// </summary>
        static PortIOType()
        {
            PortIOType[] types = new PortIOType[] { InputPort, OutputPort, BidirectionalPort, UndefinedPort };
            // The keys are "InputPort", "OutputPort", "BidirectionalPort" and "UndefinedPort". Two
            // variants with the same name would make ToDictionary throw during type
            // initialisation.
            Dictionary = types.ToDictionary(a => a.ToString(), a => a);
        }

        /// <summary>
        /// PortIOTypeのコンストラクタ
        /// </summary>
        /// <param name="name">タイプ名称</param>
        /// <param name="description">タイプ説明文</param>
        protected PortIOType(string name, string description)
        {
            _typeName = name;
            _description = description;
            _bit = 0;
        }

        /// <summary>
        /// タイプの取得
        /// </summary>
        /// <param name="type">タイプ名</param>
        /// <returns>シンボルデータタイプ</returns>
        public static PortIOType GetType(string type)
        {
            // An unknown or null name throws instead of falling back to UndefinedPort.
            return Dictionary[type];
        }

        /// <summary>
        /// コレクションコントロール向けの表示現在値一覧の取得
        /// </summary>
        /// <returns>タイプ一覧</returns>
        public static ObservableCollection<string> GetDescriptions()
        {
            // Looks up the instance for each key and passes its resource key through
            // ToDescription. The result is one display string per kind, in a new collection on
            // every call.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        /// <summary>
        /// タイプ名の取得
        /// </summary>
        /// <returns>タイプ名</returns>
        public override string ToString() { return _typeName; }

        /// <summary>
        /// 説明の取得
        /// </summary>
        /// <returns>説明文</returns>
        public string ToDescription() { return LM.GetTypeResource(_description); }

        /// <summary>
        /// フォーマット値の取得
        /// </summary>
        /// <returns>フォーマット値</returns>
        public ulong ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// 全タイプ
        /// </summary>
        public static Dictionary<string, PortIOType> Dictionary
        {
            get
            {
                return _dict;
            }

            private set
            {
                _dict = value;
            }
        }
    }
}
