/*
 * Maps catalog objects fetched through the CCM SOAP API into rows of a local SQLite database, and
 * reads their downloaded archive files from a base directory. Setup must run first. It creates the
 * directory, starts a background clean-up of scratch folders and sets the flag that Export and
 * ObjectsAt require. Lookups first ask the API to download the given ids, then fetch each object
 * row. OpenXmlFile finds or re-downloads the archive for an id and splits its head and body
 * entries into key=value headers plus payload files. Export combines these steps in one
 * transaction, calling the static insert helpers for objects, metas, links and symbol alternates.
 */
using Ionic.Zip;
using QFile = Renrano.QFileCreator.QFile;
using Renrano.Soap.CCM;
using Renrano.Utility.Cache;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;

namespace Renrano.Data.IO
{
    public class Ccm2Storage
    {
        string m_basedir = null;
        public string BaseDir { get { return m_basedir; } private set { m_basedir = value; } }

        /// <summary>
        /// Only stores the path. Nothing touches the disk until Setup runs.
        /// </summary>
        public Ccm2Storage(string basedir)
        {
            this.BaseDir = basedir;
        }

        /// <summary>
        /// Collects the top-level "migrate_*" and "tmp_*" subdirectories of BaseDir, then deletes
        /// them recursively on a thread-pool task, so the caller does not wait for the deletion.
        /// </summary>
        private void _cleanup_temporaries()
        {
            var scratches = new List<string>();

            // TopDirectoryOnly means scratch folders nested deeper are not matched. GetDirectories
            // throws if BaseDir is missing, which is why Setup creates it first.
            foreach (var path in System.IO.Directory.GetDirectories(this.BaseDir, "migrate_*", System.IO.SearchOption.TopDirectoryOnly))
                scratches.Add(path);

            foreach (var path in System.IO.Directory.GetDirectories(this.BaseDir, "tmp_*", System.IO.SearchOption.TopDirectoryOnly))
                scratches.Add(path);

            if (scratches.Any())
            {
                // The task is not awaited, so Setup returns while deletion may still be running.
                // The try wraps the whole loop, so the first directory that fails to delete stops
                // the deletion of the rest. The exception is only logged.
                Task.Run(() =>
                {
                    Logger.Default.Out("Ccm2Storage#_cleanup_temporaries @start (count={0})", scratches.Count);
                    try
                    {
                        foreach (var path in scratches)
                            System.IO.Directory.Delete(path, true);
                    }
                    catch (Exception ex)
                    {
                        Logger.Default.Out("Ccm2Storage#_cleanup_temporaries @exception \r\n{0}", ex.ToString());
                    }
                    Logger.Default.Out("Ccm2Storage#_cleanup_temporaries @end");
                });
            }
        }

        /// <summary>
        /// Set only by Setup. Export and both ObjectsAt overloads throw while it is false, and
        /// OpenXmlFile returns false.
        /// </summary>
        protected bool _setup_finished = false;

        /// <summary>
        /// Must be called before exporting or looking objects up. Calling it again repeats the
        /// directory check and the scratch clean-up.
        /// </summary>
        public void Setup()
        {
            if (!System.IO.Directory.Exists(this.BaseDir))
            {
                System.IO.Directory.CreateDirectory(this.BaseDir);
            }

            // Runs after the directory exists, because the clean-up lists BaseDir.
            this._cleanup_temporaries(); // maintenance

            this._setup_finished = true;
        }


        /// <summary>
        /// ダウンロードするように要求する
        /// </summary>
        /// <param name="ids"></param>
        public void DownloadIDs(IEnumerable<string> ids)
        {
            // A null or empty sequence makes no API call. Any exception from the request is logged
            // and swallowed, so callers cannot tell whether the download request succeeded.
            if (ids is null || !ids.Any())
                return;

            try
            {
                API.Touches(ids);
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());

                return;
            }
        }

