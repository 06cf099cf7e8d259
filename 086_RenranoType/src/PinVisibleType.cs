/*
 * Holds the fixed set of symbol pin display modes as a closed class hierarchy. Each private nested
 * subclass sets a name, a resource key, a one-bit ulong flag and a BitType, and the class
 * publishes one shared instance of each as a static field. The static constructor indexes those
 * instances by ToString(), so GetType can turn a stored name back into the same object.
 * GetDescriptions turns every registered mode into display text. Because the flags are distinct
 * powers of two, modes can be ORed into one mask.
 */
namespace Renrano.Type
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Renrano.Resources;

    /// <summary>
    /// シンボルピンタイプ
    /// </summary>
    public abstract class PinVisibleType : IBitFormattable
    {
        #region Enum

        /// <summary>タイプ名</summary>
        private string _typeName;

        /// <summary>解説 </summary>
        private string _description;

        /// <summary>フォーマット用フラグ</summary>
        protected ulong _bit;

        /// <summary>
        /// フォーマット用列挙
        /// </summary>
        public enum BitType
        {
            /// <summary>端子非表示</summary>
            Hidden,

            /// <summary>端子名・端子No表示</summary>
            VisibleAll,

            /// <summary>端子表示</summary>
            VisiblePin,

            /// <summary>端子名表示</summary>
            VisiblePinAndName,

            /// <summary>端子No表示</summary>
            VisiblePinAndNo,
            // Kinds that the drawing engines (072) name; no entry carries them, so they sit after the end and leave its value as it was.
            Both,
            /// <summary>
            /// Numbering continues past VisiblePinAndNo (4): Both is 5, Name 6, None 7, Number 8
            /// and OnlyOne 9. Adding a kind above Both shifts all of these values.
            /// </summary>
            Name,
            None,
            Number,
            OnlyOne,
        }

        /// <summary>フォーマット用フラグ</summary>
        protected BitType _bitType;

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PinVisibleType Hidden = new HiddenVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PinVisibleType VisibleAll = new VisibleAllVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PinVisibleType VisiblePin = new VisiblePinVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PinVisibleType VisiblePinAndName = new VisiblePinAndNameVariant();

        /// <summary>
        /// タイプ一覧
        /// </summary>
        public static PinVisibleType VisiblePinAndNo = new VisiblePinAndNoVariant();

        /// <summary>
        /// 全タイプ
        /// </summary>
        private static Dictionary<string, PinVisibleType> _dict;

        #endregion Enum

        #region Class

        /// <summary>
        /// Every variant follows one order: the base constructor stores the name and resource key
        /// and zeroes _bit, then the subclass body overwrites _bit and _bitType. Both fields are
        /// therefore set before the static field receives the instance.
        /// </summary>
        private class HiddenVariant : PinVisibleType
        {
            public HiddenVariant()
                : base("VisibleHidden", "VISIBLE_HIDDEN")
            {
                // Bit 0, value 1. Shifts 0 to 4 give the five modes the flags 1, 2, 4, 8 and 16,
                // so any OR of them can be split back into modes.
                _bit = (ulong)1 << 0;
                // Without this assignment _bitType would keep the enum default 0, which is also
                // Hidden, so the instance would silently read as Hidden.
                _bitType = BitType.Hidden;
            }
        }

        private class VisibleAllVariant : PinVisibleType
        {
            public VisibleAllVariant()
                : base("Visible", "VISIBLE_VISIBLE")
            {
                _bit = (ulong)1 << 1;
                _bitType = BitType.VisibleAll;
            }
        }

        private class VisiblePinVariant : PinVisibleType
        {
            public VisiblePinVariant()
                : base("PinOnly", "VISIBLE_PIN_ONLY")
            {
                _bit = (ulong)1 << 2;
                _bitType = BitType.VisiblePin;
            }
        }

        private class VisiblePinAndNameVariant : PinVisibleType
        {
            public VisiblePinAndNameVariant()
                : base("PinAndName", "VISIBLE_PIN_AND_NAME")
            {
                // Value 8. For example, VisiblePin | VisiblePinAndName is 4 | 8 = 12.
                _bit = (ulong)1 << 3;
                _bitType = BitType.VisiblePinAndName;
            }
        }

        private class VisiblePinAndNoVariant : PinVisibleType
        {
            public VisiblePinAndNoVariant()
                : base("PinAndNo", "VISIBLE_PIN_AND_NO")
            {
                _bit = (ulong)1 << 4;
                _bitType = BitType.VisiblePinAndNo;
            }
        }

        #endregion Class

        /// <summary>
        /// Runs once, after the static field initializers have run in textual order, so all five
        /// instances exist before the array below is built.
        /// </summary>
        static PinVisibleType()
        {
            PinVisibleType[] types = new PinVisibleType[] { Hidden, VisibleAll, VisiblePin, VisiblePinAndName, VisiblePinAndNo };
            // Keys come from ToString(), for example "PinOnly". If two variants share a name,
            // ToDictionary throws, and the type then fails to initialise on every later use.
            Dictionary = types.ToDictionary(a => a.ToString(), a => a);
        }

        /// <summary>
        /// PinVisibleTypeのコンストラクタ
        /// </summary>
        /// <param name="name">タイプ名称</param>
        /// <param name="description">タイプ説明文</param>
        protected PinVisibleType(string name, string description)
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
        public static PinVisibleType GetType(string type)
        {
            // "PinOnly" returns the VisiblePin instance. An unknown name or a null name throws
            // from the dictionary indexer, with no fallback mode.
            return Dictionary[type];
        }

        /// <summary>
        /// コレクションコントロール向けの表示現在値一覧の取得
        /// </summary>
        /// <returns>タイプ一覧</returns>
        public static ObservableCollection<string> GetDescriptions()
        {
            // Looks up the instance for each key and passes its resource key through
            // ToDescription, giving one string per mode. A new collection is built on every call,
            // so editing it does not touch the registry.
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
        /// ビットタイプの取得
        /// </summary>
        /// <returns>フォーマット値</returns>
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// 全タイプ
        /// </summary>
        public static Dictionary<string, PinVisibleType> Dictionary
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
