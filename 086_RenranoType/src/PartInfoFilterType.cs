/*
 * Defines three part-info filter values (Reference, ComponentName, Value) as singletons of private
 * nested subclasses, each with a Japanese name and description, a one-bit BigInteger flag and a
 * BitType. The static field initializers create the singletons first. The static constructor then
 * indexes them by ToString() and by flag, the two maps that GetType and GetDescriptions read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class PartInfoFilterType : QType
    {
        protected System.Numerics.BigInteger _bit;

        protected BitType _bitType;

        // 以下が自ら定義するもの
        private class ReferenceItem : PartInfoFilterType
        {
            /// <summary>
            /// Only this item passes a description that differs from its name.
            /// </summary>
            public ReferenceItem() : base("参照番号", "リファレンス番号", System.Numerics.BigInteger.One << 0, BitType.Reference) { }
        }
        private class ComponentNameItem : PartInfoFilterType
        {
            /// <summary>
            /// Name and description are the same text for this item and for Value.
            /// </summary>
            public ComponentNameItem() : base("部品名", "部品名", System.Numerics.BigInteger.One << 1, BitType.ComponentName) { }
        }

        private class ValueItem : PartInfoFilterType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 2 = 4, matching BitType.Value = 2.
            /// </summary>
            public ValueItem() : base("参考名", "参考名", System.Numerics.BigInteger.One << 2, BitType.Value) { }
        }

        public static PartInfoFilterType Reference = new ReferenceItem();
        public static PartInfoFilterType ComponentName = new ComponentNameItem();
        public static PartInfoFilterType Value = new ValueItem();

        public enum BitType
        {
            Reference,
            ComponentName,
            Value,
            /// <summary>
            /// Evaluates to 3, one past Value.
            /// </summary>
            __END_OF_ENUM
        }

        public static Dictionary<string, PartInfoFilterType> Dictionary { get; private set; }
        public static Dictionary<System.Numerics.BigInteger, PartInfoFilterType> BigIntDictionary { get; private set; }

        static PartInfoFilterType()
        {
            // Must hold every singleton; only instances listed here reach both maps.
            var AllType = new PartInfoFilterType[] {
                Reference,
                ComponentName,
                Value,
            };

            Dictionary = AllType.ToDictionary(a => a.ToString());
            // Keys are the flags 1, 2 and 4; ToDictionary throws during type initialization if two
            // items share a flag.
            BigIntDictionary = AllType.ToDictionary(a => a.ToBit());
        }

        protected PartInfoFilterType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description)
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
        public static PartInfoFilterType GetType(string type) => Dictionary[type];

        /// <summary>
        /// 内部オブジェクトに対応する説明のリストを返します
        /// </summary>
        /// <returns>内部オブジェクトに対応する説明のリスト</returns>
        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
    }
}
