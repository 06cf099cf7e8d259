/*
 * Holds design entities for a check in three lists (main, taper and restricted area) and three
 * ID-keyed dictionaries (all, taper and restricted area). Enumeration walks only the main list,
 * while lookups and the "All" queries go through the dictionaries. The all dictionary is built
 * from its own argument, separate from the main list. The spatial query methods and
 * GetConnectionPoints are virtual. In this class they yield nothing or return null.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class DesignEntityCollection : IEnumerable<DesignEntity>
    {
        protected List<DesignEntity> _entities;
        protected List<DesignEntity> _taper_entities;
        protected List<DesignEntity> _restricted_area_entities;

        /// <summary>
        /// Each dictionary is keyed by RawData.ID. If the source has duplicate IDs, the last entity
        /// with that ID wins.
        /// </summary>
        protected Dictionary<int, DesignEntity> _all_entitiy_dictionary;
        protected Dictionary<int, DesignEntity> _taper_dictionary;
        protected Dictionary<int, DesignEntity> _restricted_area_dictionary;


        public DesignEntityCollection()
        {
            _entities = new();
            _taper_entities = new();
            _restricted_area_entities= new();
            // Builds empty dictionaries so that lookups and Any do not meet a null dictionary.
            _init_all_entities(new List<DesignEntity>());
            _init_taper_entities(new List<DesignEntity>());
            _init_restricted_entities(new List<DesignEntity>());
        }

        /// <summary>
        /// The taper and restricted-area arguments are each read twice, once for the list and once
        /// for the dictionary, so they should be re-enumerable.
        /// </summary>
        public DesignEntityCollection(IEnumerable<DesignEntity> entities, IEnumerable<DesignEntity> taper_entities,IEnumerable<DesignEntity> restriced_area_entities, IEnumerable<DesignEntity> all_entities)
        {
            _entities = new(entities);
            _taper_entities = new(taper_entities);
            _restricted_area_entities= new(restriced_area_entities);
            _init_all_entities(all_entities);
            _init_taper_entities(taper_entities);
            _init_restricted_entities(restriced_area_entities);

        }

        /// <summary>
        /// Builds only while the dictionary is null, so each dictionary is filled once. For
        /// example, two entities with ID 7 keep the later one.
        /// </summary>
        private void _init_all_entities(IEnumerable<DesignEntity> entities)
        {
            if (_all_entitiy_dictionary is null)
            {
                _all_entitiy_dictionary = entities.GroupBy(p => p.RawData.ID).ToDictionary(p => p.Key, p => p.Last());
            }
        }

        private void _init_taper_entities(IEnumerable<DesignEntity> entities)
        {
            if (_taper_dictionary is null)
            {
                _taper_dictionary = entities.GroupBy(p => p.RawData.ID).ToDictionary(p => p.Key, p => p.Last());
            }
        }

        private void _init_restricted_entities(IEnumerable<DesignEntity> entities)
        {
            if (_restricted_area_dictionary is null)
            {
                _restricted_area_dictionary = entities.GroupBy(p => p.RawData.ID).ToDictionary(p => p.Key, p => p.Last());
            }
        }


        public virtual IEnumerable<DesignEntity> GetNetObjectsWithinTheSameArea(AbstractData obj, bool include_footprint, int layer)
        {
            yield break;
        }

        public virtual IEnumerable<DesignEntity> GetAssemblyAreaAndRestrictedArea(AbstractData obj)
        {
            yield break;
        }
        public virtual IEnumerable<DesignEntity> GetRestrictedArea(AbstractData obj)
        {
            yield break;
        }

        /// <summary>
        /// Tests only the all dictionary, by the entity's raw ID. Main-list membership is not
        /// considered.
        /// </summary>
        public bool ContainsAllRawID(DesignEntity entity) => _all_entitiy_dictionary.ContainsKey(entity.RawData.ID);
        /// <summary>
        /// Accepts an ID found in either the all dictionary or the taper dictionary.
        /// </summary>
        public bool ContainsAllWithTaperRawID(DesignEntity entity) => _all_entitiy_dictionary.ContainsKey(entity.RawData.ID) || _taper_dictionary.ContainsKey(entity.RawData.ID);
        /// <summary>
        /// Keeps only raw data assignable to T and returns an array snapshot. Later changes to the
        /// collection do not affect it.
        /// </summary>
        public ICollection<T> GetRawDataCollection<T>() => _entities.Select(p =>  p.RawData).OfType<T>().ToArray();
        public ICollection<T> GetAllRawDataCollection<T>() => _all_entitiy_dictionary.Values.Select(p => p.RawData).OfType<T>().ToArray();
        /// <summary>
        /// The two dictionaries are concatenated without merging, so an ID present in both yields
        /// its raw data twice.
        /// </summary>
        public ICollection<T> GetAllWithTaperRawDataCollection<T>() => _all_entitiy_dictionary.Values.Concat(_taper_dictionary.Values).Select(p => p.RawData).OfType<T>().ToArray();

        /// <summary>
        /// Returns null rather than an empty sequence, so callers must check for null.
        /// </summary>
        public virtual IEnumerable<ConnectionPoint> GetConnectionPoints() => null;

        /// <summary>
        /// True if the main list, the taper list, the all dictionary or the taper dictionary has an
        /// entry. Restricted-area entries alone leave it false.
        /// </summary>
        public bool Any()
        {
            if (_entities.Any()) return true;
            if (_taper_entities.Any()) return true;

            if (_all_entitiy_dictionary.Any()) return true;

            return _taper_dictionary.Any();

        }
        public IEnumerator<DesignEntity> GetEnumerator()
        {
            return _entities.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Searches the all, taper and restricted-area dictionaries in that order and returns the
        /// first non-null match. The result is null when no dictionary holds the id.
        /// </summary>
        protected DesignEntity _at_all_with_taper_entity(int id)
        {
            var e = _all_entitiy_dictionary.At(id);
            if (e is not null) return e;

            e = _taper_dictionary.At(id);
            if (e is not null) return e;

            e = _restricted_area_dictionary.At(id);

            return e;
        }
    }
}
