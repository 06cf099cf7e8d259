/*
 * Defines three fixed kinds of length dimension, Horizontal, Vertical and Linear, each as one
 * shared object with a name, a description key and a distinct ulong bit. Static fields create the
 * instances, and the static constructor registers them by name in Dictionary. GetType turns a
 * stored name back into the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class LengthDimensionType : IBitFormattable
    {
        public static
        LengthDimensionType Horizontal = new HorizontalLengthDimensionType();
        public static
        LengthDimensionType Vertical = new VerticalLengthDimensionType();
        public static
        LengthDimensionType Linear = new LinearLengthDimensionType();

        private string _name;
        private string _description;

        protected ulong _bit;

        static LengthDimensionType()
        {
            // Field initializers run before this body, so all three instances exist; duplicate
            // names would make ToDictionary throw.
            Dictionary = new LengthDimensionType[]
                            {
                                Horizontal, Vertical, Linear
                            }.ToDictionary(a => a.ToString(), a => a);
        }

        protected
        LengthDimensionType(string name, string description)
        {
            _name = name;
            _description = description;
            // Set to zero here; the derived constructor body then assigns the real bit.
            _bit = 0;
        }

        private class HorizontalLengthDimensionType : LengthDimensionType
        {
            public
            HorizontalLengthDimensionType()
                : base("Horizontal", "LengthDimensionType_Name_Horizontal")
            {
                // Horizontal is 1, Vertical 2 and Linear 4, so a mask of 5 means Horizontal or
                // Linear.
                _bit = 1 << 0;
            }
        }
        private class VerticalLengthDimensionType : LengthDimensionType
        {
            public
            VerticalLengthDimensionType()
                : base("Vertical", "LengthDimensionType_Name_Vertical")
            {
                _bit = 1 << 1;
            }
        }
        private class LinearLengthDimensionType : LengthDimensionType
        {
            public
            LinearLengthDimensionType()
                : base("Linear", "LengthDimensionType_Name_Linear")
            {
                _bit = 1 << 2;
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
            return LM.GetTypeResource(_description);
        }
        public ulong
        ToBit()
        {
            return _bit;
        }

        public static LengthDimensionType
        GetType(string type)
        {
            // Requires an exact, case-sensitive match such as "Linear"; any other string throws
            // KeyNotFoundException.
            return Dictionary[type];
        }

        public static
        Dictionary<string, LengthDimensionType>
        Dictionary
        {
            get;
            private set;
        }
    }
}
