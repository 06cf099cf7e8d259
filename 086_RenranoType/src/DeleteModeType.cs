/*
 * Defines the delete modes as four fixed singleton objects. Each one holds a looked-up name and
 * description, a one-bit BigInteger flag and a matching BitType value. Callers reach a mode
 * through the public static fields, by name through GetType, or by flag through BigIntDictionary.
 * The static constructor builds both lookup tables from the four instances. GetDescriptions reads
 * the name table to produce a list of descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
namespace Renrano.Type
{
	public abstract class DeleteModeType : QType
	{
		public enum BitType
		{
			Item,
			Linkage,
			Section,
			Spread,
			/// <summary>
			/// Equals 4, the count of real modes declared above it.
			/// </summary>
			__END_OF_ENUM,
			// Names the PCB commands (062) use, each switch in the order item, linkage, section, spread.
			Utility_menu_line = Item,
			Branch = Linkage, Connect = Linkage, ONE_STROKE_STAND = Linkage, Pick = Linkage, Rectangle = Linkage,
			Cutoff = Section, Net = Section, COPY = Section, Drag = Section, PointToPoint = Section,
			SelectedEntry = Spread, RouteAll = Spread, ONE_STROKE_SPREAD = Spread, Err = Spread,
			ObjectSelection = Spread
		}

		protected System.Numerics.BigInteger _bit;
		protected DeleteModeType.BitType _bitType;

		public static DeleteModeType Item = new ItemDeleteMode();

		public static DeleteModeType Linkage = new LinkageDeleteMode();

		public static DeleteModeType Section = new SectionDeleteMode();

		public static DeleteModeType Spread = new SpreadDeleteMode();

		private static Dictionary<string, DeleteModeType> _dictionary;

		private static Dictionary<System.Numerics.BigInteger, DeleteModeType> _bigIntDictionary;

		/// <summary>
		/// All static field initializers run before this body, so the four instances already exist
		/// when the array is built. ToDictionary throws ArgumentException if two instances share a
		/// name or a flag.
		/// </summary>
		static DeleteModeType()
		{
			DeleteModeType[] arr = new DeleteModeType[]
			{
				DeleteModeType.Item,
				DeleteModeType.Linkage,
				DeleteModeType.Section,
				DeleteModeType.Spread
			};
			Dictionary = arr.ToDictionary((DeleteModeType a) => a.ToString(), (DeleteModeType a) => a);
			// The keys are 1, 2, 4 and 8. For example, BigIntDictionary[4] gives Section, while a
			// combined mask such as 3 has no entry.
			BigIntDictionary = arr.ToDictionary((DeleteModeType a) => a.ToBit(), (DeleteModeType a) => a);
		}

		protected DeleteModeType(string name, string description, System.Numerics.BigInteger bit, DeleteModeType.BitType bitType) : base(name, description)
		{
			this._bit = bit;
			this._bitType = bitType;
		}

		public System.Numerics.BigInteger ToBit()
		{
			return this._bit;
		}

		public DeleteModeType.BitType ToBitType()
		{
			return this._bitType;
		}

		public static DeleteModeType GetType(string type)
		{
			// The dictionary indexer throws KeyNotFoundException for an unregistered name and
			// ArgumentNullException for null.
			return DeleteModeType.Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions()
		{
			// A new collection is built on every call, holding one ToDescription result per
			// registered mode.
			return new ObservableCollection<string>(from a in DeleteModeType.Dictionary.Keys
			select DeleteModeType.Dictionary[a].ToDescription());
		}

		public static Dictionary<string, DeleteModeType> Dictionary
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

		public static Dictionary<System.Numerics.BigInteger, DeleteModeType> BigIntDictionary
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

		private class ItemDeleteMode : DeleteModeType
		{
			public ItemDeleteMode()
				: base(EmbeddedStringTable.Lookup(37541), EmbeddedStringTable.Lookup(37538), new System.Numerics.BigInteger(1L) << 0, BitType.Item)
			{
			}
		}

		private class LinkageDeleteMode : DeleteModeType
		{
			public LinkageDeleteMode()
				: base(EmbeddedStringTable.Lookup(44366), EmbeddedStringTable.Lookup(44358), new System.Numerics.BigInteger(1L) << 1, BitType.Linkage)
			{
			}
		}

		private class SectionDeleteMode : DeleteModeType
		{
			public SectionDeleteMode()
				: base(EmbeddedStringTable.Lookup(44397), EmbeddedStringTable.Lookup(44389), new System.Numerics.BigInteger(1L) << 2, BitType.Section)
			{
			}
		}

		private class SpreadDeleteMode : DeleteModeType
		{
			/// <summary>
			/// Spread's BitType value is 3 and its flag is 1 &lt;&lt; 3 = 8. Every mode here keeps
			/// its flag equal to 1 shifted left by its BitType value.
			/// </summary>
			public SpreadDeleteMode()
				: base(EmbeddedStringTable.Lookup(44300), EmbeddedStringTable.Lookup(44299), new System.Numerics.BigInteger(1L) << 3, BitType.Spread)
			{
			}
		}
	}
}
