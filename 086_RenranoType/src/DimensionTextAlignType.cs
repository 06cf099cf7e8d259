/*
 * Defines three text placements, Line Top, Line Center and Line Bottom, as shared instances on a
 * QType base. Each passes its display name, description resource key, bit and enum member to the
 * shared constructor. The static constructor indexes one array by name and by bit, giving a lookup
 * in each direction: GetType turns stored text into an instance, and BigIntDictionary turns a bit
 * value back into one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Type {
    public abstract class DimensionTextAlignType : QType {
        protected BigInteger _bit;
        protected BitType _bitType;
         
        public static DimensionTextAlignType LineTop = new LineTopAlign();
		public static DimensionTextAlignType LineCenter = new LineCenterAlign();
		public static DimensionTextAlignType LineBottom = new LineBottomAlign();

        private static Dictionary<string, DimensionTextAlignType> _Dictionary;
		private static Dictionary<BigInteger, DimensionTextAlignType> _BigIntDictionary;

        static DimensionTextAlignType() {
			var types = new DimensionTextAlignType[] { LineTop, LineCenter, LineBottom, };
			Dictionary = types.ToDictionary(a => a.ToString());
			// Bits are 1, 2 and 4 in array order, so BigIntDictionary[2] yields LineCenter. A
			// combined value such as 6 is not a key and throws.
			BigIntDictionary = types.ToDictionary(a => a.ToBit());
		}

        protected DimensionTextAlignType(string name, string description, BigInteger bit, BitType bitType) : base(name, description) {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit() { return _bit; }

        public BitType ToBitType() { return _bitType; }

        /// <summary>
        /// Each ordinal equals the shift used for the bit, so ToBit() == 1 &lt;&lt;
        /// (int)ToBitType(). __END_OF_ENUM is 3, the member count.
        /// </summary>
        public enum BitType : int {
            LineTop,
			LineCenter,
			LineBottom,

            __END_OF_ENUM,
        }

        #region Static

        /// <summary>
        /// An unknown name throws KeyNotFoundException instead of returning null.
        /// </summary>
        public static DimensionTextAlignType GetType(string type) { return Dictionary[type]; }

		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

        public static Dictionary<string, DimensionTextAlignType> Dictionary { get { return _Dictionary; } private set { _Dictionary = value; } }
        public static Dictionary<BigInteger, DimensionTextAlignType> BigIntDictionary { get { return _BigIntDictionary; } private set { _BigIntDictionary = value; } }

        #endregion
        #region DimensionTextAlignType

        private class LineTopAlign : DimensionTextAlignType {
			public LineTopAlign() : base("Line Top", "LanText_Dimension_VAlign_LineTop", 1 << (int) 0, BitType.LineTop) { }
		}

		private class LineCenterAlign : DimensionTextAlignType {
			public LineCenterAlign() : base("Line Center", "LanText_Dimension_VAlign_LineCenter", 1 << (int) 1, BitType.LineCenter) { }
		}

		private class LineBottomAlign : DimensionTextAlignType {
			public LineBottomAlign() : base("Line Bottom", "LanText_Dimension_VAlign_LineBottom", 1 << (int) 2, BitType.LineBottom) { }
		}

		#endregion
    }
}
