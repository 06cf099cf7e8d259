/*
 * Defines a closed set of four direction values, each a singleton built by a private nested
 * subclass that fixes its name, description string, bit and enum tag. The static constructor
 * indexes the singletons by name, so callers look them up with GetType and list their localized
 * texts with GetDescriptions. Each value owns one distinct power of two, so callers can OR several
 * into a ulong mask.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Renrano.Type {
	public abstract class AnnotateReferenceDirection : IBitFormattable {
		public enum BitType {
			UpRight,
			DownRight,
			RightUp,
			RightDown
		}
		protected ulong _bit;
		protected BitType _bitType;
		public static AnnotateReferenceDirection UpRight = new UpRightValue();
		public static AnnotateReferenceDirection DownRight = new DownRightValue();
		public static AnnotateReferenceDirection RightUp = new RightUpValue();
		public static AnnotateReferenceDirection RightDown = new RightDownValue();

		public static Dictionary<string, AnnotateReferenceDirection> Dictionary { get; private set; }
		
		/// <summary>
		/// Field initializers run before this body, so all four singletons already exist here.
		/// ToDictionary throws ArgumentException if two of them share a name.
		/// </summary>
		static AnnotateReferenceDirection() {
			AnnotateReferenceDirection [] types = { UpRight, DownRight, RightUp, RightDown };

			Dictionary = types.ToDictionary(a => a.ToString());
		}

		private string _typeName;
		private string _description;

		/// <summary>
		/// This sets _bit to zero, and the subclass constructor then runs and overwrites it with
		/// its own bit.
		/// </summary>
		protected AnnotateReferenceDirection(string name, string description) {
			_typeName = name;
			_description = description;
			this._bit = 0;
		}

		public override string ToString() {
			return _typeName;
		}

		public string ToDescription() {
			return LM.GetTypeResource(_description);
		}

		public ulong ToBit() {
			return _bit;
		}

		public BitType ToBitType() {
			return _bitType;
		}

		/// <summary>
		/// Throws KeyNotFoundException for a name not among the four and ArgumentNullException for
		/// null.
		/// </summary>
		public static AnnotateReferenceDirection GetType(string type) {
			return Dictionary[type];
		}
		
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		private class UpRightValue : AnnotateReferenceDirection
		{
			public UpRightValue() : base(EmbeddedStringTable.Lookup(39216), EmbeddedStringTable.Lookup(39208)) {
				// Bits are 1, 2, 4 and 8 across the four values, so UpRight together with
				// RightDown gives the mask 1 | 8 = 9.
				_bit = 1 << 0;
				_bitType = BitType.UpRight;
			}
		}

		private class DownRightValue : AnnotateReferenceDirection
		{
			public DownRightValue() : base(EmbeddedStringTable.Lookup(39371), EmbeddedStringTable.Lookup(39421)) {
				_bit = 1 << 1;
				_bitType = BitType.DownRight;
			}
		}

		private class RightUpValue : AnnotateReferenceDirection
		{
			public RightUpValue() : base(EmbeddedStringTable.Lookup(39322), EmbeddedStringTable.Lookup(39314)) {
				_bit = 1 << 2;
				_bitType = BitType.RightUp;
			}
		}

		private class RightDownValue : AnnotateReferenceDirection
		{
			public RightDownValue() : base(EmbeddedStringTable.Lookup(39341), EmbeddedStringTable.Lookup(39335)) {
				_bit = 1 << 3;
				_bitType = BitType.RightDown;
			}
		}
	}
}
