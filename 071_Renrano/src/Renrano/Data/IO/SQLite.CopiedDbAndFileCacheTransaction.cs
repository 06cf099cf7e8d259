/*
 * Runs a SQLite transaction on a cache_file obtained through at(path).reading().writing().
 * TempPath exposes its CachedPath, while OriginPath names the database itself, and a file cache
 * can be hooked to the same transaction. The constructor either only checks the access_qdb lock or
 * holds a lock section from then on. Commit takes its own section when none is held, refuses while
 * a connection to the origin or its readonly ghost copy is open, then runs the base commit.
 * Dispose releases the lock, unhooks the cache and logs the outcome without throwing.
 */
using System;
using System.IO;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
  public partial class SQLite
  {
    /// <summary>
    /// -----Transaction-----
    /// db + Cache側も同時にキープ
    /// 一心同体トランザクション
    /// </summary>
    public class CopiedDbAndFileCacheTransaction : TransactionFiles
    {
      /// <summary>
      /// 一時的に作ったdataを開いておく
      /// </summary>
      private cache_file _sqlite;
      /// <summary>
      /// [db file] ^^^ 一緒にロックする ^^^ [filecache]
      /// </summary>
      private string _filecache_path;

      private IDisposable _qdb_lock;

      public CopiedDbAndFileCacheTransaction(string path, bool shorttime_locking = false)
      {
        try
        {
          // Short-time locking only checks the lock and throws if it is taken; _qdb_lock then
          // stays null, so Commit has to acquire a section itself.
          if (shorttime_locking)
            ApplicationLock.IsLock_throwApplicationLockException(ApplicationLock.LockTypes.access_qdb, path);
          else
            _qdb_lock = ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.access_qdb, path);

          _sqlite = at(path).reading().writing();

          Logger.Default.Out("--> ///START/// '{0}' (copied-db-transaction) ".F(path));
        }
        catch (Exception)
        {
          // Releases a lock section taken above before the exception propagates, so a failed open
          // does not leave the database locked.
          _qdb_lock.SafeDispose();
          throw;
        }
      }
      public CopiedDbAndFileCacheTransaction(string path, string filecache_path, bool shorttime_locking = false) : this(path, shorttime_locking)
      {
        _filecache_path = filecache_path;
        // Hooking runs only after the chained constructor has locked and opened the database; when
        // Create returns null, no file cache is tied to this transaction.
        FileCache_v4_1.Create(_filecache_path)?.Hook_Transaction(this);
      }

      public string TempPath
      {
        get => _sqlite.CachedPath;
      }

      public override void Commit()
      {
        // When a section has been held since construction, the using block disposes that same
        // object on exit, so that lock ends together with Commit.
        using (_qdb_lock ?? ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.access_qdb, _sqlite.OriginPath))
        {
          //開いていたら書き込めないので、失敗にする
          lock (_this_lock)
          {
            if (SQLiteConnectionState.Opened(_sqlite.OriginPath, null, -1))
              throw new TransactionFailedException("{0}#Commit writable connection opened.".F(nameof(CopiedDbAndFileCacheTransaction)));
            // If a readonly ghost copy of this database is registered, its observer is stopped for
            // as long as the base commit runs.
            if (__readonly_ghost_paths.At(_sqlite.OriginPath) is ObservableFileCache readonly_sqlite_file)
            {
              if (SQLiteConnectionState.Opened(readonly_sqlite_file.Path, null, -1))
                throw new TransactionFailedException("{0}#Commit readonly connection opened.".F(nameof(CopiedDbAndFileCacheTransaction)));

              using (readonly_sqlite_file.CreateSection_StopObserver())
              {
                base.Commit();
              }
            }
            else
            {
              base.Commit();
            }
          }
        }

        Logger.Default.Out("<-- /// COMPLETED. /// '{0}' (copied-db-transaction)".F(Path.GetFileName(_sqlite.OriginPath)));
      }
      public override void Rollback()
      {
        base.Rollback();
      }

      protected override void Dispose()
      {
        try
        {
          _qdb_lock.SafeDispose();

          if (_filecache_path is string fpath)
            FileCache_v4_1.Create(_filecache_path)?.UnHook_Transaction(this);

          // The outcome is read from the base state flags: rollback is checked first, then commit;
          // otherwise the transaction ended with neither.
          if (IsRollbacked)
            Logger.Default.Out("<-- ### ROLLBACK. ### '{0}' (copied-db-transaction)".F(Path.GetFileName(_sqlite.OriginPath)));
          else if (IsCommitted)
            Logger.Default.Out("<-- /// DISPOSE. /// '{0}' (copied-db-transaction)".F(Path.GetFileName(_sqlite.OriginPath)));
          else
            Logger.Default.Out("<-- ### NOT COMMITED. ### '{0}' (copied-db-transaction)".F(Path.GetFileName(_sqlite.OriginPath)));

          base.Dispose();
        }
        catch (Exception ex)
        {
          // Any failure during cleanup is only logged, so Dispose does not throw to its caller.
          Logger.Default.Out("no report -->");
          Logger.Default.Out(ex.ToString());
        }
      }
    }
  }
}
