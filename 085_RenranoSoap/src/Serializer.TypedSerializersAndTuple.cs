/*
 * Stores and loads cache objects as gzip-compressed files under a root directory, one file per
 * key, using DataContract XML in Serializer<T> and Utf8Json in JsonSerializer<T>. Create builds an
 * instance and makes sure the root directory exists. Save writes to a temporary file, then
 * publishes it to the key's path while holding _lock. Read opens that path under the same lock and
 * stamps SerializedAt with the file's last write time in UTC. Path building, key hashing,
 * TemporaryFile and _lock come from the Serializer base class.
 */
using Renrano.Soap.Interface;
using Utf8Json;

using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;

namespace Renrano.Soap
{
    /// <summary>
    /// Caches T as a gzip-compressed DataContract XML file under RootPath; T must be a class
    /// that can carry the file's write time.
    /// </summary>
    public partial class Serializer<T> : Serializer where T : class, ISerializedAt
    {
        /// <summary>
        /// Built once in Create for typeof(T) and reused by every Save and Read.
        /// </summary>
        DataContractSerializer xs;

        /// <summary>
        /// Returns null if basedir is still missing after the create call; slicing and key2hash are
        /// stored for the base class path helpers.
        /// </summary>
        public static Serializer<T> Create(string basedir, Serializer.SlicingModes slicing = Serializer.SlicingModes.NotUsed, bool key2hash = false)
        {
            var ret = new Serializer<T>() { RootPath = basedir, xs = new DataContractSerializer(typeof(T)), SlicingMode = slicing, UseMd5Key = key2hash };

            // ディレクトリが作成出来たかどうか
            var created = Directory.CreateDirectory(basedir);
            if (!Directory.Exists(basedir)) return null;

            return ret;
        }

        private Serializer() { }

        /// <summary>
        /// Returns true only after the temporary file is published to the key's path; any
        /// exception, including one from WriteObject, is swallowed and yields false.
        /// </summary>
        public bool Save(T obj, string key)
        {
            var result = false;

            try
            {
                if (UseMd5Key)
                    key = GetMd5String(key);
                // From here key holds the full cache file path, not the caller's key.
                key = GetCacheFilePath(key, null);
                var file = new FileInfo(key);

                // Refresh clears FileInfo's cached state, so the check inside the lock sees a
                // directory another thread may have just made.
                if (!file.Directory.Exists)
                {
                    // 本来ならここで例外でるはずだけど・・・
                    lock (_lock)
                    {
                        file.Directory.Refresh();
                        if (!file.Directory.Exists) file.Directory.Create();
                    }
                }

                using (var temporaryFile = new TemporaryFile(false))
                {
                    // The gzip and file streams are closed at the end of this statement, so the
                    // compressed data is complete before the file is published.
                    using (var fs = File.Open(temporaryFile.Path, FileMode.Create, FileAccess.Write, FileShare.None))
                    using (var g = new GZipStream(fs, CompressionMode.Compress))
                        xs.WriteObject(g, obj);

                    if (File.Exists(temporaryFile.Path))
                        lock (_lock)
                        {
                            if (key != null)
                            {
                                // Read takes the same _lock, so a read and a publish through it do
                                // not overlap.
                                temporaryFile.PublishToPath(key, true);

                                result = true;
                            }
                        }
                }
            }
            catch
            { }
            return result;
        }

