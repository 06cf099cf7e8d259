/*
 * Provides three fixed reference-line instances: Left, Center and Right. Each pairs a looked-up
 * name and description with a one-bit flag (1, 2 or 4) and the BitType member of the same
 * position. The static constructor indexes the instances by name and by flag. GetType resolves a
 * name to its singleton, and GetDescriptions lists the descriptions of all registered instances.
 * The name and description go to the QType base constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
namespace Renrano.Type
{
	public abstract class DifferentialPairReferenceLineType : QType
	{
		public enum BitType
		{
			Left,
			Center,
			Right,
			/// <summary>
			/// Equals 3, the number of real members above it.
			/// </summary>
			__END_OF_ENUM
		}

		protected System.Numerics.BigInteger _bit;
		protected DifferentialPairReferenceLineType.BitType _bitType;

		public static DifferentialPairReferenceLineType Left = new LeftReferenceLine();

		public static DifferentialPairReferenceLineType Center = new CenterReferenceLine();

		public static DifferentialPairReferenceLineType Right = new RightReferenceLine();

		private static Dictionary<string, DifferentialPairReferenceLineType> _dictionary;

		private static Dictionary<System.Numerics.BigInteger, DifferentialPairReferenceLineType> _bigIntDictionary;

		/// <summary>
		/// The field initializers for Left, Center and Right have already run when this body
		/// executes, so the array holds no nulls. Adding a fourth instance requires listing it here
		/// as well, or neither table will contain it.
		/// </summary>
		static DifferentialPairReferenceLineType()
		{
			DifferentialPairReferenceLineType[] arr = new DifferentialPairReferenceLineType[]
			{
				DifferentialPairReferenceLineType.Left,
				DifferentialPairReferenceLineType.Center,
				DifferentialPairReferenceLineType.Right
			};
			Dictionary = arr.ToDictionary((DifferentialPairReferenceLineType a) => a.ToString(), (DifferentialPairReferenceLineType a) => a);
			// The keys are 1, 2 and 4. For example, a flag of 2 resolves to Center, while 0 or 3
			// has no entry and its indexer lookup throws KeyNotFoundException.
			BigIntDictionary = arr.ToDictionary((DifferentialPairReferenceLineType a) => a.ToBit(), (DifferentialPairReferenceLineType a) => a);
		}

		protected DifferentialPairReferenceLineType(string name, string description, System.Numerics.BigInteger bit, DifferentialPairReferenceLineType.BitType bitType) : base(name, description)
		{
			this._bit = bit;
			this._bitType = bitType;
		}

		public System.Numerics.BigInteger ToBit()
		{
			return this._bit;
		}

		public DifferentialPairReferenceLineType.BitType ToBitType()
		{
			return this._bitType;
		}

		public static DifferentialPairReferenceLineType GetType(string type)
		{
			// Unknown or null names throw from the dictionary indexer rather than returning null.
			return DifferentialPairReferenceLineType.Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions()
		{
			// The descriptions are fetched anew each time and collected into a fresh
			// ObservableCollection.
			return new ObservableCollection<string>(from a in DifferentialPairReferenceLineType.Dictionary.Keys
			select DifferentialPairReferenceLineType.Dictionary[a].ToDescription());
		}

		public static Dictionary<string, DifferentialPairReferenceLineType> Dictionary
		{
			get
			{
				return _dictionary;
			}
			private set
			{
				_dictionary = value;
			}
		}

		public static Dictionary<System.Numerics.BigInteger, DifferentialPairReferenceLineType> BigIntDictionary
		{
			get
			{
				return _bigIntDictionary;
			}
			private set
			{
				_bigIntDictionary = value;
			}
		}

		private class LeftReferenceLine : DifferentialPairReferenceLineType
		{
			public LeftReferenceLine()
				: base(EmbeddedStringTable.Lookup(44337), EmbeddedStringTable.Lookup(44334), new System.Numerics.BigInteger(1L) << 0, BitType.Left)
			{
			}
		}

		private class CenterReferenceLine : DifferentialPairReferenceLineType
		{
			public CenterReferenceLine()
				: base(EmbeddedStringTable.Lookup(44485), EmbeddedStringTable.Lookup(44540), new System.Numerics.BigInteger(1L) << 1, BitType.Center)
			{
			}
		}

		private class RightReferenceLine : DifferentialPairReferenceLineType
		{
			/// <summary>
			/// Right has BitType value 2, and its flag is 1 &lt;&lt; 2 = 4.
			/// </summary>
			public RightReferenceLine()
				: base(EmbeddedStringTable.Lookup(44437), EmbeddedStringTable.Lookup(44435), new System.Numerics.BigInteger(1L) << 2, BitType.Right)
			{
			}
		}
	}
}
