/*
 * Defines the data symbol kinds as five singleton subclasses, each pairing a single-bit ulong with
 * one BitType value, and registers them in a name-keyed table when the type is first used. GetType
 * maps stored text back to the shared instance, and GetDescriptions lists the resolved
 * descriptions of all five, NULL included. The BitType enum also holds kinds and alternate names
 * that no instance uses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class DataSymbolType : IBitFormattable
    {
        /// <summary>
        /// NULL is 4, so the unassigned kinds after it continue from 5 up to 16 for SMD_SolderPad
        /// and never collide with the aliased values 0 to 3.
        /// </summary>
        public enum BitType
        {
            SMD_BallGridArray = 0,
            SMD_Chip = 1,
            SMD_QuadFlatPack = 2,
            SMD_SmallOutlinePackage = 3,
            NULL = 4,
            // Kinds that the design data code names; no entry carries them.
            QuadFlatNoLead,
            QuadFlatNoLeadHalfEdge,
            QuadFlatPack,
            SMD_DualGullwingDtrj3,
            SMD_DualGullwingDtrj4,
            SMD_DualGullwingForDtrj8,
            SMD_DualLaminate,
            SMD_DualStandoff,
            SMD_DualStandoffPullBack,
            SMD_DualStandoffWithFlatleads,
            SMD_FlatPack4,
            SMD_SolderPad,
            // The names the data symbol header gives the four kinds above.
            None = SMD_BallGridArray,
            GenericLand = SMD_Chip,
            QFP = SMD_QuadFlatPack,
            SOP = SMD_SmallOutlinePackage,
            // The names the part names and the terminal settings give them (the terminal keys Chip_*, Qfp_*, Sop_*).
            Area_Bga = SMD_BallGridArray,
            /// <summary>
            /// Because aliases share a value, == treats an alias and its target as equal.
            /// Enum.ToString on such a value may return any of the names sharing it, so the text of
            /// a BitType is not a stable key.
            /// </summary>
            BGA = SMD_BallGridArray,
            Chip_Rc = SMD_Chip,
            Gullwing_QfpSoj = SMD_QuadFlatPack,
            Gullwing_Sop = SMD_SmallOutlinePackage,
            R = SMD_Chip,
            S = SMD_QuadFlatPack,
            T = SMD_SmallOutlinePackage,
        };
        private string _name;
        private string _description;
        protected ulong _bit;
        /// <summary>
        /// The constructor does not set this, so it keeps its default of 0, which is
        /// SMD_BallGridArray, until a subclass body assigns it.
        /// </summary>
        protected BitType _bitType;
        public static DataSymbolType SMD_Chip = new SmdChipSymbol();
        public static DataSymbolType SMD_BallGridArray = new SmdBallGridArraySymbol();
        public static DataSymbolType SMD_QuadFlatPack = new SmdQuadFlatPackSymbol();
        public static DataSymbolType SMD_SmallOutlinePackage = new SmdSmallOutlinePackageSymbol();
        /// <summary>
        /// NULL is an ordinary instance with bit 16, not a null reference, so it is looked up and
        /// listed like the others.
        /// </summary>
        public static DataSymbolType NULL = new NullSymbol();
        private static Dictionary<string, DataSymbolType> _dictionary;
        static DataSymbolType()
        {
            // All five instances already exist here because field initializers run before this
            // body. A repeated name would make ToDictionary throw during type initialization.
            Dictionary = new[] { SMD_BallGridArray, SMD_Chip, SMD_QuadFlatPack, SMD_SmallOutlinePackage, NULL }.ToDictionary(a => a.ToString());
        }
        protected DataSymbolType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }
        public override string ToString()
        {
            return _name;
        }
        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }
        public ulong ToBit()
        {
            return _bit;
        }
        public BitType ToBitType()
        {
            return _bitType;
        }

        public static DataSymbolType GetType(string type)
        {
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }
        public static Dictionary<string, DataSymbolType> Dictionary { get { return _dictionary; } private set { _dictionary = value; } }

        private class SmdChipSymbol : DataSymbolType
        {
            /// <summary>
            /// The bit order does not follow the enum order. SMD_Chip has enum 1 and bit 1, while
            /// SMD_BallGridArray has enum 0 and bit 2, so neither value can be computed from the
            /// other.
            /// </summary>
            public SmdChipSymbol() : base(EmbeddedStringTable.Lookup(58755), EmbeddedStringTable.Lookup(58804)) { _bit = 1; _bitType = BitType.SMD_Chip; }
        }
        private class SmdBallGridArraySymbol : DataSymbolType
        {
            public SmdBallGridArraySymbol() : base(EmbeddedStringTable.Lookup(58460), EmbeddedStringTable.Lookup(58446)) { _bit = 2; _bitType = BitType.SMD_BallGridArray; }
        }
        private class SmdQuadFlatPackSymbol : DataSymbolType
        {
            public SmdQuadFlatPackSymbol() : base(EmbeddedStringTable.Lookup(58479), EmbeddedStringTable.Lookup(58392)) { _bit = 4; _bitType = BitType.SMD_QuadFlatPack; }
        }
        private class SmdSmallOutlinePackageSymbol : DataSymbolType
        {
            public SmdSmallOutlinePackageSymbol() : base(EmbeddedStringTable.Lookup(58424), EmbeddedStringTable.Lookup(58400)) { _bit = 8; _bitType = BitType.SMD_SmallOutlinePackage; }
        }
        private class NullSymbol : DataSymbolType
        {
            public NullSymbol() : base(EmbeddedStringTable.Lookup(58623), EmbeddedStringTable.Lookup(58612)) { _bit = 16; _bitType = BitType.NULL; }
        }
    }
}
