/*
 * Defines five line styles as single instances of private nested subclasses built on QType. QType
 * receives each style's looked-up name and description, while this class keeps the bit value and
 * BitType passed through its own constructor. The static constructor indexes the five instances by
 * ToString() and by bit. A saved name or bit therefore maps back to the shared instance through
 * GetType or BigIntDictionary.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    /// <summary>
    /// 線種
    /// </summary>
    public abstract class LineType : QType
    {
        /// <summary>
        /// 保存用　IDで管理
        /// </summary>
        public enum BitType
        {
            /// <summary>
            /// Numbered 0 to 4 in declaration order; each kind passes 1 shifted by its member's
            /// number (DashDotDot is 4, so its bit is 16), so this order must stay in step with the
            /// kind constructors.
            /// </summary>
            Solid,
            Dash,
            Dot,
            DashDot,
            DashDotDot
        }

        /// <summary>
        /// 線種ビット値
        /// </summary>
        protected System.Numerics.BigInteger _bit = 0;

        /// <summary>
        /// 線種の保存用
        /// </summary>
        protected BitType _bitType;
   
        /// <summary>
        /// ソリッド
        /// </summary>
        public static LineType Solid = new SolidKind();

        /// <summary>
        /// ダッシュ
        /// </summary>
        public static LineType Dash = new DashKind();

        /// <summary>
        /// ドット
        /// </summary>
        public static LineType Dot = new DotKind();

        /// <summary>
        /// 一点鎖線
        /// </summary>
        public static LineType DashDot = new DashDotKind();

        /// <summary>
        /// 二点鎖線
        /// </summary>
        public static LineType DashDotDot = new DashDotDotKind();

        /// <summary>
        /// 名前ディクショナリ
        /// </summary>
        public static Dictionary<string, LineType> Dictionary { get; private set; }

        /// <summary>
        /// ビット値ディクショナリ
        /// </summary>
        public static Dictionary<System.Numerics.BigInteger, LineType> BigIntDictionary { get; private set; }

        /// <summary>
        /// Runs after the five static field initializers, so every array slot holds an instance.
        /// </summary>
        static LineType()
        {
            LineType[] types=new LineType[] { Solid, Dash, Dot, DashDot, DashDotDot };
            // Keys come from ToString(), which this class does not override; two styles with equal
            // strings would make ToDictionary throw and type initialization fail.
            Dictionary = types.ToDictionary(a => a.ToString());
            // The keys are 1, 2, 4, 8 and 16; only those exact single-bit values find a style.
            BigIntDictionary = types.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// 新しい線種
        /// </summary>
        /// <param name="name">名前</param>
        /// <param name="description">説明</param>
        /// <param name="bit">線種ビット値</param>
        /// <param name="bitType">線名保存用数値</param>
        protected LineType(string name, string description,System.Numerics.BigInteger bit, BitType bitType) : base(name,description)
        {
            // The field initializer's zero is replaced here, after the QType constructor has
            // already run.
            _bit = bit;
            _bitType = bitType;
        }

        /// <summary>
        /// ビットを取得
        /// </summary>
        /// <returns>ビット</returns>
        public System.Numerics.BigInteger ToBit()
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
        public static LineType GetType(string type)
        {
            // An unknown or differently cased name throws KeyNotFoundException.
            return Dictionary[type];
        }
        /// <summary>
        /// 説明を取得
        /// </summary>
        /// <returns>説明リスト</returns>
        public static ObservableCollection<string> GetDescriptions()
        {
            // Relies on ToDescription from the base type and returns a fresh collection in
            // dictionary key order.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        /// <summary>
        /// ソリッド
        /// </summary>
        private class SolidKind : LineType
        {
            /// <summary>
            /// Bit and BitType are passed as arguments here rather than set in the body as in
            /// ElectricType, so both reach the fields before this empty body runs.
            /// </summary>
            public SolidKind() : base(EmbeddedStringTable.Lookup(2367), EmbeddedStringTable.Lookup(2357), 1 << 0, BitType.Solid)
            {
            }
        }


        /// <summary>
        /// ダッシュ
        /// </summary>
        private class DashKind : LineType
        {
            public DashKind() : base(EmbeddedStringTable.Lookup(2340), EmbeddedStringTable.Lookup(2337), 1 << 1, BitType.Dash)
            {
            }
        }

        /// <summary>
        /// ドット
        /// </summary>
        private class DotKind : LineType
        {
            public DotKind() : base(EmbeddedStringTable.Lookup(2519), EmbeddedStringTable.Lookup(2515), 1 << 2, BitType.Dot)
            {
            }
        }

        /// <summary>
        /// 一点鎖線
        /// </summary>
        private class DashDotKind : LineType
        {
            public DashDotKind() : base(EmbeddedStringTable.Lookup(2496), EmbeddedStringTable.Lookup(2552), 1 << 3, BitType.DashDot)
            {
            }
        }

        /// <summary>
        /// 二点鎖線
        /// </summary>
        private class DashDotDotKind : LineType
        {
            /// <summary>
            /// A new style also needs an entry in the static constructor's array, or GetType and
            /// BigIntDictionary will not find it.
            /// </summary>
            public DashDotDotKind() : base(EmbeddedStringTable.Lookup(2537), EmbeddedStringTable.Lookup(2460), 1 << 4, BitType.DashDotDot)
            {
            }
        }
    }
}
