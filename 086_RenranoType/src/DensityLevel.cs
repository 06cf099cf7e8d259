/*
 * Defines six density levels as singleton subclasses, each holding a name, a description key, a
 * single bit and a BitType, and registers all six in a name-keyed table when the type is first
 * used. GetType turns a stored name back into the shared instance, and GetDescriptions lists the
 * resolved descriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class DensityLevel : IBitFormattable
    {
        /// <summary>
        /// The bit is 1 shifted left by this value in every instance. For example, User_USR is 4,
        /// so its bit is 1 &lt;&lt; 4 = 16, and Proportional_P at 5 gives 32, the highest bit used.
        /// </summary>
        public enum BitType
        {
            SetLocally = 0,
            Most_A = 1,
            Nominal_B = 2,
            Least_C = 3,
            User_USR = 4,
            Proportional_P = 5,
        };
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;
        public static DensityLevel SetLocally = new SetLocallyDensity();
        public static DensityLevel Most_A = new MostDensity();
        public static DensityLevel Nominal_B = new NominalDensity();
        public static DensityLevel Least_C = new LeastDensity();
        public static DensityLevel User_USR = new UserDensity();
        public static DensityLevel Proportional_P = new ProportionalDensity();
        private static Dictionary<string, DensityLevel> _dictionary;
        static DensityLevel()
        {
            // The field initializers above create the instances before this body runs.
            // ToDictionary throws on a repeated name, which would fail type initialization and
            // make every later use of the type throw.
            Dictionary = new[] { SetLocally, Most_A, Nominal_B, Least_C, User_USR, Proportional_P }.ToDictionary(a => a.ToString());
        }
        /// <summary>
        /// Leaves _bitType at its default of 0 (SetLocally) and _bit at 0. The subclass constructor
        /// body, which runs after this one, assigns both.
        /// </summary>
        protected DensityLevel(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }
        public override string ToString()
        {
            return _name;
        }
        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }
        public ulong ToBit()
        {
            return _bit;
        }
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Throws KeyNotFoundException for a name matching none of the six instances.
        /// </summary>
        public static DensityLevel GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Each call resolves the descriptions again through ToDescription and returns a new
        /// collection with one entry per table entry.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }
        public static Dictionary<string, DensityLevel> Dictionary { get { return _dictionary; } private set { _dictionary = value; } }

        private class SetLocallyDensity : DensityLevel
        {
            public SetLocallyDensity() : base(EmbeddedStringTable.Lookup(58532), EmbeddedStringTable.Lookup(59231)) { _bit = 1; _bitType = BitType.SetLocally; }
        }
        private class MostDensity : DensityLevel
        {
            public MostDensity() : base(EmbeddedStringTable.Lookup(59207), EmbeddedStringTable.Lookup(59262)) { _bit = 2; _bitType = BitType.Most_A; }
        }
        private class NominalDensity : DensityLevel
        {
            public NominalDensity() : base(EmbeddedStringTable.Lookup(59242), EmbeddedStringTable.Lookup(59164)) { _bit = 4; _bitType = BitType.Nominal_B; }
        }
        private class LeastDensity : DensityLevel
        {
            public LeastDensity() : base(EmbeddedStringTable.Lookup(59147), EmbeddedStringTable.Lookup(59139)) { _bit = 8; _bitType = BitType.Least_C; }
        }
        private class UserDensity : DensityLevel
        {
            public UserDensity() : base(EmbeddedStringTable.Lookup(59176), EmbeddedStringTable.Lookup(59169)) { _bit = 16; _bitType = BitType.User_USR; }
        }
        private class ProportionalDensity : DensityLevel
        {
            public ProportionalDensity() : base(EmbeddedStringTable.Lookup(59343), EmbeddedStringTable.Lookup(59390)) { _bit = 32; _bitType = BitType.Proportional_P; }
        }
    }
}
