/*
 * Provides three trimming kinds, orthogonal, 45-degree and arc, as singletons. Each hands its name
 * and description to the QType base and keeps a BigInteger flag derived from its BitType. The
 * static constructor registers them twice: in Dictionary by ToString and in BigIntDictionary by
 * bit. Callers can therefore resolve an instance either from its name or from its flag value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class TrimmingType : QType
    {
        protected BigInteger _bit;
        protected BitType _bitType;

        public static TrimmingType Orthogonal;
        public static TrimmingType Degree45;
        public static TrimmingType Arc;

        private class OrthogonalTrim : TrimmingType
        {
            /// <summary>
            /// The bit is computed from the enum rather than written out: Orthogonal (0) gives 1,
            /// Degree45 (1) gives 2, and Arc (2) gives 4.
            /// </summary>
            public OrthogonalTrim() : base(Resources.Properties.Resources.TrimmingType_Orthogonal, Resources.Properties.Resources.TrimmingType_Orthogonal_Description, new BigInteger(1) << (int)BitType.Orthogonal, BitType.Orthogonal)
            { 
            }
        }

        private class Degree45Trim : TrimmingType
        {
            public Degree45Trim() : base(Resources.Properties.Resources.TrimmingType_Degree45, Resources.Properties.Resources.TrimmingType_Degree45_Description, new BigInteger(1) << (int)BitType.Degree45, BitType.Degree45)
            {
            }
        }

        private class ArcTrim : TrimmingType
        {
            public ArcTrim() : base(Resources.Properties.Resources.TrimmingType_Arc, Resources.Properties.Resources.TrimmingType_Arc_Description, new BigInteger(1) << (int)BitType.Arc, BitType.Arc)
            {
            }
        }

        static TrimmingType()
        {
            Orthogonal = new OrthogonalTrim();
            Degree45 = new Degree45Trim();
            Arc = new ArcTrim();

            var array = new[] { Orthogonal, Degree45, Arc };
            Dictionary = array.ToDictionary(a => a.ToString());
            // Each bit must be unique or ToDictionary throws. A combined mask such as 3 is not a
            // key, so only a single-bit value can be looked up.
            BigIntDictionary = array.ToDictionary(a => a.ToBit());
        }

        protected TrimmingType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            // The bit and the BitType arrive as separate arguments, so each subclass must derive
            // the bit from the same member it passes.
            _bitType = bitType;
        }

        public BigInteger ToBit()
        {
            // 1個のBitのみが立つはず
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static TrimmingType GetType(string type)
        {
            // A name not among the three registered names throws KeyNotFoundException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public enum BitType
        {
            Orthogonal,
            Degree45,
            Arc,
            /// <summary>
            /// Equals 3, the count of the members above it. The aliases below have explicit values
            /// and do not change it.
            /// </summary>
            __END_OF_ENUM,
            // Names the PCB commands (062) use; TrimmingObjectCommand's cut and arc fillet are the 45-degree and arc,
            // and its builder that takes no length and meets both pieces at their crossing is the orthogonal.
            Chamfer = Degree45,
            /// <summary>
            /// Aliases share values, so shifting Diamond into a bit also gives 4, the Arc flag.
            /// </summary>
            Diamond = Arc,
            Round = Orthogonal
        }

        public static Dictionary<string, TrimmingType> Dictionary { get; private set; }
        public static Dictionary<BigInteger, TrimmingType> BigIntDictionary { get; private set; }
    }
}
