/*
 * Two singleton pad dimensions, Length and Width, with flags 1 and 2 set in each subclass
 * constructor after the base constructor sets 0. Dictionary maps each name to its instance and
 * must stay below the two static fields it reads.
 */
using Renrano.Resources;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class PadDimensionType : IBitFormattable
    {
        private string _name;
        private string _description;

        protected ulong _bit;

        protected PadDimensionType(string name, string description)
        {
            _name = name;
            _description = description;

            _bit = 0;
        }

        /// <summary>
        /// Backed by the class LengthDimension2. The class name does not affect the Dictionary key,
        /// which comes from ToString().
        /// </summary>
        public static PadDimensionType Length = new LengthDimension2();
        public static PadDimensionType Width = new WidthDimension();

        public static Dictionary<string, PadDimensionType> Dictionary
        {
            get;
            private set;
        } = new[] { Length, Width }.ToDictionary(a => a.ToString());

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

        /// <summary>
        /// An unknown or null name throws from the Dictionary indexer rather than returning null.
        /// </summary>
        public static PadDimensionType GetType(string type)
        {
            return Dictionary[type];
        }

        private class LengthDimension2 : PadDimensionType
        {
            public LengthDimension2() : base(EmbeddedStringTable.Lookup(7856), EmbeddedStringTable.Lookup(7855))
            {
                _bit = 1;
            }
        }

        private class WidthDimension : PadDimensionType
        {
            public WidthDimension() : base(EmbeddedStringTable.Lookup(6487), EmbeddedStringTable.Lookup(6477))
            {
                _bit = 2;
            }
        }
    }
}
