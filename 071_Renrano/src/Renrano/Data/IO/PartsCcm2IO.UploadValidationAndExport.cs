/*
 * Validates batches of part, symbol and footprint upload parameters, checks the validation errors,
 * and builds export packages under the temporary import directory. Before anything is sent, the
 * parameters are grouped by name within each object type; any name that repeats produces
 * duplicate-name errors at once. Otherwise the parameters are validated in parallel chunks and the
 * errors are merged. Three checks each look for one kind of error in the merged set and show a
 * dialog inside a progress section. The remaining members search, create and fill
 * PartsExportCompressIO packages, list thumbnail entries and keys for libraries, and rewrite
 * stored library headers.
 */
namespace Renrano.Data.IO
{
    using Renrano.Data.Interface;
    using Renrano.Data.PCB;
    using Renrano.Data.Web;
    using Renrano.Data.Extension;
    using Renrano.Resources;
    using Renrano.Soap.CCM;
    using Symbol = Renrano.Data.Symbol;
    using Library = Renrano.Data.Library;
    using Renrano.Utility;
    using Renrano.Utility.CSharp;
    using Renrano.Utility.Extension;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using static SQLite;
    using System.Collections;
    using System.Windows;

    public partial class PartsCcm2IO : PartsBaseUcrIO
    {
        /// <summary>
        /// Local duplicate-name errors take priority, and no chunk is uploaded when there are any.
        /// Otherwise the result is never null: with no server errors, Objects is an empty array.
        /// For example, 1,200 parameters give chunks of 500, 500 and 200, which makes three tasks.
        /// </summary>
        private CcmUploadQfileException ValidateQFileInBatches(IEnumerable<ValidateQFileParameter> q2s)
        {
            var param_errors = BuildOverWriteErrors(q2s);
            if (param_errors != null)
            {
                return param_errors;
            }
            // q2s is copied to an array once at this point, because BuildOverWriteErrors has
            // already enumerated it three times. The final ToArray starts every chunk's task
            // before any of them is waited on.
            var validate_tasks = Chunk(q2s.ToArray(), 500)
                .ToArray()
                .Select(q => UploadQfilesFromParameters(q))
                .ToArray();
            // This blocks the caller until every chunk finishes; if a task faults, WaitAll throws
            // an AggregateException instead of returning.
            Task.WaitAll(validate_tasks);
            return new CcmUploadQfileException
            {
                OverWriteErrors = new CcmUploadQfileException.OverWriteErrorObjects
                {
                    Objects = validate_tasks.Select(t => t.Result)
                                        .Where(r => r.OverWriteErrors != null)
                                        .SelectMany(r => r.OverWriteErrors.Objects)
                                        .ToArray()
                }
            };
        }
        /// <summary>
        /// Names are compared only within one object type, so a part and a symbol both named "R1"
        /// do not clash. Every member of a repeated group gets its own error, so two parts named
        /// "R1" give two errors, each carrying its own Qid. The errors are ordered parts, then
        /// symbols, then footprints. The method returns null when no name repeats.
        /// </summary>
        private CcmUploadQfileException BuildOverWriteErrors(IEnumerable<ValidateQFileParameter> q2s)
        {
            var group_objs1 = q2s
                .Where(p => p.ObjectType == Renrano.Soap.CCM.ObjectType.Part)
                .GroupBy(p => p.Name)
                .ToDictionary(g => g.Key, g => g.ToArray());
            var group_objs2 = q2s
                .Where(p => p.ObjectType == Renrano.Soap.CCM.ObjectType.Symbol)
                .GroupBy(p => p.Name)
                .ToDictionary(g => g.Key, g => g.ToArray());
            var group_objs3 = q2s
                .Where(p => p.ObjectType == Renrano.Soap.CCM.ObjectType.Footprint)
                .GroupBy(p => p.Name)
                .ToDictionary(g => g.Key, g => g.ToArray());
            var group_objs4_1 = group_objs1.Values.Where(p => p.Length > 1).ToArray();
            var group_objs4_2 = group_objs2.Values.Where(p => p.Length > 1).ToArray();
            var group_objs4_3 = group_objs3.Values.Where(p => p.Length > 1).ToArray();
            if (group_objs4_1.Any() || group_objs4_2.Any() || group_objs4_3.Any())
            {
                return new CcmUploadQfileException()
                {
                    OverWriteErrors = new CcmUploadQfileException.OverWriteErrorObjects()
                    {
                        Objects = group_objs4_1.SelectMany(p => p)
                                    .Select(p => new CcmUploadQfileException.OverWriteErrorDuplicateName(p.Qid, -1, p.Name, p.Name, CcmUploadQfileException.OverWriteError.ObjectType.Part))
                                    .Concat(group_objs4_2.SelectMany(p => p)
                                            .Select(p => new CcmUploadQfileException.OverWriteErrorDuplicateName(p.Qid, -1, p.Name, p.Name, CcmUploadQfileException.OverWriteError.ObjectType.Symbol))
                                    )
                                    .Concat(group_objs4_3.SelectMany(p => p)
                                            .Select(p => new CcmUploadQfileException.OverWriteErrorDuplicateName(p.Qid, -1, p.Name, p.Name, CcmUploadQfileException.OverWriteError.ObjectType.Footprint))
                                    )
                                    .ToArray()
                    }
                };
            }
            return null;
        }
        /// <summary>
        /// When renamed errors exist, cancel is always true and continue_confirm holds the user's
        /// answer from the dialog, returned together with the whole error set. Otherwise the method
        /// returns false, false and null. The progress section and navigator stay open while the
        /// dialog is shown and are disposed after the tuple is built.
        /// </summary>
        private (bool cancel, bool continue_confirm, CcmUploadQfileException.OverWriteErrorObjects) CheckRenamedErrors(CcmUploadQfileException qval_exceptions)
        {
            var renamed_errors = qval_exceptions.OverWriteErrors.GetRenamedErrors();
            if (renamed_errors.Any())
            {
                using (ProgressNavigator.CreateSection_EmptyServer())
                using (ProgressNavigator.CreateNavigator())
                {
                    var is_continue = qval_exceptions.SelectContinueMessageForConflictQID();
                    return (cancel: true, continue_confirm: is_continue, OverWriteErrors: qval_exceptions.OverWriteErrors);
                }
            }
            return (cancel: false, continue_confirm: false, OverWriteErrors: null);
        }
        /// <summary>
        /// Returns true when that error list is empty, without showing anything; otherwise it
        /// returns whatever the dialog shown by ShowUnderReviewMessage returns.
        /// </summary>
        private bool CheckUnderReviewErrors(CcmUploadQfileException qval_exceptions)
        {
            var under_review_errors = qval_exceptions.OverWriteErrors.GetUnderReviewErrors();
            if (under_review_errors.Any())
            {
                using (ProgressNavigator.CreateSection_EmptyServer())
                using (ProgressNavigator.CreateNavigator())
                {
                    return qval_exceptions.ShowUnderReviewMessage();
                }
            }
            return true;
        }
        /// <summary>
        /// Same shape as CheckRenamedErrors, but for duplicate-name errors, which is the kind that
        /// BuildOverWriteErrors creates locally.
        /// </summary>
        private (bool cancel, bool continue_confirm, CcmUploadQfileException.OverWriteErrorObjects) CheckDuplicateNameErrors(CcmUploadQfileException qval_exceptions)
        {
            var duplicate_name_errors = qval_exceptions.OverWriteErrors.GetDuplicateNameErrors();
            if (duplicate_name_errors.Any())
            {
                using (ProgressNavigator.CreateSection_EmptyServer())
                using (ProgressNavigator.CreateNavigator())
                {
                    var is_continue = qval_exceptions.SelectContinueMessageForDuplicateName();
                    return (cancel: true, continue_confirm: is_continue, OverWriteErrors: qval_exceptions.OverWriteErrors);
                }
            }
            return (cancel: false, continue_confirm: false, OverWriteErrors: null);
        }
        /// <summary>
        /// If CreateAndExtract returns null, the result comes back with Results left unset. Each
        /// Qid is looked up with a null second key part, and ids that are not found are dropped, so
        /// Results can be shorter than Qids.
        /// </summary>
        private QcomSearchResults SearchQcom(QcomSearchArgs parameter)
        {
            var result = new QcomSearchResults();

            PartsExportCompressIO? qcom_io = null;
            using (qcom_io = PartsExportCompressIO.CreateAndExtract(parameter.Path))
            {
                if (qcom_io == null)
                {
                    return result;
                }
                else
                {
                    // The ToArray runs the lazy lookups while the package is still open; deferring
                    // them past the using block would query a disposed package.
                    result.Results = parameter.Qids.Select(x => qcom_io.At(new ObjectKey(x, null)))
                                .Where(r => r != null)
                                .Select(r => ToSearchResult(r!))
                                .ToArray();
                }
            }
            return result;
        }
        /// <summary>
        /// Symbols and footprints map to their own types; a Web.Library, and any other header type,
        /// is reported as a Part.
        /// </summary>
        private QcomSearchResult ToSearchResult(AbstractHeader r)
        {
            switch (r)
            {
                case Renrano.Data.Web.Symbol sym:
                    return new QcomSearchResult(sym.ID, sym.Name, Renrano.Soap.CCM.ObjectType.Symbol);

                case Renrano.Data.Web.FootPrint fp:
                    return new QcomSearchResult(fp.ID, fp.Name, Renrano.Soap.CCM.ObjectType.Footprint);

                case Renrano.Data.Web.Library _:
                default:
                    return new QcomSearchResult(r.ID, r.Name, Renrano.Soap.CCM.ObjectType.Part);
            }
        }
        private IEnumerable<Tuple<string, ObjectKey>> EnumerateSymbolEntries(Symbol sym, string image_path)
        {
            // The symbol's own key with each thumbnail the registered creator draws into
            // image_path; nothing when no creator is registered.
            var sym_key = ObjectKey.Create(sym.Path);
            return CreateThumbnailEntries(_symbol_thumbnail_creator, sym, sym_key, image_path);
        }
        /// <summary>
        /// Footprint counterpart of EnumerateSymbolEntries, using the footprint thumbnail creator.
        /// </summary>
        private IEnumerable<Tuple<string, ObjectKey>> EnumerateFootPrintEntries(PCB.IOFootPrint fp, string image_path)
        {
            var fp_key = ObjectKey.Create(fp.Path);
            return CreateThumbnailEntries(_footprint_thumbnail_creator, fp, fp_key, image_path);
        }
        private IEnumerable<Tuple<string, ObjectKey>> EnumerateLibraryEntries(Renrano.Data.Web.Library fp, string image_path, HashSet<ObjectKey> hash)
        {
            // Thumbnails of the symbols (gates and gate bundles) and footprints the library uses,
            // except those whose key is in hash.
            foreach (var group in fp.AssignedSymbolGroups.Tap())
            {
                // A gate and a gate bundle each use their own thumbnail creator. Keys that cannot
                // be created are skipped, just like keys already in hash.
                if (group is Web.SymbolGroup symbol_group)
                {
                    foreach (var gate in symbol_group.Gates)
                    {
                        var key = ObjectKey.Create(gate.Path);
                        if (key == null || hash.Contains(key)) continue;
                        foreach (var entry in CreateThumbnailEntries(_library_symbol_thumbnail_creator, gate, key, image_path))
                            yield return entry;
                    }
                }
                else if (group is Web.GateBundleSymbolGroup bundle_group)
                {
                    foreach (var bundle in bundle_group.Bundles)
                    {
                        var key = ObjectKey.Create(bundle.Path);
                        if (key == null || hash.Contains(key)) continue;
                        foreach (var entry in CreateThumbnailEntries(_library_gate_bundle_thumbnail_creator, bundle, key, image_path))
                            yield return entry;
                    }
                }
            }
            // Top footprints are listed before bottom ones. hash is only read here and never
            // updated.
            foreach (var footprint in fp.TopFootprints.AssignedFootprints.Concat(fp.BottomFootprints.AssignedFootprints))
            {
                var key = ObjectKey.Create(footprint.Path);
                if (key == null || hash.Contains(key)) continue;
                foreach (var entry in CreateThumbnailEntries(_library_footprint_thumbnail_creator, footprint, key, image_path))
                    yield return entry;
            }
        }
        /// <summary>
        /// Unlike EnumerateLibraryEntries, this yields no footprint keys and does not remove
        /// duplicates. The sequence is lazy, so it is rebuilt each time it is enumerated.
        /// </summary>
        private IEnumerable<ObjectKey> EnumerateLibraryKeys(Renrano.Data.Web.Library fp)
        {
            // Yields the keys of the symbols the library's gates and gate bundles use; symbols
            // without a key are skipped.
            foreach (var group in fp.AssignedSymbolGroups.Tap())
            {
                if (group is Web.SymbolGroup symbol_group)
                {
                    foreach (var key in symbol_group.Gates.Select(g => ObjectKey.Create(g.Path)).Where(k => k != null))
                        yield return key;
                }
                else if (group is Web.GateBundleSymbolGroup bundle_group)
                {
                    foreach (var key in bundle_group.Bundles.Select(g => ObjectKey.Create(g.Path)).Where(k => k != null))
                        yield return key;
                }
            }
        }
        /// <summary>
        /// Saves the temporary import directory into the new package first, so that items can be
        /// saved beneath it. Libraries, then symbols, then footprints are saved after their
        /// SharedDirectory is pointed at that directory, which changes the objects passed in. The
        /// caller gets the package and must dispose it.
        /// </summary>
        private PartsExportCompressIO ExportItems(IEnumerable<Library> libs, IEnumerable<Symbol> symbols, IEnumerable<PCB.IOFootPrint> footPrints)
        {
            var io = PartsExportCompressIO.CreateNew();
            var out_io = io.Setup();
            out_io.Save(Directory.TemporaryImportDirectory);
            foreach (var lib in libs)
            {
                lib.Header.SharedDirectory = Directory.TemporaryImportDirectory;
                lib.Save(out_io);
            }
            foreach (var sym in symbols)
            {
                sym.Header.SharedDirectory = Directory.TemporaryImportDirectory;
                sym.Save(out_io);
            }
            foreach (var fp in footPrints)
            {
                fp.Header.SharedDirectory = Directory.TemporaryImportDirectory;
                fp.Save(out_io);
            }
            return io;
        }

