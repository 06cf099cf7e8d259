/*
 * Defines four text-angle choices as shared instances carrying a display name, a description
 * resource key and a ulong bit. A name-keyed dictionary is built in the static constructor after
 * the field initializers have created the instances. Unlike the BigInteger-based types, it has no
 * enum member per value and no lookup by bit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type {
    public abstract class DimensionTextAngleType : IBitFormattable {
        private string _type;
		private string _description;
		protected ulong _bit;

		public static DimensionTextAngleType AngleDimension = new AngleDimensionValue();
		public static DimensionTextAngleType Angle0 = new Angle0Value();
		public static DimensionTextAngleType Angle90 = new Angle90Value();
		public static DimensionTextAngleType Angle270 = new Angle270Value();

        private static Dictionary<string, DimensionTextAngleType> _Dictionary;
		static DimensionTextAngleType() {
            // The implicitly typed array takes its element type from the static fields. A
            // duplicate name makes ToDictionary throw during type initialization.
            Dictionary = new[] { AngleDimension, Angle0, Angle90, Angle270, }.ToDictionary(a => a.ToString());
        }

        protected DimensionTextAngleType(string name, string description) {
            _type = name;
            _description = description;
            _bit = 0;
        }

        public override string ToString() { return _type; }

        /// <summary>
        /// Localized through LM.GetTypeResource on every call, from the stored key.
        /// </summary>
        public string ToDescription() { return LM.GetTypeResource(_description); }

        public ulong ToBit() { return this._bit; }

        #region Static

        public static DimensionTextAngleType GetType(string type) { return Dictionary[type]; }

		public static Dictionary<string, DimensionTextAngleType> Dictionary { get { return _Dictionary; } private set { _Dictionary = value; } }

        #endregion
        #region DimensionTextAngleType

        private class AngleDimensionValue : DimensionTextAngleType {
			/// <summary>
			/// Bits are literal powers of two (1, 2, 4, 8), so Angle0 | Angle270 is 2 | 8 = 10, and
			/// each value can be tested in a mask with a single AND.
			/// </summary>
			public AngleDimensionValue() : base("Angle Dimension", "LanText_Dimension_Angle_AngleDimension") { _bit = 1; }
		}

		private class Angle0Value : DimensionTextAngleType {
			public Angle0Value() : base("Angle 0°", "LanText_Dimension_Angle_0deg") { _bit = 2; }
		}

		private class Angle90Value : DimensionTextAngleType {
			public Angle90Value() : base("Angle 90°", "LanText_Dimension_Angle_90deg") { _bit = 4; }
		}

		private class Angle270Value : DimensionTextAngleType {
			public Angle270Value() : base("Angle 270°", "LanText_Dimension_Angle_270deg") { _bit = 8; }
		}
		
        #endregion
    }
}
