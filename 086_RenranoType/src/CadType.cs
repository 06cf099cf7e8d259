/*
 * Defines the six CAD formats as singleton subclasses, each holding a display name, a description
 * key, a one-bit BigInteger flag and a BitType value. The static constructor gathers the six
 * instances into a dictionary keyed by display name. GetType looks names up in that dictionary,
 * and GetDescriptions walks it to build a bindable list. C# runs static field initializers before
 * the static constructor body, so every instance exists when the dictionary is built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class CadType
    {
        #region --FIELDS--
        private string _name;
        private string _description;
        /// <summary>
        /// Holds one set bit per variant. The base constructor sets it to zero, and the subclass
        /// constructor body, which runs afterwards, replaces that zero; for example Eagle stores 1
        /// &lt;&lt; 4 = 16.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;
        #endregion
        #region --CONSTRUCTOR--
        public static CadType CR5000 = new CR5000Variant();

        public static CadType Pads = new PadsVariant();

        public static CadType Telesis = new TelesisVariant();

        public static CadType CSiEDA5 = new CSiEDA5Variant();

        public static CadType Eagle = new EagleVariant();

        public static CadType NETCHANGER = new NetchangerVariant();

        #endregion
        #region --DEFINE--
        /// <summary>
        /// Each variant's value equals its shift count: Eagle is 4 and its bit is 1 &lt;&lt; 4.
        /// __END_OF_ENUM is 6, the number of real values, and no instance uses it.
        /// </summary>
        public enum BitType{CR5000, Pads, Telesis, CSiEDA5, Eagle, NETCHANGER, __END_OF_ENUM}
        #endregion
        #region --PROPERTIES-
        public static Dictionary<string, CadType> Dictionary { get; private set; }
        #endregion
        #region --CONSTRUCTOR--
        private class CR5000Variant : CadType
        {
            public CR5000Variant() : base("CR5000/6000(Specctra Direct Link)", "CadType_CR5000/6000(Specctra Direct Link)") { _bit = new BigInteger(1) << 0; _bitType = BitType.CR5000; }
        }

        private class PadsVariant : CadType
        {
            public PadsVariant() : base("Pads", "CadType_Pads") { _bit = new BigInteger(1) << 1; _bitType = BitType.Pads; }
        }

        private class TelesisVariant : CadType
        {
            public TelesisVariant() : base("Telesis", "CadType_Telesis") { _bit = new BigInteger(1) << 2; _bitType = BitType.Telesis; }
        }

        private class CSiEDA5Variant : CadType
        {
            public CSiEDA5Variant() : base("CSiEDA Ver.5", "CadType_CSiEDAVer.5") { _bit = new BigInteger(1) << 3; _bitType = BitType.CSiEDA5; }
        }

        private class EagleVariant : CadType
        {
            public EagleVariant() : base("Eagle", "CadType_Eagle") { _bit = new BigInteger(1) << 4; _bitType = BitType.Eagle; }
        }

        private class NetchangerVariant : CadType
        {
            public NetchangerVariant() : base("NET CHANGER", "CadType_NETCHANGER") { _bit = new BigInteger(1) << 5; _bitType = BitType.NETCHANGER; }
        }

        #endregion
        #region --INIT--
        static CadType()
        {
            // Keys come from ToString, which returns the display name, so callers must pass
            // strings such as "NET CHANGER" with its space. ToDictionary throws on a duplicate
            // name, and that would make the type initializer fail.
            Dictionary = new List<CadType>() {
                    CR5000,
                    Pads,
                    Telesis,
                    CSiEDA5,
                    Eagle,
                    NETCHANGER
                }.ToDictionary(type => type.ToString());
        }

        protected CadType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }
        #endregion
        #region PUBLIC METHODS--
        #region --Override--
        public override string ToString()
        { return _name; }
        #endregion
        #region --ACCESSOR--
        public string ToDescription()
        { return LM.GetTypeResource(_description); }
        public BigInteger ToBit()
        { return _bit; }
        public BitType ToBitType()
        { return _bitType; }

        #endregion
        #region --STATIC METHODS--
        /// <summary>
        /// Throws KeyNotFoundException for an unknown name and ArgumentNullException for null; it
        /// never returns null.
        /// </summary>
        public static CadType GetType(string type)
        { return Dictionary[type]; }
        public static ObservableCollection<string> GetDescriptions()
        {
            // Looks each key up again and asks its instance for a description, so the list follows
            // the dictionary's enumeration order. Each call builds a new collection.
            return new ObservableCollection<string>(Dictionary.Keys.Select(s => Dictionary[s].ToDescription()).ToList());
        }
        #endregion
    }
}
#endregion
