using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;

namespace Renrano.Utility.Cache
{
    /// <summary>
    /// A transaction over files: each file taken with <see cref="at"/> is worked on as a temporary copy
    /// (CachedPath). Commit copies every file marked writing() back over its origin; a rollback or a
    /// dispose without commit leaves the origins as they were. Disposing removes the copies.
    /// </summary>
    public abstract class TransactionFiles : ITransaction
    {
        protected readonly object _this_lock = new object();
        private readonly List<cache_file> _files = new List<cache_file>();

        public bool IsCommitted { get; private set; }
        public bool IsRollbacked { get; private set; }
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// The working copy of path in this transaction (made on first use).
        /// </summary>
        protected cache_file at(string path)
        {
            var full = System.IO.Path.GetFullPath(path);
            lock (_this_lock)
            {
                var file = _files.FirstOrDefault(a => string.Equals(a.OriginPath, full, StringComparison.OrdinalIgnoreCase));
                if (file == null)
                {
                    file = new cache_file(full);
                    _files.Add(file);
                }
                return file;
            }
        }

        public virtual bool PreCommitCheck()
        {
            return !IsCommitted && !IsRollbacked && !IsDisposed;
        }

        public virtual void Commit()
        {
            if (IsCommitted || IsRollbacked || IsDisposed)
                throw new TransactionFailedException("{0}#Commit closed transaction.".F(GetType().Name));
            lock (_this_lock)
            {
                foreach (var file in _files.Where(a => a.IsWriting))
                    file.CopyBack();
            }
            IsCommitted = true;
        }

        public virtual void Rollback()
        {
            IsRollbacked = true;
        }

        protected virtual void Dispose()
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            lock (_this_lock)
            {
                foreach (var file in _files)
                    file.Delete();
                _files.Clear();
            }
        }

        void IDisposable.Dispose()
        {
            Dispose();
        }

        /// <summary>
        /// One file of a <see cref="TransactionFiles"/>: the origin and its temporary copy.
        /// </summary>
        public class cache_file
        {
            public string OriginPath { get; }
            public string CachedPath { get; }
            public bool IsReading { get; private set; }
            public bool IsWriting { get; private set; }

            internal cache_file(string origin)
            {
                OriginPath = origin;
                CachedPath = ApplicationPath.GetTemporaryFile(System.IO.Path.GetFileName(origin) + ".");
            }

            /// <summary>
            /// The copy starts with the origin's content (empty when the origin does not exist).
            /// </summary>
            public cache_file reading()
            {
                if (!IsReading && File.Exists(OriginPath))
                    File.Copy(OriginPath, CachedPath, true);
                IsReading = true;
                return this;
            }

            /// <summary>
            /// The copy is written back over the origin on commit.
            /// </summary>
            public cache_file writing()
            {
                IsWriting = true;
                return this;
            }

            internal void CopyBack()
            {
                if (!File.Exists(CachedPath))
                    return;
                ApplicationPath.CreateSafeDirectory(System.IO.Path.GetDirectoryName(OriginPath));
                File.Copy(CachedPath, OriginPath, true);
            }

            internal void Delete()
            {
                foreach (var path in new[] { CachedPath, CachedPath + "-wal", CachedPath + "-shm", CachedPath + "-journal" })
                {
                    try { if (File.Exists(path)) File.Delete(path); } catch { }
                }
            }
        }
    }
}
