/*
 * Holds one cached value of type T that is loaded from, and written back to, a file located by a
 * root directory, a path key and a file name, with the root and file name supplied by derived
 * classes through _GetPathRoot and _GetFileName. Loading happens when the path key is set, in the
 * keyed constructor or in SetPathKeyAndRemove. Bytes go through the shared
 * ForceChacheObjectSerializer, and a missing or unreadable file yields a freshly created value.
 * ResetMemory() writes the value back only while _is_initialized is true and then clears the flag.
 * Directory creation and publishing a written file share one lock per instance.
 */
using Renrano.Soap.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.IO;

namespace Renrano.Soap.Force
{
    internal partial class ForceCacheV2<T, T2> where T : IForceChacheObject
    {
        /// <summary>
        /// Assigned from the file on load, and the value ResetMemory() serializes back to disk.
        /// </summary>
        protected T _value;

        private string _path_key;
        /// <summary>
        /// Must be true for ResetMemory() to write the value; ResetMemory() clears it after every
        /// call.
        /// </summary>
        protected bool _is_initialized;
        private object LOCK = new object();

        internal ForceCacheV2()
        {

        }
        /// <summary>
        /// For instances built with the parameterless constructor: sets the key, lets the derived
        /// class drop its in-memory state, then reloads from the new location.
        /// </summary>
        internal void 
        SetPathKeyAndRemove(string path_key)
        {
            _path_key = path_key;
            _RemoveMemory();
            _InitializeCreateFile();
        }

        /// <summary>
        /// Loads during construction, so overrides of _GetPathRoot and _GetFileName run before the
        /// derived constructor body and must not depend on fields it sets.
        /// </summary>
        internal ForceCacheV2(string path_key)
        {
            _path_key = path_key;
            _InitializeCreateFile();
        }

        internal void
        ResetMemory(T2 a)
        {
            _ResetMemory(a);
        }

        internal void
        ResetMemory()
        {
            _ResetMemory();
        }

        protected virtual void
        _ResetMemory(T2 a)
        {

        }

        protected virtual string
        _GetFileName()
        {
            return string.Empty;
        }

        protected virtual string 
        _GetPathRoot()
        {
            return string.Empty;
        }

        protected virtual void
        _RemoveMemory()
        {

        }

        /// <summary>
        /// Writes only when flagged; because the flag is cleared afterwards, a second call without
        /// setting it again writes nothing.
        /// </summary>
        private void
        _ResetMemory()
        {
            if (_is_initialized)
            {
                _WriteCache(_value, String_.PathCombine(_GetCacheFilePath(), new[] { _GetFileName() }));
            }
            _is_initialized = false;
        }

        private void
        _InitializeCreateFile()
        {
            _value = _FileOrNoCreate(String_.PathCombine(_GetCacheFilePath(), new[] { _GetFileName() }));
        }

        private string
        _GetCacheFilePath()
        {
            var base_path = _GetPathRoot();
            return String_.PathCombine(base_path, new[] { _path_key });
        }

        protected string
        _GetFullCacheFilePath(string file_name_key)
        {
            return (_GetFullPath(_GetCacheFilePath(), file_name_key));
        }

        /// <summary>
        /// Returns the deserialized file content when the file exists; if it is absent or any step
        /// throws, falls back to a new value created by the serializer.
        /// </summary>
        protected virtual T
        _FileOrNoCreate(string path)
        {
            T result = default(T);
            try
            {
                var f = new FileInfo(path);
                if (f.Exists)
                {
                    using (var fs = new FileStream(path, FileMode.Open))
                    {
                        var b = new byte[fs.Length];
                        fs.Read(b, 0, b.Length);
                        result = _CreateFromFileContent(b);
                    }
                    return result;
                }
            }
            catch (Exception)
            {
            }
            return _CreateValueWhenFileIsEmpty();
        }


        protected T
        _CreateValueWhenFileIsEmpty()
        {
            return (T)Renrano.Soap.Force.StaticResource.ForceChacheObjectSerializer.Create<T>();
        }

        protected virtual void
        _WriteCache(T a, string path)
        {
            try
            {
                var content = _CreateByteA(a);

                var fileInfo = new FileInfo(path);
                // Rechecked under the lock so that only one thread creates the directory when
                // several find it missing.
                if (!fileInfo.Directory.Exists)
                {
                    lock(LOCK)
                    {
                        fileInfo.Directory.Refresh();
                        if (!fileInfo.Directory.Exists)
                        {
                            fileInfo.Directory.Create();
                        }
                    }
                }

                // The serialized bytes are written completely to a temporary file before
                // PublishToPath is called for the target path.
                using (var temp_path = new TemporaryFile(false))
                {
                    using (var fs = System.IO.File.Open(temp_path.Path, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        fs.Write(content, 0, content.Length);
                    }

                    if (System.IO.File.Exists(temp_path.Path))
                    {
                        lock(LOCK)
                        {
                            if(path != null)
                            {
                                temp_path.PublishToPath(path, true);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return;
        }

        protected virtual T
        _CreateFromFileContent(byte[] a)
        {
            return (T)Renrano.Soap.Force.StaticResource.ForceChacheObjectSerializer.Deserialize<T>(a);
        }

        protected virtual byte[]
        _CreateByteA(T a)
        {
            return Renrano.Soap.Force.StaticResource.ForceChacheObjectSerializer.Serialize<T>(a);
        }

        /// <summary>
        /// Creates the directory if needed, then appends the key with Path.Combine, e.g.
        /// "cache\abc" and "x.bin" give "cache\abc\x.bin" on Windows.
        /// </summary>
        protected string
        _GetFullPath(string path, string file_key)
        {
            if (!Directory.Exists(path))
            {
                lock(LOCK)
                {
                    if(!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                }
            }

            return Path.Combine(path, file_key);
        }
    }
}