        /// <summary>
        /// Returns null when the file is absent, when the content is not a T, or when any exception
        /// occurs.
        /// </summary>
        public T Read(String key)
        {
            try
            {
                var file = GetFileInfo(key, null);
                if (file.Exists)
                {
                    lock (_lock)
                    using (var fs = File.Open(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (var g = new GZipStream(fs, CompressionMode.Decompress))
                    {
                        var ret = xs.ReadObject(g) as T;

                        if (ret != null)
                        {
                            // The stamp comes from the file, not the stream, so it marks when the
                            // cached copy was written.
                            ret.SerializedAt = file.LastWriteTimeUtc;
                        }
                        return ret;
                    }
                }
            }
            catch
            { }
            return null;
        }
    } // end of public class Serializer<T>

    public partial class JsonSerializer<T> : Serializer where T : class, ISerializedAt
    {
        /// <summary>
        /// Same setup as Serializer&lt;T&gt;.Create, but there is no serializer object to build
        /// because Utf8Json is called statically.
        /// </summary>
        public static JsonSerializer<T> Create(string basedir, Serializer.SlicingModes slicing = Serializer.SlicingModes.NotUsed, bool key2hash = false)
        {
            var ret = new JsonSerializer<T>() { RootPath = basedir, SlicingMode = slicing, UseMd5Key = key2hash };

            // ディレクトリが作成出来たかどうか
            var created = Directory.CreateDirectory(basedir);
            if (!Directory.Exists(basedir)) return null;

            return ret;
        }

        private JsonSerializer() { }

        public bool Save(T obj, string key)
        {
            var result = false;

            try
            {
                if (UseMd5Key)
                    key = GetMd5String(key);
                key = GetCacheFilePath(key, null);
                var file = new FileInfo(key);

                if (!file.Directory.Exists)
                {
                    // 本来ならここで例外でるはずだけど・・・
                    lock (_lock)
                    {
                        file.Directory.Refresh();
                        if (!file.Directory.Exists) file.Directory.Create();
                    }
                }

                using (var temporaryFile = new TemporaryFile(false))
                {
                    // The object is turned into bytes before the file is opened, so a
                    // serialization error leaves no partly written output; the catch returns
                    // false.
                    var bytes = Utf8Json.JsonSerializer.Serialize<T>(obj);

                    using (var fs = File.Open(temporaryFile.Path, FileMode.Create, FileAccess.Write, FileShare.None))
                    using (var g = new GZipStream(fs, CompressionMode.Compress))
                        g.Write(bytes, 0, bytes.Length);

                    if (File.Exists(temporaryFile.Path))
                        lock (_lock)
                        {
                            if (key != null)
                            {
                                temporaryFile.PublishToPath(key, true);

                                result = true;
                            }
                        }
                }
            }
            catch
            { }
            return result;
        }

        /// <summary>
        /// Unlike the XML Read, this has no try/catch: I/O and deserialization errors reach the
        /// caller. A missing file returns default(T), which is null under the class constraint.
        /// </summary>
        public T Read(String key)
        {
            var file = GetFileInfo(key, null);
            if (file.Exists)
            {
                lock (_lock)
                using (var fs = File.Open(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (var g = new GZipStream(fs, CompressionMode.Decompress))
                using (var sr = new StreamReader(g))
                {
                    // Deserializes straight from the GZipStream via BaseStream; the StreamReader
                    // is only disposed, never read from.
                    var ret = Utf8Json.JsonSerializer.Deserialize<T>(sr.BaseStream);

                    if (ret != null)
                    {
                        ret.SerializedAt = file.LastWriteTimeUtc;
                    }

                    return ret;
                }
            }
            return default(T);
        }
    } // end of public class JsonSerializer<T>

    /// <summary>
    /// Inside this namespace, Tuple binds to these types instead of System.Tuple, because namespace
    /// members take precedence over using directives.
    /// </summary>
    public class Tuple
    {
        public static Tuple<T1, T2> Create<T1, T2>(T1 item1, T2 item2)
        {
            return new Tuple<T1, T2>(item1, item2);
        }
    }
    /// <summary>
    /// A pair with public, writable fields, set only by the constructor here.
    /// </summary>
    public class Tuple<T1, T2>
    {
        public T1 Item1;
        public T2 Item2;

        public Tuple(T1 item1, T2 item2)
        {
            this.Item1 = item1;
            this.Item2 = item2;
        }
    }
} // end of namespace Renrano.Soap
