/*
 * Defines a fixed set of per-user permission kinds, one singleton for each, and each kind carries
 * a single bit in a BigInteger. The static constructor creates every instance first, then builds
 * two lookup tables from them: one keyed by name and one keyed by bit. GetType and GetDescriptions
 * read the name table, and BigIntDictionary maps a single bit back to its kind. Each private
 * nested subclass exists only to fix one kind's name, description key, bit and BitType. The base
 * constructor zeroes the bit, and the subclass constructor then overwrites it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// セキュリティ権限毎のユーザ認証種別タイプを表すクラス
    /// </summary>
    public abstract class AuthKindAtUserType
    {
        /// <summary>
        /// This is the key under which the instance is stored in Dictionary, and ToString returns
        /// it, so it must be unique across all kinds.
        /// </summary>
        private string _name;
        /// <summary>
        /// Holds a resource key, not display text; ToDescription resolves it on each call.
        /// </summary>
        private string _description;

        //Enum
        public enum BitType
        {
            /// <summary>
            /// Ordinals follow declaration order (0 to 17) and match the shift count each subclass
            /// uses for its bit; inserting a member in the middle renumbers every member after it.
            /// </summary>
            Sch_EditSymbol,
            Sch_EditLibrary,
            Sch_EditPinInSheet,
            Sch_EditLibraryInSheet,
            Sch_ExportBomlist,
            Sch_ExportNetlist,
            Sch_ExportQCOM,
            Sch_Print,

            Pcb_EditFootprint,
            Pcb_EditLibrary,
            Pcb_ExportBomlist,
            Pcb_ExportNetlist,
            Pcb_ExportGerber,
            Pcb_ExportIDF,
            Pcb_ExportODB,
            Pcb_ExportIPC,
            Pcb_Print,
            Pcb_NCDrilPrint,
            /// <summary>
            /// Its ordinal, 18, equals the number of real members before it; no instance is created
            /// for it.
            /// </summary>
            __END_OF_ENUM
        }

        //All Type
        public static AuthKindAtUserType Sch_EditSymbol;
        /// <summary>
        /// These fields, together with Sch_EditSymbol above, each hold the single instance of one
        /// kind, assigned in the static constructor; no class here overrides Equals, so two
        /// references are equal only when they point to the same instance.
        /// </summary>
        public static AuthKindAtUserType Sch_EditLibrary;
        public static AuthKindAtUserType Sch_EditPinInSheet;
        public static AuthKindAtUserType Sch_EditLibraryInSheet;
        public static AuthKindAtUserType Sch_ExportBomlist;
        public static AuthKindAtUserType Sch_ExportNetlist;
        public static AuthKindAtUserType Sch_ExportQCOM;
        public static AuthKindAtUserType Sch_Print;

        public static AuthKindAtUserType Pcb_EditFootprint;
        public static AuthKindAtUserType Pcb_EditLibrary;
        public static AuthKindAtUserType Pcb_ExportBomlist;
        public static AuthKindAtUserType Pcb_ExportNetlist;
        public static AuthKindAtUserType Pcb_ExportGerber;
        public static AuthKindAtUserType Pcb_ExportIDF;
        public static AuthKindAtUserType Pcb_ExportODB;
        public static AuthKindAtUserType Pcb_ExportIPC;
        public static AuthKindAtUserType Pcb_Print;
        public static AuthKindAtUserType Pcb_NCDrilPrint;

        /// <summary>
        /// A single-bit mask from 1&lt;&lt;0 to 1&lt;&lt;17; the values are distinct, so they can
        /// be OR-ed into a combined set and used as unique BigIntDictionary keys.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;

        //All Collection
        static AuthKindAtUserType()
        {
            // Every instance must be created before the array below is built; an entry read before
            // its assignment would be null, and a.ToString() would then throw while the tables are
            // built.
            Sch_EditSymbol = new SchEditSymbolAuthType();
            Sch_EditLibrary = new SchEditLibraryAuthType();
            Sch_EditPinInSheet = new SchEditPinInSheetAuthType();
            Sch_EditLibraryInSheet = new SchEditLibraryInSheetAuthType();
            Sch_ExportBomlist = new SchExportBomlistAuthType();
            Sch_ExportNetlist = new SchExportNetlistAuthType();
            Sch_ExportQCOM = new SchExportQCOMAuthType();
            Sch_Print = new SchPrintAuthType();

            Pcb_EditFootprint = new PcbEditFootprintAuthType();
            Pcb_EditLibrary = new PcbEditLibraryAuthType();
            Pcb_ExportBomlist = new PcbExportBomlistAuthType();
            Pcb_ExportNetlist = new PcbExportNetlistAuthType();
            Pcb_ExportGerber = new PcbExportGerberAuthType();
            Pcb_ExportIDF = new PcbExportIDFAuthType();
            Pcb_ExportODB = new PcbExportODBAuthType();
            Pcb_ExportIPC = new PcbExportIPCAuthType();
            Pcb_Print = new PcbPrintAuthType();
            Pcb_NCDrilPrint = new PcbNCDrilPrintAuthType();

            // The two tables are built only from this array, so a kind left out of it cannot be
            // found by GetType or through BigIntDictionary.
            var all = new AuthKindAtUserType[]
            { Sch_EditSymbol, Sch_EditLibrary, Sch_EditPinInSheet, Sch_EditLibraryInSheet, Sch_ExportBomlist, Sch_ExportNetlist, Sch_ExportQCOM, Sch_Print,
                Pcb_EditFootprint, Pcb_EditLibrary, Pcb_ExportBomlist, Pcb_ExportNetlist, Pcb_ExportGerber, Pcb_ExportIDF, Pcb_ExportODB, Pcb_ExportIPC, Pcb_Print, Pcb_NCDrilPrint };
            // ToDictionary throws on a duplicate key, so two kinds with the same name would make
            // the static constructor fail, and the type would then throw
            // TypeInitializationException on first use.
            Dictionary = all.ToDictionary(a => a.ToString()); ;
            // Keys are single bits, so Pcb_ExportGerber (1<<12 = 4096) is found under 4096; a
            // combined mask such as 4097 (4096 | 1) is not a key, and indexing with it throws
            // KeyNotFoundException.
            BigIntDictionary = all.ToDictionary(a => a.ToBit());
        }

        //Def
        protected AuthKindAtUserType(string name, string description)
        {
            _name = name;
            _description = description;
            // Only a default value: the subclass constructor body runs after this one and sets the
            // real bit.
            _bit = new BigInteger(0);
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            // The key is passed to LM.GetTypeResource on every call, and nothing is cached here.
            return LM.GetTypeResource(_description);
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        //Func
        public static AuthKindAtUserType GetType(string type)
        {
            // Looks up by the exact name ToString returns, using the default case-sensitive
            // comparison; an unknown name throws KeyNotFoundException, and null throws
            // ArgumentNullException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Builds a new collection on each call, with one description per kind, following the
            // enumeration order of Dictionary.Keys.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        //Prm
        public static Dictionary<string, AuthKindAtUserType> Dictionary { get; private set; }
        /// <summary>
        /// BigIntDictionary is the bit-keyed counterpart of Dictionary above; both have private
        /// setters and are filled once, in the static constructor.
        /// </summary>
        public static Dictionary<BigInteger, AuthKindAtUserType> BigIntDictionary { get; private set; }

        // SchLib
        private class SchEditSymbolAuthType : AuthKindAtUserType
        {
            /// <summary>
            /// The nested classes are private with internal constructors, so only this class can
            /// create kinds; each one passes its name and description key up, then sets its bit and
            /// BitType.
            /// </summary>
            internal SchEditSymbolAuthType() : base("Sch_EditSymbol", "AuthKindAtUserTypeDescription.Sch_EditSymbol") 
            {
                // 1<<0 = 1, the lowest bit, matching BitType.Sch_EditSymbol ordinal 0.
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.Sch_EditSymbol;
            }
        }
        private class SchEditLibraryAuthType : AuthKindAtUserType
        {
            internal SchEditLibraryAuthType() : base("Sch_EditLibrary", "AuthKindAtUserTypeDescription.Sch_EditLibrary")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.Sch_EditLibrary;
            }
        }

        //Schematic
        private class SchEditPinInSheetAuthType : AuthKindAtUserType
        {
            internal SchEditPinInSheetAuthType() : base("Sch_EditPinInSheet", "AuthKindAtUserTypeDescription.Sch_EditPinInSheet")
            {
                _bit = new BigInteger(1) << 2;
                _bitType = BitType.Sch_EditPinInSheet;
            }
        }

        private class SchEditLibraryInSheetAuthType : AuthKindAtUserType
        {
            internal SchEditLibraryInSheetAuthType() : base("Sch_EditLibraryInSheet", "AuthKindAtUserTypeDescription.Sch_EditLibraryInSheet")
            {
                _bit = new BigInteger(1) << 3;
                _bitType = BitType.Sch_EditLibraryInSheet;
            }
        }

        private class SchExportBomlistAuthType : AuthKindAtUserType
        {
            internal SchExportBomlistAuthType() : base("Sch_ExportBomlist", "AuthKindAtUserTypeDescription.Sch_ExportBomlist")
            {
                _bit = new BigInteger(1) << 4;
                _bitType = BitType.Sch_ExportBomlist;
            }
        }

        private class SchExportNetlistAuthType : AuthKindAtUserType
        {
            internal SchExportNetlistAuthType() : base("Sch_ExportNetlist", "AuthKindAtUserTypeDescription.Sch_ExportNetlist")
            {
                _bit = new BigInteger(1) << 5;
                _bitType = BitType.Sch_ExportNetlist;
            }
        }

        private class SchExportQCOMAuthType : AuthKindAtUserType
        {
            internal SchExportQCOMAuthType() : base("Sch_ExportQCOM", "AuthKindAtUserTypeDescription.Sch_ExportQCOM")
            {
                _bit = new BigInteger(1) << 6;
                _bitType = BitType.Sch_ExportQCOM;
            }
        }
        private class SchPrintAuthType : AuthKindAtUserType
        {
            internal SchPrintAuthType() : base("Sch_Print", "AuthKindAtUserTypeDescription.Sch_Print")
            {
                _bit = new BigInteger(1) << 7;
                _bitType = BitType.Sch_Print;
            }
        }

        //PcbLib
        private class PcbEditFootprintAuthType : AuthKindAtUserType
        {
            internal PcbEditFootprintAuthType() : base("Pcb_EditFootprint", "AuthKindAtUserTypeDescription.Pcb_EditFootprint")
            {
                // The Pcb kinds continue the bit sequence after Sch_Print's 1<<7: here 1<<8 = 256,
                // matching ordinal 8.
                _bit = new BigInteger(1) << 8;
                _bitType = BitType.Pcb_EditFootprint;
            }
        }
        private class PcbEditLibraryAuthType : AuthKindAtUserType
        {
            internal PcbEditLibraryAuthType() : base("Pcb_EditLibrary", "AuthKindAtUserTypeDescription.Pcb_EditLibrary")
            {
                _bit = new BigInteger(1) << 9;
                _bitType = BitType.Pcb_EditLibrary;
            }
        }

        //Pcb
        private class PcbExportBomlistAuthType : AuthKindAtUserType
        {
            internal PcbExportBomlistAuthType() : base("Pcb_ExportBomlist", "AuthKindAtUserTypeDescription.Pcb_ExportBomlist")
            {
                _bit = new BigInteger(1) << 10;
                _bitType = BitType.Pcb_ExportBomlist;
            }
        }

        private class PcbExportNetlistAuthType : AuthKindAtUserType
        {
            internal PcbExportNetlistAuthType() : base("Pcb_ExportNetlist", "AuthKindAtUserTypeDescription.Pcb_ExportNetlist")
            {
                _bit = new BigInteger(1) << 11;
                _bitType = BitType.Pcb_ExportNetlist;
            }
        }

        private class PcbExportGerberAuthType : AuthKindAtUserType
        {
            internal PcbExportGerberAuthType() : base("Pcb_ExportGerber", "AuthKindAtUserTypeDescription.Pcb_ExportGerber")
            {
                _bit = new BigInteger(1) << 12;
                _bitType = BitType.Pcb_ExportGerber;
            }
        }

        private class PcbExportIDFAuthType : AuthKindAtUserType
        {
            internal PcbExportIDFAuthType() : base("Pcb_ExportIDF", "AuthKindAtUserTypeDescription.Pcb_ExportIDF")
            {
                _bit = new BigInteger(1) << 13;
                _bitType = BitType.Pcb_ExportIDF;
            }
        }

        private class PcbExportODBAuthType : AuthKindAtUserType
        {
            internal PcbExportODBAuthType() : base("Pcb_ExportODB", "AuthKindAtUserTypeDescription.Pcb_ExportODB")
            {
                _bit = new BigInteger(1) << 14;
                _bitType = BitType.Pcb_ExportODB;
            }
        }

        private class PcbExportIPCAuthType : AuthKindAtUserType
        {
            internal PcbExportIPCAuthType() : base("Pcb_ExportIPC", "AuthKindAtUserTypeDescription.Pcb_ExportIPC")
            {
                _bit = new BigInteger(1) << 15;
                _bitType = BitType.Pcb_ExportIPC;
            }
        }

        private class PcbPrintAuthType : AuthKindAtUserType
        {
            internal PcbPrintAuthType() : base("Pcb_Print", "AuthKindAtUserTypeDescription.Pcb_Print")
            {
                _bit = new BigInteger(1) << 16;
                _bitType = BitType.Pcb_Print;
            }
        }
        private class PcbNCDrilPrintAuthType : AuthKindAtUserType
        {
            internal PcbNCDrilPrintAuthType() : base("Pcb_NCDrilPrint", "AuthKindAtUserTypeDescription.Pcb_NCDrilPrint")
            {
                // 1<<17 = 131072 is the highest bit in use; a new kind needs shift 18, a BitType
                // member placed before __END_OF_ENUM, a static field, and an entry in the array of
                // the static constructor.
                _bit = new BigInteger(1) << 17;
                _bitType = BitType.Pcb_NCDrilPrint;
            }
        }
    }
}
