/*
 * Represents two IDF versions as shared objects, each holding a display name, a description key, a
 * single ulong bit and a BitType value. Static field initializers build them, and the static
 * constructor keys them by display name. GetType, GetDescriptions and the To methods read from
 * that state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class IDFVersionType : IBitFormattable
    {
        public enum BitType {
            IDF_30,
            IDF_40
        }

        public static
        IDFVersionType IDF_30 = new Version30Type();
        public static
        IDFVersionType IDF_40 = new Version40Type();

        private string _name;
        private string _description;

        protected ulong _bit;

        protected BitType _bitType;

        static IDFVersionType()
        {
            // Keys are the display names, so the 3.0 entry must be looked up as "1.0 / 3.0" with
            // its spaces and slash; "3.0" alone throws KeyNotFoundException.
            Dictionary = new IDFVersionType[]
                            {
                                IDF_30, IDF_40
                            }.ToDictionary(a => a.ToString(), a => a);
        }

        protected
        IDFVersionType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        private class Version30Type : IDFVersionType
        {
            public
            Version30Type()
                : base("1.0 / 3.0", "IDFVersionType_Name_30")
            {
                // IDF_30 is bit 1 and IDF_40 is bit 2, so a mask accepting both is 3.
                _bit = 1ul << 0;
                _bitType = BitType.IDF_30;
            }
        }

        private class Version40Type : IDFVersionType
        {
            public
            Version40Type()
                : base("4.0", "IDFVersionType_Name_40")
            {
                _bit = 1ul << 1;
                _bitType = BitType.IDF_40;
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
            // Passes the description key, not the display name, to LM.GetTypeResource.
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

        public static IDFVersionType
        GetType(string type)
        {
            return Dictionary[type];
        }
        public static ObservableCollection<string>
        GetDescriptions()
        {
            // Builds a new collection on each call, with one entry per version.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public static
        Dictionary<string, IDFVersionType>
        Dictionary
        {
            get;
            private set;
        }
    }
}
