namespace Renrano.Data.IO
{
    using Renrano.Data.Interface;
    using Renrano.Data.PCB;
    using Renrano.Data.Web;
    using Renrano.Data.Extension;
    using Renrano.Resources;
    using Renrano.Soap.CCM;
    using Symbol = Renrano.Data.Web.Symbol;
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
        private CcmUploadQfileException ValidateQFileInBatches(IEnumerable<ValidateQFileParameter> q2s)
        {
            // Duplicate names within the batch are caught locally first, and the server is not
            // called when any are found.
            var param_errors = BuildOverWriteErrors(q2s);
            if (param_errors != null)
            {
                return param_errors;
            }
            // Parameters are validated in parallel chunks of 500. The error lists from every chunk
            // are merged into one result, so the caller gets a non-null object even when there are
            // no errors.
            var validate_tasks = Chunk(q2s.ToArray(), 500)
                .ToArray()
                .Select(q => UploadQfilesFromParameters(q))
                .ToArray();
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
        private CcmUploadQfileException BuildOverWriteErrors(IEnumerable<ValidateQFileParameter> q2s)
        {
            // Names are grouped per object type, so a symbol and a footprint may share a name
            // without conflict.
            var group_objs1 = q2s
                .Where(p => p.ObjectType == Renrano.Soap.CCM.ObjectType.SymLibrary)
                .GroupBy(p => p.QualityInfo.Name)
                .ToDictionary(g => g.Key, g => g.ToArray());
            var group_objs2 = q2s
                .Where(p => p.ObjectType == Renrano.Soap.CCM.ObjectType.Symbol)
                .GroupBy(p => p.QualityInfo.Name)
                .ToDictionary(g => g.Key, g => g.ToArray());
            var group_objs3 = q2s
                .Where(p => p.ObjectType == Renrano.Soap.CCM.ObjectType.FootPrint)
                .GroupBy(p => p.QualityInfo.Name)
                .ToDictionary(g => g.Key, g => g.ToArray());
            var group_objs4_1 = group_objs1.Values.Where(p => p.Length > 1).ToArray();
            var group_objs4_2 = group_objs2.Values.Where(p => p.Length > 1).ToArray();
            var group_objs4_3 = group_objs3.Values.Where(p => p.Length > 1).ToArray();
            if (group_objs4_1.Any() || group_objs4_2.Any() || group_objs4_3.Any())
            {
                // Every member of a duplicate group is reported, not just the extras: two symbols
                // named the same give two errors.
                return new CcmUploadQfileException()
                {
                    OverWriteErrors = new CcmUploadQfileException.OverWriteErrorObjects()
                    {
                        Objects = group_objs4_1.SelectMany(p => p)
                                    .Select(p => new CcmUploadQfileException.OverWriteErrorDuplicateName() { QualityInfoName = p.QualityInfo.Name })
                                    .Concat(group_objs4_2.SelectMany(p => p)
                                            .Select(p => new CcmUploadQfileException.OverWriteErrorDuplicateName() { QualityInfoName = p.QualityInfo.Name })
                                    )
                                    .Concat(group_objs4_3.SelectMany(p => p)
                                            .Select(p => new CcmUploadQfileException.OverWriteErrorDuplicateName() { QualityInfoName = p.QualityInfo.Name })
                                    )
                                    .ToArray()
                    }
                };
            }
            return null;
        }
        /// <summary>
        /// cancel is true whenever renamed errors exist. continue_confirm holds the user's answer
        /// from the dialog shown inside a fresh progress section.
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
        private bool CheckUnderReviewErrors(CcmUploadQfileException qval_exceptions)
        {
            var under_review_errors = qval_exceptions.OverWriteErrors.GetUnderReviewErrors();
            if (under_review_errors.Any())
            {
                using (ProgressNavigator.CreateSection_EmptyServer())
                using (ProgressNavigator.CreateNavigator())
                {
                    // Returns the user's choice from the dialog. With no under-review errors,
                    // processing continues without asking.
                    return qval_exceptions.ShowUnderReviewMessage();
                }
            }
            return true;
        }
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
        private QcomSearchResults SearchQcom(QcomSearchArgs parameter)
        {
            var result = new QcomSearchResults();

            PartsExportCompressIO? qcom_io = null;
            // CreateAndExtract may return null for an unreadable archive, and in that case the
            // result is returned with no entries.
            using (qcom_io = PartsExportCompressIO.CreateAndExtract(parameter.Path))
            {
                if (qcom_io == null)
                {
                    return result;
                }
                else
                {
                    // Qids that are not found in the archive are dropped, so the results can be
                    // fewer than the requested ids.
                    result.Results = parameter.Qids.Select(x => qcom_io.FindHeader(x))
                                .Where(r => r != null)
                                .Select(r => ToSearchResult(r!))
                                .ToArray();
                }
            }
            return result;
        }
        private QcomSearchResult ToSearchResult(AbstractHeader r)
        {
            switch (r)
            {
                case Renrano.Data.Web.Symbol sym:
                    return new QcomSearchResult(sym.ID, sym.Name, Renrano.Soap.CCM.ObjectType.Symbol);

                case Renrano.Data.Web.FootPrint fp:
                    return new QcomSearchResult(fp.ID, fp.Name, Renrano.Soap.CCM.ObjectType.FootPrint);

                // Anything that is neither a symbol nor a footprint is reported as a symbol
                // library.
                case Renrano.Data.Web.Library _:
                default:
                    return new QcomSearchResult(r.ID, r.Name, Renrano.Soap.CCM.ObjectType.SymLibrary);
            }
        }
        private IEnumerable<Tuple<string, ObjectKey>> EnumerateSymbolEntries(Symbol sym, string image_path)
        {
            var param = new PartsParam();

            var rep_counts = new Dictionary<string, int>
            {
                [nameof(Symbol)] = 1,
                [nameof(Symbol.Instance)] = sym.Instance.Count
            };
            // Primary keys are drawn from one queue in a fixed order: symbol first, then each
            // instance. The counts passed in must match the number of Dequeue calls below, or the
            // queue runs dry or keys are left over.
            var pkeys = Parts.Setup_Primarykeys(rep_counts).ToQueue();

            var sym_key = new ObjectKey(pkeys.Dequeue(), sym.SharedDirectory.ID);
            // With zero instances no key is dequeued and Instance[0] is never touched, so a symbol
            // without instances does not fail on the index.
            var ins_keys = rep_counts[nameof(Symbol.Instance)] == 0 ?
                Array.Empty<ObjectKey>() :
                new ObjectKey
                {
                    TableID = Symbol.InstanceTableID,
                    OwnerTableID = Symbol.TableID,
                    OwnerPrimaryKey = sym_key.RowID,
                    RowID = pkeys.Dequeue(),
                    PWD = sym.SharedDirectory.ID
                }.Assigned(k => sym.Instance[0].Key = k)
                 .Spawn((first, rest) => first.YieldSingle().Concat(sym.Instance.Skip(1).Select(ins =>
                        new ObjectKey
                        {
                            RowID = pkeys.Dequeue(),
                            TableID = Symbol.InstanceTableID,
                            OwnerTableID = Symbol.TableID,
                            OwnerPrimaryKey = sym_key.RowID,
                            PWD = sym.SharedDirectory.ID
                        }.Assigned(k => ins.Key = k))
                    ))
                 .ToArray();

            // Keys are assigned before FillAttributes so the filled attributes can refer to the
            // object's own key.
            sym.Key = sym_key;
            sym.FillAttributes();
            sym.Instance.Iterate(i => i.FillAttributes(param));

            // The data rows come first, with an empty path, and the thumbnail rows follow them.
            // For a symbol with 2 instances this gives 3 data rows and then 3 thumbnail rows.
            yield return Tuple.Create(string.Empty, sym_key);
            foreach (var ins_key in ins_keys)
            {
                yield return Tuple.Create(string.Empty, ins_key);
            }

            var thumb_keys = new[] { sym_key }.Concat(ins_keys).ToArray();
            foreach (var thumb_key in thumb_keys)
            {
                yield return Tuple.Create(image_path, thumb_key);
            }
        }
        private IEnumerable<Tuple<string, ObjectKey>> EnumerateFootPrintEntries(PCB.IOFootPrint fp, string image_path)
        {
            var param = new PartsParam();
            // The Footprint count is fixed at 2 because exactly two style keys, thick and fill,
            // are taken below. Pad is the total across all footprint layers: for example, 4 pads
            // on layer 0 and 3 on layer 1 gives 7.
            var rep_counts = new Dictionary<string, int>
            {
                [nameof(IOFootPrint)] = 1,
                [nameof(IOFootPrint.Instance)] = fp.Instance.Count,
                [nameof(IOFootPrint.Footprint)] = 2,
                [nameof(IOFootPrint.Footprint.Pad)] = fp.Footprint.Sum(fp => fp.Pad.Count)
            };
            // Dequeue order has to follow the count order: footprint, instances, thick style, fill
            // style, then pads layer by layer.
            var pkeys = Parts.Setup_Primarykeys(rep_counts).ToQueue();

            var fp_key = new ObjectKey(pkeys.Dequeue(), fp.SharedDirectory.ID);
            var ins_keys = rep_counts[nameof(PCB.IOFootPrint.Instance)] == 0 ?
                Array.Empty<ObjectKey>() :
                new ObjectKey
                {
                    RowID = pkeys.Dequeue(),
                    TableID = IOFootPrint.FootInsTableID,
                    OwnerTableID = IOFootPrint.TableID,
                    OwnerPrimaryKey = fp_key.RowID,
                    PWD = fp.SharedDirectory.ID
                }.Assigned(k => fp.Instance[0].Key = k)
                 .Spawn((first, rest) => first.YieldSingle().Concat(fp.Instance.Skip(1).Select(ins =>
                        new ObjectKey()
                        {
                            RowID = pkeys.Dequeue(),
                            TableID = IOFootPrint.FootInsTableID,
                            OwnerTableID = IOFootPrint.TableID,
                            OwnerPrimaryKey = fp_key.RowID,
                            PWD = fp.SharedDirectory.ID
                        }.Assigned(k => ins.Key = k))
                    ))
                 .ToArray();

            // Footprint[0] and Footprint[1] are indexed directly, so the footprint has to carry at
            // least two layers.
            var thick_style_key = new ObjectKey
            {
                RowID = pkeys.Dequeue(),
                TableID = IOFootPrint.FootStyleTableID,
                OwnerTableID = IOFootPrint.TableID,
                OwnerPrimaryKey = fp_key.RowID,
                PWD = fp.SharedDirectory.ID
            }.Assigned(k => fp.Footprint[0].Key = k);

            var fill_style_key = new ObjectKey
            {
                RowID = pkeys.Dequeue(),
                TableID = IOFootPrint.FootStyleTableID,
                OwnerTableID = IOFootPrint.TableID,
                OwnerPrimaryKey = fp_key.RowID,
                PWD = fp.SharedDirectory.ID
            }.Assigned(k => fp.Footprint[1].Key = k);

            // The pad keys are owned by their layer's key, which was just set by the two style
            // assignments. NotNull asserts that each layer was given a key above, and any layer
            // past index 1 would not have one.
            var pad_keys = fp.Footprint
                .Select(l => new
                {
                    OwnerKey = l.Key.NotNull()!,
                    Pads = l.Pad
                })
                .SelectMany((a, i) => a.Pads.Select(p =>
                            new ObjectKey
                            {
                                RowID = pkeys.Dequeue(),
                                TableID = IOFootPrint.FootPadTableID,
                                OwnerTableID = IOFootPrint.FootLayerTableID,
                                OwnerPrimaryKey = a.OwnerKey.RowID,
                                PWD = fp.SharedDirectory.ID
                            }.Assigned(key => p.Key = key)
                     )
                 )
                 .ToArray();

            fp.Key = fp_key;
            fp.FillAttributes();
            fp.Instance.Iterate(i => i.FillAttributes(param));
            fp.Footprint.Iterate(f => f.FillAttributes());
            fp.Footprint
                .SelectMany(x => x.Pad)
                .Iterate(f => f.FillAttributes(fp.UCrossHeader));

            yield return Tuple.Create(string.Empty, fp_key);
            foreach (ObjectKey? ins_key in ins_keys)
            {
                yield return Tuple.Create(string.Empty, ins_key);
            }
            yield return Tuple.Create(string.Empty, thick_style_key);
            yield return Tuple.Create(string.Empty, fill_style_key);
            foreach (ObjectKey? pad_key in pad_keys)
            {
                yield return Tuple.Create(string.Empty, pad_key);
            }

            // The fill style is left out of the thumbnails; only the footprint, instances, thick
            // style and pads get a preview row.
            var thumb_keys = new[] { fp_key }
                    .Concat(ins_keys)
                    .Concat(new[] { thick_style_key })
                    .Concat(pad_keys)
                    .ToArray();
            foreach (var thumb_key in thumb_keys)
            {
                yield return Tuple.Create(image_path, thumb_key);
            }
        }
        private IEnumerable<Tuple<string, ObjectKey>> EnumerateLibraryEntries(Renrano.Data.Web.Library fp, string image_path, HashSet<ObjectKey> hash)
        {
            var param = new PartsParam();
            // Only footprint libraries produce entries; any other library type yields nothing.
            if (!(fp is PCB.IOFootPrint ifp))
            {
                yield break;
            }
            // The thumbnail key below takes one more Dequeue than these counts cover, in addition
            // to the keys the footprint export takes.
            var rep_counts = new Dictionary<string, int>
            {
                [nameof(IOFootPrint)] = 1,
                [nameof(IOFootPrint.Instance)] = ifp.Instance.Count,
                [nameof(IOFootPrint.Footprint)] = 2,
                [nameof(IOFootPrint.Footprint.Pad)] = ifp.Footprint.Sum(fp => fp.Pad.Count)
            };

            var pkeys = Parts.Setup_Primarykeys(rep_counts).ToQueue();

            var fp_key = new ObjectKey(pkeys.Dequeue(), ifp.SharedDirectory.ID);
            var ins_keys = rep_counts[nameof(PCB.IOFootPrint.Instance)] == 0 ?
                Array.Empty<ObjectKey>() :
                new ObjectKey
                {
                    RowID = pkeys.Dequeue(),
                    TableID = IOFootPrint.FootInsTableID,
                    OwnerTableID = IOFootPrint.TableID,
                    OwnerPrimaryKey = fp_key.RowID,
                    PWD = ifp.SharedDirectory.ID
                }.Assigned(k => ifp.Instance[0].Key = k)
                 .Spawn((first, rest) => first.YieldSingle().Concat(ifp.Instance.Skip(1).Select(ins =>
                        new ObjectKey()
                        {
                            RowID = pkeys.Dequeue(),
                            TableID = IOFootPrint.FootInsTableID,
                            OwnerTableID = IOFootPrint.TableID,
                            OwnerPrimaryKey = fp_key.RowID,
                            PWD = ifp.SharedDirectory.ID
                        }.Assigned(k => ins.Key = k))
                    ))
                 .ToArray();


            // This key is registered through SetATTRIBUTE_KEY and carries the preview image,
            // instead of the footprint's own objects carrying previews.
            var thumb_key = new ObjectKey(pkeys.Dequeue(), fp.SharedDirectory.ID)
                .Assigned(k => Parts.SetATTRIBUTE_KEY(k));

            var thick_style_key = new ObjectKey
            {
                RowID = pkeys.Dequeue(),
                TableID = IOFootPrint.FootStyleTableID,
                OwnerTableID = IOFootPrint.TableID,
                OwnerPrimaryKey = fp_key.RowID,
                PWD = ifp.SharedDirectory.ID
            }.Assigned(k => ifp.Footprint[0].Key = k);

            var fill_style_key = new ObjectKey
            {
                RowID = pkeys.Dequeue(),
                TableID = IOFootPrint.FootStyleTableID,
                OwnerTableID = IOFootPrint.TableID,
                OwnerPrimaryKey = fp_key.RowID,
                PWD = ifp.SharedDirectory.ID
            }.Assigned(k => ifp.Footprint[1].Key = k);

            var pad_keys = ifp.Footprint
                .Select(l => new
                {
                    OwnerKey = l.Key.NotNull()!,
                    Pads = l.Pad
                })
                .SelectMany((a, i) => a.Pads
                    .Select(p =>
                            new ObjectKey
                            {
                                RowID = pkeys.Dequeue(),
                                TableID = IOFootPrint.FootPadTableID,
                                OwnerTableID = IOFootPrint.FootLayerTableID,
                                OwnerPrimaryKey = a.OwnerKey.RowID,
                                PWD = ifp.SharedDirectory.ID
                            }.Assigned(key => p.Key = key)
                     )
                 )
                 .ToArray();


            ifp.Key = fp_key;
            ifp.FillAttributes();
            // Instance keys are collected into the caller's set while attributes are filled. The
            // set is complete only once the enumeration has been iterated as far as this point.
            foreach(var instance in ifp.Instance)
            {
                hash.Add(instance.Key!);
                instance.FillAttributes(param);
            }
            ifp.Footprint.Iterate(f => f.FillAttributes());
            ifp.Footprint
                .SelectMany(x => x.Pad)
                .Iterate(f => f.FillAttributes(ifp.UCrossHeader));

            // Here the single thumbnail row is yielded before the data rows.
            yield return Tuple.Create(image_path, thumb_key);
            yield return Tuple.Create(string.Empty, fp_key);
            foreach (var ins_key in ins_keys)
            {
                yield return Tuple.Create(string.Empty, ins_key);
            }
            yield return Tuple.Create(string.Empty, thick_style_key);
            yield return Tuple.Create(string.Empty, fill_style_key);
            foreach (var pad_key in pad_keys)
            {
                yield return Tuple.Create(string.Empty, pad_key);
            }
        }
        private IEnumerable<ObjectKey> EnumerateLibraryKeys(Renrano.Data.Web.Library fp)
        {
            // Yields the keys of symbols directly inside a library that already has a key; symbols
            // without a key are skipped.
            IEnumerable<ObjectKey> LibraryCheck(Renrano.Data.Web.Library lib)
            {
                foreach (var sym in lib.Sym.Where(s => s.NotNull().Key != null).Select(s => s.Key))
                {
                    yield return sym.NotNull();
                }
            }
            // Walks only keyed sublibraries. Symbols directly in the root are not yielded, only
            // those in nested libraries.
            IEnumerable<ObjectKey> LibraryCheckRecursive(Renrano.Data.Web.Library lib)
            {
                foreach (var sublib in lib.Library.Where(l => l.NotNull().Key != null))
                {
                    foreach (var key in LibraryCheck(sublib))
                    {
                        yield return key;
                    }
                    foreach (var key in LibraryCheckRecursive(sublib))
                    {
                        yield return key;
                    }
                }
            }

            foreach (var key in LibraryCheckRecursive(fp))
            {
                yield return key;
            }
        }
        private PartsExportCompressIO ExportItems(IEnumerable<Library> libs, IEnumerable<Symbol> symbols, IEnumerable<PCB.IOFootPrint> footPrints)
        {
            var io = PartsExportCompressIO.CreateNew();
            var out_io = io.Setup();
            // The output store is saved to the temporary import directory first, and every header
            // is re-pointed there before saving, so all exported items share that directory.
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

            var source = io ?? Parts.QdbLocalIO;
            
            // The sequence is materialised once, because it is walked twice below and lazy
            // enumerators assign keys as a side effect.
            var import_thms = enumerable == null ? null : enumerable.ToArray();
            var io_out = PartsExportCompressIO.CreateNew();
            var out_io = io_out.Setup();
            out_io.Save(Directory.TemporaryImportDirectory);
            if (thum_hash != null)
            {
                // Duplicate keys are removed so that each object is imported only once; each
                // import overrides the existing data from the source store.
                foreach (var key in new HashSet<ObjectKey>(thum_hash))
                {
                    var import_result = out_io.Import(new IPartsIO_ImportArgs
                    {
                        io = source,
                        ImportPWD = new ObjectKey(Directory.TemporaryImportDirectory.ID),
                        Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                        TargetObjectIDs = new ObjectKey[] { key }
                    });
                    // Import failures are collected and returned, and do not stop the remaining
                    // keys from importing.
                    result.AddRange(import_result.ErrorRows);
                }
            }
            {
                var hash = new HashSet<ObjectKey>();
                foreach (var tuple in import_thms.Tap())
                {
                    hash.Add(tuple.Item2);
                }
                // Thumbnails are written only for rows that carry an image path; data rows with an
                // empty path are skipped.
                foreach(var tuple in import_thms.Tap())
                {
                    if (hash.Contains(tuple.Item2) && !tuple.Item1.IsEmpty())
                    {
                        io_out.WriteThumbnail(tuple.Item1, tuple.Item2);
                    }
                }
                return (io_out, result);
            }
        }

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
                            // Only headers of a known origin model that map to a search row are
                            // rewritten with their local attributes removed. Before the
                            // replacement is assigned, the old head buffer is disposed.
                            if (header.OriginModel().IsKnownModel())
                            {
                                var row = SearchResult.Create(header);
                                if (row != null)
                                {
                                    header.RemoveLocalAttributes();
                                    read.head!.SafeDispose();
                                    read.head = Parts.HeaderToBinary(header);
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
