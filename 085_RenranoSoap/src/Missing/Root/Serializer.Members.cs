namespace Renrano.Soap
{
    public partial class Serializer<T>
    {
        /// <summary>
        /// The caches that keep a single object in their folder store it under the name of its
        /// type.
        /// </summary>
        public bool Save(T obj)
        {
            return Save(obj, typeof(T).Name);
        }

        public T Read()
        {
            return Read(typeof(T).Name);
        }

        /// <summary>
        /// Full path of the file of a key, as Read looks it up.
        /// </summary>
        public string GetOldBinaryPath(string key)
        {
            return GetFileInfo(key, null).FullName;
        }
    }
}
