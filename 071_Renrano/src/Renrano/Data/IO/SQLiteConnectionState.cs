/*
 * Keeps a process-wide, reference-counted list of open SQLite connections, so that repeated Create
 * calls for the same path, read-only mode and thread share one connection. Create searches that
 * list under a static lock and, if nothing matches, builds a new connection whose constructor adds
 * it to the list; either way it bumps the reference count. Each Dispose lowers the count, and only
 * the last one raises ClosingConnection, removes and closes the connection, touches the read-only
 * cache, raises ClosedConnection and may delete a zero-length file. AttachedState attaches another
 * database file under a schema name and detaches it on dispose.
 */
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Utility.Extension.SQLite;
using Renrano.Utility.Debug;
using System.Data.SQLite;
using Renrano.Utility.CSharp;
using Renrano.Utility.Const;
using Renrano.Utility.IO;

namespace Renrano.Data.IO
{
    public class SQLiteConnectionState : IDisposable
    {
        /// <summary>
        /// A null is_readonly matches either mode and a threadId of -1 matches any thread. An empty
        /// path gives false without searching.
        /// </summary>
        public static bool Opened(string path, bool? is_readonly = null, int threadId = -1)
        {
            if (path.IsEmpty()) return false;
            return iObtainOpenedAll(path, is_readonly, threadId) != null;
        }
        /// <summary>
        /// The parameterless constructor never adds the state to _all_states, so Opened and Create
        /// never find it. Its count starts at 0, so a single Dispose brings it to -1 and closes it.
        /// </summary>
        public static SQLiteConnectionState CreateMemory(object owner = null)
        {
            return new SQLiteConnectionState() { Owner = owner,};
        }

        /// <summary>
        /// The lookup is limited to the calling thread, so a connection opened on another thread is
        /// never reused. The count is raised for found and new states alike, so each Create needs
        /// exactly one Dispose. A reused state keeps its first Owner.
        /// </summary>
        public static SQLiteConnectionState Create(string path, bool readOnly, object me)
        {
            lock (__thislock)
            {
                SQLiteConnectionState state;
                if (readOnly)
                {
                    state = iObtainOpenedAll(path, true, Environment.CurrentManagedThreadId);
                    if (state == null)
                    {
                        state = new SQLiteConnectionState(path, readOnly);
                        state.Owner = me;
                    }
                }
                else
                {
                    state = iObtainOpenedAll(path, false, Environment.CurrentManagedThreadId);
                    if (state == null)
                    {
                        state = new SQLiteConnectionState(path, readOnly);
                        state.Owner = me;
                    }
                }
                state._ref_count++;
                return state;
            }
        }

        private static object __thislock = new object();
        /// <summary>
        /// Only the path-based constructor adds entries and Dispose removes them. All access goes
        /// through __thislock.
        /// </summary>
        private static List<SQLiteConnectionState> _all_states = new List<SQLiteConnectionState>();

        /// <summary>
        /// Returns the first match in insertion order. For example, with readonly_is true and
        /// threadId 5, writable states and a matching path opened on thread 3 are both skipped.
        /// </summary>
        private static SQLiteConnectionState iObtainOpenedAll(string path, bool? readonly_is, int threadId = -1)
        {
            lock (__thislock)
            {
                foreach (var state in _all_states)
                {
                    if (state.Path == path)
                    {
                        if (readonly_is == true && state.IsReadonly == false) continue;
                        if (readonly_is == false && state.IsReadonly == true) continue;
                        if (threadId == -1) return state;
                        if (state.ManagedThreadId == threadId) return state;
                    }
                }
                return null;
            }
        }

        //外部で作成した場合に利用する、インメモリのデータベース。
        private SQLiteConnectionState()
        {
            var path = ":memory:";
            var args = new List<string>() 
            {
                "Data Source={0}".F(path),
                "UTF8Encoding=True",
                "Version=3",
                "Default Timeout=0",
            };
            IsReadonly = false;
            Path = path;
            ManagedThreadId = Environment.CurrentManagedThreadId;
            Connection = new SQLiteConnection(string.Join(";", args.ToArray()), true);
            Connection.Open();
        }

        /// <summary>
        /// Read-only connections add Synchronous=OFF and Read Only=True. Writable ones use WAL with
        /// NORMAL sync for temporary paths and FULL sync otherwise. The constructor runs inside
        /// Create's lock, so the final Add to the shared list is serialized.
        /// </summary>
        private SQLiteConnectionState(string path, bool readonly_opened)
        {
            var args = new List<string>()
            {
                "Data Source={0}".F(path),
                "UTF8Encoding=True",
                "Version=3",
                "Default Timeout=1",
            };
            if (readonly_opened)
            {
                args.Add("Synchronous=OFF");
                args.Add("Read Only=True");
                IsReadonly = true;
            }
            else
            {
                if (ApplicationPath.IsTemporaryPath(path))
                {
                    //デバイスへのアクセスのタイミングを遅くなることより、データの消失を低確率にさせる。の、2点の設定
                    args.Add("journal_mode=WAL");
                    args.Add("Synchronous=NORMAL");
                }
                else args.Add("Synchronous=FULL");
            }

            // An empty or null path throws before any connection exists. Any path other than
            // ":memory:", matched in any letter case, gets its directory created before opening.
            switch (path.ToStringOrEmpty().ToLower())
            {
                case "":
                    throw new Utility.InvalidDBVersionException(path);
                case ":memory:":
                    break;
                default:
                    ApplicationPath.CreateSafeDirectory(System.IO.Path.GetDirectoryName(path));
                    break;
            }

            Path = path;
            ManagedThreadId = Environment.CurrentManagedThreadId;
            Connection = new SQLiteConnection(string.Join(";", args.ToArray()), true);
            Connection.Open();

            // The state is added only after Open succeeds, so a failed open leaves no entry
            // behind.
            _all_states.Add(this);
        }

