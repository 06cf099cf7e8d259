/*
 * Defines eight fill styles as shared instances of private subclasses built on QType. Each
 * instance has a name, a resource key and a BigInteger flag equal to 1 shifted left by its BitType
 * ordinal. The static constructor gathers them into two lookups, one by ToString and one by flag,
 * so a stored name or a single flag can be turned back into its instance. GetDescriptions lists
 * the localized description of each entry.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Resources;
using System;
using System.Numerics;
using System.Collections.ObjectModel;

namespace Renrano.Type
{
    public abstract class FilledType : QType
    {
        /// <summary>
        /// Each fill computes its flag from its own enum value, so Horizontal gets 1 and Fill, at
        /// ordinal 6, gets 64; the order of the enum alone decides the bits.
        /// </summary>
        private class HorizontalFill : FilledType
        { public HorizontalFill() : base("Horizontal", "FT_HORIZONTAL", new BigInteger(1L) << (int)BitType.Horizontal, BitType.Horizontal) { } }

        private class VerticalFill : FilledType
        { public VerticalFill() : base("Vertical", "FT_VERTICAL", new BigInteger(1L) << (int)BitType.Vertical, BitType.Vertical) { } }

        private class FdiagonalFill : FilledType
        { public FdiagonalFill() : base("Fdiagonal", "FT_FDIAGONAL", new BigInteger(1L) << (int)BitType.Fdiagonal, BitType.Fdiagonal) { } }

        private class BdiagonalFill : FilledType
        { public BdiagonalFill() : base("Bdiagonal", "FT_BDIAGONAL", new BigInteger(1L) << (int)BitType.Bdiagonal, BitType.Bdiagonal) { } }

        private class CrossFill : FilledType
        { public CrossFill() : base("Cross", "FT_CROSS", new BigInteger(1L) << (int)BitType.Cross, BitType.Cross) { } }

        private class DiagCrossFill : FilledType
        { public DiagCrossFill() : base("DiagCross", "FT_DIAG_CROSS", new BigInteger(1L) << (int)BitType.DiagCross, BitType.DiagCross) { } }

        private class SolidFill : FilledType
        { public SolidFill() : base("Fill", "FT_FILL", new BigInteger(1L) << (int)BitType.Fill, BitType.Fill) { } }

        private class NullFill : FilledType
        { public NullFill() : base("Null", "FT_NULL", new BigInteger(1L) << (int)BitType.Null, BitType.Null) { } }

        /// <summary>
        /// __END_OF_ENUM has ordinal 8 and no instance, so neither dictionary has an entry for it.
        /// </summary>
        public enum BitType { Horizontal, Vertical, Fdiagonal, Bdiagonal, Cross, DiagCross, Fill, Null, __END_OF_ENUM }

        protected BigInteger _bit;
        protected BitType _bitType;

        public static FilledType Horizontal = new HorizontalFill();
        public static FilledType Vertical = new VerticalFill();
        public static FilledType Fdiagonal = new FdiagonalFill();
        public static FilledType Bdiagonal = new BdiagonalFill();
        public static FilledType Cross = new CrossFill();
        public static FilledType DiagCross = new DiagCrossFill();
        public static FilledType Fill = new SolidFill();
        public static FilledType Null = new NullFill();

        public static Dictionary<string, FilledType> Dictionary { get; private set; }
        public static Dictionary<BigInteger, FilledType> BigIntDictionary { get; private set; }

        /// <summary>
        /// Static field initializers run before this body, so every element of the array below is
        /// already built.
        /// </summary>
        static FilledType()
        {
            var array = new FilledType[]{
                Horizontal,
                Vertical,
                Fdiagonal,
                Bdiagonal,
                Cross,
                DiagCross,
                Fill,
                Null
            };

            Dictionary = array.ToDictionary(a => a.ToString());
            // Only single-bit values become keys here, so a combined value such as 3 (Horizontal
            // plus Vertical) is not found. ToDictionary throws ArgumentException on a duplicate,
            // which would mean two fills sharing an ordinal.
            BigIntDictionary = array.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// Passes the name and resource key to QType and keeps the flag and enum value the subclass
        /// computed.
        /// </summary>
        protected FilledType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Throws KeyNotFoundException for a name that is not registered.
        /// </summary>
        public static FilledType GetType(string type) => Dictionary[type];

        public static ObservableCollection<string> GetDescriptions()
        {
            var list = Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList();
            return new ObservableCollection<string>(list);
        }
    }
}
