/*
 * Two caches, one of symbols and one of footprints, each keep entries in a serialized dictionary
 * keyed by a string built from the entry's QID. Each also keeps a second, unserialized index keyed
 * by the nullable integer ID. The ID index is built lazily from the QID dictionary's values.
 * Update, Addrange and Remove then keep both indexes in step, and Update removes an entry instead
 * of storing it when its DeletedAt is set. Both classes follow the same pattern member for member.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM
{
    [DataContract(Name = "Ccm2SymbolList", Namespace = "http://schema.vendor.example/2011")]
    public class Ccm2SymbolList : Ccm2CachBase<Ccm2SymbolList>
    {
        /// <summary>
        /// Model identifiers this list hands to the base class through _known_models.
        /// </summary>
        private static readonly string[] _models = new[]
        {
            "http://schema.vendor.example/2011/Ccm2/SymbolList.V0.2.0",
            "http://schema.vendor.example/2011/Ccm2/SymbolList.V0.2.1",
            "http://schema.vendor.example/2011/Ccm2/SymbolList.V0.2.2",
        };

        protected override string[] _known_models()
        {
            return _models;
        }

        /// <summary>
        /// Empties the QID dictionary and drops the ID index, so the next ID access rebuilds the
        /// index from the now-empty dictionary.
        /// </summary>
        protected override void _convert_model()
        {
            _dictionary.Clear();
            _id_dictionary_value = null;
        }

        private Dictionary<string, Ccm2Symbol> _dictionary_value;

        /// <summary>
        /// This is the only serialized state. The lazy getter keeps it non-null even when data
        /// contract deserialization skips constructors and field initializers.
        /// </summary>
        [DataMember]
        private Dictionary<string, Ccm2Symbol> _dictionary
        {
            get { return _dictionary_value ?? (_dictionary_value = new Dictionary<string, Ccm2Symbol>()); }
            set { _dictionary_value = value; }
        }

        private Dictionary<int?, Ccm2Symbol> _id_dictionary_value;

        /// <summary>
        /// The ID index is not a data member, so after deserialization it is null until first read,
        /// then rebuilt from the QID dictionary.
        /// </summary>
        private Dictionary<int?, Ccm2Symbol> _id_dictionary
        {
            get
            {
                if (_id_dictionary_value == null)
                {
                    _build_id_dictionary();
                }
                return _id_dictionary_value;
            }
            set { _id_dictionary_value = value; }
        }

        /// <summary>
        /// Every QID lookup goes through _to_key, so callers pass the raw QID and never the stored
        /// key.
        /// </summary>
        public Ccm2Symbol At(string qid)
        {
            return _dictionary.At(_to_key(qid));
        }

        public Ccm2Symbol At(int? id)
        {
            return _id_dictionary.At(id);
        }

        public bool Exsits(string qid)
        {
            return _dictionary.ContainsKey(_to_key(qid));
        }

        public bool Exsits(int? id)
        {
            return _id_dictionary.ContainsKey(id);
        }

        /// <summary>
        /// Reading _id_dictionary before changing it builds the index first if needed, so both
        /// paths leave the two indexes holding the same set of entries.
        /// </summary>
        public void Update(Ccm2Symbol sym)
        {
            if (sym.DeletedAt.HasValue)
            {
                _id_dictionary.Remove(sym.ID);
                _dictionary.Remove(_to_key(sym.QID));
                return;
            }

            _dictionary[_to_key(sym.QID)] = sym;
            _id_dictionary[sym.ID] = sym;
        }

        /// <summary>
        /// Applies Update to each item in order, so a later item with the same QID replaces an
        /// earlier one, or deletes it if its DeletedAt is set.
        /// </summary>
        public void Addrange(IEnumerable<Ccm2Symbol> symbolinfo)
        {
            foreach (var item in symbolinfo)
            {
                Update(item);
            }
        }

        /// <summary>
        /// The entry is fetched first because its ID is needed to remove it from the ID index. An
        /// unknown QID changes nothing.
        /// </summary>
        public void Remove(string qid)
        {
            var m = _dictionary.At(_to_key(qid));
            if (m != null)
            {
                _dictionary.Remove(_to_key(qid));
                _id_dictionary.Remove(m.ID);
            }
        }

        private void _build_id_dictionary()
        {
            // When several entries share an ID, the one enumerated last wins. For example, QIDs
            // "a" and "b" both with ID 5 leave only one of them under 5.
            _id_dictionary = _dictionary.Values.GroupBy(_ => _.ID).ToDictionary(_ => _.Key, _ => _.Last());
        }

        /// <summary>
        /// The key is whatever the F call on this fixed template returns for the QID. Changing the
        /// template breaks lookups in dictionaries that were already serialized.
        /// </summary>
        private string _to_key(string a)
        {
            return "What the fuck is this {0}?".F(a);
        }
    }

    [DataContract(Name = "Ccm2FootprintList", Namespace = "http://schema.vendor.example/2011")]
    public class Ccm2FootprintList : Ccm2CachBase<Ccm2FootprintList>
    {
        private static readonly string[] _models = new[]
        {
            "http://schema.vendor.example/2011/Ccm2/FootprintList.V0.2.0",
            "http://schema.vendor.example/2011/Ccm2/FootprintList.V0.2.1",
            "http://schema.vendor.example/2011/Ccm2/FootprintList.V0.2.2",
        };

        protected override string[] _known_models()
        {
            return _models;
        }

        /// <summary>
        /// Same reset as the symbol list: clear the stored footprints and force a lazy rebuild of
        /// the ID index.
        /// </summary>
        protected override void _convert_model()
        {
            _dictionary.Clear();
            _id_dictionary_value = null;
        }

        private Dictionary<string, Ccm2Footprint> _dictionary_value;

        [DataMember]
        private Dictionary<string, Ccm2Footprint> _dictionary
        {
            get { return _dictionary_value ?? (_dictionary_value = new Dictionary<string, Ccm2Footprint>()); }
            set { _dictionary_value = value; }
        }

        private Dictionary<int?, Ccm2Footprint> _id_dictionary_value;

        private Dictionary<int?, Ccm2Footprint> _id_dictionary
        {
            get
            {
                if (_id_dictionary_value == null)
                {
                    _build_id_dictionary();
                }
                return _id_dictionary_value;
            }
            set { _id_dictionary_value = value; }
        }

        public Ccm2Footprint At(string qid)
        {
            return _dictionary.At(_to_key(qid));
        }

        public Ccm2Footprint At(int? id)
        {
            return _id_dictionary.At(id);
        }

        public bool Exsits(string qid)
        {
            return _dictionary.ContainsKey(_to_key(qid));
        }

        public bool Exsits(int? id)
        {
            return _id_dictionary.ContainsKey(id);
        }

        /// <summary>
        /// Deleted footprints are removed from both indexes. Any other footprint overwrites the
        /// entries under its QID key and its ID.
        /// </summary>
        public void Update(Ccm2Footprint foot)
        {
            if (foot.DeletedAt.HasValue)
            {
                _id_dictionary.Remove(foot.ID);
                _dictionary.Remove(_to_key(foot.QID));
                return;
            }

            _dictionary[_to_key(foot.QID)] = foot;
            _id_dictionary[foot.ID] = foot;
        }

        public void Addrange(IEnumerable<Ccm2Footprint> footprintinfo)
        {
            foreach (var item in footprintinfo)
            {
                Update(item);
            }
        }

        public void Remove(string qid)
        {
            var m = _dictionary.At(_to_key(qid));
            if (m != null)
            {
                _dictionary.Remove(_to_key(qid));
                _id_dictionary.Remove(m.ID);
            }
        }

        /// <summary>
        /// Rebuilds the ID index from stored footprints, keeping the last one for each duplicate
        /// ID.
        /// </summary>
        private void _build_id_dictionary()
        {
            _id_dictionary = _dictionary.Values.GroupBy(_ => _.ID).ToDictionary(_ => _.Key, _ => _.Last());
        }

        /// <summary>
        /// Must match the key rule used when footprints were stored and serialized.
        /// </summary>
        private string _to_key(string a)
        {
            return "What the fuck is this {0}?".F(a);
        }
    }
}