        public string OriginPath { get; set; }
        public string Path { get; private set; }
        public object Owner { get; private set; }
        public bool IsReadonly { get; private set; }
        public int ManagedThreadId { get; private set; }
        public SQLiteConnection Connection { get; private set; }
        public bool IsChanged { get; set; }

        public event Action ClosingConnection;
        public event Action ClosedConnection;
        int _ref_count = 0;
        void IDisposable.Dispose()
        {
            const int count = 0;
            // For example, two Creates give a count of 2. The first Dispose drops it to 1 and
            // returns; the second drops it to 0 and closes.
            if ((_ref_count -= 1) > count) return;

            var cache = SQLite.At_ReadonlyCache(Path);
            var status_changed = IsChanged;
            // Connection.Changes is read now because Connection is set to null further down.
            var is_modified = status_changed || 0 < Connection.Changes;

            try
            {
                if (ClosingConnection != null)
                {
                    ClosingConnection();
                    ClosingConnection = null;
                }
            }
            finally
            {
                lock (__thislock)
                {
                    _all_states.Remove(this);
                    Connection.SafeDispose(false);
                    Connection = null;
                }
            }

            if (cache != null)
            {
                // A modified database forces an immediate touch of the cache; an unmodified one
                // only gets a delayed touch.
                if (is_modified)
                {
                    cache.Touch(ObservableFileCache.TouchMode.force);
                }
                else cache.DelayedTouch();
            }

            if (ClosedConnection != null)
            {
                ClosedConnection();
                ClosedConnection = null;
            }
            // With no cache, a zero-length file at Path is deleted. Failures are logged, not
            // thrown.
            if (cache == null)
            {
                if (Path != ":memory:")
                {
                    try
                    {
                        if (Path.FileNotFound() == false)
                        {
                            var info = new System.IO.FileInfo(Path);
                            if (info.Exists && info.Length == 0) info.Delete();
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Default.Out(e.ToString());
                    }
                }
            }
            // Path is cleared only here because the deletion above still needs it.
            Path = null;
            Owner = null;
        }

        public AttachedState CreateSection_AttachedOtherDb(string path, string signature)
        {
            return AttachedState.Create(this, path, signature);
        }
        public class AttachedState : IDisposable
        {
            SQLiteConnectionState _base;
            public string path;
            public string signature;
            public bool is_attached;


            /// <summary>
            /// Stands for the main schema. It has no base connection and is never attached, so
            /// disposing it does nothing.
            /// </summary>
            public static readonly AttachedState Main = new AttachedState()
            {
                _base = null,
                path = null,
                signature = "main",
                is_attached = false,
            };
            /// <summary>
            /// Attaches right away. On failure, signature is set to null so the caller can tell the
            /// schema name is not usable.
            /// </summary>
            public static AttachedState Create(SQLiteConnectionState @base, string path, string signature)
            {
                var section = new AttachedState()
                {
                    _base = @base,
                    path = path,
                    signature = signature,
                    is_attached = false,
                };
                section.attach();
                if (section.is_attached == false) section.signature = null;
                return section;
            }

            static string iQuoteName(string name)
            {
                // Embedded double quotes are doubled, so a"b becomes "a""b".
                return "\"" + name.Replace("\"", "\"\"") + "\"";
            }

            /// <summary>
            /// Returns silently when path or signature is empty or the file is missing. The file
            /// path is bound as a parameter, and only the schema name is placed into the SQL text.
            /// </summary>
            public void attach()
            {
                if (path.IsEmpty()) return;
                if (signature.IsEmpty()) return;
                if (System.IO.File.Exists(path) == false) return;

                try
                {
                    _base.Connection.ExecuteNonQueryHatena("ATTACH ? AS {0}".F(iQuoteName(signature)), path);
                    try
                    {   //DB開く時、メモリ上で存在しているのにSelectだけできないので、ここで調べる。
                        // A count of zero tables counts as a failure. The inner catch then
                        // detaches and rethrows, and the outer catch logs and leaves is_attached
                        // false.
                        if (_base.Connection.ExecuteScalarInt32("select count(*) from {0}.sqlite_master".F(iQuoteName(signature))) == 0) throw new Exception();
                    }
                    catch
                    {
                        _base.Connection.ExecuteNonQuery("DETACH {0}".F(iQuoteName(signature)));
                        throw;
                    }
                }
                catch
                {
                    Logger.Default.Out("linked error '{0}'", path);
                    return;
                }
                is_attached = true;

            }

            void IDisposable.Dispose()
            {
                // Errors from DETACH are swallowed. is_attached is never reset, so disposing again
                // runs DETACH again.
                if (is_attached)
                {
                    try
                    {
                        _base.Connection.ExecuteNonQuery("DETACH {0}".F(iQuoteName(signature)));
                    }
                    catch
                    {

                    }
                }

            }
        }
    }
}
