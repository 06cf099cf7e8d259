/*
 * Defines two IDF import modes, PCB and viewer, as shared objects derived from QType that add a
 * single-bit BigInteger and a BitType value. The static constructor registers both instances
 * twice, once by ToString and once by bit. That lets callers resolve a mode from either a stored
 * string or a stored number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class IDFImportType : QType
    {
        public enum BitType
        {
            IMPORT_PCB_MODE,
            IMPORT_VIEWER_MODE,
            __END_OF_ENUM
        }

        public static
        IDFImportType IMPORT_PCB_MODE = new PcbModeImportType();
        public static
        IDFImportType IMPORT_VIEWER_MODE = new ViewerModeImportType();

        protected BigInteger _bit;

        protected BitType _bitType;

        static IDFImportType()
        {
            // Both dictionaries are built from this one array, so a name lookup and a bit lookup
            // for the same mode return the same object.
            var tmp = new IDFImportType[]
            {
                IMPORT_PCB_MODE, IMPORT_VIEWER_MODE
            };
            Dictionary = tmp.ToDictionary(a => a.ToString(), a => a);
            // ToDictionary throws if two modes share a bit, so each mode needs its own bit.
            BigIntDictionary = tmp.ToDictionary(a => a.ToBit(), a => a);
        }

        /// <summary>
        /// The bit and BitType arrive as constructor arguments, so the nested classes have empty
        /// bodies and cannot leave either value unset.
        /// </summary>
        protected
        IDFImportType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        private class PcbModeImportType : IDFImportType
        {
            public
            PcbModeImportType()
                : base("Import_PCB_Mode", "IDFImportType_Name_PCBImport", new BigInteger(1) << 0, BitType.IMPORT_PCB_MODE)
            {
                
            }
        }

        private class ViewerModeImportType : IDFImportType
        {
            public
            ViewerModeImportType()
                : base("Import_Viewer_Mode", "IDFImportType_Name_ViewerImport", new BigInteger(1) << 1, BitType.IMPORT_VIEWER_MODE)
            {

            }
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

        public static IDFImportType
        GetType(string type)
        {
            return Dictionary[type];
        }

        public static ObservableCollection<string>
        GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public static
        Dictionary<string, IDFImportType>
        Dictionary
        {
            get;
            private set;
        }

        public static
        Dictionary<BigInteger, IDFImportType>
        BigIntDictionary
        {
            // Maps 1 to IMPORT_PCB_MODE and 2 to IMPORT_VIEWER_MODE; indexing with any other key
            // throws KeyNotFoundException.
            get;
            private set;
        }
    }
}
