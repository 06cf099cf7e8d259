/*
 * Defines three measure directions as singletons built on QType, each with a one-bit BigInteger
 * mask and a BitType tag. Unlike the measure item and target kinds, the mask and tag arrive as
 * constructor arguments, so they are set before any derived code runs. The static constructor
 * indexes the three instances by ToString() and by mask after the field initializers have created
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Numerics;
using Renrano.Resources;

namespace Renrano.Type
{
    public abstract class MeasureType : QType
    {
        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// The masks are Horizontal 1, Vertical 2 and Linear 4.
        /// </summary>
        public static MeasureType Horizontal = new HorizontalType();
        public static MeasureType Vertical = new VerticalType();
        public static MeasureType Linear = new LinearType();

        private static Dictionary<string, MeasureType> _dictionary;
        private static Dictionary<BigInteger, MeasureType> _bigIntDictionary;

        static MeasureType()
        {
            var measureTypes = new MeasureType[] { Horizontal, Vertical, Linear };
            // The strings ToString() gives for the three instances must differ, or ToDictionary
            // throws and the type fails to initialize.
            Dictionary = measureTypes.ToDictionary(a => a.ToString());
            BigIntDictionary = measureTypes.ToDictionary(a => a.ToBit());
        }

        protected MeasureType(string name, string description, BigInteger bit, BitType bitType)
            : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit() { return _bit; }
        public BitType ToBitType() { return _bitType; }

        /// <summary>
        /// An unknown name throws KeyNotFoundException instead of returning null.
        /// </summary>
        public static MeasureType GetType(string type) { return Dictionary[type]; }

        /// <summary>
        /// Returns a new collection on each call, one description per entry, in the dictionary's
        /// key order.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(
                Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()
                );
        }

        public static Dictionary<string, MeasureType> Dictionary
        {
            get { return _dictionary; }
            private set { _dictionary = value; }
        }
        /// <summary>
        /// Keys are single-bit masks, so a combined value such as 3 finds no entry.
        /// </summary>
        public static Dictionary<BigInteger, MeasureType> BigIntDictionary
        {
            get { return _bigIntDictionary; }
            private set { _bigIntDictionary = value; }
        }

        public enum BitType
        {
            Horizontal,
            Vertical,
            Linear,
            /// <summary>
            /// __END_OF_ENUM is 3, the count of the directions above it.
            /// </summary>
            __END_OF_ENUM
        }

        private class HorizontalType : MeasureType
        {
            /// <summary>
            /// Each direction passes one resource key as both name and description, along with its
            /// mask and tag.
            /// </summary>
            public HorizontalType() : base(
                ResourceKeys.FromBelowHorizontal,
                ResourceKeys.FromBelowHorizontal,
                BigInteger.One << (int)BitType.Horizontal,
                BitType.Horizontal
                ) { }
        }
        private class VerticalType : MeasureType
        {
            public VerticalType() : base(
                ResourceKeys.FromBelowVertical,
                ResourceKeys.FromBelowVertical,
                BigInteger.One << (int)BitType.Vertical,
                BitType.Vertical
                ) { }
        }
        private class LinearType : MeasureType
        {
            public LinearType() : base(
                ResourceKeys.FromBelowLinear,
                ResourceKeys.FromBelowLinear,
                BigInteger.One << (int)BitType.Linear,
                BitType.Linear
                ) { }
        }
    }

}
