/*
 * Defines eight clearance kinds as shared instances of private subclasses. Each has a name and
 * description from the string table, a one-bit BigInteger value and a matching BitType entry. The
 * only lookup table maps each instance's name to the instance; GetType reads it, and
 * GetDescriptions turns every instance into its description text. This class keeps its own name
 * and description and sets the bit in each subclass constructor body rather than through the base
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class PCBManufacturingClearanceType
    {
        /// <summary>識別子名称</summary>
        private string _name;
        private string _description;

        /// <summary>
        /// Assigned three times per instance: by the field initializer, by the base constructor,
        /// then by the subclass body. The subclass value is the one kept because it runs last.
        /// </summary>
        protected BigInteger _bit = new BigInteger(0);
        protected BitType _bitType;

        /// <summary>
        /// Entry n pairs with bit 1 &lt;&lt; n, so None, though numbered 0, has bit 1, not zero;
        /// CopperSilk at 7 has bit 128.
        /// </summary>
        public enum BitType
        {
            None = 0,
            Silk = 1,
            SilkText = 2,
            Resist = 3,
            Copper = 4,
            Drill = 5,
            Board = 6,
            CopperSilk = 7,
            __END_OF_ENUM
        }
        /// <summary>
        /// These must come before the dictionary initializer, which reads them in declaration
        /// order; otherwise its array would hold nulls and building the dictionary would fail.
        /// </summary>
        public static PCBManufacturingClearanceType None = new NoneClearance();
        public static PCBManufacturingClearanceType Silk = new SilkClearance();
        public static PCBManufacturingClearanceType SilkText = new SilkTextClearance();
        public static PCBManufacturingClearanceType Resist = new ResistClearance();
        public static PCBManufacturingClearanceType Copper = new CopperClearance();
        public static PCBManufacturingClearanceType Drill = new DrillClearance();
        public static PCBManufacturingClearanceType Board = new BoardClearance();
        public static PCBManufacturingClearanceType CopperSilk = new CopperSilkClearance();

        /// <summary>ストレージ名->インスタンスのDictionary</summary>
        private static Dictionary<string, PCBManufacturingClearanceType> _typeDictionary =
            new PCBManufacturingClearanceType[]
            { None, Silk, SilkText, Resist, Copper, Drill, Board, CopperSilk}.ToDictionary(a => a.ToString());

        /// <summary>
        /// Sets _bit back to zero after the field initializer already did; the subclass constructor
        /// bodies then replace it.
        /// </summary>
        protected PCBManufacturingClearanceType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        /// <summary>
        /// The returned name is also the dictionary key, so GetType(x.ToString()) returns x.
        /// </summary>
        public override string ToString() { return _name; }
        /// <summary>
        /// Passes the stored description to System.LM.GetTypeResource on each call and returns that
        /// result.
        /// </summary>
        public string ToDescription()
        {
            return System.LM.GetTypeResource(_description);
        }
        public BigInteger ToBit() { return _bit; }
        public BitType ToBitType() { return _bitType; }

        /// <summary>
        /// Unknown names throw KeyNotFoundException and null throws ArgumentNullException.
        /// </summary>
        public static PCBManufacturingClearanceType GetType(string type)
        {
            return _typeDictionary[type];
        }
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(_typeDictionary.Keys.Select(a => _typeDictionary[a].ToDescription()).ToList());
        }
        /// <summary>
        /// Gives out the live dictionary, not a copy.
        /// </summary>
        public static Dictionary<string, PCBManufacturingClearanceType> Dictionary
        {
            get => _typeDictionary;
            private set => _typeDictionary = value;
        }
        #region 使いそうなところ
        private class NoneClearance : PCBManufacturingClearanceType
        {
            public NoneClearance() : base(EmbeddedStringTable.Lookup(20917), EmbeddedStringTable.Lookup(20914)) { _bit = new BigInteger(1) << 0; _bitType = BitType.None; }
        }
        private class SilkClearance : PCBManufacturingClearanceType
        {
            public SilkClearance() : base(EmbeddedStringTable.Lookup(20557), EmbeddedStringTable.Lookup(20554)) { _bit = new BigInteger(1) << 1; _bitType = BitType.Silk; }
        }
        private class SilkTextClearance : PCBManufacturingClearanceType
        {
            public SilkTextClearance() : base(EmbeddedStringTable.Lookup(20581), EmbeddedStringTable.Lookup(20510)) { _bit = new BigInteger(1) << 2; _bitType = BitType.SilkText; }
        }
        private class ResistClearance : PCBManufacturingClearanceType
        {
            public ResistClearance() : base(EmbeddedStringTable.Lookup(20533), EmbeddedStringTable.Lookup(20524)) { _bit = new BigInteger(1) << 3; _bitType = BitType.Resist; }
        }
        private class CopperClearance : PCBManufacturingClearanceType
        {
            public CopperClearance() : base(EmbeddedStringTable.Lookup(20681), EmbeddedStringTable.Lookup(20672)) { _bit = new BigInteger(1) << 4; _bitType = BitType.Copper; }
        }
        private class DrillClearance : PCBManufacturingClearanceType
        {
            public DrillClearance() : base(EmbeddedStringTable.Lookup(20637), EmbeddedStringTable.Lookup(20635)) { _bit = new BigInteger(1) << 5; _bitType = BitType.Drill; }
        }
        private class BoardClearance : PCBManufacturingClearanceType
        {
            public BoardClearance() : base(EmbeddedStringTable.Lookup(20663), EmbeddedStringTable.Lookup(20653)) { _bit = new BigInteger(1) << 6; _bitType = BitType.Board; }
        }
        private class CopperSilkClearance : PCBManufacturingClearanceType
        {
            public CopperSilkClearance() : base(EmbeddedStringTable.Lookup(21321), EmbeddedStringTable.Lookup(21372)) { _bit = new BigInteger(1) << 7; _bitType = BitType.CopperSilk; }
        }
        #endregion
    }
}
