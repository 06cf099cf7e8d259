/*
 * Describes how slot shapes are output when made into a mask, choosing among Center, BothEnds,
 * ThreePoint and Sequential. The static constructor builds the four shared instances and indexes
 * them twice: by name in Dictionary and by their BigInteger bit in BigIntDictionary. Either a
 * saved name or a bit value therefore leads back to the same object. Name and description go to
 * the QType base, and each subclass passes its bit and BitType straight to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type {
/// <summary>
/// スロット図形をマスクにする場合の。
/// </summary>
	public abstract class SlotOutputType : QType {
		protected BigInteger _bit;
		protected BitType _bitType;

		public static SlotOutputType Center;
		public static SlotOutputType BothEnds;
		public static SlotOutputType ThreePoint;
		public static SlotOutputType Sequential;

		private static Dictionary<string, SlotOutputType> dict;
		private static Dictionary<BigInteger, SlotOutputType> bigIntDict;

		/// <summary>
		/// ビットのタイプ
		/// </summary>
		public enum BitType {
			Center,
			BothEnds,
			ThreePoint,
			Sequential,
			/// <summary>
			/// __END_OF_ENUM has no instance. Its value, 4, equals the number of real members
			/// before it.
			/// </summary>
			__END_OF_ENUM,
		}

		static SlotOutputType() {
			SlotOutputType.Center = new SlotOutputType.CenterOutput();
			SlotOutputType.BothEnds = new SlotOutputType.BothEndsOutput();
			SlotOutputType.ThreePoint = new SlotOutputType.ThreePointOutput();
			SlotOutputType.Sequential = new SlotOutputType.SequentialOutput();

			SlotOutputType[] enums = new SlotOutputType[] {
				SlotOutputType.Center,
				SlotOutputType.BothEnds,
				SlotOutputType.ThreePoint,
				SlotOutputType.Sequential,
			};

			Dictionary = enums.ToDictionary(a => a.ToString());
			// The keys are 1, 2, 4 and 8 from the shifts in the nested constructors, so no two
			// collide; BigIntDictionary[8] yields Sequential.
			BigIntDictionary = enums.ToDictionary(a => a.ToBit()); // The combinational Bit of this is represented by a BigInteger type.
		}

		/// <summary>
		/// Bit and BitType are fixed at construction, and no member of this class writes them
		/// again.
		/// </summary>
		protected SlotOutputType(string name, string description, BigInteger bit, BitType bitType) : base(name, description) {
			this._bit = bit;
			this._bitType = bitType;
		}
		public BigInteger ToBit() {
			return this._bit;
		}
		public BitType ToBitType() {
			return this._bitType;
		}
		public static SlotOutputType GetType(string type) {
			return SlotOutputType.Dictionary[type];
		}
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(SlotOutputType.Dictionary.Keys.Select(a => SlotOutputType.Dictionary[a].ToDescription()).ToList());
		}

		public static Dictionary<string, SlotOutputType> Dictionary {
			get { return SlotOutputType.dict; }
			private set { SlotOutputType.dict = value; }
		}
		public static Dictionary<BigInteger, SlotOutputType> BigIntDictionary {
			get { return SlotOutputType.bigIntDict; }
			private set { SlotOutputType.bigIntDict = value; }
		}
		private class CenterOutput : SlotOutputType {
			/// <summary>
			/// BigInteger(1L) &lt;&lt; 0 is 1. As in each sibling, the shift count matches the
			/// value of the BitType member.
			/// </summary>
			public CenterOutput() : base("Center", "Output_SlotOutputType_Center", new BigInteger(1L) << 0, BitType.Center) {

			}
		}
		private class BothEndsOutput : SlotOutputType {
			public BothEndsOutput() : base("BothEnds", "Output_SlotOutputType_BothEnds", new BigInteger(1L) << 1, BitType.BothEnds) {

			}
		}
		private class ThreePointOutput : SlotOutputType {
			public ThreePointOutput() : base("ThreePoint", "Output_SlotOutputType_ThreePoint", new BigInteger(1L) << 2, BitType.ThreePoint) {

			}
		}
		private class SequentialOutput : SlotOutputType {
			public SequentialOutput() : base("Sequential", "Output_SlotOutputType_Sequential", new BigInteger(1L) << 3, BitType.Sequential) {

			}
		}
	}
}
