/*
 * Lists three Ascii values as QType singletons, each carrying a BigInteger bit and an enum tag
 * passed through the protected constructor. The static constructor indexes them by name and by
 * bit, and GetType and GetDescriptions read the name index.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Windows;
using Renrano;

namespace Renrano.Type {
	//アスキーステータスのタイプ
	public abstract class AsciiType  : QType {
		public enum BitType {
			CR5000,
			OrCAD,
			Protel,
			/// <summary>
			/// Its value, 3, equals the count of real members before it.
			/// </summary>
			__END_OF_ENUM
		}
		protected BigInteger _bit;
		protected BitType _bitType;
		public static AsciiType CR5000 = new CR5000AsciiValue();
		public static AsciiType OrCAD = new OrCadAsciiValue();
		public static AsciiType Protel = new ProtelAsciiValue();

		public static Dictionary<string, AsciiType> Dictionary { get; private set; }
		public static Dictionary<BigInteger, AsciiType> BigIntDictionary { get; private set; }

		static AsciiType() {
			AsciiType[] types = { CR5000, OrCAD, Protel};

			Dictionary = types.ToDictionary(a => a.ToString());
			// The bits are 1, 2 and 4, so BigInteger 4 maps back to Protel.
			BigIntDictionary = types.ToDictionary(a => a.ToBit());
		}

		protected AsciiType(string name, string description, BigInteger bit, BitType bitType) : base(name, description) {
			this._bit = bit;
			this._bitType = bitType;
		}

        public BigInteger ToBit() {
			return _bit;
		}

		public BitType ToBitType() {
			return _bitType;
		}

		/// <summary>
		/// An unknown or null name throws rather than falling back to a default.
		/// </summary>
		public static AsciiType GetType(string type) {
			return Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		private class CR5000AsciiValue : AsciiType
		{
			public CR5000AsciiValue() : base("CR5000", "CR5000_c", new BigInteger(1L) << 0, BitType.CR5000) { }
		}

		private class OrCadAsciiValue : AsciiType
		{
			/// <summary>
			/// The description string here is not derived from the name, so ToDescription hands
			/// "CrossProbe" to LM.GetTypeResource, not "OrCAD".
			/// </summary>
			public OrCadAsciiValue() : base("OrCAD", "CrossProbe", new BigInteger(1L) << 1, BitType.OrCAD) { }
		}

		private class ProtelAsciiValue : AsciiType
		{
			public ProtelAsciiValue() : base("Protel", "Annotate_c", new BigInteger(1L) << 2, BitType.Protel) { }
		}
	}
}
