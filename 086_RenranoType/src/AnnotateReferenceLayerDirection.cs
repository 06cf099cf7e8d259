/*
 * Follows the same pattern for four layer directions, with BigInteger bits instead of ulong. Each
 * private nested subclass creates one singleton with a fixed name and description string. The
 * static constructor then indexes them by name for GetType, and GetDescriptions turns each one
 * into what LM.GetTypeResource returns for its description.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Windows;

namespace Renrano.Type {
	public abstract class AnnotateReferenceLayerDirection  {
		public enum BitType {
			TOP2BOTTOM,
			BOTTOM2TOP,
			TOP,
			BOTTOM,
			/// <summary>
			/// Because it is placed last, its integer value, 4, equals the number of real members
			/// before it.
			/// </summary>
			__END_OF_ENUM
		}
		protected BigInteger _bit;
		protected BitType _bitType;
		public static AnnotateReferenceLayerDirection TOP2BOTTOM = new Top2BottomValue();
		public static AnnotateReferenceLayerDirection BOTTOM2TOP = new Bottom2TopValue();
		public static AnnotateReferenceLayerDirection TOP = new TopValue();
		public static AnnotateReferenceLayerDirection BOTTOM = new BottomValue();

		public static Dictionary<string, AnnotateReferenceLayerDirection> Dictionary { get; private set; }
		
		/// <summary>
		/// This runs after the static field initializers, so the dictionary sees the four
		/// constructed singletons. A repeated name would make ToDictionary throw.
		/// </summary>
		static AnnotateReferenceLayerDirection() {
			AnnotateReferenceLayerDirection [] types = { TOP2BOTTOM, BOTTOM2TOP, TOP, BOTTOM };

			Dictionary = types.ToDictionary(a => a.ToString());
		}

		private string _typeName;
		private string _description;

		protected AnnotateReferenceLayerDirection(string name, string description) {
			_typeName = name;
			_description = description;
			// Each subclass constructor overwrites this, because it runs after this one.
			this._bit = new BigInteger(0);
		}

		public override string ToString() {
			return _typeName;
		}

		public string ToDescription() {
			return LM.GetTypeResource(_description);
		}

		public BigInteger ToBit() {
			return _bit;
		}

		public BitType ToBitType() {
			return _bitType;
		}

		public static AnnotateReferenceLayerDirection GetType(string type) {
			return Dictionary[type];
		}
		
		/// <summary>
		/// Each call builds a fresh collection, so edits to it never reach the dictionary.
		/// </summary>
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		private class Top2BottomValue : AnnotateReferenceLayerDirection
		{
			public Top2BottomValue() : base("TOP2BOTTOM", "TOP2BOTTOM_c") {
				// The BigInteger shifts give 1, 2, 4 and 8, so TOP and BOTTOM together form the
				// mask 4 | 8 = 12.
				_bit = new BigInteger(1L) << 0;
				_bitType = BitType.TOP2BOTTOM;
			}
		}

		private class Bottom2TopValue : AnnotateReferenceLayerDirection
		{
			public Bottom2TopValue() : base("BOTTOM2TOP", "BOTTOM2TOP_c") {
				_bit = new BigInteger(1L) << 1;
				_bitType = BitType.BOTTOM2TOP;
			}
		}

		private class TopValue : AnnotateReferenceLayerDirection
		{
			public TopValue() : base("TOP", "TOP") {
				_bit = new BigInteger(1L) << 2;
				_bitType = BitType.TOP;
			}
		}

		private class BottomValue : AnnotateReferenceLayerDirection
		{
			public BottomValue() : base("BOTTOM", "BOTTOM") {
				_bit = new BigInteger(1L) << 3;
				_bitType = BitType.BOTTOM;
			}
		}
	}
}
