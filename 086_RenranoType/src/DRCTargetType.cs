/*
 * Defines nine DRC target categories as shared instances of private nested subclasses. Each
 * carries a display name, a description resource key, a single-bit BigInteger and a matching enum
 * member. Static field initializers build the instances before the static constructor indexes them
 * by display name, which is what GetType and GetDescriptions read. AllElectric and All each get a
 * bit of their own rather than a union of the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Type {
    public abstract class DRCTargetType {
        private string _type;
		private string _description;
		protected BigInteger _bit;
		protected BitType _bitType;

		public static DRCTargetType Route = new RouteTarget();
		public static DRCTargetType Pad = new PadTarget();
		public static DRCTargetType Via = new ViaTarget();
		public static DRCTargetType Copper = new CopperTarget();
		public static DRCTargetType Silk = new SilkTarget();
		public static DRCTargetType Drill = new DrillTarget();
		public static DRCTargetType Board = new BoardTarget();
		public static DRCTargetType AllElectric = new AllElectricTarget();
		public static DRCTargetType All = new AllTarget();

        private static Dictionary<string, DRCTargetType> _Dictionary;

        static DRCTargetType() {
            // Keys are the full display names, including parenthesized text such as "Pattern Fill
            // ( or Copper)", so GetType must receive that exact string. A duplicate name makes
            // ToDictionary throw during type initialization.
            Dictionary = new DRCTargetType[] { Route, Pad, Via, Copper, Silk, Drill, Board, AllElectric, All, }.ToDictionary(a => a.ToString());
        }

        protected DRCTargetType(string name, string description) {
            _type = name;
            _description = description;
            // Reset here, then overwritten by the subclass constructor body, which runs after this
            // base constructor returns.
            _bit = 0;
        }

        public override string ToString() { return _type; }

        public string ToDescription() { return LM.GetTypeResource(_description); }

        public BigInteger ToBit() { return this._bit; }

        public BitType ToBitType() { return this._bitType; }

        /// <summary>
        /// Ordinals run 0 to 8 in the same order as the shift amounts, so a value's bit equals 1
        /// &lt;&lt; (int)its BitType. For example, Board is 6 and its bit is 64.
        /// </summary>
        public enum BitType : int {
            Route,
			Pad,
			Via,
			Copper,
			Silk,
			Drill,
			Board,
			AllElectric,
			All,

            __END_OF_ENUM,
        }

        #region Static

        public static DRCTargetType GetType(string type) { return Dictionary[type]; }

		public static ObservableCollection<string> GetDescriptions() {
			// Returns a new collection on each call, with one description per dictionary entry,
			// localized at call time.
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		public static Dictionary<string, DRCTargetType> Dictionary { get { return _Dictionary; } private set { _Dictionary = value; } }

        #endregion
        #region DRCTargetType

        private class RouteTarget : DRCTargetType {
			public RouteTarget() : base("Route", "LanText_DRC_DetectionTypes_Route") { _bit = 1 << (int) 0; _bitType = BitType.Route; }
		}

		private class PadTarget : DRCTargetType {
			public PadTarget() : base("Pad", "LanText_DRC_DetectionTypes_Pad") { _bit = 1 << (int) 1; _bitType = BitType.Pad; }
		}

		private class ViaTarget : DRCTargetType {
			public ViaTarget() : base("Via", "LanText_DRC_DetectionTypes_Via") { _bit = 1 << (int) 2; _bitType = BitType.Via; }
		}

		private class CopperTarget : DRCTargetType {
			public CopperTarget() : base("Pattern Fill ( or Copper)", "LanText_DRC_DetectionTypes_copper") { _bit = 1 << (int) 3; _bitType = BitType.Copper; }
		}

		private class SilkTarget : DRCTargetType {
			public SilkTarget() : base("Draw Shape (or Silk Screen)", "LanText_DRC_DetectionTypes_SilkScreen") { _bit = 1 << (int) 4; _bitType = BitType.Silk; }
		}

		private class DrillTarget : DRCTargetType {
			public DrillTarget() : base("Mechanical Object (or Drill)", "LanText_DRC_DetectionTypes_Drill") { _bit = 1 << (int) 5; _bitType = BitType.Drill; }
		}

		private class BoardTarget : DRCTargetType {
			public BoardTarget() : base("Board Shape", "LanText_DRC_DetectionTypes_Board") { _bit = 1 << (int) 6; _bitType = BitType.Board; }
		}

		private class AllElectricTarget : DRCTargetType {
			/// <summary>
			/// Its bit is 128, separate from Route, Pad, Via and Copper (1, 2, 4, 8). A mask
			/// holding only AllElectric therefore has none of those bits set.
			/// </summary>
			public AllElectricTarget() : base("All Electric Objects", "LanText_DRC_DetectionTypes_AllElectronicObjects") { _bit = 1 << (int) 7; _bitType = BitType.AllElectric; }
		}

		private class AllTarget : DRCTargetType {
			/// <summary>
			/// Bit 256 is the highest used here, so a mask of all nine targets is 511.
			/// </summary>
			public AllTarget() : base("All", "LanText_DRC_DetectionTypes_All") { _bit = 1 << (int) 8; _bitType = BitType.All; }
		}
		
        #endregion
    }
}
