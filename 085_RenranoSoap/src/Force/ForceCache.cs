/*
 * Wraps one cached object of type T that is read and saved through a Serializer<T>.
 * RefreshSerializer or the path constructor records the path, builds the serializer from
 * cache_data_folder combined with that path, then loads _Target from target_full_file_path and
 * runs CheckModel on it. on_syncked is the hook that receives incoming T2 data, and the protected
 * _Dirty flag decides whether ForceCacheData() writes _Target back.
 */
using Renrano.Utility.Extension;
using Renrano.Soap.Interface;

namespace Renrano.Soap.Force
{
    internal partial class ForceCache<T,T2> where T : ForceCacheObject<T>, ISerializedAt, new()
	{
        private Serializer<T> _Serializer;

		protected T _Target;
        private string _Path;

        protected bool _Dirty = false;

        internal ForceCache() { }

        internal void RefreshSerializer(string path)
        {
            _Path = path;
            _Serializer = Serializer<T>.Create(serialized_path());
            // The serializer must exist before this load reads through it.
            serialized_at();
        }

		internal ForceCache(string path)
        {
            _Path = path;
            // These virtual calls run derived overrides before any derived constructor body has
            // run.
            _Serializer = Serializer<T>.Create(serialized_path());
            serialized_at();
        }

        internal void ForceCacheData(T2 data)
        {
            on_syncked(data);
        }

        internal void ForceCacheData()
        {
            forcecache_dirty();
        }

        protected virtual void on_syncked(T2 data)
        {

        }
        protected virtual string target_full_file_path()
        {
            // The base returns an empty path, so loads and saves use an empty path unless a
            // derived type overrides it.
            return string.Empty;
        }

        protected virtual string cache_data_folder()
        {
            return string.Empty;
        }

        protected T dynamically(string path)
        {
            var instance = serialized_at(path);

            // CheckModel lets an object saved under an older model name be converted right after
            // loading.
            instance.CheckModel();
            return instance;
        }

        protected void serialized_to(string path, T value)
        {
            serialized_at(value, path);
        }

        private void forcecache_dirty()
        {
            if (_Dirty == true)
            {
                // UpdateModel stamps the current model name into the object before it is saved.
                _Target.UpdateModel();
                serialized_at(_Target, target_full_file_path());
            }

            // If the save throws, this line is skipped and the flag stays set.
            _Dirty = false;
        }

        private void serialized_at()
        {
            _Target = serialized_at(target_full_file_path());
            _Target.CheckModel();
        }

        private string serialized_path()
        {
            return cache_data_folder().PathCombine(_Path);
        }

        protected string old_binary_file_path(string path)
        {
            return _Serializer.GetOldBinaryPath(path);
        }

        protected virtual T serialized_at(string path)
        {
            T result = _Serializer.Read(path);

            // A null read result becomes a default T, so callers always receive an object.
            if (result == null)
            {
                result = new T();
            }

            return result;
        }

        protected virtual void serialized_at(T value, string path)
        {
            _Serializer.Save(value, path);
        }
    } 
}
