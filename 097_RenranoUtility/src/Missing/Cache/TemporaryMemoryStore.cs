using System;
using System.IO;
using Renrano.Utility.Const;

namespace Renrano.Utility.Cache
{
    /// <summary>
    /// A block of temporary data, held in memory or in a temporary file, that is written once
    /// through CreateStreamWriter (or filled when created) and read any number of times. Disposing
    /// it deletes its file.
    /// </summary>
    public sealed class TemporaryMemoryStore : IDisposable
    {
        /// <summary>
        /// Where the data is kept.
        /// </summary>
        public enum StoredType
        {
            /// <summary>
            /// In a temporary file of this run (ApplicationPath.GetTemporaryFile).
            /// </summary>
            writable_file,
            /// <summary>
            /// In memory.
            /// </summary>
            PreferMemory,
            /// <summary>
            /// In memory (the names the project-file and schema writers use).
            /// </summary>
            ByteArray,
            Binary,
            DataSchema,
            RamOnly,
            RAM,
            Memory,
            /// <summary>
            /// In a temporary file, like writable_file.
            /// </summary>
            File,
            /// <summary>
            /// In memory (the name callers give a store that holds one serialized document).
            /// </summary>
            json,
        }

        /// <summary>
        /// A store that holds nothing.
        /// </summary>
        public static readonly TemporaryMemoryStore Empty = new TemporaryMemoryStore();

        byte[] bytes;
        string path;

        TemporaryMemoryStore() { }

        /// <summary>
        /// A store holding everything read from source, read into a memory buffer that starts at
        /// initialBytes bytes.
        /// </summary>
        public static TemporaryMemoryStore Create(Stream source, long initialBytes)
        {
            using (var memory = new MemoryStream((int)System.Math.Max(0, System.Math.Min(initialBytes, int.MaxValue))))
            {
                source.CopyTo(memory);
                return new TemporaryMemoryStore { bytes = memory.ToArray() };
            }
        }

        /// <summary>
        /// A store holding everything read from source, in memory.
        /// </summary>
        public static TemporaryMemoryStore Create(Stream source) => Create(source, 0);

        /// <summary>
        /// An empty store of the given kind, to be filled through CreateStreamWriter.
        /// </summary>
        public static TemporaryMemoryStore Create(StoredType type)
        {
            var store = new TemporaryMemoryStore();
            if (type == StoredType.writable_file || type == StoredType.File)
            {
                store.path = ApplicationPath.GetTemporaryFile("tms");
                File.WriteAllBytes(store.path, new byte[0]);
            }
            else
            {
                store.bytes = new byte[0];
            }
            return store;
        }

        /// <summary>
        /// A store over the file at filePath. With ownsFile the store takes the file over (it is
        /// deleted when the store is disposed); otherwise its content is read into memory now.
        /// </summary>
        public static TemporaryMemoryStore Create(string filePath, bool ownsFile)
        {
            if (ownsFile) return new TemporaryMemoryStore { path = filePath };
            return new TemporaryMemoryStore { bytes = File.ReadAllBytes(filePath) };
        }

        /// <summary>
        /// A store holding a copy of data (null gives an empty store).
        /// </summary>
        public static TemporaryMemoryStore Create(byte[] data)
        {
            return new TemporaryMemoryStore { bytes = data == null ? new byte[0] : (byte[])data.Clone() };
        }

        /// <summary>
        /// An empty store, to be filled through CreateStreamWriter, for the serialized form of
        /// source; it is kept in memory.
        /// </summary>
        public static TemporaryMemoryStore CreateByFeeling(object source)
        {
            return new TemporaryMemoryStore { bytes = new byte[0] };
        }

        /// <summary>
        /// The size of the content in bytes.
        /// </summary>
        public long Length
        {
            get
            {
                if (path != null) return File.Exists(path) ? new FileInfo(path).Length : 0;
                return bytes?.LongLength ?? 0;
            }
        }

        /// <summary>
        /// The file that holds the content of a file-backed store; null for a store kept in memory.
        /// </summary>
        public string RawStoredPath => path;

        /// <summary>
        /// Replaces the content with a copy of the content of source.
        /// </summary>
        public void Import(TemporaryMemoryStore source)
        {
            using (var input = source.CreateStreamReader())
            using (var output = CreateStreamWriter())
            {
                input.CopyTo(output);
            }
        }

        /// <summary>
        /// Replaces the content with a copy of the file at filePath.
        /// </summary>
        public void ImportFile(string filePath)
        {
            using (var input = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var output = CreateStreamWriter())
            {
                input.CopyTo(output);
            }
        }

        /// <summary>
        /// A stream that replaces the content with what is written to it.
        /// </summary>
        public Stream CreateStreamWriter()
        {
            if (ReferenceEquals(this, Empty)) throw new InvalidOperationException("The empty store cannot be written.");
            if (path != null) return new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read);
            return new CommitStream(this);
        }

        /// <summary>
        /// A stream that reads the content from the start; empty for a store with no data.
        /// </summary>
        public Stream CreateStreamReader()
        {
            if (path != null) return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            return new MemoryStream(bytes ?? new byte[0], false);
        }

        /// <summary>
        /// The content, or null for a store with no data.
        /// </summary>
        public byte[] ExportBytesOrNull()
        {
            if (path != null) return File.Exists(path) ? File.ReadAllBytes(path) : null;
            return bytes;
        }

        /// <summary>
        /// Writes the content to the file at filePath, replacing it.
        /// </summary>
        public void ExportFile(string filePath)
        {
            using (var input = CreateStreamReader())
            using (var output = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                input.CopyTo(output);
            }
        }

        public void Dispose()
        {
            if (path != null && File.Exists(path))
            {
                try { File.Delete(path); } catch (IOException) { }
            }
            path = null;
            bytes = null;
        }

        /// <summary>
        /// A memory stream whose content becomes the store's when it is closed.
        /// </summary>
        sealed class CommitStream : MemoryStream
        {
            readonly TemporaryMemoryStore owner;

            public CommitStream(TemporaryMemoryStore owner)
            {
                this.owner = owner;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) owner.bytes = ToArray();
                base.Dispose(disposing);
            }
        }
    }
}