        private (PartsExportCompressIO io, IEnumerable<SearchResult> error_result) ImportWithThumbnails(IEnumerable<Tuple<string, ObjectKey>> enumerable, IEnumerable<ObjectKey> thum_hash, IPartsIO? io = null)
        {
            var result = new List<SearchResult>();

            // With no io given, items are imported from Parts.QdbLocalIO.
            var source = io ?? Parts.QdbLocalIO;
            
            // Copied to an array once, because the entries are enumerated twice below.
            var import_thms = enumerable == null ? null : enumerable.ToArray();
            var io_out = PartsExportCompressIO.CreateNew();
            var out_io = io_out.Setup();
            out_io.Save(Directory.TemporaryImportDirectory);
            if (thum_hash != null)
            {
                // The HashSet drops repeated keys, so each object is imported only once. Each
                // import overrides the existing copy and targets a single key, and the error rows
                // from every import are collected.
                foreach (var key in new HashSet<ObjectKey>(thum_hash))
                {
                    var import_result = out_io.Import(new IPartsIO_ImportArgs
                    {
                        io = source,
                        ImportPWD = new ObjectKey(Directory.TemporaryImportDirectory.ID),
                        Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                        TargetObjectIDs = new ObjectKey[] { key }
                    });
                    result.AddRange(import_result.ErrorRows);
                }
            }
            {
                // hash gathers the keys of every thumbnail entry before any thumbnail is written.
                var hash = new HashSet<ObjectKey>();
                foreach (var tuple in import_thms.Tap())
                {
                    hash.Add(tuple.Item2);
                }
                foreach(var tuple in import_thms.Tap())
                {
                    // Entries with an empty image path are skipped, so only drawn thumbnails are
                    // written into the package.
                    if (hash.Contains(tuple.Item2) && !tuple.Item1.IsEmpty())
                    {
                        io_out.WriteThumbnail(tuple.Item1, tuple.Item2);
                    }
                }
                // Returns the package together with the import error rows; the list is empty when
                // thum_hash is null.
                return (io_out, result);
            }
        }

        /// <summary>
        /// Only binaries whose header parses as a Web.Library with a known OriginModel, and that
        /// yield a SearchResult row, are rewritten. All other keys are left as they are.
        /// </summary>
        private void RewriteHeaders(PartsExportCompressIO ex, IEnumerable<ObjectKey> thum_keys)
        {
            foreach (var key in thum_keys)
            {
                using (var read = ex.ReadBinary(key))
                {
                    if (read != null && read.head != null)
                    {
                        var header = Parts.CreateHeader(read.head) as Renrano.Data.Web.Library;
                        if (header != null)
                        {
                            if (Web.PartsBase.IsKnownModel(header.OriginModel()))
                            {
                                var row = SearchResult.Create(header);
                                if (row != null)
                                {
                                    header.RemoveLocalAttributes();
                                    // The old head is disposed before its reference is replaced;
                                    // otherwise it would never be disposed once the header without
                                    // local attributes takes its place.
                                    read.head!.SafeDispose();
                                    read.head = Parts.HeaderToBinary(header);
                                    // The row from SearchResult.Create names the entry that
                                    // receives the rewritten binary.
                                    ex.WriteBinary(row, read);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