        /// <summary>
        /// ダウンロードするように要求する
        /// </summary>
        /// <param name="ids"></param>
        public void DownloadIDs(IEnumerable<int> ids, Parts.Header.SubTypes type)
        {
            // Same contract as the string overload, but numeric ids need an object type so the API
            // can resolve them.
            if (ids is null || !ids.Any())
                return;

            try
            {
                // Libraries and any other subtype fall through to the Part object type.
                Renrano.Soap.CCM.ObjectType soaptype = Renrano.Soap.CCM.ObjectType.Part;
                // For example, foot_prints maps to Footprint. Libraries, or any other subtype,
                // keep the Part default set above.
                switch (type)
                {
                    case Parts.Header.SubTypes.symbols:
                        soaptype = Renrano.Soap.CCM.ObjectType.Symbol;
                        break;
                    case Parts.Header.SubTypes.foot_prints:
                        soaptype = Renrano.Soap.CCM.ObjectType.Footprint;
                        break;
                }

                API.Touches(ids, soaptype);
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());

                return;
            }
        }

        public void Touch(string id)
        {
            // Wraps the single id in an array and goes through the same download request as a
            // batch.
            this.Touches(new string[] { id });
        }

        public void Touches(IEnumerable<string> ids)
        {
            this.DownloadIDs(ids);
        }

        public void Touches(IEnumerable<int> ids, Renrano.Data.IO.Parts.Header.SubTypes type)
        {
            this.DownloadIDs(ids, type);
        }

        public void Touch(Renrano.Data.Web.AbstractHeader obj)
        {
            // Wraps the header in an array so single and batch calls share the id collection
            // below.
            this.Touches(new Renrano.Data.Web.AbstractHeader[] { obj });
        }

        public void Touches(IEnumerable<Renrano.Data.Web.AbstractHeader> objs)
        {
            // A set, so an id reached through several headers, such as a symbol shared by two
            // libraries, is requested only once.
            var ids = new HashSet<string>();

            foreach (var a in objs)
            {
                // The path is parsed into a part header. A null result adds no id for the object
                // itself, but a library's linked symbols and footprints are still collected below.
                var a_partheader = Parts.Header.Create(a.Path);
                if (a_partheader is not null)
                {
                    ids.Add(a_partheader.ID);
                }

                if (a is Renrano.Data.Web.Library library)
                {
                    // Only the two symbol-group kinds tested below contribute ids. Other group
                    // types are ignored.
                    foreach (var b in library.AssignedSymbolGroups.Tap())
                    {
                        if (b is Web.SymbolGroup symbolgroup)
                        {
                            foreach (var b2 in symbolgroup.Gates)
                            {
                                ids.Add((string)b2.SymbolID);
                            }
                        }
                        else if (b is Web.GateBundleSymbolGroup symbolgroup2)
                        {
                            foreach (var b2 in symbolgroup2.Bundles)
                            {
                                ids.Add((string)b2.SymbolID);
                            }
                        }
                    }

                    // Both top and bottom footprint assignments are included. ToArray snapshots
                    // each collection before iterating.
                    foreach (var b in library.TopFootprints.AssignedFootprints.ToArray())
                    {
                        ids.Add((string)b.QID);
                    }

                    foreach (var b in library.BottomFootprints.AssignedFootprints.ToArray())
                    {
                        ids.Add((string)b.QID);
                    }
                }
            }
            // Calls the string overload, which ends in a single DownloadIDs request for the whole
            // set.
            this.Touches(ids);
        }

        /// <summary>
        /// Writes each unique key's object into dst in one transaction. It returns true after
        /// commit, and false if anything escapes the per-row handling, in which case the
        /// transaction is disposed uncommitted and rolled back. Throws before any work if Setup has
        /// not run.
        /// </summary>
        public bool Export(SQLite dst, IEnumerable<(SQLite.ObjectKey, Web.AbstractHeader)> ids, bool is_approved_latest)
        {
            if (!this._setup_finished)
            {
                throw new Exception("setup dose not finished.");
            }

            try
            {
                // Tracks keys already handled, so a key listed twice is exported once.
                var incomings = new HashSet<SQLite.ObjectKey>();

                using (var tran = dst.Connection.BeginTransaction())
                {
                    // The import directory row is saved first, because every objects row inserted
                    // below points its directory column at this directory's ID.
                    dst.Save(Web.Directory.TemporaryImportDirectory); // import用ディレクトリは先に登録しちゃう..

                    foreach (var (rowid, file) in ids)
                    {
                        if (!incomings.Add(rowid))
                        {
                            continue;
                        }

                        // The key is looked up by its string form. Using is_approved_latest here
                        // picks the approved or the latest revision. A key the API cannot resolve
                        // is skipped without any insert.
                        var row = this.ObjectsAt(rowid.ToString(), is_approved_latest);
                        if (row is null)
                            continue;

                        var inserted_row = false;
                        try
                        {
                            // This overload reads the row's own QidRev and ignores
                            // is_approved_latest. Only symbols of parts are read with the flag
                            // below.
                            var a = this._try_get_data(row);
                            // No header means no archive could be opened or parsed. The row is
                            // skipped with nothing inserted, not even by the fallback.
                            if (a?.Item1 is null) continue;

                            // The model string read from the archive head is passed on. If it is
                            // empty, __insert_into substitutes the current model for the row's
                            // type.
                            __insert_into(dst, row, file as Web.Library, a.Value.Item2);
                            inserted_row = true;

                            // Each linked symbol's alternates are recorded under that symbol's own
                            // latest row, not under the part.
                            if (row is Ccm2PartLatest fmm)
                            {
                                foreach (var sym in fmm.Symbols.Tap())
                                {
                                    var symheader = this._try_get_data(sym, is_approved_latest);
                                    if (symheader?.Item1 is Web.Symbol symheaderValue)
                                    {
                                        __insert_into_for_alternate(dst, sym.Latest, symheaderValue);
                                    }
                                }
                            }
                            else if (row is Ccm2SymbolLatest)
                            {
                                // For a symbol row, the header already parsed above supplies the
                                // alternates, so no second read is needed.
                                if (a.Value.Item1 is Web.Symbol symheader)
                                {
                                    __insert_into_for_alternate(dst, row, symheader);
                                }
                            }
                        }
                        catch
                        {
                            // The fallback inserts only when file is a library and its row was not
                            // already inserted above. For symbol or
                            // footprint rows, a failure adds no objects row, but a part still gets
                            // its symbol alternates below.
                            if (file is Web.Library && !inserted_row)
                            {
                                // An empty model makes __insert_into use the current library model
                                // string.
                                __insert_into(dst, row, file as Web.Library, string.Empty);
                            }

                            if (row is Ccm2PartLatest fmm)
                            {
                                foreach (var sym in fmm.Symbols.Tap())
                                {
                                    var symheader = this._try_get_data(sym, is_approved_latest);
                                    if (symheader?.Item1 is Web.Symbol symheaderValue)
                                    {
                                        __insert_into_for_alternate(dst, sym.Latest, symheaderValue);
                                    }
                                }
                            }
                        }
                    }

                    // Without this commit, disposing the transaction discards every insert made in
                    // the loop.
                    tran.Commit();
                }
            }
            catch (Exception e)
            {
                // Also reached when the fallback itself throws. One failing row then causes the
                // whole batch to be rolled back.
                Logger.Default.Out(e.ToString());
                return false;
            }
            return true;
        }



        /// <summary>
        /// アーティクルに紐づくシンボルとフットプリントのキーを列挙する.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public IEnumerable<Renrano.Data.IO.SQLite.ObjectKey> LinkIds(IEnumerable<Renrano.Data.IO.SQLite.ObjectKey> ids)
        {
            // This is a lazy iterator. Each API lookup happens only as the caller enumerates. It
            // reads latest revisions directly, without the Setup check or the approved flag.
            foreach (var a in ids)
            {
                var row = Renrano.Soap.CCM.API.AtLatestObject(a.ID);
                switch (row)
                {
                    // アーティクルに紐づくシンボルとフットプリントのidをすべて列挙
                    case Ccm2PartLatest fmm:
                        {
                            // Symbol keys are yielded before footprint keys. Keys shared by
                            // several parts are yielded once per part, because nothing removes
                            // duplicates.
                            foreach (var sym in fmm.Symbols.Tap())
                            {
                                yield return new SQLite.ObjectKey(sym.QID);
                            }

                            foreach (var e2 in fmm.Footprints.Tap())
                            {
                                yield return new SQLite.ObjectKey(e2.QID);
                            }
                            break;
                        }

                    // Unresolvable ids are skipped. Symbols, footprints and other row types also
                    // fall out of the switch and yield nothing.
                    case null:
                        continue;
                }

            }
        }

        /// <summary>
        /// downloadSoapから開く
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public Renrano.Data.IO.SQLite.SearchResult.Object FindObject(Ccm2ObjectLatest key)
        {
            // Returns null when the key is null, because FindObjects then produces an empty list.
            var result = this.FindObjects(new[] { key }, null);
            return result.FirstOrDefault();
        }

        /// <summary>
        /// downloadSoapから開く
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public IList<Renrano.Data.IO.SQLite.SearchResult.Object> FindObjects(IEnumerable<Ccm2ObjectLatest> keys, IList<string> need_metas)
        {
            var records = new List<Renrano.Data.IO.SQLite.SearchResult.Object>();

            // These rows are already resolved, so unlike the other overloads no download request
            // or API lookup is made. Null entries are skipped.
            foreach (var suid in keys)
            {
                Ccm2ObjectLatest row = suid;
                if (row is null) continue;

                var record = Renrano.Data.IO.SQLite.SearchResult.Object.CreateFromCcm2Storage(row, need_metas);
                records.Add(record);
            }
            return records;
        }

        public Renrano.Data.IO.SQLite.SearchResult.Object FindObject(string key, bool is_approved_latest)
        {
            // Passes null metas and takes the first record, or null if the id did not resolve.
            var result = this.FindObjects(new[] { key }, null, is_approved_latest);
            return result.FirstOrDefault();
        }

        public IList<Renrano.Data.IO.SQLite.SearchResult.Object> FindObjects(IEnumerable<string> keys, IList<string> need_metas, bool is_approved_latest)
        {
            // Requests downloads for all keys before the lookups. The sequence is therefore
            // enumerated twice, so a one-shot enumerable would yield nothing in the loop below.
            this.Touches(keys);

            var records = new List<Renrano.Data.IO.SQLite.SearchResult.Object>();

            foreach (var rowid in keys)
            {
                Ccm2ObjectLatest row = null;
                // Throws if Setup has not run. Ids the API cannot resolve are left out, so the
                // result can be shorter than the input.
                row = this.ObjectsAt(rowid, is_approved_latest);
                if (row is null) continue;

                var record = Renrano.Data.IO.SQLite.SearchResult.Object.CreateFromCcm2Storage(row, need_metas);
                records.Add(record);
            }
            return records;
        }

        public Renrano.Data.IO.SQLite.SearchResult.Object FindObject(int ccmid, Parts.Header.SubTypes type, bool is_approved_latest)
        {
            // Single-id form of the numeric lookup. Returns null when nothing resolves.
            var result = this.FindObjects(new[] { ccmid }, type, null, is_approved_latest);
            return result.FirstOrDefault();
        }

        public IList<Renrano.Data.IO.SQLite.SearchResult.Object> FindObjects(IEnumerable<int> ccmids, Parts.Header.SubTypes type, IList<string> need_metas, bool is_approved_latest)
        {
            // The subtype selects the SOAP object type, both for the download request and for the
            // lookup.
            this.Touches(ccmids, type);

            var records = new List<Renrano.Data.IO.SQLite.SearchResult.Object>();

            foreach (var rowid in ccmids)
            {
                Ccm2ObjectLatest row = null;
                // Resolves with the same subtype-to-object-type mapping used in DownloadIDs.
                row = this.ObjectsAt(rowid, type, is_approved_latest);
                if (row is null) continue;

                var record = Renrano.Data.IO.SQLite.SearchResult.Object.CreateFromCcm2Storage(row, need_metas);
                records.Add(record);
            }
            return records;
        }

        /// <summary>
        /// Adds one objects row for the given row. For library rows it also adds metas rows, and
        /// for parts it adds link rows for each symbol and footprint. It is static and uses
        /// whatever transaction the caller has open on dst. It returns true or throws. There is no
        /// duplicate check on the objects insert.
        /// </summary>
        public static bool __insert_into(Renrano.Data.IO.SQLite dst, Ccm2ObjectLatest row, Web.Library lib, string model)
        {
            // Row types other than part, symbol and footprint keep this libraries type and their
            // model unchanged, so they also receive metas below.
            Parts.Header.SubTypes type = Parts.Header.SubTypes.libraries;

            switch (row)
            {
                case Ccm2PartLatest fmm:
                    type = Parts.Header.SubTypes.libraries;
                    // The current model string is used only when the archive gave none. A
                    // non-empty model from the caller is kept.
                    if (model.IsEmpty()) model = Web.Library.Models.CurrentModelString();
                    break;
                case Ccm2SymbolLatest sym:
                    type = Parts.Header.SubTypes.symbols;
                    if (model.IsEmpty()) model = Web.Symbol.Models.CurrentModelString();
                    break;
                case Ccm2FootprintLatest fpt:
                    type = Parts.Header.SubTypes.foot_prints;
                    if (model.IsEmpty()) model = Web.FootPrint.Models.CurrentModelString();
                    break;
            }

            // オンラインで同期時にアーティクルが削除メモだったらtypeが上書きされて、
            // かつownedで持っているのでcodingableでなくなる。
            // ccm2storageへの追加履歴としてはここに持っておく(dateはupsertしない).

            var args = new object[] {
                row.QID,
                model,
                Web.Directory.TemporaryImportDirectory.ID, // import/export用にディレクトリを変えてか仮登録しておく(表示するのはディレクトリでフィルタ).
                (int)type,
                row.Name,
                "1",
                string.Empty /*tags*/,
                null, /* conflict_id */
                row.UpdatedAt.HasValue ? SQLiteConvert.ToJulianDay(row.UpdatedAt.Value.ToUniversalTime()) : SQLiteConvert.ToJulianDay(DateTime.MinValue), /* modified_at */
                null, // 未取得を明示
                null, // 未取得を明示
                row.CreatedAt.HasValue ? SQLiteConvert.ToJulianDay(row.CreatedAt.Value.ToUniversalTime()) : SQLiteConvert.ToJulianDay(DateTime.MinValue), /* created_at */
                null, // 未取得を明示
                null, // 未取得を明示
                -1,
            };

            // One "?" placeholder is generated per argument. The 15 values above must stay in the
            // same order as these 15 column names.
            var sql = "insert into objects({0}) values ({1})".F(
                "id, model, directory, type, name, breath, tag, conflict_id, modified_at, modified_sig, modified_id, created_at, owned_sig, owned_id, auth",
                string.Join(",", args.Formats("?").ToArray())
                );

            dst.Connection.ExecuteNonQueryHatena(sql, args);

            // obj metaに追加
            if (type == Parts.Header.SubTypes.libraries)
            {
                // Attributes are first requested with the flag set to true. If that yields
                // nothing, they are rebuilt with false and a debug break is triggered.
                var has = true;
                var ucr = new UcrOrCcmAttributes(row.QID, lib, has, UcrOrCcmAttributes.Option.Component);

                if (!ucr.Any())
                {
                    has = false;
                    ucr = new UcrOrCcmAttributes(row.QID, lib, has, UcrOrCcmAttributes.Option.Component);
                    Renrano.Utility.Debug.Setting.Break();
                }

                // Writes one metas row per attribute, using the attribute name and the inner Value
                // of each pair.
                foreach (var pair in ucr)
                {

                    var args2 = new object[] {
                        row.QID,
                        pair.Key,
                        pair.Value.Value,
                    };
                    var sql2 = "insert into metas({0}) values ({1})".F(
                        "parent, name, value",
                        string.Join(",", args2.Formats("?").ToArray())
                        );

                    dst.Connection.ExecuteNonQueryHatena(sql2, args2);
                }
            }

            // リンクするシンボルを先に登録しておく
            switch (row)
            {
                case Ccm2PartLatest fmm:
                    // One table holds both kinds of link. Each row pairs the part QID with a
                    // symbol or footprint QID.
                    const string CONST_SQL_12 = "library_linked_objects";
                    var fields12 = string.Join(",", new[] { "parent", "object" });

                    foreach (var sym in fmm.Symbols.Tap())
                    {
                        var args3 = new object[] { row.QID, sym.QID };
                        var sql3 = "insert into {0} ({1}) values ({2})".F(
                            CONST_SQL_12,
                            fields12,
                            string.Join(",", args3.Formats("?").ToArray())
                            );

                        dst.Connection.ExecuteNonQueryHatena(sql3, args3);
                    }

                    // Footprint links are written after the symbol links, using the same table and
                    // columns.
                    foreach (var fpt in fmm.Footprints.Tap())
                    {
                        var args3 = new object[] { row.QID, fpt.QID };
                        var sql3 = "insert into {0} ({1}) values ({2})".F(
                            CONST_SQL_12,
                            fields12,
                            string.Join(",", args3.Formats("?").ToArray())
                            );

                        dst.Connection.ExecuteNonQueryHatena(sql3, args3);
                    }

                    break;
            }
            return true;
        }

        /// <summary>
        /// Records the symbol header's alternates under a symbol row. For any other row type it
        /// does nothing. It always returns true or throws.
        /// </summary>
        public static bool __insert_into_for_alternate(Renrano.Data.IO.SQLite dst, Ccm2ObjectLatest row, Web.Symbol symheader)
        {
            switch (row)
            {
                case Ccm2SymbolLatest sym:
                    foreach (var alt in symheader.Alternates)
                    {
                        var args2 = new object[]
                        {
                                row.QID, // primarySymbol
                                alt.SymbolID, // anotherSymbol
                        };

                        // Counts existing rows for the (parent, symbol) pair first. Export can
                        // reach the same symbol both directly and through several parts, and this
                        // check keeps each pair to a single row.
                        var sql2cond = "select count(*) from symbol_alternates where parent = @parent and symbol = @symbol";
                        var hasAltObject = dst.ExecuteScalarInt32(sql2cond, new[] { new SQLiteParameter("@parent", row.QID), new SQLiteParameter("@symbol", alt.SymbolID) });
                        if (hasAltObject <= 0)
                        {
                            var sql2 = "insert into symbol_alternates({0}) values ({1})".F(
                                "parent, symbol",
                                string.Join(",", args2.Formats("?").ToArray())
                                );

                            dst.Connection.ExecuteNonQueryHatena(sql2, args2);
                        }
                    }
                    break;
            }
            return true;
        }

        (Web.PartsBase, string)? _try_get_data(Ccm2Object row, bool is_approved_latest)
        {
            // This is the revision chosen by the flag. Null means there is no revision to open,
            // and no download is attempted.
            var xsig = row.GetQidRev(is_approved_latest);

            if (xsig is null)
            {
                // アーティクルではないとか
                return null;
            }

            // ダウンロードしておく
            var r = this.OpenXmlFile(xsig, row.QID, out var head_headers, out var body_headers, out var head, out var body);
            // The using blocks dispose both temporary files on every path, including when
            // OpenXmlFile left them null.
            using (head)
            using (body)
            {
                // The body file is ignored here. Only the head payload is parsed into a header.
                if (r && head is not null)
                {
                    using (var st = head.CreateStreamReader())
                    {
                        // The header is built from a memory copy of the head stream. The as-cast
                        // gives a null Item1 for headers that are not PartsBase, and callers test
                        // for this.
                        var a = Parts.CreateHeader(TemporaryMemoryStore.Create(st)) as Renrano.Data.Web.PartsBase;
                        var model = head_headers.At("model");
                        // Model is the "model" key from the head's key=value block, as collected
                        // by OpenXmlFile.
                        return (a, model);
                    }

                }

                return null;
            }
        }

        /// <summary>
        /// *.headを開いて、ヘッダとモデル名を取得する
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        (Web.PartsBase, string)? _try_get_data(Ccm2ObjectLatest row)
        {
            // Same steps as the overload above, but the revision is the row's QidRev property,
            // with no approved/latest choice.
            var xsig = row.QidRev;

            if (xsig is null)
            {
                // アーティクルではないとか
                return null;
            }

            // ダウンロードしておく
            var r = this.OpenXmlFile(xsig, row.QID, out var head_headers, out var body_headers, out var head, out var body);
            using (head)
            using (body)
            {
                if (r && head is not null)
                {
                    using (var st = head.CreateStreamReader())
                    {
                        var a = Parts.CreateHeader(TemporaryMemoryStore.Create(st)) as Renrano.Data.Web.PartsBase;
                        var model = head_headers.At("model");
                        return (a, model);
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Throws if Setup has not run. The flag chooses between the approved and the latest
        /// revision. It returns whatever the API returns, which callers treat as null for unknown
        /// ids.
        /// </summary>
        public Ccm2ObjectLatest ObjectsAt(string object_id, bool is_approved_latest = false)
        {
            if (!this._setup_finished)
            {
                throw new Exception("setup dose not finished.");
            }

            if (is_approved_latest)
            {
                return Renrano.Soap.CCM.API.AtApprovedObject(object_id);
            }
            else
            {
                return Renrano.Soap.CCM.API.AtLatestObject(object_id);
            }
        }

        /// <summary>
        /// Numeric ids are resolved per object type. Symbols and footprints map to their SOAP
        /// types, and everything else maps to Part.
        /// </summary>
        public Ccm2ObjectLatest ObjectsAt(int ccm_id, Parts.Header.SubTypes type, bool is_approved_latest = false)
        {
            if (!this._setup_finished)
            {
                throw new Exception("setup dose not finished.");
            }

            // Any type other than symbols or footprints maps to Part, the same mapping used in
            // DownloadIDs.
            var soaptype = Renrano.Soap.CCM.ObjectType.Part;
            switch (type)
            {
                case Parts.Header.SubTypes.symbols:
                    soaptype = Renrano.Soap.CCM.ObjectType.Symbol;
                    break;
                case Parts.Header.SubTypes.foot_prints:
                    soaptype = Renrano.Soap.CCM.ObjectType.Footprint;
                    break;
            }

            if (is_approved_latest)
            {
                return Renrano.Soap.CCM.API.AtApprovedObject(ccm_id, soaptype);
            }
            else
            {
                return Renrano.Soap.CCM.API.AtLatestObject(ccm_id, soaptype);
            }
        }

        /// <summary>
        /// 指定したCCMIDを掲げたファイルを開いて、headerとbodyの辞書を取得する
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool OpenXmlFile(int? qid_rev, string id, out Dictionary<string, string> head_headers, out Dictionary<string, string> body_headers, out TemporaryFile head, out TemporaryFile body)
        {
            // Every out value is assigned before any early return, so callers get empty
            // dictionaries and null files when this returns false.
            head_headers = new Dictionary<string, string>();
            body_headers = new Dictionary<string, string>();
            TemporaryFile body2 = null;
            TemporaryFile head2 = null;
            head = head2;
            body = body2;

            if (!this._setup_finished)
            {
                return false;
            }

            // With create_directory false this gives the existing file's path or null. File.Exists
            // returns false for null, so a null path is treated as missing.
            var path = DownloadSlicingPath(qid_rev, id, false);

            // #109 すでに存在するZIPファイルが壊れていた時に、再ダウンロードされることがない現象
            // ファイルが存在していても、開けなかったら再ダウンロードさせるように処理追加
            if (System.IO.File.Exists(path))
            {
                // A file that exists but is not recognized as a supported archive is deleted, so
                // the steps below download it again.
                if (!new Renrano.QFileCreator.SevenZipCommunicator(path).IsSupportFile())
                {
                    System.IO.File.Delete(path);
                }
            }

            if (!System.IO.File.Exists(path))
            {
                // Requests the download with the string id only, then looks up the path again for
                // the same revision.
                this.DownloadIDs(new[] { id });
                path = DownloadSlicingPath(qid_rev, id, false);
            }

            // Still missing after the request, for example because the API call failed and was
            // only logged, so the method reports failure.
            if (!System.IO.File.Exists(path))
            {
                return false;
            }

            using (var qfile = new Renrano.QFileCreator.QFile(path, QFile.CompressMode.CompressMode_Normal))
            {
                // The body entry is named after the id with ".body". If the entry is absent, body
                // stays null and its headers stay empty.
                using (var readbody = qfile.OpenReader("{0}.body".F(id)))
                {
                    if (readbody is not null)
                    {
                        body = new TemporaryFile(false);
                        using (var writer = body.CreateStreamWriter())
                        {
                            string line = null;
                            // The entry starts with key=value lines ended by the first empty line.
                            // A later duplicate key overwrites an earlier one, and lines with no
                            // pair are skipped. Everything after that line is payload.
                            while (!(line = readbody.ReadLine(Encoding.UTF8)).IsEmpty())
                            {
                                var a = line.ToKeyValuePair("=");
                                if (a.HasValue) body_headers[a.Value.Key] = a.Value.Value;
                            }

                            var cnt = 0;
                            var buff = new byte[1024 * 4];

                            // Copies the rest of the entry in 4 KiB chunks into the temporary
                            // file, starting right after the header block consumed above.
                            while (0 < (cnt = readbody.Read(buff, 0, buff.Length)))
                            {
                                writer.Write(buff, 0, cnt);
                            }
                        }
                    }
                }

                // The head entry is split the same way into head_headers and a head payload file.
                // The "model" key that _try_get_data reads comes from here.
                using (var readhead = qfile.OpenReader("{0}.head".F(id)))
                {
                    if (readhead is not null)
                    {
                        head = new TemporaryFile(false);
                        using (var writer = head.CreateStreamWriter())
                        {
                            string line = null;
                            while (!(line = readhead.ReadLine(Encoding.UTF8)).IsEmpty())
                            {
                                var a = line.ToKeyValuePair("=");
                                if (a.HasValue) head_headers[a.Value.Key] = a.Value.Value;
                            }

                            var cnt = 0;
                            var buff = new byte[1024 * 4];

                            while (0 < (cnt = readhead.Read(buff, 0, buff.Length)))
                            {
                                writer.Write(buff, 0, cnt);
                            }
                        }
                    }
                }
            }

            // True once the archive was opened, even if the head or body entry was absent. Callers
            // must still check the files for null.
            return true;
        }

        /// <summary>
        /// BinariesResponseでダウンロードしたファイルを探す.
        /// </summary>
        /// <param name="qid"></param>
        /// <returns></returns>
        public string DownloadSlicingPath(int? qid_rev, string qid, bool create_directory)
        {
            // The loop body runs at most once, because y is set to null after the first pass. It
            // works as a null check on the file info for this revision and id.
            for (var y = Renrano.Soap.CCM.BinariesResponse.At_fileInfo(Renrano.Soap.CCM.BinariesResponse.BinaryKey.Create(qid_rev, qid)); y is not null; y = null)
            {
                var x = y.Exists;
                // An existing file is the only case that returns a path.
                if (x) return y.FullName;

                // ディレクトリが存在しない場合に作る
                if (create_directory)
                {
                    // With create_directory true, the missing parent folder is created so a
                    // download can be written there. The method still returns null, because the
                    // file itself is absent.
                    var directory = y.Directory;
                    if (!directory.Exists)
                        directory.Create();
                }
            }
            // Null means no cached file for this revision and id, or no file info at all.
            // OpenXmlFile treats this as the trigger to download.
            return null;
        }
    }
}
