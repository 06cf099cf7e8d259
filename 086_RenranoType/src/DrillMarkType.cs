/*
 * Defines a fixed set of seventeen drill mark shapes as shared instances of private subclasses.
 * Each instance carries a display name, a resource key for its localized description, a single-bit
 * ulong flag and a matching enum value. The static fields create the instances, and the Dictionary
 * initializer then indexes them by name so that GetType can turn a stored string back into the
 * shared instance. ToBit returns 1 shifted left by the BitType ordinal, so every mark has its own
 * bit and several marks can be ORed into one mask. GetDescriptions returns the localized
 * description of every entry as an ObservableCollection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Resources;

namespace Renrano.Type
{
    /// <summary>
    /// Abstract with a protected constructor, so instances come from derived classes such as the
    /// private ones below, and the static fields hold one instance per shape.
    /// </summary>
    public abstract class DrillMarkType : IBitFormattable
    {
        /// <summary>
        /// Each nested class passes its name and resource key to the base constructor, which zeroes
        /// _bit. Its own body then sets _bit and _bitType, and since that body runs after the base,
        /// the flag set here is the one that remains: Triangle ends with bit 0, value 1.
        /// </summary>
        private class TriangleMark : DrillMarkType
        { public TriangleMark() : base("Triangle", "TP_TRIANGLE") { _bit = 0b0_0000_0000_0000_0001ul; _bitType = BitType.Triangle; } }
        private class HourGlassMark : DrillMarkType
        { public HourGlassMark() : base("HourGlass", "TP_HOUR_GLASS") { _bit = 0b0_0000_0000_0000_0010ul; _bitType = BitType.HourGlass; } }
        private class BowTieMark : DrillMarkType
        { public BowTieMark() : base("BowTie", "TP_BOW_TIE") { _bit = 0b0_0000_0000_0000_0100ul; _bitType = BitType.BowTie; } }
        private class DiamondMark : DrillMarkType
        { public DiamondMark() : base("Diamond", "TP_DIAMOND") { _bit = 0b0_0000_0000_0000_1000ul; _bitType = BitType.Diamond; } }
        private class DiamondCrossMark : DrillMarkType
        { public DiamondCrossMark() : base("DiamondCross", "TP_DIAMOND_CROSS") { _bit = 0b0_0000_0000_0001_0000ul; _bitType = BitType.DiamondCross; } }
        private class DiamondSkewCrossMark : DrillMarkType
        { public DiamondSkewCrossMark() : base("DiamondSkewCross", "TP_DIAMOND_SKEW_CROSS") { _bit = 0b0_0000_0000_0010_0000ul; _bitType = BitType.DiamondSkewCross; } }
        private class CircleMark : DrillMarkType
        { public CircleMark() : base("Circle", "TP_CIRCLE") { _bit = 0b0_0000_0000_0100_0000ul; _bitType = BitType.Circle; } }
        private class CircleCrossMark : DrillMarkType
        { public CircleCrossMark() : base("CircleCross", "TP_CIRCLE_CROSS") { _bit = 0b0_0000_0000_1000_0000ul; _bitType = BitType.CircleCross; } }
        private class CircleSkewCrossMark : DrillMarkType
        { public CircleSkewCrossMark() : base("CircleSkewCross", "TP_CIRCLE_SKEW_CROSS") { _bit = 0b0_0000_0001_0000_0000ul; _bitType = BitType.CircleSkewCross; } }
        private class SquareMark : DrillMarkType
        { public SquareMark() : base("Square", "TP_SQUARE") { _bit = 0b0_0000_0010_0000_0000ul; _bitType = BitType.Square; } }
        private class SquareCrossMark : DrillMarkType
        { public SquareCrossMark() : base("SquareCross", "TP_SQUARE_CROSS") { _bit = 0b0_0000_0100_0000_0000ul; _bitType = BitType.SquareCross; } }
        private class SquareSkewCrossMark : DrillMarkType
        { public SquareSkewCrossMark() : base("SquareSkewCross", "TP_SQUARE_SKEW_CROSS") { _bit = 0b0_0000_1000_0000_0000ul; _bitType = BitType.SquareSkewCross; } }
        /// <summary>
        /// The literal for Cross drops the leading digit group but still equals 4096, bit 12, which
        /// matches the ordinal 12 of BitType.Cross.
        /// </summary>
        private class CrossMark : DrillMarkType
        { public CrossMark() : base("Cross", "TP_CROSS") { _bit = 0b0001_0000_0000_0000ul; _bitType = BitType.Cross; } }
        private class SkewCrossMark : DrillMarkType
        { public SkewCrossMark() : base("SkewCross", "TP_SKEW_CROSS") { _bit = 0b0010_0000_0000_0000ul; _bitType = BitType.SkewCross; } }
        private class CircleTriangleMark : DrillMarkType
        { public CircleTriangleMark() : base("CircleTriangle", "TP_CIRCLE_TRIANGLE") { _bit = 0b0100_0000_0000_0000ul; _bitType = BitType.CircleTriangle; } }
        private class SquareDiamondMark : DrillMarkType
        { public SquareDiamondMark() : base("SquareDiamond", "TP_SQUARE_DIAMOND") { _bit = 0b1000_0000_0000_0000ul; _bitType = BitType.SquareDiamond; } }
        /// <summary>
        /// CircleSquare takes bit 16 (65536), the highest flag of the set and well inside the 64
        /// bits of a ulong.
        /// </summary>
        private class CircleSquareMark : DrillMarkType
        { public CircleSquareMark() : base("CircleSquare", "TP_CIRCLE_SQUARE") { _bit = 0b1_0000_0000_0000_0000ul; _bitType = BitType.CircleSquare; } }

        /// <summary>
        /// Ordinals run from 0 to 16 in the same order as the flags, so for every mark ToBit equals
        /// 1UL &lt;&lt; (int)ToBitType(); Diamond, for example, has ordinal 3 and flag 8. Inserting
        /// a member in the middle would shift the later ordinals away from their hard-coded flags.
        /// </summary>
        public enum BitType { Triangle, HourGlass, BowTie, Diamond, DiamondCross, DiamondSkewCross, Circle, CircleCross, CircleSkewCross, Square, SquareCross, SquareSkewCross, Cross, SkewCross, CircleTriangle, SquareDiamond, CircleSquare }

        /// <summary>
        /// Returned by ToString and therefore used as the Dictionary key, so it must differ between
        /// marks.
        /// </summary>
        private string _name;
        /// <summary>
        /// Holds a resource key, not display text; ToDescription resolves it on every call.
        /// </summary>
        private string _description;

        protected ulong _bit;
        protected BitType _bitType;

        /// <summary>
        /// Static field initializers run in textual order, so these instances exist before the
        /// Dictionary initializer below reads them. Placing Dictionary above them would put nulls
        /// in its array, and a.ToString() would then throw during type initialization.
        /// </summary>
        public static DrillMarkType Triangle = new TriangleMark();
        public static DrillMarkType HourGlass = new HourGlassMark();
        public static DrillMarkType BowTie = new BowTieMark();
        public static DrillMarkType Diamond = new DiamondMark();
        public static DrillMarkType DiamondCross = new DiamondCrossMark();
        public static DrillMarkType DiamondSkewCross = new DiamondSkewCrossMark();
        public static DrillMarkType Circle = new CircleMark();
        public static DrillMarkType CircleCross = new CircleCrossMark();
        public static DrillMarkType CircleSkewCross = new CircleSkewCrossMark();
        public static DrillMarkType Square = new SquareMark();
        public static DrillMarkType SquareCross = new SquareCrossMark();
        public static DrillMarkType SquareSkewCross = new SquareSkewCrossMark();
        public static DrillMarkType Cross = new CrossMark();
        public static DrillMarkType SkewCross = new SkewCrossMark();
        public static DrillMarkType CircleTriangle = new CircleTriangleMark();
        public static DrillMarkType SquareDiamond = new SquareDiamondMark();
        public static DrillMarkType CircleSquare = new CircleSquareMark();

        /// <summary>
        /// Keys are the names passed to the base constructors, such as "DiamondSkewCross".
        /// ToDictionary throws ArgumentException if two marks share a name.
        /// </summary>
        public static Dictionary<string, DrillMarkType> Dictionary { get; private set; } = new DrillMarkType[]{
            Triangle,
            HourGlass,
            BowTie,
            Diamond,
            DiamondCross,
            DiamondSkewCross,
            Circle,
            CircleCross,
            CircleSkewCross,
            Square,
            SquareCross,
            SquareSkewCross,
            Cross,
            SkewCross,
            CircleTriangle,
            SquareDiamond,
            CircleSquare
        }.ToDictionary(a => a.ToString());

        /// <summary>
        /// Sets _bit to 0 before the subclass body overwrites it. _bitType stays at its default,
        /// Triangle, until the subclass assigns it.
        /// </summary>
        protected DrillMarkType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        public override string ToString() => _name;

        /// <summary>
        /// Resolves the stored key, such as "TP_CIRCLE" for Circle, through LM.GetTypeResource each
        /// time it is called.
        /// </summary>
        public string ToDescription() => LM.GetTypeResource(_description);

        public ulong ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Looks up the exact name with the indexer, with no fallback: an unknown name throws
        /// KeyNotFoundException and a null name throws ArgumentNullException.
        /// </summary>
        public static DrillMarkType GetType(string type) => Dictionary[type];

        /// <summary>
        /// Gives one description per dictionary key, in the dictionary's enumeration order, and
        /// builds a new collection on each call; the collection holds only strings, so editing it
        /// leaves the mark instances unchanged.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            var list = Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList();
            return new ObservableCollection<string>(list);
        }
    }
}
