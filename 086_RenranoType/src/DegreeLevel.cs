/*
 * Defines three degree levels as singleton subclasses, each holding a name, a description key, a
 * single bit and a BitType, and registers them in a name-keyed table at type initialization.
 * GetType returns the shared instance for a stored name, and GetDescriptions builds a new
 * collection of the resolved descriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class DegreeLevel : IBitFormattable
    {
        /// <summary>
        /// For every instance the bit is 1 shifted left by this value; for example, Min is 2, so
        /// its bit is 1 &lt;&lt; 2 = 4.
        /// </summary>
        public enum BitType
        {
            Max = 0,
            Nom = 1,
            Min = 2,
        };
        private string _name;
        private string _description;
        protected ulong _bit;
        protected BitType _bitType;
        public static DegreeLevel Max = new MaxDegree();
        public static DegreeLevel Nom = new NomDegree();
        public static DegreeLevel Min = new MinDegree();
        private static Dictionary<string, DegreeLevel> _dictionary;
        static DegreeLevel()
        {
            Dictionary = new[] { Max, Nom, Min }.ToDictionary(a => a.ToString());
        }
        /// <summary>
        /// Leaves _bitType at its default of 0, which is Max; each subclass body then assigns the
        /// real bit and kind.
        /// </summary>
        protected DegreeLevel(string name, string description)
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
        /// The table is keyed by name, not description, so passing a description text throws
        /// KeyNotFoundException.
        /// </summary>
        public static DegreeLevel GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Returns a new collection on each call, so changes to it do not reach the lookup table.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }
        public static Dictionary<string, DegreeLevel> Dictionary { get { return _dictionary; } private set { _dictionary = value; } }

        private class MaxDegree : DegreeLevel
        {
            public MaxDegree() : base(EmbeddedStringTable.Lookup(58592), EmbeddedStringTable.Lookup(58524)) { _bit = 1; _bitType = BitType.Max; }
        }
        private class NomDegree : DegreeLevel
        {
            public NomDegree() : base(EmbeddedStringTable.Lookup(58508), EmbeddedStringTable.Lookup(58504)) { _bit = 2; _bitType = BitType.Nom; }
        }
        private class MinDegree : DegreeLevel
        {
            public MinDegree() : base(EmbeddedStringTable.Lookup(58552), EmbeddedStringTable.Lookup(58548)) { _bit = 4; _bitType = BitType.Min; }
        }
    }
}
