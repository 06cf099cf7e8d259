/*
 * Defines two measure targets as singletons, each holding its own name and description, a one-bit
 * BigInteger mask and a BitType tag. The base constructor stores the strings and a zero mask, and
 * each kind's constructor body then sets the mask and tag. The static constructor indexes both
 * instances by name and by mask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Numerics;
using Renrano.Resources;

namespace Renrano.Type
{
    public abstract class MeasureTargetType
    {
        private string _name;
        private string _description;

        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// The masks are Center 1 and Edge 2.
        /// </summary>
        public static MeasureTargetType Center = new CenterType();
        public static MeasureTargetType Edge = new EdgeType();

        private static Dictionary<string, MeasureTargetType> _dictionary;
        private static Dictionary<BigInteger, MeasureTargetType> _bigIntDictionary;

        static MeasureTargetType()
        {
            var measureTargetTypes = new MeasureTargetType[] { Center, Edge };
            // The two names must differ, or ToDictionary throws during type initialization.
            Dictionary = measureTargetTypes.ToDictionary(a => a.ToString());
            BigIntDictionary = measureTargetTypes.ToDictionary(a => a.ToBit());
        }

        protected MeasureTargetType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0x00);
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            // Passes the description key to LM.GetTypeResource and returns its result on every
            // call.
            return LM.GetTypeResource(_description);
        }

        public BigInteger ToBit() { return _bit; }
        public BitType ToBitType() { return _bitType; }

        /// <summary>
        /// An unknown name throws KeyNotFoundException.
        /// </summary>
        public static MeasureTargetType GetType(string type) { return Dictionary[type]; }

        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(
                Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()
                );
        }

        public static Dictionary<string, MeasureTargetType> Dictionary
        {
            get { return _dictionary; }
            private set { _dictionary = value; }
        }
        public static Dictionary<BigInteger, MeasureTargetType> BigIntDictionary
        {
            get { return _bigIntDictionary; }
            private set { _bigIntDictionary = value; }
        }

        public enum BitType
        {
            Center,
            Edge,
            /// <summary>
            /// __END_OF_ENUM is 2. Layer (3) and Spot (4) have no instance, so they are keys in
            /// neither lookup.
            /// </summary>
            __END_OF_ENUM,
            // Names the PCB commands (062) use.
            Layer,
            Spot
        }

        private class CenterType : MeasureTargetType
        {
            public CenterType() : base(
                ResourceKeys.Center,
                ResourceKeys.Center) 
            {
                _bit = BigInteger.One << (int)BitType.Center;
                _bitType = BitType.Center;
            }
        }
        /// <summary>
        /// Edge uses ResourceKeys.Edge_PartsAndPads as both name and description, so that key's
        /// string, not "Edge", is what GetType expects.
        /// </summary>
        private class EdgeType : MeasureTargetType
        {
            public EdgeType() : base(
                ResourceKeys.Edge_PartsAndPads,
                ResourceKeys.Edge_PartsAndPads)
            {
                // Edge has ordinal 1, so its mask is 1 << 1 = 2.
                _bit = BigInteger.One << (int)BitType.Edge;
                _bitType = BitType.Edge;
            }
        }
    }
}
