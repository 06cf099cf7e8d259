/*
 * Defines three connection-info filter values (ConnectedGroupName, ConnectedPins, PinCount) as
 * singletons of private nested subclasses. Each value has a resource-supplied name and
 * description, a one-bit BigInteger flag and a BitType. The static field initializers build the
 * singletons first. The static constructor then indexes them by ToString() and by flag into the
 * two maps that GetType and GetDescriptions read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class ConnectionInfoFilterType : QType
    {
        protected System.Numerics.BigInteger _bit;

        protected BitType _bitType;

        // 以下が自ら定義するもの
        private class ConnectedGroupNameItem : ConnectionInfoFilterType
        {
            /// <summary>
            /// Both the name and the description come from resources here, not from literals.
            /// </summary>
            public ConnectedGroupNameItem() : base(Properties.Resources.ConnectedGroupNameTitle, Properties.Resources.ConnectedGroupNameDescription, System.Numerics.BigInteger.One << 0, BitType.ConnectedGroupName) { }
        }
        private class ConnectedPinsItem : ConnectionInfoFilterType
        {
            public ConnectedPinsItem() : base(Properties.Resources.ConnectedPinsTitle, Properties.Resources.ConnectedPinsDescription, System.Numerics.BigInteger.One << 1, BitType.ConnectedPins) { }
        }

        private class PinCountItem : ConnectionInfoFilterType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 2 = 4: each item's shift equals its BitType ordinal, here PinCount =
            /// 2, giving the flags 1, 2 and 4.
            /// </summary>
            public PinCountItem() : base(Properties.Resources.PinCountTitle, Properties.Resources.PinCountDescription, System.Numerics.BigInteger.One << 2, BitType.PinCount) { }
        }

        public static ConnectionInfoFilterType ConnectedGroupName = new ConnectedGroupNameItem();
        public static ConnectionInfoFilterType ConnectedPins = new ConnectedPinsItem();
        public static ConnectionInfoFilterType PinCount = new PinCountItem();

        public enum BitType
        {
            ConnectedGroupName,
            ConnectedPins,
            PinCount,
            /// <summary>
            /// Evaluates to 3, one past PinCount, because the members above it take 0, 1 and 2.
            /// </summary>
            __END_OF_ENUM,
        }

        public static Dictionary<string, ConnectionInfoFilterType> Dictionary { get; private set; }
        public static Dictionary<System.Numerics.BigInteger, ConnectionInfoFilterType> BigIntDictionary { get; private set; }

        static ConnectionInfoFilterType()
        {
            // Must hold every singleton; only instances listed here reach Dictionary and
            // BigIntDictionary.
            var AllType = new ConnectionInfoFilterType[] {
                ConnectedGroupName,
                ConnectedPins,
                 PinCount,
            };

            Dictionary = AllType.ToDictionary(a => a.ToString());
            // Keys are the flags 1, 2 and 4; a repeated flag would make ToDictionary throw during
            // type initialization.
            BigIntDictionary = AllType.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// The class is abstract and this constructor is protected, so instances arise only through
        /// subclasses, here the three private nested items.
        /// </summary>
        protected ConnectionInfoFilterType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description)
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
        public static ConnectionInfoFilterType GetType(string type) => Dictionary[type];

        /// <summary>
        /// 内部オブジェクトに対応する説明のリストを返します
        /// </summary>
        /// <returns>内部オブジェクトに対応する説明のリスト</returns>
        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
    }

}
