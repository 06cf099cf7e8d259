/*
 * Holds four view-flip settings (None, FlipX, FlipY and FlipXY) as singletons, each with a
 * looked-up name and description, a power-of-two flag and a BitType value. The static constructor
 * indexes them by name and by flag. GetType, GetDescriptions and BigIntDictionary then read those
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
namespace Renrano.Type
{
	public abstract class FlipViewType : QType
	{
		public enum BitType
		{
			None,
			FlipX,
			FlipY,
			/// <summary>
			/// FlipXY has its own value, 3, rather than being a combination of FlipX and FlipY.
			/// </summary>
			FlipXY,
			__END_OF_ENUM
		}

		protected System.Numerics.BigInteger _bit;
		protected FlipViewType.BitType _bitType;

		public static FlipViewType None = new NoneFlipView();

		public static FlipViewType FlipX = new FlipXView();

		public static FlipViewType FlipY = new FlipYView();

		public static FlipViewType FlipXY = new FlipXYView();

		private static Dictionary<string, FlipViewType> _dictionary;

		private static Dictionary<System.Numerics.BigInteger, FlipViewType> _bigIntDictionary;

		/// <summary>
		/// The instance fields are already initialized when this body builds the array.
		/// </summary>
		static FlipViewType()
		{
			FlipViewType[] arr = new FlipViewType[]
			{
				FlipViewType.None,
				FlipViewType.FlipX,
				FlipViewType.FlipY,
				FlipViewType.FlipXY
			};
			Dictionary = arr.ToDictionary((FlipViewType a) => a.ToString(), (FlipViewType a) => a);
			// The keys are 1, 2, 4 and 8. FlipXY is keyed by 8, not by 6 (FlipX 2 | FlipY 4), so
			// BigIntDictionary[6] has no entry.
			BigIntDictionary = arr.ToDictionary((FlipViewType a) => a.ToBit(), (FlipViewType a) => a);
		}

		protected FlipViewType(string name, string description, System.Numerics.BigInteger bit, FlipViewType.BitType bitType) : base(name, description)
		{
			this._bit = bit;
			this._bitType = bitType;
		}

		public System.Numerics.BigInteger ToBit()
		{
			return this._bit;
		}

		public FlipViewType.BitType ToBitType()
		{
			return this._bitType;
		}

		public static FlipViewType GetType(string type)
		{
			// A name that is not registered throws KeyNotFoundException.
			return FlipViewType.Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions()
		{
			// Returns a new collection of descriptions on each call.
			return new ObservableCollection<string>(from a in FlipViewType.Dictionary.Keys
			select FlipViewType.Dictionary[a].ToDescription());
		}

		public static Dictionary<string, FlipViewType> Dictionary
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

		public static Dictionary<System.Numerics.BigInteger, FlipViewType> BigIntDictionary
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

		private class NoneFlipView : FlipViewType
		{
			/// <summary>
			/// None takes flag 1 &lt;&lt; 0 = 1, so a flag of 0 matches no setting.
			/// </summary>
			public NoneFlipView()
				: base(EmbeddedStringTable.Lookup(44805), EmbeddedStringTable.Lookup(44802), new System.Numerics.BigInteger(1L) << 0, BitType.None)
			{
			}
		}

		private class FlipXView : FlipViewType
		{
			public FlipXView()
				: base(EmbeddedStringTable.Lookup(44844), EmbeddedStringTable.Lookup(44842), new System.Numerics.BigInteger(1L) << 1, BitType.FlipX)
			{
			}
		}

		private class FlipYView : FlipViewType
		{
			public FlipYView()
				: base(EmbeddedStringTable.Lookup(45013), EmbeddedStringTable.Lookup(45011), new System.Numerics.BigInteger(1L) << 2, BitType.FlipY)
			{
			}
		}

		private class FlipXYView : FlipViewType
		{
			public FlipXYView()
				: base(EmbeddedStringTable.Lookup(45054), EmbeddedStringTable.Lookup(45045), new System.Numerics.BigInteger(1L) << 3, BitType.FlipXY)
			{
			}
		}
	}
}
