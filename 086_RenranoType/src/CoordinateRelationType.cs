/*
 * Models absolute versus relative coordinates as two singleton subclasses. Each subclass holds a
 * short display name, a description key, a ulong flag and a BitType value. The static constructor
 * indexes both by display name. GetType resolves a stored name back to its instance, and
 * GetDescriptions turns each entry's description key into a bindable list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class CoordinateRelationType : IBitFormattable
    {
        #region --FIELDS--
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;
        #endregion
        #region --CONSTRUCTOR--
        public static CoordinateRelationType Absolutist = new AbsolutistVariant();

        public static CoordinateRelationType Relative = new RelativeVariant();

        #endregion
        #region --DEFINE--
        /// <summary>
        /// Absolutist is 0 and Relative is 1, matching the shift counts of the bits 0x1 and 0x2.
        /// This enum has no __END_OF_ENUM member.
        /// </summary>
        public enum BitType { Absolutist, Relative }
        #endregion
        #region --PROPERTIES-
        public static Dictionary<string, CoordinateRelationType> Dictionary { get; private set; }
        #endregion
        #region --CONSTRUCTOR--
        private class AbsolutistVariant : CoordinateRelationType
        {
            public AbsolutistVariant() : base("Abs", "CoordinateRelationType_Abs") { _bit = 0x00000001; _bitType = BitType.Absolutist; }
        }

        private class RelativeVariant : CoordinateRelationType
        {
            public RelativeVariant() : base("Rel", "CoordinateRelationType_Rel") { _bit = 0x00000002; _bitType = BitType.Relative; }
        }

        #endregion
        #region --INIT--
        static CoordinateRelationType()
        {
            // Keys are the short names "Abs" and "Rel", not the field names, so
            // GetType("Absolutist") throws KeyNotFoundException.
            Dictionary = new List<CoordinateRelationType>() {
                    Absolutist,
                    Relative
                }.ToDictionary(type => type.ToString());
        }

        protected CoordinateRelationType(string name, string description)
        {
            _name = name;
            _description = description;
            // The subclass body runs after this and sets 0x1 or 0x2. _bitType is not assigned
            // here, so it holds its default, Absolutist, until the subclass sets it.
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
        public static CoordinateRelationType GetType(string type)
        { return Dictionary[type]; }
        public static ObservableCollection<string> GetDescriptions()
        {
            // Builds a new collection on each call, in the dictionary's enumeration order.
            return new ObservableCollection<string>(Dictionary.Keys.Select(s => Dictionary[s].ToDescription()).ToList());
        }
        #endregion
    }
}
#endregion
