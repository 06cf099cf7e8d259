/*
 * Models five functional modes (USERDEF, DESIGN, FABRICATION, ASSEMBLY and TEST) as singletons
 * holding their own name and description fields. ToString returns the name, and ToDescription
 * resolves the description through LM.GetTypeResource. The base constructor zeroes the flag. Each
 * subclass constructor then sets its own power-of-two flag and BitType. After all five exist, the
 * static constructor builds a name-keyed table and a flag-keyed table, which GetType,
 * GetDescriptions and BigIntDictionary expose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
namespace Renrano.Type
{
	public abstract class IPCFunctionalModeType
	{
		public enum BitType
		{
			USERDEF,
			DESIGN,
			FABRICATION,
			ASSEMBLY,
			TEST,
			/// <summary>
			/// Equals 5, the number of modes declared above it.
			/// </summary>
			__END_OF_ENUM
		}

		private string _name;

		private string _description;

		protected System.Numerics.BigInteger _bit;
		protected IPCFunctionalModeType.BitType _bitType;

		public static IPCFunctionalModeType USERDEF = new UserDefMode();

		public static IPCFunctionalModeType DESIGN = new DesignMode();

		public static IPCFunctionalModeType FABRICATION = new FabricationMode();

		public static IPCFunctionalModeType ASSEMBLY = new AssemblyMode();

		public static IPCFunctionalModeType TEST = new TestMode();

		private static Dictionary<string, IPCFunctionalModeType> _dictionary;

		private static Dictionary<System.Numerics.BigInteger, IPCFunctionalModeType> _bigIntDictionary;

		/// <summary>
		/// Runs after the five static instance fields are initialized. ToDictionary would throw
		/// ArgumentException on a repeated name or flag.
		/// </summary>
		static IPCFunctionalModeType()
		{
			IPCFunctionalModeType[] arr = new IPCFunctionalModeType[]
			{
				IPCFunctionalModeType.USERDEF,
				IPCFunctionalModeType.DESIGN,
				IPCFunctionalModeType.FABRICATION,
				IPCFunctionalModeType.ASSEMBLY,
				IPCFunctionalModeType.TEST
			};
			Dictionary = arr.ToDictionary((IPCFunctionalModeType a) => a.ToString(), (IPCFunctionalModeType a) => a);
			// The keys are 1, 2, 4, 8 and 16. For example, BigIntDictionary[16] gives TEST, while
			// 0 or any sum such as 6 finds no entry.
			BigIntDictionary = arr.ToDictionary((IPCFunctionalModeType a) => a.ToBit(), (IPCFunctionalModeType a) => a);
		}

		/// <summary>
		/// The zero flag and the default BitType of USERDEF hold only until the subclass
		/// constructor body overwrites them.
		/// </summary>
		protected IPCFunctionalModeType(string name, string description)
		{
			this._name = name;
			this._description = description;
			this._bit = new System.Numerics.BigInteger(0L);
		}

		public override string ToString()
		{
			return this._name;
		}

		public string ToDescription()
		{
			// The stored description is passed through each time, and the resolved text is not
			// kept.
			return LM.GetTypeResource(this._description);
		}

		public System.Numerics.BigInteger ToBit()
		{
			return this._bit;
		}

		public IPCFunctionalModeType.BitType ToBitType()
		{
			return this._bitType;
		}

		public static IPCFunctionalModeType GetType(string type)
		{
			// Relies on the dictionary indexer, so an unknown name raises KeyNotFoundException and
			// null raises ArgumentNullException.
			return IPCFunctionalModeType.Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions()
		{
			// Enumerates the name keys and maps each back to its mode's description, in a freshly
			// created collection.
			return new ObservableCollection<string>(from a in IPCFunctionalModeType.Dictionary.Keys
			select IPCFunctionalModeType.Dictionary[a].ToDescription());
		}

		public static Dictionary<string, IPCFunctionalModeType> Dictionary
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

		public static Dictionary<System.Numerics.BigInteger, IPCFunctionalModeType> BigIntDictionary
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

		private class UserDefMode : IPCFunctionalModeType
		{
			public UserDefMode()
				: base(EmbeddedStringTable.Lookup(45025), EmbeddedStringTable.Lookup(44953))
			{
				// Overwrites the zero that the base constructor set. The same step is repeated in
				// each mode subclass below.
				this._bit = new System.Numerics.BigInteger(1L) << 0;
				this._bitType = BitType.USERDEF;
			}
		}

		private class DesignMode : IPCFunctionalModeType
		{
			public DesignMode()
				: base(EmbeddedStringTable.Lookup(44991), EmbeddedStringTable.Lookup(44982))
			{
				this._bit = new System.Numerics.BigInteger(1L) << 1;
				this._bitType = BitType.DESIGN;
			}
		}

		private class FabricationMode : IPCFunctionalModeType
		{
			public FabricationMode()
				: base(EmbeddedStringTable.Lookup(44635), EmbeddedStringTable.Lookup(44623))
			{
				this._bit = new System.Numerics.BigInteger(1L) << 2;
				this._bitType = BitType.FABRICATION;
			}
		}

		private class AssemblyMode : IPCFunctionalModeType
		{
			public AssemblyMode()
				: base(EmbeddedStringTable.Lookup(44649), EmbeddedStringTable.Lookup(44642))
			{
				this._bit = new System.Numerics.BigInteger(1L) << 3;
				this._bitType = BitType.ASSEMBLY;
			}
		}

		private class TestMode : IPCFunctionalModeType
		{
			public TestMode()
				: base(EmbeddedStringTable.Lookup(44545), EmbeddedStringTable.Lookup(44606))
			{
				// TEST has BitType value 4 and flag 1 << 4 = 16, the largest flag here.
				this._bit = new System.Numerics.BigInteger(1L) << 4;
				this._bitType = BitType.TEST;
			}
		}
	}
}
