/*
 * Defines two selection modes, Item and Linkage, as singletons with looked-up names and
 * descriptions, flags 1 and 2, and BitType values 0 and 1. The static constructor indexes both
 * instances by name and by flag. GetType and GetDescriptions read the name table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
namespace Renrano.Type
{
	public abstract class SelectModeType : QType
	{
		public enum BitType
		{
			Item,
			Linkage,
			/// <summary>
			/// Equals 2, the count of modes that have instances.
			/// </summary>
			__END_OF_ENUM,
			// Names the PCB commands (062) use.
			NORMAL,
			ONESTROKE,
			OneStroke,
			Single
		}

		protected System.Numerics.BigInteger _bit;
		protected SelectModeType.BitType _bitType;

		public static SelectModeType Item = new ItemSelectMode();

		public static SelectModeType Linkage = new LinkageSelectMode();

		private static Dictionary<string, SelectModeType> _dictionary;

		private static Dictionary<System.Numerics.BigInteger, SelectModeType> _bigIntDictionary;

		/// <summary>
		/// Both instances exist before this body runs, because static field initializers come
		/// first.
		/// </summary>
		static SelectModeType()
		{
			SelectModeType[] arr = new SelectModeType[]
			{
				SelectModeType.Item,
				SelectModeType.Linkage
			};
			Dictionary = arr.ToDictionary((SelectModeType a) => a.ToString(), (SelectModeType a) => a);
			// The keys are 1 and 2. A flag of 2 gives Linkage, and 3 has no entry.
			BigIntDictionary = arr.ToDictionary((SelectModeType a) => a.ToBit(), (SelectModeType a) => a);
		}

		protected SelectModeType(string name, string description, System.Numerics.BigInteger bit, SelectModeType.BitType bitType) : base(name, description)
		{
			this._bit = bit;
			this._bitType = bitType;
		}

		public System.Numerics.BigInteger ToBit()
		{
			return this._bit;
		}

		public SelectModeType.BitType ToBitType()
		{
			return this._bitType;
		}

		public static SelectModeType GetType(string type)
		{
			// A name outside the two registered ones throws KeyNotFoundException.
			return SelectModeType.Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions()
		{
			return new ObservableCollection<string>(from a in SelectModeType.Dictionary.Keys
			select SelectModeType.Dictionary[a].ToDescription());
		}

		public static Dictionary<string, SelectModeType> Dictionary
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

		public static Dictionary<System.Numerics.BigInteger, SelectModeType> BigIntDictionary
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

		private class ItemSelectMode : SelectModeType
		{
			public ItemSelectMode()
				: base(EmbeddedStringTable.Lookup(37533), EmbeddedStringTable.Lookup(37530), new System.Numerics.BigInteger(1L) << 0, BitType.Item)
			{
			}
		}

		private class LinkageSelectMode : SelectModeType
		{
			/// <summary>
			/// Linkage has BitType value 1 and flag 1 &lt;&lt; 1 = 2.
			/// </summary>
			public LinkageSelectMode()
				: base(EmbeddedStringTable.Lookup(37510), EmbeddedStringTable.Lookup(37566), new System.Numerics.BigInteger(1L) << 1, BitType.Linkage)
			{
			}
		}
	}
}
