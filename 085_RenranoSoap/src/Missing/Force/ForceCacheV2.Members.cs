namespace Renrano.Soap.Force
{
    internal partial class ForceCacheV2<T, T2>
    {
        /// <summary>
        /// The workspace of this cache is its path key: setting it drops the value in memory and
        /// reads the file of that workspace.
        /// </summary>
        internal string WorkspaceId
        {
            get { return _path_key; }
            set { SetPathKeyAndRemove(value); }
        }

        /// <summary>
        /// Takes a service reply into the cache.
        /// </summary>
        internal void Add(T2 data)
        {
            ResetMemory(data);
        }

        /// <summary>
        /// Writes the value back if it was changed and marks it unchanged.
        /// </summary>
        internal void Clear()
        {
            ResetMemory();
        }
    }
}
