/*
 * Defines a closed set of three click-action values (None, Select, Pan). Each value is a singleton
 * built from a private nested subclass and carries a name, a description from resources, a one-bit
 * BigInteger flag and a matching BitType. The static field initializers create the three
 * singletons before the static constructor body runs. That body then indexes them by ToString()
 * and by flag, so GetType and both maps are ready the first time the type is touched.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class ClickActionType : QType
    {
        /// <summary>
        /// Holds exactly one set bit per instance (1, 2 and 4 for None, Select and Pan), so each
        /// value can be told apart by its flag and flags can be combined into a mask.
        /// </summary>
        protected System.Numerics.BigInteger _bit;

        protected BitType _bitType;

        // 以下が自ら定義するもの
        private class NoneItem : ClickActionType
        {
            /// <summary>
            /// The shift count matches the BitType ordinal: None is ordinal 0 and gets 1 &lt;&lt; 0
            /// = 1.
            /// </summary>
            public NoneItem() : base("None", Properties.Resources.MouseActionModeNone, System.Numerics.BigInteger.One << 0, BitType.None) { }
        }

        private class SelectItem : ClickActionType
        {
            public SelectItem() : base("Select", Properties.Resources.MouseActionModeSelect, System.Numerics.BigInteger.One << 1, BitType.Select) { }
        }

        private class PanItem : ClickActionType
        {
            public PanItem() : base("Pan", Properties.Resources.MouseActionModePan, System.Numerics.BigInteger.One << 2, BitType.Pan) { }
        }

        public static ClickActionType None = new NoneItem();
        public static ClickActionType Select = new SelectItem();
        public static ClickActionType Pan = new PanItem();

        public enum BitType
        {
            None,
            Select,
            Pan,
            /// <summary>
            /// Evaluates to 3, the number of members above it, because enum members take 0, 1, 2 in
            /// order.
            /// </summary>
            __END_OF_ENUM
        }

        public static Dictionary<string, ClickActionType> Dictionary { get; private set; }
        public static Dictionary<System.Numerics.BigInteger, ClickActionType> BigIntDictionary { get; private set; }

        static ClickActionType()
        {
            // Must list every singleton; an item missing here still exists but is absent from both
            // maps.
            var AllType = new ClickActionType[] {
                None,
                Select,
                Pan,
            };

            // ToDictionary throws on a duplicate key, so a new item whose ToString() or flag
            // repeats an existing one makes type initialization fail.
            Dictionary = AllType.ToDictionary(a => a.ToString());
            BigIntDictionary = AllType.ToDictionary(a => a.ToBit());
        }

        protected ClickActionType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        /// <summary>
        /// フラグをBigIntegerに変換します
        /// </summary>
        public System.Numerics.BigInteger ToBit() => _bit;

        /// <summary>
        /// フラグをBitTypeに変換します
        /// </summary>
        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Stringからconstインスタンスを取得します
        /// </summary>
        public static ClickActionType GetType(string type) => Dictionary[type];

        /// <summary>
        /// 内部オブジェクトに対応する説明のリストを返します
        /// </summary>
        /// <returns>内部オブジェクトに対応する説明のリスト</returns>
        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
    }
}
