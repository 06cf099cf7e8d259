/*
 * Keeps one footprint cache per workspace id in a dictionary and tracks one of them as the current
 * cache. Each Update, Remove and At call with a null workspace_id acts on the current cache and
 * does nothing, or returns null, until SelectWorkspace has set it. A call with an explicit id acts
 * on that workspace's cache, creating one when the lookup yields null and storing it back. The
 * save methods persist either the current cache or every stored cache.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility.Extension;

using Ccm2FootprintsCache = System.Collections.Generic.Dictionary<string, Renrano.Soap.CCM.Ccm2FootprintCache>;

namespace Renrano.Soap.CCM
{
	public class Ccm2FootprintsCacheManager
	{
		public Ccm2FootprintsCacheManager() { workspace_caches = new Ccm2FootprintsCache(); }

		/// <summary>
		/// If the lookup gives null, a new cache is made. It is stored in the dictionary as well as
		/// made current, so later calls that pass the same id explicitly reach this same instance.
		/// </summary>
		public void SelectWorkspace(string workspace_id)
		{
			var workspace_cache = workspace_caches.At(workspace_id);

			if (workspace_cache == null)
				workspace_cache = new Ccm2FootprintCache(workspace_id);

			current_cache = workspace_cache;

			workspace_caches[workspace_id] = current_cache;
		}

		/// <summary>
		/// An id already present (from an earlier call or from SelectWorkspace) keeps its cache;
		/// every other listed id gets a newly loaded cache.
		/// </summary>
		public void SetEnableWorkspaceIds(IEnumerable<string> workspace_ids)
		{
			foreach (var id in workspace_ids)
				if (!workspace_caches.ContainsKey(id))
					workspace_caches.Add(id, new Ccm2FootprintCache(id));
		}

		/// <summary>
		/// Passing an explicit id does not change which cache is current. When the id equals the
		/// selected workspace's id, both paths touch the same stored cache.
		/// </summary>
		public void Update(Footprints footprints_response, DateTime? peek_updated_at, DateTime? peek_category_updated_at, string workspace_id)
		{
			if (workspace_id == null)
			{
				if (current_cache == null)
					return;

				current_cache.Update(footprints_response, peek_updated_at, peek_category_updated_at);
				return;
			}

			var cache = workspace_caches.At(workspace_id);

			if (cache == null)
				cache = new Ccm2FootprintCache(workspace_id);

			cache.Update(footprints_response, peek_updated_at, peek_category_updated_at);
			// Writing the cache back keeps a cache created just above, so the update is not lost
			// on the next lookup.
			workspace_caches[workspace_id] = cache;
		}

		public void Update(Footprint footprint, DateTime? peek_updated_at, DateTime? peek_category_updated_at, string workspace_id = null)
		{
			if (workspace_id == null)
			{
				if (current_cache == null)
					return;

				current_cache.Update(footprint, peek_updated_at, peek_category_updated_at);
				return;
			}

			var cache = workspace_caches.At(workspace_id);

			if (cache == null)
				cache = new Ccm2FootprintCache(workspace_id);

			cache.Update(footprint, peek_updated_at, peek_category_updated_at);
			workspace_caches[workspace_id] = cache;
		}

		public void Update(Ccm2Footprint footprint, string workspace_id = null)
		{
			if (workspace_id == null)
			{
				if (current_cache == null)
					return;

				current_cache.Update(footprint);
				return;
			}

			var cache = workspace_caches.At(workspace_id);

			if (cache == null)
				cache = new Ccm2FootprintCache(workspace_id);

			cache.Update(footprint);
			workspace_caches[workspace_id] = cache;
		}

		/// <summary>
		/// Unlike the other overloads, workspace_id has no default here. A call with only three
		/// arguments therefore binds to the Footprint overload only when its first argument is a
		/// Footprint.
		/// </summary>
		public void Update(string id, DateTime? peek_updated_at, DateTime? peek_category_updated_at, string workspace_id = null)
		{
			if (workspace_id == null)
			{
				if (current_cache == null)
					return;

				current_cache.Update(id, peek_updated_at, peek_category_updated_at);
				return;
			}

			var cache = workspace_caches.At(workspace_id);

			if (cache == null)
				cache = new Ccm2FootprintCache(workspace_id);

			cache.Update(id, peek_updated_at, peek_category_updated_at);
			workspace_caches[workspace_id] = cache;
		}

		public void Update(string qid, bool need_bainary_update, string workspace_id = null)
		{
			if (workspace_id == null)
			{
				if (current_cache == null)
					return;

				current_cache.Update(qid, need_bainary_update);
				return;
			}

			var cache = workspace_caches.At(workspace_id);

			if (cache == null)
				cache = new Ccm2FootprintCache(workspace_id);

			cache.Update(qid, need_bainary_update);
			workspace_caches[workspace_id] = cache;
		}

		public void Remove(string id, string workspace_id = null)
		{
			if (workspace_id == null)
			{
				if (current_cache == null)
					return;

				current_cache.Remove(id);
				return;
			}

			var cache = workspace_caches.At(workspace_id);

			if (cache == null)
				cache = new Ccm2FootprintCache(workspace_id);

			cache.Remove(id);
			workspace_caches[workspace_id] = cache;
		}

		/// <summary>
		/// Even a read with an explicit id registers a new, empty cache for an unknown workspace.
		/// That cache is then included by SaveAllWorkspaceCache.
		/// </summary>
		public Ccm2Footprint At(string qid, string workspace_id = null)
		{
			if (workspace_id == null)
				return current_cache == null ? null : current_cache.At(qid);

			var cache = workspace_caches.At(workspace_id);

			if (cache == null)
				cache = new Ccm2FootprintCache(workspace_id);

			workspace_caches[workspace_id] = cache;

			return cache.At(qid);
		}

		/// <summary>
		/// This overload and Exsits only ever consult the current cache; they have no workspace
		/// parameter.
		/// </summary>
		public Ccm2Footprint At(int? id)
		{
			return current_cache == null ? null : current_cache.At(id);
		}

		public bool Exsits(string qid) { return current_cache == null ? false : current_cache.Exsits(qid); }

		public void SaveCurrentWorkspaceCache() { if (current_cache == null) return; current_cache.Save(); }
		/// <summary>
		/// Saves every cache ever stored, whether it came from selection, SetEnableWorkspaceIds, an
		/// update or a lookup.
		/// </summary>
		public void SaveAllWorkspaceCache()
		{
			foreach (var cache in workspace_caches.Values)
				cache.Save();
		}

		/// <summary>
		/// Maps workspace id to its cache; entries are added but never removed here.
		/// </summary>
		private Ccm2FootprintsCache workspace_caches;
		/// <summary>
		/// Null until SelectWorkspace runs; the null-workspace paths guard on this.
		/// </summary>
		private Ccm2FootprintCache current_cache;
	} // Ccm2FootprintsCacheManager
}
