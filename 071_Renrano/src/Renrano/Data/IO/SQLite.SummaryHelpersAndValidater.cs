/*
 * Queries the objects table of SQLite parts stores. SummaryHelper finds names repeated within one
 * store for a subtype, and SummaryDiffHelper compares two stores by id, name and type, with the
 * second store's file attached under the alias "other". SaveProgressListener turns zip save
 * progress events into a fractional step on a progress navigator. Validater opens a transaction on
 * the outer store when it has a connection and maps registered objects to a Conflicts value, which
 * Check returns or, when Empty, derives from a PartsBase.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Ionic.Zip;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;

namespace Renrano.Data.IO
{
    public partial class SQLite : SQLiteBase
    {
        public partial class SummaryHelper
        {
            public IEnumerable<Pair<int, string>> FindConflicts(Parts.Header.SubTypes subtype)
            {
                // Groups rows of the given subtype by name and keeps only names seen more than
                // once. Three rows named "A" yield (3, "A"), and a name that occurs once yields
                // nothing. The query runs lazily, as the caller enumerates.
                foreach (var exe in _db.Connection.ExecuteReaderHatena("select count(*) as count, name from objects where type=? group by name having count(name) > 1", (int)subtype))
                {
                    var count = exe.GetInt32(0);
                    var name = exe.GetString(1);
                    yield return Pair.New(count, name);
                }
            }
        }

        public class SummaryDiffHelper
        {
            private SQLite _db1;
            private SQLite _db2;
            public SummaryDiffHelper(SQLite db1, SQLite db2)
            {
                _db1 = db1;
                _db2 = db2;
            }

            /// <summary>
            /// 引数に指定した種類のデータについて、IDが同一で名前が相違しているデータのIDを返します。
            /// </summary>
            /// <param name="subtype">確認する種類</param>
            /// <returns>IDが同一で、名前が相違しているデータのID</returns>
            public IEnumerable<ObjectKey> FindIDs_withConfilictName(Parts.Header.SubTypes subtype)
            {
                // The query reads other.objects, so the attachment must stay open until
                // enumeration ends. Because this is an iterator, the using block stays active
                // while the caller enumerates and is disposed when the enumerator is disposed.
                using (_db1.Connection.CreateSection_AttachedOtherDb(_db2.Connection.FileName, "other"))
                    foreach (var exe1 in _db1.Connection.ExecuteReaderHatena("select o1.id from objects o1 inner join other.objects o2 on o1.id = o2.id where o1.name <> o2.name and o1.type = o2.type and o1.type = ?", (int)subtype))
                        yield return new ObjectKey(exe1.GetString(0));
            }

            /// <summary>
            /// 引数に指定した種類のデータについて、IDが異なっているが名前が同一であるデータの名前を返します。
            /// </summary>
            /// <param name="subtype">確認する種類</param>
            /// <returns>IDが異なっているが、名前が同一であるデータ</returns>
            public IEnumerable<string> FindNames_withConfilictId(Parts.Header.SubTypes subtype)
            {
                // Joins on name instead of id. A name is yielded once for every matching pair of
                // rows, so duplicates are possible.
                using (_db1.Connection.CreateSection_AttachedOtherDb(_db2.Connection.FileName, "other"))
                    foreach (var exe1 in _db1.Connection.ExecuteReaderHatena("select o1.name from objects o1 inner join other.objects o2 on o1.name = o2.name where o1.id <> o2.id and o1.type = o2.type and o1.type = ?", (int)subtype))
                        yield return exe1.GetString(0);
            }

            /// <summary>
            /// 引数に指定した種類のデータについて、IDと名前が共に一致するデータのIDを返します
            /// </summary>
            /// <param name="subtype">確認する種類</param>
            /// <returns>IDと名前が共に一致するデータのID</returns>
            public IEnumerable<ObjectKey> FindIDNames(Parts.Header.SubTypes subtype)
            {
                // Only rows whose id, name and type all match in both stores are returned. SQLite
                // treats == the same as =.
                using (_db1.Connection.CreateSection_AttachedOtherDb(_db2.Connection.FileName, "other"))
                    foreach (var exe1 in _db1.Connection.ExecuteReaderHatena("select o1.id from objects o1 inner join other.objects o2 on o1.id = o2.id where o1.name == o2.name and o1.type = o2.type and o1.type = ?", (int)subtype))
                        yield return new ObjectKey(exe1.GetString(0));
            }
        }

        /// <summary>
        /// Its OnSaveProgress method matches the signature of an Ionic.Zip save progress handler.
        /// </summary>
        private class SaveProgressListener : IDisposable
        {
            private Renrano.Utility.CSharp.ProgressNavigator.IClient _client;

            public SaveProgressListener()
            {
                _client = ProgressNavigator.CreateNavigator();
                _client.Navigate = System.Renrano_.Message(System.LM.Message.QF0398);
            }

            /// <summary>
            /// Implemented explicitly, so callers must dispose it through IDisposable, for example
            /// with a using block.
            /// </summary>
            void IDisposable.Dispose()
            {
                _client.SafeDispose();
                _client = null;
            }

            public void OnSaveProgress(object sender, SaveProgressEventArgs e)
            {
                // Guards against dividing by zero. With 3 of 12 entries saved, the step is 0.25.
                if (e.EntriesTotal != 0)
                {
                    _client.CurrentStep = (double)e.EntriesSaved / e.EntriesTotal;
                }
                // Stores the latest event even when the total is zero and the step is left
                // unchanged.
                _client.Tag = e;
            }
        }

        public partial class Validater : IDisposable
        {
            private SQLite _outer;
            private IPartsIO _io;
            private SQLiteTransaction _tran;
            /// <summary>
            /// Keys are the registered objects themselves. Adding an object again resets its entry
            /// to Conflicts.Empty.
            /// </summary>
            private Dictionary<object, Conflicts> _objs = new Dictionary<object, Conflicts>();

            internal Validater(IPartsIO db, SQLite sqlite)
            {
                _io = db;
                _outer = sqlite;

                // Without a connection no transaction is started, and _tran stays null.
                if(_outer.Connection != null)
                    _tran = _outer.BeginTransaction();
            }

            public void Add(AbstractDataIdentifier obj)
            {
                if (obj == null) return;

                _objs[obj] = Conflicts.Empty;
            }

            public void Add(AbstractHeader obj)
            {
                if (obj == null) return;

                _objs[obj] = Conflicts.Empty;
            }

            public void Clear()
            {
                _objs.Clear();
            }

            public void Remove(object any)
            {
                if (any == null)
                    return;

                _objs.Remove(any);
            }

            public Conflicts Check(object any)
            {
                // Only the Conflicts.Empty value leads to a computed state; any other stored value
                // is returned as is.
                switch (_objs.At(any))
                {
                    case Conflicts.Empty:
                        {
                            PartsBase str;
                            // A PartsBase is checked directly.
                            if ((str = any as PartsBase) != null) return GetConflictState(str);

                            // An identifier is checked through its Header, but only when that
                            // header is a PartsBase.
                            if ((any as AbstractDataIdentifier) is AbstractDataIdentifier adi && adi.Header is PartsBase pb)
                                return GetConflictState(pb);

                            // Any other object stays Empty.
                            return Conflicts.Empty;
                        }
                    default:
                        {
                            return _objs.At(any);
                        }
                }
            }

            /// <summary>
            /// Always returns OK without reading the registered objects.
            /// </summary>
            public Conflicts CheckConflictBreath()
            {
                return Conflicts.OK;
            }
        }
    }
}
