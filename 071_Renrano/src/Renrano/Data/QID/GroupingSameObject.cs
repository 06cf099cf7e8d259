/*
 * Groups objects by an ObjectBaseKey built from each object, and then finds the objects in another
 * collection that share a key with the stored targets. Both constructors build the key-to-list
 * grouping once. If an option is supplied, it is kept so that later searches build their keys the
 * same way. GetSameObjects groups the search source in the same way and collects the entries under
 * the stored keys, leaving out the targets themselves. GetTargetAndSameObjects adds the targets
 * back in.
 */
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Debug;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Data.QID
{
	public class GroupingSameObject<T> : IGroupingSameObject<T> where T : class
	{

		/// <summary>
		/// Target objects grouped by key; only the keys and the flattened values are read later.
		/// </summary>
		private Dictionary<ObjectBaseKey, List<T>> _targets;
		/// <summary>
		/// Used to exclude the original targets from search results, with the HashSet's default
		/// equality.
		/// </summary>
		private HashSet<T> _targets_hashset;
		public GroupingSameObject(IEnumerable<T> targets)
		{
			_targets = matrix_produce(targets);
			_targets_hashset = new HashSet<T>(targets);
		}

		/// <summary>
		/// Null when the one-argument constructor was used; this selects which matrix_produce
		/// overload a search uses.
		/// </summary>
		private IObjectBaseKeyOption _option;
		public GroupingSameObject(IEnumerable<T> targets, IObjectBaseKeyOption option)
		{
			_targets = matrix_produce(targets,option);
			_targets_hashset = new HashSet<T>(targets);
			_option = option;
		}
		public IEnumerable<T> GetSameObjects(IEnumerable<T> search_source)
		{
			var target_dictionary = (_option==null)? matrix_produce(search_source) : matrix_produce(search_source, _option);

			// Example: targets s1 and s2 share key K, and the source {s2, s3, s4} groups to {K:
			// [s2, s3], L: [s4]}. Only s3 is returned, because s2 is a target and L is not a
			// target key. Lookups that yield null are dropped.
			return _targets.Keys.Select(a => target_dictionary.At(a)).Where(a => a != null).SelectMany(a => a).Where(a => !_targets_hashset.Contains(a));
		}

		public IEnumerable<T> GetTargetAndSameObjects(IEnumerable<T> targets)
		{
			// The matches come first, followed by every grouped target. For the example above,
			// this gives s3, s1, s2.
			return GetSameObjects(targets).Concat(_targets.Values.SelectMany(a => a));
		}


		private Dictionary<ObjectBaseKey, List<T>> matrix_produce(IEnumerable<T> a)
		{
			// Dispatch compares the exact type of T, so a subclass used as T matches no branch.
			if (typeof(T) == typeof(Symbol))
				return a.Select(b => b as Symbol).Where(b => b != null).GroupBy(b => new ObjectBaseKey(b)).Where(b => b.Key != null).ToDictionary(b => b.Key, b => b.Select(c => c as T).ToList());

			// A footprint's key also takes IsLibrary, so otherwise equal footprints differ in key
			// when that flag differs.
			if (typeof(T) == typeof(PCB.FootPrint))
				return a.Select(b => b as PCB.FootPrint).Where(b => b != null).GroupBy(b => new ObjectBaseKey(b, b.IsLibrary)).Where(b => b.Key != null).ToDictionary(b => b.Key, b => b.Select(c => c as T).ToList());

			if (typeof(T) == typeof(Library))
				return a.Select(b => b as Library).Where(b => b != null).GroupBy(b => new ObjectBaseKey(b)).Where(b => b.Key != null).ToDictionary(b => b.Key, b=>b.Select(c=>c as T).ToList());

			if (typeof(T) == typeof(PortPin))
				return a.Select(b => b as PortPin).Where(b => b != null).GroupBy(b => new ObjectBaseKey(b)).Where(b => b.Key != null).ToDictionary(b => b.Key, b => b.Select(c => c as T).ToList());

			if (typeof(T) == typeof(Pin))
				return a.Select(b => b as Pin).Where(b => b != null).GroupBy(b => new ObjectBaseKey(b)).Where(b => b.Key != null).ToDictionary(b => b.Key, b => b.ToList().Select(c => c as T).ToList());

			if (typeof(T) == typeof(PowerPin))
				return a.Select(b => b as PowerPin).Where(b => b != null).GroupBy(b => new ObjectBaseKey(b)).Where(b => b.Key != null).ToDictionary(b => b.Key, b => b.ToList().Select(c => c as T).ToList());

			// Entries are keyed by their Library, so entries for equal libraries fall into one
			// group.
			if (typeof(T) == typeof(ProjectHasLibrary))
				return a.Select(b => b as ProjectHasLibrary).Where(b => b != null).GroupBy(b => new ObjectBaseKey(b.Library)).Where(b => b.Key != null).ToDictionary(b => b.Key, b => b.ToList().Select(c => c as T).ToList());

			// For any other T, the code breaks into the debugger and returns an empty grouping, so
			// searches then return no matches.
			Debug.Setting.Break();
			return new Dictionary<ObjectBaseKey, List<T>>();
		}

		private Dictionary<ObjectBaseKey, List<T>> matrix_produce(IEnumerable<T> a, IObjectBaseKeyOption b)
		{

			// The option is cast with "as" to the option type for each T. Only Symbol, PortPin and
			// PowerPin have branches that build keys here.
			if (typeof(T) == typeof(Symbol))
				return a.Select(c => c as Symbol).Where(c => c != null).GroupBy(c => new ObjectBaseKey(c, b as SymbolObjectBaseKeyOption)).Where(c => c.Key != null).ToDictionary(c => c.Key, c => c.Select(d => d as T).ToList());

			// These types, and any type not listed, get an empty grouping after the debugger
			// break.
			if (typeof(T) == typeof(PCB.FootPrint))
			{
				Debug.Setting.Break();
				return new Dictionary<ObjectBaseKey, List<T>>();
			}

			if (typeof(T) == typeof(Library))
			{
				Debug.Setting.Break();
				return new Dictionary<ObjectBaseKey, List<T>>();
			}

			if (typeof(T) == typeof(PortPin))
				return a.Select(c => c as PortPin).Where(c => c != null).GroupBy(c => new ObjectBaseKey(c, b as PortPinObjectBaseKeyOption)).Where(c => c.Key != null).ToDictionary(c => c.Key, c => c.Select(d => d as T).ToList());

			if (typeof(T) == typeof(Pin))
			{
				Debug.Setting.Break();
				return new Dictionary<ObjectBaseKey, List<T>>();
			}

			if (typeof(T) == typeof(PowerPin))
				return a.Select(c => c as PowerPin).Where(c => c != null).GroupBy(c => new ObjectBaseKey(c, b as PowerPinObjectBaseKeyOption)).Where(c => c.Key != null).ToDictionary(c => c.Key, c => c.Select(d => d as T).ToList());

			Debug.Setting.Break();
			return new Dictionary<ObjectBaseKey, List<T>>();
		}



	}
}
