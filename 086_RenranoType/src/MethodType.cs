/*
 * Two singleton methods, named units and percent to match their BitType members, each given a flag
 * (1 and 2) and a position in its subclass constructor. Dictionary maps names to them and needs
 * the two static fields declared above it, because static initializers run in text order.
 * GetDescriptions builds a new collection of their descriptions on each call.
 */
using Renrano.Resources;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class MethodType : IBitFormattable
    {
        public enum BitType
        {
            units,
            percent
        }
        private string _name;
        private string _description;

        protected ulong _bit;

        protected BitType _bitType;

        /// <summary>
        /// Leaves _bitType at its default, units (0), until the subclass sets it; for the units
        /// instance, the default and the later assignment agree.
        /// </summary>
        protected MethodType(string name, string description)
        {
            _name = name;
            _description = description;

            _bit = 0;
        }

        public static MethodType units = new UnitsMethod();
        public static MethodType percent = new PercentMethod();

        public static Dictionary<string, MethodType> Dictionary
        {
            get;
            private set;
        } = new[] { units, percent }.ToDictionary(a => a.ToString());

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return System.LM.GetTypeResource(_description);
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
        /// An unknown name throws KeyNotFoundException. The match is case-sensitive, so "Units" is
        /// not found.
        /// </summary>
        public static MethodType GetType(string type)
        {
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        private class UnitsMethod : MethodType
        {
            public UnitsMethod() : base(EmbeddedStringTable.Lookup(7978), EmbeddedStringTable.Lookup(7968))
            {
                _bit = 1;
                _bitType = BitType.units;
            }
        }

        private class PercentMethod : MethodType
        {
            public PercentMethod() : base(EmbeddedStringTable.Lookup(8145), EmbeddedStringTable.Lookup(8137))
            {
                _bit = 2;
                _bitType = BitType.percent;
            }
        }
    }
}
