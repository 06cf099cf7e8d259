/*
 * Indexes Ccm2Qid entries by their QID string and, for parts, symbols and footprints, by numeric
 * ID within each type. Add writes an entry into the string map and into the ID map for its type.
 * FindByQid and FindById read entries back through the At extension. Each map is created on first
 * access, so a fresh instance can be searched without any setup.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
	[DataContract(Name = "Ccm2Peek", Namespace = "http://schema.example/2011")]
	internal sealed class Ccm2Qids : Ccm2CachBase<Ccm2Qids>
	{
		private static readonly string[] knownModels;

		private Dictionary<string, Ccm2Qid> dictionary;

		private Dictionary<int, Ccm2Qid> partsById;

		private Dictionary<int, Ccm2Qid> symbolsById;

		private Dictionary<int, Ccm2Qid> footprintsById;

		protected override string[] _known_models()
		{
			return knownModels;
		}

		protected override void _convert_model()
		{
		}

		/// <summary>
		/// This is the only serialized lookup. The ID maps below are not data members, so they hold
		/// only entries added through Add on this instance.
		/// </summary>
		[DataMember]
		private Dictionary<string, Ccm2Qid> _dictionary
		{
			get
			{
				// A deserialized instance gets no constructor call, and the setter may store null,
				// so this check also rebuilds the map in those cases.
				if (dictionary == null)
				{
					dictionary = new Dictionary<string, Ccm2Qid>();
				}
				return dictionary;
			}
			set
			{
				dictionary = value;
			}
		}

		private Dictionary<int, Ccm2Qid> PartsById()
		{
			if (partsById == null)
			{
				partsById = new Dictionary<int, Ccm2Qid>();
			}
			return partsById;
		}

		private void PartsById(Dictionary<int, Ccm2Qid> a)
		{
			partsById = a;
		}

		private Dictionary<int, Ccm2Qid> SymbolsById()
		{
			if (symbolsById == null)
			{
				symbolsById = new Dictionary<int, Ccm2Qid>();
			}
			return symbolsById;
		}

		private void SymbolsById(Dictionary<int, Ccm2Qid> a)
		{
			symbolsById = a;
		}

		private Dictionary<int, Ccm2Qid> FootprintsById()
		{
			if (footprintsById == null)
			{
				footprintsById = new Dictionary<int, Ccm2Qid>();
			}
			return footprintsById;
		}

		private void FootprintsById(Dictionary<int, Ccm2Qid> a)
		{
			footprintsById = a;
		}

		internal Ccm2Qids()
		{
		}

		/// <summary>
		/// A null qid is ignored. An entry with a null QID is still indexed by ID, and one without
		/// an ID goes only into the string map. A later entry with the same QID, or with the same
		/// type and ID, replaces the earlier one. Object types other than the three listed never
		/// enter an ID map.
		/// </summary>
		internal void Add(Ccm2Qid qid)
		{
			if (qid == null)
			{
				return;
			}
			if (qid.QID != null)
			{
				_dictionary[qid.QID] = qid;
			}
			if (!qid.ID.HasValue)
			{
				return;
			}
			switch (qid.Type)
			{
			case ObjectType.Part:
				PartsById()[qid.ID.Value] = qid;
				break;
			case ObjectType.Symbol:
				SymbolsById()[qid.ID.Value] = qid;
				break;
			case ObjectType.Footprint:
				FootprintsById()[qid.ID.Value] = qid;
				break;
			}
		}

		internal Ccm2Qid FindByQid(string a)
		{
			return _dictionary.At(a);
		}

		/// <summary>
		/// The int argument is looked up only in the map for type a. Any other type returns null
		/// without a lookup, and an absent key gives whatever At returns.
		/// </summary>
		internal Ccm2Qid FindById(int qid, ObjectType a)
		{
			switch (a)
			{
			case ObjectType.Part:
				return PartsById().At(qid);
			case ObjectType.Symbol:
				return SymbolsById().At(qid);
			case ObjectType.Footprint:
				return FootprintsById().At(qid);
			default:
				return null;
			}
		}

		static Ccm2Qids()
		{
			string[] obj = new string[gi.due(1)];
			obj[gi.due(0)] = gf.dub(5846);
			knownModels = obj;
		}
	}
}
