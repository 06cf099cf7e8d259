/*
 * Defines three copper connection settings as singleton QType subclasses, each carrying a distinct
 * single-bit BigInteger and a matching BitType. When the type is first used, the static
 * constructor collects the three instances into two lookup tables. One table is keyed by each
 * instance's ToString() text and the other by its bit, so a stored name or bit maps back to the
 * shared instance. GetDescriptions builds a fresh list from the name table.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class CopperConnectionSettingType : QType
    {
        /// <summary>
        /// In each instance the bit is 1 shifted left by this value; for example, Fill is 1, so its
        /// bit is 1 &lt;&lt; 1 = 2. __END_OF_ENUM is 3, the number of kinds before it.
        /// </summary>
        public enum BitType
        {
            Thermal = 0,
            Fill = 1,
            Non = 2,
            __END_OF_ENUM = 3,
        };
        protected BigInteger _bit;
        protected BitType _bitType;
        public static CopperConnectionSettingType Thermal = new ThermalSetting();
        public static CopperConnectionSettingType Fill = new FillSetting();
        public static CopperConnectionSettingType Non = new NonSetting();
        private static Dictionary<string, CopperConnectionSettingType> _dictionary;
        private static Dictionary<BigInteger, CopperConnectionSettingType> _bigIntDictionary;
        /// <summary>
        /// The three field initializers above run before this body, so the instances already exist
        /// here. ToDictionary throws on a repeated key, so two instances sharing a name or a bit
        /// would make type initialization fail.
        /// </summary>
        static CopperConnectionSettingType()
        {
            var types = new[] { Thermal, Fill, Non };
            Dictionary = types.ToDictionary(a => a.ToString());
            BigIntDictionary = types.ToDictionary(a => a.ToBit());
        }
        protected CopperConnectionSettingType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }
        public BigInteger ToBit()
        {
            return _bit;
        }
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// An unknown name throws KeyNotFoundException rather than returning null.
        /// </summary>
        public static CopperConnectionSettingType GetType(string type)
        {
            return Dictionary[type];
        }


        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }
        public static Dictionary<string, CopperConnectionSettingType> Dictionary { get { return _dictionary; } private set { _dictionary = value; } }
        public static Dictionary<BigInteger, CopperConnectionSettingType> BigIntDictionary { get { return _bigIntDictionary; } private set { _bigIntDictionary = value; } }

        private class ThermalSetting : CopperConnectionSettingType
        {
            public ThermalSetting() : base(EmbeddedStringTable.Lookup(60064), EmbeddedStringTable.Lookup(58712), new BigInteger(1) << 0, BitType.Thermal) { }
        }
        private class FillSetting : CopperConnectionSettingType
        {
            public FillSetting() : base(EmbeddedStringTable.Lookup(58740), EmbeddedStringTable.Lookup(58737), new BigInteger(1) << 1, BitType.Fill) { }
        }
        private class NonSetting : CopperConnectionSettingType
        {
            public NonSetting() : base(EmbeddedStringTable.Lookup(58642), EmbeddedStringTable.Lookup(58638), new BigInteger(1) << 2, BitType.Non) { }
        }
    }



}
