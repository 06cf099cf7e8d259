/*
 * Represents nine IDF file extensions, from ".emn" to ".idl", as shared objects. Each carries the
 * dotted extension as its name, a description key, one bit of a ulong and a BitType value. Static
 * field initializers create the instances, and the static constructor keys them by extension in
 * Dictionary, which GetType and GetDescriptions read. Callers can switch on ToBitType or combine
 * ToBit values into a mask.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class IDFExtensionType : IBitFormattable
    {
        public enum BitType {
            IDF_EMN,
            IDF_BRD,
            IDF_BDF,
            IDF_IDB,
            IDF_EMP,
            IDF_LIB,
            IDF_PRO,
            IDF_IDF,
            IDF_IDL,
            // Names the PCB commands (062) use.
            bdf,
            brd,
            emn,
            emp
        }

        public static
        IDFExtensionType IDF_EMN = new EmnExtensionType();
        public static
        IDFExtensionType IDF_BRD = new BrdExtensionType();
        public static
        IDFExtensionType IDF_BDF = new BdfExtensionType();
        public static
        IDFExtensionType IDF_IDB = new IdbExtensionType();
        public static
        IDFExtensionType IDF_EMP = new EmpExtensionType();
        public static
        IDFExtensionType IDF_LIB = new LibExtensionType();
        public static
        IDFExtensionType IDF_PRO = new ProExtensionType();
        public static
        IDFExtensionType IDF_IDF = new IdfFileExtensionType();
        public static
        IDFExtensionType IDF_IDL = new IdlExtensionType();

        private string _name;
        private string _description;

        /// <summary>
        /// Each instance sets exactly one bit, from 1 &lt;&lt; 0 for ".emn" to 1 &lt;&lt; 8 for
        /// ".idl", so the nine values fit in the low nine bits.
        /// </summary>
        protected ulong _bit;

        /// <summary>
        /// Mirrors the bit: IDF_EMN pairs with 1, IDF_BRD with 2, and so on up to IDF_IDL with 256.
        /// </summary>
        protected BitType _bitType;

        static IDFExtensionType()
        {
            // Keys are the dotted extensions, so a lookup needs the dot: GetType(".brd") works,
            // while "brd" or ".BRD" throws KeyNotFoundException. The field initializers have
            // already run, so no entry is null.
            Dictionary = new IDFExtensionType[]
                            {
                                IDF_EMN, IDF_BRD, IDF_BDF, IDF_IDB, IDF_EMP, IDF_LIB, IDF_PRO, IDF_IDF, IDF_IDL
                            }.ToDictionary(a => a.ToString(), a => a);
        }

        protected
        IDFExtensionType(string name, string description)
        {
            _name = name;
            _description = description;
            // Stays zero until the derived constructor assigns its own bit after this body
            // returns.
            _bit = 0;
        }

        private class EmnExtensionType : IDFExtensionType
        {
            public
            EmnExtensionType()
                : base(".emn", "IDFExtensionType_Name_EMN")
            {
                // The 1ul literal keeps the shift in 64-bit arithmetic.
                _bit = 1ul << 0;
                _bitType = BitType.IDF_EMN;
            }
        }

        private class BrdExtensionType : IDFExtensionType
        {
            public
            BrdExtensionType()
                : base(".brd", "IDFExtensionType_Name_BRD")
            {
                // Bit 2, so a set holding .emn and .brd is 1 | 2 = 3.
                _bit = 1ul << 1;
                _bitType = BitType.IDF_BRD;
            }
        }

        private class BdfExtensionType : IDFExtensionType
        {
            public
            BdfExtensionType()
                : base(".bdf", "IDFExtensionType_Name_BDF")
            {
                _bit = 1ul << 2;
                _bitType = BitType.IDF_BDF;
            }
        }

        private class IdbExtensionType : IDFExtensionType
        {
            public
            IdbExtensionType()
                : base(".idb", "IDFExtensionType_Name_IDB")
            {
                _bit = 1ul << 3;
                _bitType = BitType.IDF_IDB;
            }
        }

        private class EmpExtensionType : IDFExtensionType
        {
            public
            EmpExtensionType()
                : base(".emp", "IDFExtensionType_Name_EMP")
            {
                _bit = 1ul << 4;
                _bitType = BitType.IDF_EMP;
            }
        }

        private class LibExtensionType : IDFExtensionType
        {
            public
            LibExtensionType()
                : base(".lib", "IDFExtensionType_Name_LIB")
            {
                _bit = 1ul << 5;
                _bitType = BitType.IDF_LIB;
            }
        }

        private class ProExtensionType : IDFExtensionType
        {
            public
            ProExtensionType()
                : base(".pro", "IDFExtensionType_Name_PRO")
            {
                _bit = 1ul << 6;
                _bitType = BitType.IDF_PRO;
            }
        }

        private class IdfFileExtensionType : IDFExtensionType
        {
            public
            IdfFileExtensionType()
                : base(".idf", "IDFExtensionType_Name_IDF")
            {
                _bit = 1ul << 7;
                _bitType = BitType.IDF_IDF;
            }
        }

        private class IdlExtensionType : IDFExtensionType
        {
            public
            IdlExtensionType()
                : base(".idl", "IDFExtensionType_Name_IDL")
            {
                // This is the highest bit used: 1ul << 8 is 256.
                _bit = 1ul << 8;
                _bitType = BitType.IDF_IDL;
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
            // Passes the stored description key, such as "IDFExtensionType_Name_BRD", to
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

        public static IDFExtensionType
        GetType(string type)
        {
            // Matches the dotted extension exactly and case-sensitively, and returns the shared
            // instance.
            return Dictionary[type];
        }
        public static ObservableCollection<string>
        GetDescriptions()
        {
            // Returns a fresh collection, so callers may add or remove entries without touching
            // the registry; it holds one entry per extension in the dictionary's enumeration
            // order.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public static
        Dictionary<string, IDFExtensionType>
        Dictionary
        {
            // Assigned once in the static constructor; the private setter keeps other classes from
            // replacing the whole dictionary.
            get;
            private set;
        }
    }
}
