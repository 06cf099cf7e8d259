/*
 * Defines two grid styles, Cross and Dot, as singletons of private nested subclasses, each with a
 * name, a description, a one-bit BigInteger flag and a BitType. The static field initializers
 * build the singletons before the static constructor maps them by ToString() and by flag for
 * GetType and GetDescriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class GridType : QType
    {
        protected System.Numerics.BigInteger _bit;

        protected BitType _bitType;

        // 以下が自ら定義するもの
        private class CrossItem : GridType
        {
            /// <summary>
            /// Here the Japanese word is passed as the name and the English word as the
            /// description, the reverse of the export sets.
            /// </summary>
            public CrossItem() : base("十字", "Cross", System.Numerics.BigInteger.One << 0, BitType.Cross) { }
        }
        private class DotItem : GridType
        {
            /// <summary>
            /// Flag 1 &lt;&lt; 1 = 2, matching BitType.Dot = 1.
            /// </summary>
            public DotItem() : base("点", "Dot", System.Numerics.BigInteger.One << 1, BitType.Dot) { }
        }

        public static GridType Cross = new CrossItem();
        public static GridType Dot = new DotItem();

        public enum BitType
        {
            Cross,
            Dot,
            /// <summary>
            /// Evaluates to 2, the count of grid styles.
            /// </summary>
            __END_OF_ENUM
        }

        public static Dictionary<string, GridType> Dictionary { get; private set; }
        public static Dictionary<System.Numerics.BigInteger, GridType> BigIntDictionary { get; private set; }

        static GridType()
        {
            // Must list every singleton; an item missing here is absent from both maps.
            var AllType = new GridType[] {
                Cross,
                Dot,
            };

            Dictionary = AllType.ToDictionary(a => a.ToString());
            // Keys are the flags 1 and 2; a repeated flag would make ToDictionary throw during
            // type initialization.
            BigIntDictionary = AllType.ToDictionary(a => a.ToBit());
        }

        protected GridType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description)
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
        public static GridType GetType(string type) => Dictionary[type];

        /// <summary>
        /// 内部オブジェクトに対応する説明のリストを返します
        /// </summary>
        /// <returns>内部オブジェクトに対応する説明のリスト</returns>
        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
    }
}
