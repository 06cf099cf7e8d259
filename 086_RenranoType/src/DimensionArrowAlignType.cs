/*
 * Defines two singleton alignment kinds, Inner and Outer, as private nested subclasses. The shared
 * constructor sets the ulong mask to 0, and each subclass constructor body, which runs afterwards,
 * overwrites it with 1 or 2. Dictionary, declared after both fields, maps ToString() text to the
 * singleton.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type {
	public abstract class DimensionArrowAlignType : IBitFormattable {
		private string _name;
		private string _description;
		protected ulong _bit;

		public static DimensionArrowAlignType Inner = new InnerAlign();
		private class InnerAlign : DimensionArrowAlignType {
			public InnerAlign()
				: base(nameof(Inner),
					  @"BLB_DimensionTextAlignType_Inner") {
				_bit = 1ul;
			}
		}
		public static DimensionArrowAlignType Outer = new OuterAlign();
		private class OuterAlign : DimensionArrowAlignType {
			public OuterAlign()
				: base(nameof(Outer),
					  @"BLB_DimensionTextAlignType_Outer") {
				_bit = 2ul;
			}
		}
		protected DimensionArrowAlignType(string name, string description) {
			_name = name;
			_description = description;
			_bit = 0;
		}
		public override string ToString() {
			return _name;
		}
		public string ToDescription() {
			return System.LM.GetTypeResource(_description);
		}
		public ulong ToBit() {
			return _bit;
		}
		public static DimensionArrowAlignType GetType(string type) {
			// Text that matches no key throws KeyNotFoundException.
			return Dictionary[type];
		}
		public static Dictionary<string, DimensionArrowAlignType> Dictionary { get; private set; } = new DimensionArrowAlignType[]{
			Inner, Outer
		}.ToDictionary(a => a.ToString());
	}
}
