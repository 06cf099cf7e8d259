/*
 * Defines three singleton arrow kinds, Arrow, ArrowClose and None, each the only instance of a
 * private nested subclass that hands a name, a description key, a mask and its BitType member to
 * the shared constructor. Masks are 1 shifted by the member value, giving 1, 2 and 4; an int shift
 * is enough at these positions. Dictionary and BigIntDictionary, declared after the three fields
 * so the entries already exist, map ToString() text and masks back to the same singletons.
 */
using System.Numerics;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type {
	public abstract class DimensionArrowType : QType{
		protected BigInteger _bit;
		protected BitType _bitType;
		public static DimensionArrowType Arrow = new ArrowStyle();
		private class ArrowStyle : DimensionArrowType {
			public ArrowStyle()
				: base(nameof(Arrow), @"BLB_DimensionArrowType_Arrow", 1 << (int)BitType.Arrow, BitType.Arrow) { }
		}
		public static DimensionArrowType ArrowClose = new ArrowCloseStyle();
		private class ArrowCloseStyle : DimensionArrowType {
			public ArrowCloseStyle()
				: base(nameof(ArrowClose), @"BLB_DimensionArrowType_ArrowClose", 1 << (int)BitType.ArrowClose, BitType.ArrowClose) { }
		}
		public static DimensionArrowType None = new NoArrowStyle();
		private class NoArrowStyle : DimensionArrowType {
			public NoArrowStyle()
				: base(nameof(None), @"BLB_DimensionArrowType_None", 1 << (int)BitType.None, BitType.None) { }
		}
		public enum BitType {
			Arrow,
			ArrowClose,
			None,
			/// <summary>
			/// Value 3, the number of kinds; no entry uses it as a mask.
			/// </summary>
			__END_OF_ENUM,
		}
		public static Dictionary<string, DimensionArrowType> Dictionary { get; private set; } = new DimensionArrowType[]{
			Arrow, ArrowClose, None
		}.ToDictionary(a => a.ToString());
		public static Dictionary<BigInteger, DimensionArrowType> BigIntDictionary { get; private set; } = new DimensionArrowType[]{
			Arrow, ArrowClose, None
		}.ToDictionary(a => a.ToBit());
		protected DimensionArrowType(string name, string description, BigInteger bit, BitType bitType)
			: base(name, description) {
			_bit = bit;
			_bitType = bitType;
		}
		public BigInteger ToBit() {
			return _bit;
		}
		public BitType ToBitType() {
			return _bitType;
		}
		public static DimensionArrowType GetType(string type) {
			return Dictionary[type];
		}
		public static System.Collections.ObjectModel.ObservableCollection<string> GetDescriptions() {
			return new System.Collections.ObjectModel.ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}
	}
}
