using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;

namespace Renrano.Soap.Force
{
    internal partial class ForceCache<T, T2>
    {
        // Names under which the caches of the parts use the cached object and its changed flag.
        protected T CacheObject { get { return _Target; } set { _Target = value; } }
        protected T Model { get { return _Target; } set { _Target = value; } }
        protected bool Loaded { get { return _Dirty; } set { _Dirty = value; } }
        protected bool IsOverWrited { get { return _Dirty; } set { _Dirty = value; } }

        /// <summary>
        /// Replaces the cached object and marks it changed; it is written on the next flush.
        /// content_name names the content (the format of the file the object came from).
        /// </summary>
        protected void Update(string content_name, T @object)
        {
            _Target = @object;
            _Dirty = true;
        }

        /// <summary>
        /// Reads a T from a file the service handed out (JSON of the data contract), upgraded to
        /// the current model; null when the file is missing or is no T.
        /// </summary>
        protected T GetCacheData(string path)
        {
            try
            {
                if (path == null || !File.Exists(path)) return null;
                using (var fs = File.OpenRead(path))
                {
                    var value = new DataContractJsonSerializer(typeof(T)).ReadObject(fs) as T;
                    value?.CheckModel();
                    return value;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Writes the cached object to a file in the form GetCacheData reads.
        /// </summary>
        protected void WriteCacheData(string path)
        {
            _Target.UpdateModel();
            using (var fs = File.Create(path))
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(fs, _Target);
            }
        }
    }

    internal partial class ForceCachManager<T, T2, T3>
    {
        // Names under which the cache managers of the parts use the ones above.
        protected T3 GetCache(string path = null) => cache_at(path);
        internal void LoadWorkspace(string workspace_id) => RefreshCache(workspace_id);
        internal void Update(T2 data, string workspace_id) => ForceCacheInstance(data, workspace_id);
        internal void Save() => TryToForceCache();
        internal void Close() => TryToForceCacheAll();

        /// <summary>
        /// Writes and forgets the caches of the workspaces that are not in the list; the current
        /// cache stays current.
        /// </summary>
        internal void RemoveWorkspacesExcept(IEnumerable<string> workspace_ids)
        {
            lock (_Lock_Object)
            {
                var keep = new HashSet<string>(workspace_ids ?? Enumerable.Empty<string>());
                foreach (var path in _Datas.Keys.Where(k => !keep.Contains(k)).ToArray())
                {
                    _Datas[path].ForceCacheData();
                    _Datas.Remove(path);
                }
            }
        }
    }
}
