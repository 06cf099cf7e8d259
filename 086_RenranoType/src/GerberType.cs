/*
 * Defines a fixed set of two Gerber-related type objects. Each one pairs a name, a description
 * key, a single-bit BigInteger and a BitType value. The static fields create the instances first,
 * and the static constructor then indexes them by name for GetType and GetDescriptions to read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Xml.Serialization;

namespace Renrano.Type
{
    public abstract class GerberType
    {
        public enum BitType
        {
            X,
            Excellon,
            __END_OF_ENUM
        };

        public static
        GerberType X = new GerberXType();
        public static
        GerberType Excellon = new GerberExcellonType();

        private string _name;
        private string _description;

        protected BigInteger _bit;
        protected BitType _bitType;

        static GerberType()
        {
            // Static field initializers run before this body, so X and Excellon already exist
            // here; ToDictionary throws on a duplicate name, so every name must be unique.
            Dictionary = new GerberType[]
                            {
                                X, Excellon
                            }.ToDictionary(a => a.ToString(), a => a);
        }

        protected
        GerberType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        private class GerberXType : GerberType
        {
            public
            GerberXType()
                : base("X", "GerberType_Name_X")
            {
                // X gets bit 1 and Excellon bit 2, so OR-ing both gives 3 and either can be tested
                // with AND.
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.X;
            }
        }
        private class GerberExcellonType : GerberType
        {
            public
            GerberExcellonType()
                : base("Excellon", "GerberType_Name_Excellon")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.Excellon;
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
        public BigInteger
        ToBit()
        {
            return _bit;
        }
        public BitType
        ToBitType()
        {
            return _bitType;
        }

        public static GerberType
        GetType(string type)
        {
            // Matches the exact, case-sensitive name, such as "Excellon"; an unknown name throws
            // KeyNotFoundException.
            return Dictionary[type];
        }
        public static ObservableCollection<string>
        GetDescriptions()
        {
            // Builds a new collection on each call, with one entry per registered type in the
            // dictionary's enumeration order.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public static
        Dictionary<string, GerberType>
        Dictionary
        {
            get;
            private set;
        }
    }
}
