/*
 * Represents four part kinds (None, Capacitor, Resistor and Inductor) as singletons that store
 * their own name and description instead of using a base class. ToString returns the stored name.
 * ToDescription passes the stored description to LM.GetTypeResource on each call. Each subclass
 * constructor first runs the base constructor and then assigns its flag and BitType. The static
 * constructor then indexes the four instances by name and by flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
namespace Renrano.Type
{
	public abstract class ElectricalPartType
	{
		public enum BitType
		{
			None,
			Capacitor,
			Resistor,
			Inductor,
			/// <summary>
			/// Equals 4, the count of part kinds.
			/// </summary>
			__END_OF_ENUM
		}

		private string _name;

		private string _description;

		protected System.Numerics.BigInteger _bit;
		protected ElectricalPartType.BitType _bitType;

		public static ElectricalPartType None = new NonePart();

		public static ElectricalPartType Capacitor = new CapacitorPart();

		public static ElectricalPartType Resistor = new ResistorPart();

		public static ElectricalPartType Inductor = new InductorPart();

		private static Dictionary<string, ElectricalPartType> _dictionary;

		private static Dictionary<System.Numerics.BigInteger, ElectricalPartType> _bigIntDictionary;

		/// <summary>
		/// The four instances exist before this runs, because static field initializers execute
		/// ahead of the static constructor body.
		/// </summary>
		static ElectricalPartType()
		{
			ElectricalPartType[] arr = new ElectricalPartType[]
			{
				ElectricalPartType.None,
				ElectricalPartType.Capacitor,
				ElectricalPartType.Resistor,
				ElectricalPartType.Inductor
			};
			Dictionary = arr.ToDictionary((ElectricalPartType a) => a.ToString(), (ElectricalPartType a) => a);
			// None is given flag 1, not 0, so the keys are 1, 2, 4 and 8, and BigIntDictionary[0]
			// has no entry.
			BigIntDictionary = arr.ToDictionary((ElectricalPartType a) => a.ToBit(), (ElectricalPartType a) => a);
		}

		/// <summary>
		/// _bit starts at 0 here, and _bitType stays at its default of 0 (None) until the subclass
		/// constructor body assigns both fields.
		/// </summary>
		protected ElectricalPartType(string name, string description)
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
			// The result is not cached, so each call asks LM.GetTypeResource again.
			return LM.GetTypeResource(this._description);
		}

		public System.Numerics.BigInteger ToBit()
		{
			return this._bit;
		}

		public ElectricalPartType.BitType ToBitType()
		{
			return this._bitType;
		}

		public static ElectricalPartType GetType(string type)
		{
			// Throws KeyNotFoundException for a name that ToString of no instance produced.
			return ElectricalPartType.Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions()
		{
			// Each call yields a new collection with one description per registered part.
			return new ObservableCollection<string>(from a in ElectricalPartType.Dictionary.Keys
			select ElectricalPartType.Dictionary[a].ToDescription());
		}

		public static Dictionary<string, ElectricalPartType> Dictionary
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

		public static Dictionary<System.Numerics.BigInteger, ElectricalPartType> BigIntDictionary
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

		private class NonePart : ElectricalPartType
		{
			public NonePart()
				: base(EmbeddedStringTable.Lookup(44183), EmbeddedStringTable.Lookup(44172))
			{
				// The base constructor has already run, so this assignment replaces the zero flag
				// it set.
				this._bit = new System.Numerics.BigInteger(1L) << 0;
				this._bitType = BitType.None;
			}
		}

		private class CapacitorPart : ElectricalPartType
		{
			public CapacitorPart()
				: base(EmbeddedStringTable.Lookup(44212), EmbeddedStringTable.Lookup(44206))
			{
				this._bit = new System.Numerics.BigInteger(1L) << 1;
				this._bitType = BitType.Capacitor;
			}
		}

		private class ResistorPart : ElectricalPartType
		{
			public ResistorPart()
				: base(EmbeddedStringTable.Lookup(44883), EmbeddedStringTable.Lookup(44868))
			{
				this._bit = new System.Numerics.BigInteger(1L) << 2;
				this._bitType = BitType.Resistor;
			}
		}

		private class InductorPart : ElectricalPartType
		{
			public InductorPart()
				: base(EmbeddedStringTable.Lookup(44904), EmbeddedStringTable.Lookup(44897))
			{
				this._bit = new System.Numerics.BigInteger(1L) << 3;
				// Inductor has BitType value 3 and flag 1 << 3 = 8.
				this._bitType = BitType.Inductor;
			}
		}
	}
}
