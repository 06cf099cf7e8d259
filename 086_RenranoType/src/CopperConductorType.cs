/*
 * Models the two-side and four-side copper conductor choices as two singleton subclasses. Each
 * subclass carries a display name, a description key, a ulong flag and a BitType value. The static
 * constructor indexes both instances by display name. GetType resolves names through that index,
 * and GetDescriptions maps every entry to its resolved description.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class CopperConductorType : IBitFormattable
    {
        #region --FIELDS--
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;
        #endregion
        #region --CONSTRUCTOR--
        public static CopperConductorType Two = new TwoVariant();

        public static CopperConductorType Four = new FourVariant();

        #endregion
        #region --DEFINE--
        /// <summary>
        /// Two is 0 and Four is 1. These are ordinals matching the bits 0x1 and 0x2, not conductor
        /// counts.
        /// </summary>
        public enum BitType { Two, Four }
        #endregion
        #region --PROPERTIES-
        public static Dictionary<string, CopperConductorType> Dictionary { get; private set; }
        #endregion
        #region --CONSTRUCTOR--
        private class TwoVariant : CopperConductorType
        {
            public TwoVariant() : base("2 side", "CopperConductorType_2side") { _bit = 0x00000001; _bitType = BitType.Two; }
        }

        private class FourVariant : CopperConductorType
        {
            public FourVariant() : base("4 side", "CopperConductorType_4side") { _bit = 0x00000002; _bitType = BitType.Four; }
        }

        #endregion
        #region --INIT--
        static CopperConductorType()
        {
            // Keys are "2 side" and "4 side", each with a space. A lookup with "Two" or "2side"
            // throws KeyNotFoundException.
            Dictionary = new List<CopperConductorType>() {
                    Two,
                    Four
                }.ToDictionary(type => type.ToString());
        }

        protected CopperConductorType(string name, string description)
        {
            _name = name;
            _description = description;
            // This zero is always replaced, because each subclass constructor body runs after the
            // base constructor.
            _bit = 0x00000000;
        }
        #endregion
        #region --PUBLIC METHODS--
        #region --Override--
        public override string ToString()
        { return _name; }
        #endregion
        #region --ACCESSOR--
        public string ToDescription()
        { return LM.GetTypeResource(_description); }
        public ulong ToBit()
        {
            return _bit;
        }
        public BitType ToBitType()
        { return _bitType; }

        #endregion
        #region --STATIC METHODS--
        public static CopperConductorType GetType(string type)
        { return Dictionary[type]; }
        public static ObservableCollection<string> GetDescriptions()
        {
            // Looks each key up again and returns the descriptions as a new collection on every
            // call.
            return new ObservableCollection<string>(Dictionary.Keys.Select(s => Dictionary[s].ToDescription()).ToList());
        }
        #endregion
    }
}
#endregion
