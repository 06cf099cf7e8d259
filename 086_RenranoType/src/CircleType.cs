/*
 * Defines three circle kinds as shared instances that pass a display name and a resource key to a
 * QType base, together with a bit value and an enum member. The static constructor indexes one
 * array two ways, by display name and by bit. A kind must appear in that array to be found by
 * either lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Type {
    public abstract class CircleType : QType {
        protected BigInteger _bit;
        protected BitType _bitType;

        public static CircleType Arc = new ArcCircle();
		public static CircleType Code = new CodeCircle();
		public static CircleType Pai = new PaiCircle();

        private static Dictionary<string, CircleType> _Dictionary;
		/// <summary>
		/// Keyed by the single-bit value, e.g. 4 maps back to Pai. A combined value such as 3 is
		/// not a key, so the indexer throws for it.
		/// </summary>
		private static Dictionary<BigInteger, CircleType> _BigIntDictionary;

        static CircleType() {
			var types = new CircleType[] { Arc, Code, Pai, };
			Dictionary = types.ToDictionary(a => a.ToString());
			// ToDictionary throws if two kinds share a bit, so bits must stay unique just as names
			// must.
			BigIntDictionary = types.ToDictionary(a => a.ToBit());
		}

        protected CircleType(string name, string description, BigInteger bit, BitType bitType) : base(name, description) {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit() { return _bit; }

        public BitType ToBitType() { return _bitType; }

        public enum BitType : int {
            Arc,
			Code,
			Pai,

            __END_OF_ENUM,
        }

        #region Static

        /// <summary>
        /// Keys are the display names "Arc", "※" and "π", so a lookup must use those exact
        /// characters.
        /// </summary>
        public static CircleType GetType(string type) { return Dictionary[type]; }

		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

        public static Dictionary<string, CircleType> Dictionary { get { return _Dictionary; } private set { _Dictionary = value; } }
        public static Dictionary<BigInteger, CircleType> BigIntDictionary { get { return _BigIntDictionary; } private set { _BigIntDictionary = value; } }

        #endregion
        #region CircleType

        private class ArcCircle : CircleType {
			public ArcCircle() : base("Arc", "LanText_DrawToolBar_Circle_Arc", 1 << (int) 0, BitType.Arc) { }
		}

		private class CodeCircle : CircleType {
			public CodeCircle() : base("※", "LanText_DrawToolBar_Circle_Code", 1 << (int) 1, BitType.Code) { }
		}

		private class PaiCircle : CircleType {
			public PaiCircle() : base("π", "LanText_DrawToolBar_Circle_Pai", 1 << (int) 2, BitType.Pai) { }
		}
		
        #endregion
    }
}
