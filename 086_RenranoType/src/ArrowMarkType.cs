/*
 * Defines five marker arrow kinds as singletons, each built by a private nested subclass that
 * passes a name and description string to the base and then sets its BigInteger bit and enum tag.
 * The static constructor collects the five into a name-keyed dictionary, which GetType and
 * GetDescriptions read. ToDescription hands the stored description string to LM.GetTypeResource
 * and returns its result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Windows;

namespace Renrano.Type {
	/// <summary>
	/// Marker arrow kind. The bits are SoldafenError 1, SoldafenWarning 2, DrcDistanceError 4,
	/// DrcDistanceWarning 8 and Search 16. A mask for both error kinds is 1 + 4 = 5.
	/// </summary>
	public abstract class ArrowMarkType  {
		public enum BitType {
			SoldafenError,
			SoldafenWarning,
			DrcDistanceError,
			DrcDistanceWarning,
			Search
		}
		protected BigInteger _bit;
		protected BitType _bitType;
		public static ArrowMarkType SoldafenError = new SoldafenErrorMarkValue();
		public static ArrowMarkType SoldafenWarning = new SoldafenWarningMarkValue();
		public static ArrowMarkType DrcDistanceError = new DrcDistanceErrorMarkValue();
		public static ArrowMarkType DrcDistanceWarning = new DrcDistanceWarningMarkValue();
		public static ArrowMarkType Search = new SearchMarkValue();

		public static Dictionary<string, ArrowMarkType> Dictionary { get; private set; }
		
		/// <summary>
		/// Field initializers have already created every singleton when this runs. Listing one
		/// twice would make ToDictionary throw ArgumentException.
		/// </summary>
		static ArrowMarkType() {
			ArrowMarkType [] types = { SoldafenError, SoldafenWarning, DrcDistanceError, DrcDistanceWarning, Search };

			Dictionary = types.ToDictionary(a => a.ToString());
		}

		private string _typeName;
		private string _description;

		protected ArrowMarkType(string name, string description) {
			_typeName = name;
			_description = description;
			// This stays zero until the subclass constructor, which runs after this base
			// constructor, stores the real bit.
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

		/// <summary>
		/// Names are case-sensitive, so "search" throws KeyNotFoundException while "Search" returns
		/// the Search singleton.
		/// </summary>
		public static ArrowMarkType GetType(string type) {
			return Dictionary[type];
		}
		
		/// <summary>
		/// Each call asks for the localized text again and returns a new collection.
		/// </summary>
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		private class SoldafenErrorMarkValue : ArrowMarkType
		{
			public SoldafenErrorMarkValue() : base("SoldafenError", "SoldafenError") {
				_bit = new BigInteger(1L) << 0;
				_bitType = BitType.SoldafenError;
			}
		}

		private class SoldafenWarningMarkValue : ArrowMarkType
		{
			public SoldafenWarningMarkValue() : base("SoldafenWarning", "SoldafenWarning") {
				_bit = new BigInteger(1L) << 1;
				_bitType = BitType.SoldafenWarning;
			}
		}

		private class DrcDistanceErrorMarkValue : ArrowMarkType
		{
			/// <summary>
			/// Only the two Drc kinds have description strings that differ from their names, by
			/// adding the _c suffix.
			/// </summary>
			public DrcDistanceErrorMarkValue() : base("DrcDistanceError", "DrcDistanceError_c") {
				_bit = new BigInteger(1L) << 2;
				_bitType = BitType.DrcDistanceError;
			}
		}

		private class DrcDistanceWarningMarkValue : ArrowMarkType
		{
			public DrcDistanceWarningMarkValue() : base("DrcDistanceWarning", "DrcDistanceWarning_c") {
				_bit = new BigInteger(1L) << 3;
				_bitType = BitType.DrcDistanceWarning;
			}
		}

		private class SearchMarkValue : ArrowMarkType
		{
			public SearchMarkValue() : base("Search", "Search") {
				// A shift by 4 gives 16, the highest of the five bits.
				_bit = new BigInteger(1L) << 4;
				_bitType = BitType.Search;
			}
		}
	}
}
