/*
 * Offers four fixed via-pattern singletons: Horizontal, Vertical, DiagonalUp and DiagonalDown.
 * Each carries a looked-up name and description, a flag that is a distinct power of two, and a
 * BitType value. The static constructor gathers them into a name-keyed table and a flag-keyed
 * table. GetType and GetDescriptions read the name-keyed table. The fields _bit and _bitType are
 * set once by the protected constructor that each nested subclass calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
namespace Renrano.Type
{
	public abstract class DifferentialPairViaPatternType : QType
	{
		public enum BitType
		{
			Horizontal,
			Vertical,
			DiagonalUp,
			DiagonalDown,
			/// <summary>
			/// Equals 4, one past the last real pattern.
			/// </summary>
			__END_OF_ENUM
		}

		protected System.Numerics.BigInteger _bit;
		protected DifferentialPairViaPatternType.BitType _bitType;

		public static DifferentialPairViaPatternType Horizontal = new HorizontalViaPattern();

		public static DifferentialPairViaPatternType Vertical = new VerticalViaPattern();

		public static DifferentialPairViaPatternType DiagonalUp = new DiagonalUpViaPattern();

		public static DifferentialPairViaPatternType DiagonalDown = new DiagonalDownViaPattern();

		private static Dictionary<string, DifferentialPairViaPatternType> _dictionary;

		private static Dictionary<System.Numerics.BigInteger, DifferentialPairViaPatternType> _bigIntDictionary;

		/// <summary>
		/// Static field initializers complete before this body runs. The array order fixes which
		/// instance ToDictionary meets first, and a duplicate name or flag throws ArgumentException
		/// here, which surfaces as a TypeInitializationException on first use of the type.
		/// </summary>
		static DifferentialPairViaPatternType()
		{
			DifferentialPairViaPatternType[] arr = new DifferentialPairViaPatternType[]
			{
				DifferentialPairViaPatternType.Horizontal,
				DifferentialPairViaPatternType.Vertical,
				DifferentialPairViaPatternType.DiagonalUp,
				DifferentialPairViaPatternType.DiagonalDown
			};
			Dictionary = arr.ToDictionary((DifferentialPairViaPatternType a) => a.ToString(), (DifferentialPairViaPatternType a) => a);
			// The keys are 1, 2, 4 and 8. BigIntDictionary[4] yields DiagonalUp, while a mask with
			// several bits set, such as 12, finds nothing.
			BigIntDictionary = arr.ToDictionary((DifferentialPairViaPatternType a) => a.ToBit(), (DifferentialPairViaPatternType a) => a);
		}

		protected DifferentialPairViaPatternType(string name, string description, System.Numerics.BigInteger bit, DifferentialPairViaPatternType.BitType bitType) : base(name, description)
		{
			this._bit = bit;
			this._bitType = bitType;
		}

		public System.Numerics.BigInteger ToBit()
		{
			return this._bit;
		}

		public DifferentialPairViaPatternType.BitType ToBitType()
		{
			return this._bitType;
		}

		public static DifferentialPairViaPatternType GetType(string type)
		{
			// Name lookup goes through the dictionary indexer, so a missing name throws
			// KeyNotFoundException.
			return DifferentialPairViaPatternType.Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions()
		{
			// The query iterates the name keys and maps each one back to its instance's
			// description.
			return new ObservableCollection<string>(from a in DifferentialPairViaPatternType.Dictionary.Keys
			select DifferentialPairViaPatternType.Dictionary[a].ToDescription());
		}

		public static Dictionary<string, DifferentialPairViaPatternType> Dictionary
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

		public static Dictionary<System.Numerics.BigInteger, DifferentialPairViaPatternType> BigIntDictionary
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

		private class HorizontalViaPattern : DifferentialPairViaPatternType
		{
			public HorizontalViaPattern()
				: base(EmbeddedStringTable.Lookup(44459), EmbeddedStringTable.Lookup(44126), new System.Numerics.BigInteger(1L) << 0, BitType.Horizontal)
			{
			}
		}

		private class VerticalViaPattern : DifferentialPairViaPatternType
		{
			public VerticalViaPattern()
				: base(EmbeddedStringTable.Lookup(44144), EmbeddedStringTable.Lookup(44137), new System.Numerics.BigInteger(1L) << 1, BitType.Vertical)
			{
			}
		}

		private class DiagonalUpViaPattern : DifferentialPairViaPatternType
		{
			public DiagonalUpViaPattern()
				: base(EmbeddedStringTable.Lookup(44033), EmbeddedStringTable.Lookup(44084), new System.Numerics.BigInteger(1L) << 2, BitType.DiagonalUp)
			{
			}
		}

		private class DiagonalDownViaPattern : DifferentialPairViaPatternType
		{
			/// <summary>
			/// DiagonalDown has BitType value 3 and flag 1 &lt;&lt; 3 = 8, the highest flag in this
			/// set.
			/// </summary>
			public DiagonalDownViaPattern()
				: base(EmbeddedStringTable.Lookup(44238), EmbeddedStringTable.Lookup(44227), new System.Numerics.BigInteger(1L) << 3, BitType.DiagonalDown)
			{
			}
		}
	}
}
