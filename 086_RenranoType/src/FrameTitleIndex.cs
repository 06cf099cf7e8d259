/*
 * Defines the four corner positions of a frame title as single instances. Each passes a name and
 * description to the QType base and holds a BigInteger bit of 1 shifted by its BitType value. The
 * static constructor runs after the static fields are created and builds one lookup by ToString
 * text and one by bit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class FrameTitleIndex : QType
    {
        public enum BitType
        {
            LeftTop = 0,
            LeftBottom = 1,
            RightTop = 2,
            RightBottom = 3,
            /// <summary>
            /// Takes the value 4, the number of corners, and has no instance.
            /// </summary>
            __END_OF_ENUM
        }
        protected System.Numerics.BigInteger _bit;
        protected BitType _bitType;
        public static FrameTitleIndex LeftTop = new LeftTopIndex();
        public static FrameTitleIndex LeftBottom = new LeftBottomIndex();
        public static FrameTitleIndex RightTop = new RightTopIndex();
        public static FrameTitleIndex RightBottom = new RightBottomIndex();

        private class LeftTopIndex : FrameTitleIndex
        {
            /// <summary>
            /// LeftTop gets bit 1; LeftBottom, RightTop and RightBottom follow with 2, 4 and 8, so
            /// each corner is a distinct flag.
            /// </summary>
            public LeftTopIndex()
                :base("LeftTop", langtran.FrameTitleIndex_LeftTop, new System.Numerics.BigInteger(1L) << (int)BitType.LeftTop, BitType.LeftTop)
            {
            }
        }
        private class LeftBottomIndex : FrameTitleIndex
        {
            public LeftBottomIndex()
                :base("LeftBottom", langtran.FrameTitleIndex_LeftBottom, new System.Numerics.BigInteger(1L) << (int)BitType.LeftBottom, BitType.LeftBottom)
            {
            }
        }
        private class RightTopIndex : FrameTitleIndex
        {
            public RightTopIndex()
                : base("RightTop", langtran.FrameTitleIndex_RightTop, new System.Numerics.BigInteger(1L) << (int)BitType.RightTop, BitType.RightTop)
            {
            }
        }
        private class RightBottomIndex : FrameTitleIndex
        {
            public RightBottomIndex()
                : base("RightBottom", langtran.FrameTitleIndex_RightBottom, new System.Numerics.BigInteger(1L) << (int)BitType.RightBottom, BitType.RightBottom)
            {
            }
        }
        protected FrameTitleIndex(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }
        public System.Numerics.BigInteger ToBit()
        {
            return _bit;
        }
        public BitType ToBitType()
        {
            return _bitType;
        }

        public static Dictionary<string, FrameTitleIndex> Dictionary
        {
            get;
            private set;
        }
        /// <summary>
        /// Maps a single corner bit to its instance, for example 8 to RightBottom; combined values
        /// such as 3 are not keys.
        /// </summary>
        public static Dictionary<System.Numerics.BigInteger, FrameTitleIndex> BigIntDictionary
        {
            get;
            private set;
        }
        /// <summary>
        /// Throws KeyNotFoundException for text that is not an exact ToString key.
        /// </summary>
        public static FrameTitleIndex GetType(string type)
        {
            return Dictionary[type];
        }
        /// <summary>
        /// Creates a new collection on each call, with one description per corner in the
        /// dictionary's key enumeration order.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys
                .Select(a => Dictionary[a].ToDescription()).ToList());
        }

        static FrameTitleIndex()
        {
            var all = new[]
            {
                LeftTop, LeftBottom, RightTop, RightBottom
            };
            Dictionary = all.ToDictionary(a => a.ToString());
            // ToDictionary throws on a duplicate ToString text or bit, and the type would then
            // fail to initialize.
            BigIntDictionary = all.ToDictionary(a => a.ToBit());
        }
    }
}
