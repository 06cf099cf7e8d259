/*
 * Walks the in-memory directory list upward to ancestors and downward to descendants, and wraps a
 * SQLite transaction so that disposing it ends the transaction. GetParents follows each
 * directory's Parent ID through _directories, and Childs recurses over the same list for entries
 * whose Parent matches. GetChildDirectoryID and CachedDirPathsWithID resolve an ID with At, then
 * turn these walks into IDs. CachedIDsWithDirPath instead scans _directory_path_cached by value.
 * NotCopiedDbTransaction begins a transaction when it is built and, on dispose, releases both that
 * transaction and the database it was given.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

using Renrano.Utility;
using Renrano.Utility.Extension;
using DBE = Renrano.Data.IO.SQLite;
namespace Renrano.Data.IO
{
    public partial class SQLite
    {
        public partial class DirectoryHelper
        {
            /// <summary>
            /// æå®è¦ç´ ã¾ã§ã®ãã¹ãæ¢ç´¢
            /// </summary>
            public IEnumerable<SQLite.SearchResult.Directory> GetParents(SQLite.SearchResult.Directory target)
            {
                // IDs already yielded; a repeat means the Parent links form a cycle, so the walk
                // stops instead of looping forever.
                List<String> check = new List<string>();
                SQLite.SearchResult.Directory child = target;
                // Starts equal to target so that, when no entry matches child.Parent, parent still
                // equals child and the equality check below ends the walk.
                SQLite.SearchResult.Directory parent = target;
                // Climbs one level per pass until it reaches a directory whose Parent IsEmpty;
                // results come nearest first, e.g. target C under B under A yields B, then A.
                while (!child.Parent.IsEmpty())
                {
                    foreach (var item in _directories)
                    {
                        if (item.ID == child.Parent)
                        {
                            parent = item;
                            break;
                        }
                    }
                    if (parent == null)
                    {
                        yield break;
                    }
                    // Reached when no directory has child's Parent ID, or when a directory names
                    // itself as its parent.
                    if (child == parent)
                    {
                        yield break;
                    }
                    if (check.Contains(parent.ID))
                    {
                        yield break;
                    }
                    check.Add(parent.ID);
                    yield return parent;
                    child = parent;
                }
            }
            /// <summary>
            /// æå®è¦ç´ ã®çå°ãåå¾
            /// </summary>
            public IEnumerable<Pair<SQLite.SearchResult.Directory, SQLite.SearchResult.Directory>> Childs(SQLite.SearchResult.Directory dir, bool safety)
            {
                if (dir == null)
                {
                    yield break;
                }
                // Safe mode records every yielded child and ends the whole enumeration, not just
                // the branch, at the first one seen twice; the nested calls run unguarded, so
                // their pairs are checked here as they arrive.
                if (safety)
                {
                    List<SQLite.SearchResult.Directory> check = new List<SQLite.SearchResult.Directory>();
                    foreach (var item in this._directories)
                    {
                        if (item.Parent != dir.ID)
                        {
                            continue;
                        }
                        if (check.Contains(item))
                        {
                            yield break;
                        }
                        check.Add(item);
                        //item is argument item child.
                        yield return Pair.New(dir, item);

                        // The recursion yields pairs for item's whole subtree, each pair having
                        // the subtree node's own parent as its first element.
                        foreach (var child in Childs(item, false))
                        {
                            if (check.Contains(child.Type2))
                            {
                                yield break;
                            }
                            check.Add(child.Type2);
                            yield return child;

                        }
                    }
                    yield break;
                }
                // Depth-first, pre-order: each direct child is paired with dir before its own
                // subtree, e.g. A with children B (which has D) and C yields (A,B), (B,D), (A,C).
                foreach (var item in _directories)
                {
                    if (item.Parent != dir.ID)
                    {
                        continue;
                    }
                    yield return Pair.New(dir, item);

                    foreach (var child in Childs(item, false))
                    {
                        yield return child;
                    }
                }
            }
            /// <summary>
            /// æå®ã®ããªãã¯ããªã®IDãåå¾
            /// </summary>
            public IEnumerable<String> GetChildDirectoryID(String directory_id)
            {
                // An unknown ID gives an empty sequence; otherwise the result is every descendant
                // ID in Childs' depth-first order, without directory_id itself.
                var dir = this.At(directory_id);
                if (dir != null)
                {
                    foreach (var d in Childs(dir, true).Type2s())
                    {
                        yield return d.ID;
                    }
                }
            }
            /// <summary>
            /// æå®è¦ç´ ã®IDãåå¾
            /// </summary>
            public IEnumerable<String> CachedIDsWithDirPath(String directory_path)
            {
                // Several cached IDs can share one path, so every matching key is yielded, in the
                // collection's enumeration order.
                foreach (var item in _directory_path_cached)
                {
                    if (item.Value == directory_path)
                    {
                        yield return item.Key;
                    }
                }
            }
            /// <summary>
            /// æå®è¦ç´ ã®ãã¹ãåå¾
            /// </summary>
            public IEnumerable<String> CachedDirPathsWithID(String directory_id)
            {
                var parent = this.At(directory_id);
                if (parent != null)
                {
                    // Yields the ancestor IDs from GetParents, nearest first, and not the ID
                    // itself.
                    foreach (var d in GetParents(parent))
                    {
                        yield return d.ID;
                    }
                }
            }
        }
    }
    #region TransactionDisposable

    public partial class SQLite
    {
        /// <summary>
        /// IDisposableä»ãã©ã³ã¶ã¯ã·ã§ã³
        /// </summary>
        public class NotCopiedDbTransaction : Utility.Interface.ITransaction, IDisposable
        {
            SQLiteBase _db;
            System.Data.SQLite.SQLiteTransaction _tran;
            bool _isCommit;
            bool _isRollback;

            /// <summary>
            /// The transaction begins here and is only released by Dispose, which also disposes db,
            /// so the instance takes ownership of the database.
            /// </summary>
            public NotCopiedDbTransaction(SQLiteBase db)
            {
                _db = db;
                _tran = db.BeginTransaction();
                _isCommit = false;
                _isRollback = false;
            }
            void Utility.Interface.ITransaction.Rollback()
            {
                // Skips the underlying rollback after a commit or an earlier rollback, so repeated
                // calls are harmless; the flag is set either way.
                if (!_isCommit)
                    if (!_isRollback)
                        _tran.Rollback();
                _isRollback = true;
            }
            bool Utility.Interface.ITransaction.PreCommitCheck()
            {
                return true;
            }
            void Utility.Interface.ITransaction.Commit()
            {
                // _isCommit is set only after Commit returns, so a failing commit still lets
                // Rollback roll back.
                _tran.Commit();
                _isCommit = true;
            }
            void IDisposable.Dispose()
            {
                // The transaction is released before the database it runs on; both fields are
                // nulled, so the object cannot be used after Dispose.
                _tran.SafeDispose();     //ã¨ã©ã¼å¦çä»
                _tran = null;
                _db.SafeDispose();
                _db = null;
            }
        }
    }
    #endregion
}
