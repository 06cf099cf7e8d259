/*
 * Defines three measurement kinds as singletons that keep their own name and description and carry
 * a one-bit BigInteger mask and a BitType tag. Each kind's constructor first lets the base set the
 * mask to zero. Its own body then replaces the mask with 1 shifted by the tag's ordinal and stores
 * the tag. The static constructor runs after the field initializers and indexes the three
 * instances by name and by mask.
 */
using Renrano.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Resources;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class MeasureItemType
    {
        /// <summary>
        /// The name is what ToString returns, and therefore the key in Dictionary.
        /// </summary>
        private string _name;
        private string _description;

        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// The masks are Distance 1, SegmentsDistance 2 and TwoPoints 4.
        /// </summary>
        public static MeasureItemType Distance = new DistanceType();
        public static MeasureItemType SegmentsDistance = new SegmentsDistanceType();
        public static MeasureItemType TwoPoints = new TwoPointsType();

        private static Dictionary<string, MeasureItemType> _dictionary;
        private static Dictionary<BigInteger, MeasureItemType> _bigIntDictionary;

        static MeasureItemType()
        {
            var measureItemTypes = new MeasureItemType[] { Distance, SegmentsDistance, TwoPoints };
            // The three names must differ, or ToDictionary throws and the type fails to
            // initialize.
            Dictionary = measureItemTypes.ToDictionary(a => a.ToString());
            BigIntDictionary = measureItemTypes.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// Sets only the name, the description and a zero mask. _bitType keeps its default,
        /// Distance (0), until the derived constructor body assigns it.
        /// </summary>
        protected MeasureItemType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0x00);
        }

        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Passes the stored description key to LM.GetTypeResource and returns its result; nothing
        /// is cached, so each call asks again.
        /// </summary>
        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }

        public BigInteger ToBit() { return _bit; }
        public BitType ToBitType() { return _bitType; }

        /// <summary>
        /// An unknown name throws KeyNotFoundException instead of returning null.
        /// </summary>
        public static MeasureItemType GetType(string type) { return Dictionary[type]; }

        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(
                Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()
                );
        }

        public static Dictionary<string, MeasureItemType> Dictionary
        {
            get { return _dictionary; }
            private set { _dictionary = value; }
        }
        public static Dictionary<BigInteger, MeasureItemType> BigIntDictionary
        {
            get { return _bigIntDictionary; }
            private set { _bigIntDictionary = value; }
        }

        public enum BitType
        {
            Distance,
            SegmentsDistance,
            TwoPoints,
            /// <summary>
            /// __END_OF_ENUM is 3, the count of the kinds above it.
            /// </summary>
            __END_OF_ENUM,
            // Other names the PCB commands (062) use for the members above: the point-to-point line, the segments
            // measure (segments of one object may be measured), the element-to-element measure.
            LINE = TwoPoints,
            /// <summary>
            /// CIRCLE and Vectors equal SegmentsDistance (1), and OBJECT_POS and Element equal
            /// Distance (0). A value of 1 therefore cannot be told apart from SegmentsDistance, and
            /// no alias adds a lookup entry.
            /// </summary>
            CIRCLE = SegmentsDistance,
            Vectors = SegmentsDistance,
            OBJECT_POS = Distance,
            Element = Distance
        }

        private class DistanceType : MeasureItemType
        {
            public DistanceType() : base(
                ResourceKeys.Distance,
                ResourceKeys.Distance)
            {
                // Distance has ordinal 0, so its mask is 1 << 0 = 1.
                _bit = BigInteger.One << (int)BitType.Distance;
                _bitType = BitType.Distance;
            }
        }
        private class SegmentsDistanceType : MeasureItemType
        {
            public SegmentsDistanceType() : base(
                ResourceKeys.SegmentsDistance,
                ResourceKeys.SegmentsDistance)
            {
                _bit = BigInteger.One << (int)BitType.SegmentsDistance;
                _bitType = BitType.SegmentsDistance;
            }
        }
        private class TwoPointsType : MeasureItemType
        {
            public TwoPointsType() : base(
                ResourceKeys.TwoPoints,
                ResourceKeys.TwoPoints)
            {
                // TwoPoints has ordinal 2, so its mask is 4; a LINE tag gives the same 4.
                _bit = BigInteger.One << (int)BitType.TwoPoints;
                _bitType = BitType.TwoPoints;
            }
        }
    }
}
