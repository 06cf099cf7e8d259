/*
 * Represents six line break kinds as shared objects. Each carries a hyphenated display name, a
 * description key, one ulong bit and a matching BitType value. Static field initializers create
 * the six instances, and the static constructor registers them by display name in Dictionary,
 * which GetType and GetDescriptions read. Code can switch on ToBitType or combine ToBit values
 * into a mask.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class LineBrokenType : IBitFormattable
    {
        public enum BitType {
            FreeStreet,
            FreeSkew,
            HorizontalVertical,
            VerticalHorizontal,
            SkewStreet,
            StreetSkew,
            // Names the PCB commands (062) use.
            Arc,
            ArcLinear,
            ArcLinearClothoid,
            Linear,
            Sigmoid,
            Spiral
        }

        public static
        LineBrokenType FreeStreet = new FreeStreetBreakType();
        public static
        LineBrokenType FreeSkew = new FreeSkewBreakType();
        public static
        LineBrokenType HorizontalVertical = new HorizontalVerticalBreakType();
        public static
        LineBrokenType VerticalHorizontal = new VerticalHorizontalBreakType();
        public static
        LineBrokenType SkewStreet = new SkewStreetBreakType();
        public static
        LineBrokenType StreetSkew = new StreetSkewBreakType();

        private string _name;
        private string _description;

        /// <summary>
        /// Each instance sets one bit, from 1ul &lt;&lt; 0 for Free-Street up to 1ul &lt;&lt; 5 for
        /// Street-Skew, so all six fit in the low six bits and a full mask is 63.
        /// </summary>
        protected ulong _bit;

        /// <summary>
        /// Pairs with the bit: FreeStreet with 1, FreeSkew with 2, and so on through StreetSkew
        /// with 32.
        /// </summary>
        protected BitType _bitType;

        static LineBrokenType()
        {
            // Keys are the hyphenated names, not the field or enum names: GetType("Free-Street")
            // works while GetType("FreeStreet") throws KeyNotFoundException. Duplicate names would
            // make ToDictionary throw here.
            Dictionary = new LineBrokenType[]
                            {
                                FreeStreet, FreeSkew, HorizontalVertical, VerticalHorizontal, SkewStreet, StreetSkew
                            }.ToDictionary(a => a.ToString(), a => a);
        }

        protected
        LineBrokenType(string name, string description)
        {
            _name = name;
            _description = description;
            // Stays zero until the derived constructor sets the real bit and BitType.
            _bit = 0;
        }

        private class FreeStreetBreakType : LineBrokenType
        {
            public
            FreeStreetBreakType()
                : base("Free-Street", "LineBrokenType_Name_FreeStreet")
            {
                _bit = 1ul << 0;
                _bitType = BitType.FreeStreet;
            }
        }

        private class FreeSkewBreakType : LineBrokenType
        {
            public
            FreeSkewBreakType()
                : base("Free-Skew", "LineBrokenType_Name_FreeSkew")
            {
                _bit = 1ul << 1;
                _bitType = BitType.FreeSkew;
            }
        }

        private class HorizontalVerticalBreakType : LineBrokenType
        {
            public
            HorizontalVerticalBreakType()
                : base("Horizontal-Vertical", "LineBrokenType_Name_HorizontalVertical")
            {
                // Bit 4, so a mask allowing Horizontal-Vertical and Vertical-Horizontal is 4 | 8 =
                // 12.
                _bit = 1ul << 2;
                _bitType = BitType.HorizontalVertical;
            }
        }

        private class VerticalHorizontalBreakType : LineBrokenType
        {
            public
            VerticalHorizontalBreakType()
                : base("Vertical-Horizontal", "LineBrokenType_Name_VerticalHorizontal")
            {
                _bit = 1ul << 3;
                _bitType = BitType.VerticalHorizontal;
            }
        }

        private class SkewStreetBreakType : LineBrokenType
        {
            public
            SkewStreetBreakType()
                : base("Skew-Street", "LineBrokenType_Name_SkewStreet")
            {
                _bit = 1ul << 4;
                _bitType = BitType.SkewStreet;
            }
        }
        private class StreetSkewBreakType : LineBrokenType
        {
            public
            StreetSkewBreakType()
                : base("Street-Skew", "LineBrokenType_Name_StreetSkew")
            {
                _bit = 1ul << 5;
                _bitType = BitType.StreetSkew;
            }
        }

        public override string
        ToString()
        {
            return _name;
        }
        public string
        ToDescription()
        {
            // Passes the description key, such as "LineBrokenType_Name_SkewStreet", to
            // LM.GetTypeResource and returns its result.
            return LM.GetTypeResource(_description);
        }
        public ulong
        ToBit()
        {
            return _bit;
        }
        public BitType
        ToBitType()
        {
            return _bitType;
        }

        public static LineBrokenType
        GetType(string type)
        {
            // Returns the shared instance for an exact, case-sensitive name match.
            return Dictionary[type];
        }
        public static ObservableCollection<string>
        GetDescriptions()
        {
            // Builds a new collection on each call, with one entry per registered kind in the
            // dictionary's enumeration order, so edits by callers do not affect Dictionary.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public static
        Dictionary<string, LineBrokenType>
        Dictionary
        {
            get;
            private set;
        }
    }
}
