/*
 * Defines a closed set of three sheet kinds, Schematic, BlockDiagram and Report, each a singleton
 * holding a one-bit BigInteger mask and a BitType index. The static constructor indexes the
 * singletons by ToString result and by mask, so callers can look up a kind from either form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class SchematicSheetType : QType
    {
        #region enum
        public enum BitType : int
        {
            Schematic = 0,
            BlockDiagram = 1,
            Report = 2,

            /// <summary>
            /// Equals the count of the members before it; no sheet kind uses it.
            /// </summary>
            __END_OF_ENUM = 3
        }
        #endregion

        private class SchematicItem : SchematicSheetType
        {
            /// <summary>
            /// Shifting 1 by the BitType index gives the masks 1, 2 and 4 for Schematic,
            /// BlockDiagram and Report, so each mask can serve as a distinct key in
            /// BigIntDictionary.
            /// </summary>
            public SchematicItem()
                : base("Schematic", "Schematic", new BigInteger(1) << (int)BitType.Schematic, BitType.Schematic)
            { }
        }
        private class BlockDiagramItem : SchematicSheetType
        {
            public BlockDiagramItem()
                : base("BlockDiagram", "BlockDiagram", new BigInteger(1) << (int)BitType.BlockDiagram, BitType.BlockDiagram)
            { }
        }

        private class ReportItem : SchematicSheetType
        {
            public ReportItem()
                : base("Report", "Report", new BigInteger(1) << (int)BitType.Report, BitType.Report)
            { }
        }
        #region field
        protected BigInteger _bit;
        protected BitType _bitType;
        #endregion

        #region Static
        public static SchematicSheetType Schematic = new SchematicItem();
        public static SchematicSheetType BlockDiagram = new BlockDiagramItem();
        public static SchematicSheetType Report = new ReportItem();

        private static Dictionary<string, SchematicSheetType> dictionary;
        private static Dictionary<BigInteger, SchematicSheetType> bigIntDictionary;
        #endregion

        #region method
        public static Dictionary<string, SchematicSheetType> Dictionary { get { return dictionary; } private set { dictionary = value; } }
        public static Dictionary<BigInteger, SchematicSheetType> BigIntDictionary { get { return bigIntDictionary; } private set { bigIntDictionary = value; } }
        static SchematicSheetType()
        {
            // Runs after the static field initializers, so the array holds the three created
            // singletons. A repeated ToString result or mask would make ToDictionary throw.
            SchematicSheetType[] types = new SchematicSheetType[] { Schematic, BlockDiagram, Report };
            Dictionary = types.ToDictionary(a => a.ToString(), a => a);
            BigIntDictionary = types.ToDictionary(a => a.ToBit(), a => a);
        }

        protected SchematicSheetType(string name, string description, BigInteger bit,BitType bitType) : base(name, description)
        {
            _bit = bit;_bitType = bitType;
        }

        public BigInteger ToBit() { return _bit; }
        public BitType ToBitType() { return _bitType; }
        /// <summary>
        /// Uses the indexer, so an unknown string throws KeyNotFoundException instead of returning
        /// null.
        /// </summary>
        public static SchematicSheetType GetType(string type) { return SchematicSheetType.Dictionary[type]; }
        /// <summary>
        /// Creates a fresh collection on every call, taking each key's instance and reading its
        /// ToDescription result.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(dictionary.Keys.Select(a => dictionary[a].ToDescription()).ToList());
        }
        #endregion
    }
}
