/*
 * Defines a closed set of fourteen clearance categories. Each is a singleton subclass instance
 * holding a name, a description, a one-bit BigInteger mask and the matching BitType member. The
 * static constructor creates every instance, then indexes them twice: by ToString() text for
 * GetType and GetDescriptions, and by mask for BigIntDictionary. Because each mask is 1 shifted by
 * its enum position, masks of several categories can be OR'ed together and still be split apart
 * bit by bit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class PCBElectricalClearanceType : QType
    {
        /// <summary>
        /// Mask equal to 1 shifted left by this category's BitType position; set once by the
        /// constructor and read through ToBit.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Positions double as shift counts for the masks, so reordering or inserting a member
        /// changes every later mask; moving Pad from 3 to 4, for example, turns its mask from 8
        /// into 16. __END_OF_ENUM (14) equals the number of real members and has no instance.
        /// </summary>
        public enum BitType
        {
            None, Route, Via, Pad, SMD, Copper, Drill, NoneLandVia, Board, NoneElectricObject,
            DIP, Chip, TestLand_Through, TestLand_SMD, __END_OF_ENUM
        }

        public static PCBElectricalClearanceType None;
        public static PCBElectricalClearanceType Route;
        public static PCBElectricalClearanceType Via;
        public static PCBElectricalClearanceType Pad;
        public static PCBElectricalClearanceType SMD;
        public static PCBElectricalClearanceType Copper;
        public static PCBElectricalClearanceType Drill;
        public static PCBElectricalClearanceType NoneLandVia;
        public static PCBElectricalClearanceType Board;
        public static PCBElectricalClearanceType NoneElectricObject;
        public static PCBElectricalClearanceType DIP;
        public static PCBElectricalClearanceType Chip;
        public static PCBElectricalClearanceType TestLand_Through;
        public static PCBElectricalClearanceType TestLand_SMD;

        /// <summary>
        /// Keyed by each instance's ToString() text; ToDictionary throws on a repeated key, so two
        /// categories returning the same text would make type initialization fail.
        /// </summary>
        public static Dictionary<string, PCBElectricalClearanceType> Dictionary { get; private set; }
        /// <summary>
        /// Holds single-bit keys only, from 1 for None up to 8192 for TestLand_SMD; a mask with
        /// several bits set is not a key and has to be split into bits before lookup.
        /// </summary>
        public static Dictionary<BigInteger, PCBElectricalClearanceType> BigIntDictionary { get; private set; }

        static PCBElectricalClearanceType()
        {
            None = new NoneClearanceType();
            Route = new RouteClearanceType();
            Via = new ViaClearanceType();
            Pad = new PadClearanceType();
            SMD = new SmdClearanceType();
            Copper = new CopperClearanceType();
            Drill = new DrillClearanceType();
            NoneLandVia = new NoneLandViaClearanceType();
            Board = new BoardClearanceType();
            NoneElectricObject = new NoneElectricObjectClearanceType();
            DIP = new DipClearanceType();
            Chip = new ChipClearanceType();
            TestLand_Through = new TestLandThroughClearanceType();
            TestLand_SMD = new TestLandSmdClearanceType();

            // Built only after all fourteen fields above are assigned, because a field still null
            // here would make the ToString() call in the key selector throw.
            PCBElectricalClearanceType[] enumValues = new PCBElectricalClearanceType[] {
                None, Route, Via, Pad, SMD, Copper, Drill, NoneLandVia, Board, NoneElectricObject,
                DIP, Chip, TestLand_Through, TestLand_SMD};
            Dictionary = enumValues.ToDictionary(clearance => clearance.ToString(), clearance => clearance);
            BigIntDictionary = enumValues.ToDictionary(clearance => clearance.ToBit(), clearance => clearance);
        }

        /// <summary>
        /// Each subclass passes a mask computed from the same BitType it passes, which keeps
        /// ToBit() and ToBitType() in agreement.
        /// </summary>
        protected PCBElectricalClearanceType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Exact-key lookup: an unknown name throws KeyNotFoundException and null throws
        /// ArgumentNullException, so a caller wanting a soft miss has to check Dictionary first.
        /// </summary>
        public static PCBElectricalClearanceType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Returns a fresh collection on each call, one description per registered category in the
        /// dictionary's key order, so callers may edit it without touching the shared table.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(
                Dictionary.Keys.Select(type => Dictionary[type].ToDescription()).ToList()
                );
        }

        private class NoneClearanceType : PCBElectricalClearanceType
        {
            /// <summary>
            /// BitType.None sits at position 0, so even this category gets a nonzero mask of 1
            /// rather than 0.
            /// </summary>
            public NoneClearanceType() : base(EmbeddedStringTable.Lookup(8979), EmbeddedStringTable.Lookup(8968), new BigInteger(1L) << (int)BitType.None, BitType.None) { }
        }

        private class RouteClearanceType : PCBElectricalClearanceType
        {
            public RouteClearanceType() : base(EmbeddedStringTable.Lookup(9000), EmbeddedStringTable.Lookup(8998), new BigInteger(1L) << (int)BitType.Route, BitType.Route) { }
        }

        private class ViaClearanceType : PCBElectricalClearanceType
        {
            public ViaClearanceType() : base(EmbeddedStringTable.Lookup(9159), EmbeddedStringTable.Lookup(9155), new BigInteger(1L) << (int)BitType.Via, BitType.Via) { }
        }

        private class PadClearanceType : PCBElectricalClearanceType
        {
            public PadClearanceType() : base(EmbeddedStringTable.Lookup(9186), EmbeddedStringTable.Lookup(9118), new BigInteger(1L) << (int)BitType.Pad, BitType.Pad) { }
        }

        private class SmdClearanceType : PCBElectricalClearanceType
        {
            public SmdClearanceType() : base(EmbeddedStringTable.Lookup(9149), EmbeddedStringTable.Lookup(9145), new BigInteger(1L) << (int)BitType.SMD, BitType.SMD) { }
        }

        private class CopperClearanceType : PCBElectricalClearanceType
        {
            public CopperClearanceType() : base(EmbeddedStringTable.Lookup(8792), EmbeddedStringTable.Lookup(8791), new BigInteger(1L) << (int)BitType.Copper, BitType.Copper) { }
        }

        private class DrillClearanceType : PCBElectricalClearanceType
        {
            public DrillClearanceType() : base(EmbeddedStringTable.Lookup(8817), EmbeddedStringTable.Lookup(8815), new BigInteger(1L) << (int)BitType.Drill, BitType.Drill) { }
        }

        private class NoneLandViaClearanceType : PCBElectricalClearanceType
        {
            public NoneLandViaClearanceType() : base(EmbeddedStringTable.Lookup(8712), EmbeddedStringTable.Lookup(8764), new BigInteger(1L) << (int)BitType.NoneLandVia, BitType.NoneLandVia) { }
        }

        private class BoardClearanceType : PCBElectricalClearanceType
        {
            public BoardClearanceType() : base(EmbeddedStringTable.Lookup(8923), EmbeddedStringTable.Lookup(8913), new BigInteger(1L) << (int)BitType.Board, BitType.Board) { }
        }

        private class NoneElectricObjectClearanceType : PCBElectricalClearanceType
        {
            public NoneElectricObjectClearanceType() : base(EmbeddedStringTable.Lookup(8946), EmbeddedStringTable.Lookup(8861), new BigInteger(1L) << (int)BitType.NoneElectricObject, BitType.NoneElectricObject) { }
        }

        private class DipClearanceType : PCBElectricalClearanceType
        {
            public DipClearanceType() : base(EmbeddedStringTable.Lookup(8883), EmbeddedStringTable.Lookup(8879), new BigInteger(1L) << (int)BitType.DIP, BitType.DIP) { }
        }

        private class ChipClearanceType : PCBElectricalClearanceType
        {
            public ChipClearanceType() : base(EmbeddedStringTable.Lookup(15694), EmbeddedStringTable.Lookup(15691), new BigInteger(1L) << (int)BitType.Chip, BitType.Chip) { }
        }

        private class TestLandThroughClearanceType : PCBElectricalClearanceType
        {
            /// <summary>
            /// TestLand_Through is position 12, giving a mask of 4096.
            /// </summary>
            public TestLandThroughClearanceType() : base(EmbeddedStringTable.Lookup(15723), EmbeddedStringTable.Lookup(15636), new BigInteger(1L) << (int)BitType.TestLand_Through, BitType.TestLand_Through) { }
        }

        private class TestLandSmdClearanceType : PCBElectricalClearanceType
        {
            public TestLandSmdClearanceType() : base(EmbeddedStringTable.Lookup(15656), EmbeddedStringTable.Lookup(15837), new BigInteger(1L) << (int)BitType.TestLand_SMD, BitType.TestLand_SMD) { }
        }
    }
}
