/*
 * Looks up alternative parts, extended attribute values and link attributes from the CCM service,
 * and builds a temporary export file or a rewritten import source from the local object storage.
 * Most lookups go through API and advance a progress navigator whose Tag is the total step budget.
 * Storage-backed calls first check AccsessOK and return null when it fails. PrepareImport loads
 * each object to be imported and validates the batch. Depending on the error kinds found, it
 * either lets the import proceed unchanged, aborts it, or re-exports the objects with adjusted
 * headers into a new IO that becomes the import source.
 */
using Const = Renrano.Utility.Const;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Soap.CCM;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
    public partial class PartsCcm2IO : PartsBaseUcrIO
    {
        /// <summary>
        /// 代替部品検索
        /// </summary>
        /// <returns>戻り値を参照。</returns>
        public Dictionary<string, List<SQLite.SearchResult.Object>> FindAlternativeParts(IEnumerable<QID.QID> qids)
        {
            using var client = ProgressNavigator.CreateNavigator();
            var result = new Dictionary<string, List<SQLite.SearchResult.Object>>();

            // Duplicate QIDs are removed, so each distinct QID costs one service call and one
            // progress step.
            var qid_set = qids.ToHashSet();
            // The progress budget is split evenly: with Tag 100 and 4 distinct QIDs, each
            // iteration adds 25.
            var update_step = (double)client.Tag / qid_set.Count;
            foreach (var qid in qid_set)
            {
                // The entry is created before the lookup, so a QID with no alternatives still maps
                // to an empty list rather than being absent.
                result[(string)qid] = new List<SQLite.SearchResult.Object>();
                var rest = API.GetAlternativeParts((string)qid);
                // Progress advances before the early continues, so skipped QIDs still count toward
                // the total.
                client.CurrentStep += update_step;
                if (rest.Parts is null) continue;

                // Only the Alternative collection of the first returned part is used; any further
                // parts in the response are ignored.
                var part = rest.Parts.FirstOrDefault();
                Renrano.Soap.CCM.Parts alt_parts = null;
                if (!(part is null)) alt_parts = part.Alternative;
                if (alt_parts is null) continue;

                // All alternative QIDs are touched in one call before they are searched in local
                // storage.
                API.Touches(alt_parts.Select(e => e.Qid).ToHashSet());

                foreach (var p in alt_parts)
                {
                    // The second argument is the negation of IsObjectUsable for that QID;
                    // alternatives that storage does not return are silently left out.
                    var m = _storage.FindObject(p.Qid, !IsObjectUsable(p.Qid, false));
                    if (m is not null)
                    {
                        result[(string)qid].Add(m);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 拡張属性取得。
        /// </summary>
        public Dictionary<QID.QID, Dictionary<int, string>> GetExtAttributeValues(IEnumerable<QID.QID> qids, bool is_latest)
        {
            using var client = ProgressNavigator.CreateNavigator();
            var result = new Dictionary<QID.QID, Dictionary<int, string>>();
            // QIDs are turned into strings and deduplicated before chunking.
            var qid_array = qids.Select(e => (string)e).ToHashSet();
            var chunk_size = 1000;
            // Requests are sent 1000 IDs at a time: 2500 IDs give ceil(2.5) = 3 chunks, each
            // adding Tag/3 to the progress.
            var step_count = (int)System.Math.Ceiling((double)qid_array.Count / chunk_size);
            var step_update_value = (double)client.Tag / step_count;

            foreach (var chunk in qid_array.ChunkBy(chunk_size))
            {
                // The second argument is true here and false in the CCM-ID variant below, which
                // keys its result by hit Id instead of Qid.
                var ext_attributes = API.FetchExtAttributes(chunk, true, is_latest);
                client.CurrentStep += step_update_value;
                // A chunk with no hits is skipped after its progress step is counted.
                if (ext_attributes.Hits?.Hits is null) continue;

                foreach (var ext in ext_attributes.Hits.Hits)
                {
                    var qid = new QID.QID(ext.Qid);
                    // The first hit for a QID wins; later hits for the same QID are ignored.
                    if (result.ContainsKey(qid)) continue;

                    // The approved latest revision is used unless is_latest asks for the latest
                    // one.
                    var v = ext.ApprovedLatest;
                    if (is_latest) v = ext.Latest;

                    // A missing revision stores a null entry. Otherwise the first entry per AttrId
                    // is kept, and only then are type "1" entries dropped. Example: (5,"a",type
                    // 0), (5,"b",type 0), (7,"c",type 1) gives {5:"a"}. If the first entry for an
                    // id has type "1", that id is dropped even when a later entry has another
                    // type.
                    result[qid] = v is null ? null : v.ExAttributeCollection.GroupBy(e => e.AttrId).Select(e => e.First())
                        .Where(e => e.AttrType != "1")
                        .ToDictionary(e => e.AttrId, e => e.Value)
                        ;
                }
            }
            return result;
        }

        /// <summary>
        /// 拡張属性取得。
        /// </summary>
        public Dictionary<string, Dictionary<int, string>> GetExtAttributeValuesByCcmId(IEnumerable<string> ccm_ids, bool is_latest)
        {
            using var client = ProgressNavigator.CreateNavigator();
            var result = new Dictionary<string, Dictionary<int, string>>();
            // Empty IDs are filtered out before deduplication, so they are never sent to the
            // service.
            var qid_array = ccm_ids.Where(e => !e.IsEmpty()).ToHashSet();
            var chunk_size = 1000;
            var step_count = (int)System.Math.Ceiling((double)qid_array.Count / chunk_size);
            var step_update_value = (double)client.Tag / step_count;

            foreach (var chunk in qid_array.ChunkBy(chunk_size))
            {
                var ext_attributes = API.FetchExtAttributes(chunk, false, is_latest);
                client.CurrentStep += step_update_value;
                if (ext_attributes.Hits?.Hits is null) continue;

                foreach (var ext in ext_attributes.Hits.Hits)
                {
                    // Results are keyed by the hit's Id as text; hits with no Id, or an Id already
                    // present, are skipped.
                    var id = ext.Id?.ToString();
                    if (string.IsNullOrEmpty(id) || result.ContainsKey(id)) continue;

                    var v = ext.ApprovedLatest;
                    if (is_latest) v = ext.Latest;
                    // Unlike the QID variant, a hit with no revision or no attribute collection is
                    // omitted instead of being stored as null.
                    if (v?.ExAttributeCollection is null) continue;

                    result[id] = v.ExAttributeCollection.GroupBy(e => e.AttrId).Select(e => e.First())
                          .Where(e => e.AttrType != "1")
                          .ToDictionary(e => e.AttrId, e => e.Value)
                          ;
                }
            }
            return result;
        }

        public IEnumerable<Ccm2AttributeType> GetSecretAttributes()
        {
            // Only attribute types flagged secret are returned, and they are materialized into an
            // array.
            return API.GetExAttributes().GetAllAttributeType().Where(static e => e.IsSecret).ToArray();
        }

        public void Touches(IEnumerable<string> ids)
        {
            // Any exception from the touch call is swallowed, so failures never reach the caller.
            try
            {
                API.Touches(ids);
            }
            catch { }
        }

        public IList<SQLite.SearchResult.Object> FindObjects(IEnumerable<string> keys, IList<string> need_metas)
        {
            // A failed access check yields null rather than an empty list.
            if (!AccsessOK()) return null;
            // UseApprovedLatest decides which revision the storage reads.
            return _storage.FindObjects(keys, need_metas, UseApprovedLatest());
        }

        public IEnumerable<SQLite.ObjectKey> LinkIds(IEnumerable<SQLite.ObjectKey> keys)
        {
            if (!AccsessOK()) return null;
            return _storage.LinkIds(keys);
        }

        public IEnumerable<Ccm2LinkAttribute> GetLinkAttributes()
        {
            var al = API.GetLinkAttribute();
            if (al is null) return null;
            // Null is returned when the service gives no link attribute table. Otherwise each type
            // is wrapped lazily as the sequence is enumerated.
            return al.GetAllAttributeType().Select(e => new Ccm2LinkAttribute(e));
        }

        public Ccm2LinkAttribute GetLinkAttribute(string attr_name)
        {
            // A name the service does not know still resolves for the CCM ID view name and the
            // link name attribute, using built-in constants; any other unknown name returns null.
            Renrano.Soap.CCM.Ccm2LinkAttribute n = API.GetLinkAttribute().At(attr_name);
            if (n is null)
            {
                if (attr_name == DefinitionedAttribute.CCM_ID.ViewName)
                {
                    n = Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_CCMID;
                }
                else if (attr_name == Ccm2LinkAttribute.CCM2LINK_ATTRIBUTE_NAME)
                {
                    n = Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME;
                }
                else
                {
                    return null;
                }
            }
            return new Ccm2LinkAttribute(n);
        }

        public override PartsExportIO CreateTemporaryIO(IEnumerable<SQLite.ObjectKey> ids, bool include_links, bool dont_touch = false)
        {
            if (!AccsessOK()) return null;
            try
            {
                Stopwatch sw = Stopwatch.StartNew();

                // The export is written to a fresh temporary file with the .qcom extension.
                PartsExportIO io = new PartsExportIO(Const.ApplicationPath.GetTemporaryFile(".qcom"));
                var w = io.Setup();

                // Both branches touch the requested IDs in local storage; only when dont_touch is
                // false is Helper.Touch also called.
                if (dont_touch)
                {
                    _storage.Touches(ids.Select(e => e.ID));
                }
                else
                {
                    _storage.Touches(ids.Select(e => e.ID));
                    Renrano.Soap.CCM.Helper.Touch();
                }

                // The transaction is committed only when Export reports success; otherwise it is
                // disposed uncommitted.
                using (TransactionChain tc = w.CreateSection_Transaction())
                {
                    using var r = w.CreateSQLite();
                    // The set removes duplicate keys, and linked IDs are added to it only when
                    // include_links is set.
                    var members = new HashSet<SQLite.ObjectKey>(ids);
                    if (include_links)
                    {
                        foreach(var linked_id in _storage.LinkIds(ids))
                        {
                            members.Add(linked_id);
                        }
                    }
                    // The library model files are applied and materialized before the export reads
                    // them.
                    var datas = _apply_library_model_files(members, w).ToArray();

                    if (_storage.Export(r, datas, UseApprovedLatest()))
                    {
                        tc.Commit();
                    }
                }

                // Placeholder {0} receives the elapsed milliseconds, and {1} to {3} the arguments.
                Logger.Default.Out("### PartsUcrIO#CreateTemporaryIO(ids.count={1}, include_links={2}, dont_touch={3}) {0}ms",
                    sw.ElapsedMilliseconds,
                    ids.Count(),
                    include_links,
                    dont_touch
                );

                return io;
            }
            catch (Exception e)
            {
                // Any failure is logged and ends in null, the same result as a failed access
                // check.
                Logger.Default.Out(e.ToString());
            }
            return null;
        }

        public override string GetStorageShadow(bool force = false)
        {
            return base.GetStorageShadow();
        }

        /// <summary>
        /// Returns (replacement IO, import args, proceed). (null, args, true) continues with the
        /// original source, (null, args, false) aborts, and a non-null IO replaces the source with
        /// a re-export of every loaded object.
        /// </summary>
        private (IPartsIO, IPartsIO_ImportArgs, bool) PrepareImport(IPartsIO_ImportArgs args, IPartsIO worker)
        {
            List<Library> branches_lib = new List<Library>();
            List<Symbol> branches_sym = new List<Symbol>();
            List<IOFootPrint> branches_fp = new List<IOFootPrint>();
            using var client = ProgressNavigator.CreateNavigator();
            // The object list is either the given target IDs or, for an all-object import, every
            // object key in the source SQLite.
            var obj_ids = args.TargetObjectIDs?.ToArray();
            if (args.IsAllObjectImport)
            {
                using var sql = args.io.CreateReadonlySQLite();
                obj_ids = sql.SearchKeys(SQLite.Ops.all_objects).ToArray();
            }
            // With nothing to import, the import proceeds unchanged.
            if (obj_ids is null || obj_ids.IsEmpty())
            {
                return (null, args, true);
            }
            else
            {
                // The loading loop takes 0.1 of this navigator's share, one step per object.
                using var sub_client = client.CreateSubNavigator(0.1d, obj_ids.Length);
                var validator_parameter = new List<ValidateQFileParameter>();
                obj_ids = obj_ids.ToArray();
                foreach(var obj_id in obj_ids)
                {
                    // Libraries, symbols and footprints are collected with a matching validation
                    // entry; any other type hits Setting.Break and is neither validated nor
                    // re-exported.
                    IForceObject o = worker.LoadObjectIncludingForce<IForceObject>(obj_id);
                    switch (o)
                    {
                        case Library lib:
                            branches_lib.Add(lib);
                            validator_parameter.Add(new ValidateQFileParameter
                            {
                                Qid = lib.Header.ID,
                                Name = lib.Name,
                                ObjectType = ObjectType.Part
                            });
                            break;
                        case Symbol sym:
                            branches_sym.Add(sym);
                            validator_parameter.Add(new ValidateQFileParameter
                            {
                                Qid = sym.Header.ID,
                                Name = sym.Name,
                                ObjectType = ObjectType.Symbol
                            });
                            break;
                        case IOFootPrint fp:
                            branches_fp.Add(fp);
                            validator_parameter.Add(new ValidateQFileParameter
                            {
                                Qid = fp.Header.ID,
                                Name = fp.Name,
                                ObjectType = ObjectType.Footprint
                            });
                            break;
                        default:
                            Setting.Break();
                            break;
                    }
                    sub_client.IncStep(1);
                }
                // All collected entries are validated in batches, and the returned errors are
                // classified in the steps below.
                var err = ValidateQFileInBatches(validator_parameter);

                var (has_cant_overwrite, has_can_overwrite, overwrite_to_ng_branches) = CheckRenamedErrors(err);
                // Some objects cannot be overwritten.
                if (has_cant_overwrite)
                {
                    #region 上書不可なパーツが存在
                    // If some objects can be overwritten, the objects listed by CheckRenamedErrors
                    // get a new header with only their name, so their original ID is no longer
                    // carried into the re-export.
                    if (has_can_overwrite)
                    {
                        HashSet<string> avoid_ids = new HashSet<string>();
                        foreach (var to_ng in overwrite_to_ng_branches)
                        {
                            avoid_ids.Add(to_ng.Qid);
                        }
                        foreach (var lib in branches_lib)
                        {
                            if (avoid_ids.Contains(lib.Header.ID))
                            {
                                lib.Header = new Web.Library
                                {
                                    Name = lib.Header.Name
                                };
                            }
                        }
                        foreach (var sym in branches_sym)
                        {
                            if (avoid_ids.Contains(sym.Header.ID))
                            {
                                sym.Header = new Web.Symbol
                                {
                                    Name = sym.Header.Name
                                };
                            }
                        }
                        foreach (var fp in branches_fp)
                        {
                            if (avoid_ids.Contains(fp.Header.ID))
                            {
                                fp.Header = new Web.FootPrint
                                {
                                    Name = fp.Header.Name
                                };
                            }
                        }

                        var io = ExportItems(branches_lib, branches_sym, branches_fp);

                        // The rewritten IO holds exactly the objects to import, so the new args
                        // import all of its objects and clear TargetObjectIDs.
                        return (io, new IPartsIO_ImportArgs
                        {
                            IsAllDirectoryImport = args.IsAllDirectoryImport,
                            IsAllObjectImport = true,
                            ImportPWD = args.ImportPWD,
                            Ope = args.Ope,
                            SkipBinary = args.SkipBinary,
                            subtypes = args.subtypes,
                            io = io,
                            TargetObjectIDs = null
                        }, true);
                    }
                    // Without any overwritable object, the import aborts.
                    return (null, args, false);
                    #endregion
                }
                else
                {
                    // A false result from the under-review check aborts the import.
                    if (!CheckUnderReviewErrors(err))
                    {
                        return (null, args, false);
                    }
                    var (has_duplicated_name_error, has_others_error, overwrite_and_multiname_error_branches) = CheckDuplicateNameErrors(err);
                    #region 上書きまたは2重名称エラーを発生したデータに関係するため、ロード失敗した可能性
                    if (has_duplicated_name_error)
                    {
                        // Duplicate names lead to a rename-and-re-export only when other errors
                        // are also reported; duplicate names alone abort.
                        if (has_others_error)
                        {
                            Dictionary<string, CcmUploadQfileException.OverWriteErrorDuplicateName> error_data = new Dictionary<string, CcmUploadQfileException.OverWriteErrorDuplicateName>();
                            foreach (var err_branch in overwrite_and_multiname_error_branches)
                            {
                                // Dictionary.Add throws if two error entries share a Qid; an entry
                                // of a different error type is stored as null by the as cast.
                                error_data.Add(err_branch.Qid, err_branch as CcmUploadQfileException.OverWriteErrorDuplicateName);
                            }
                            foreach (var lib in branches_lib)
                            {
                                // Headers whose lookup yields null keep their current name;
                                // matched ones take the LocalName from the error.
                                var err_branch = error_data.At(lib.Header.ID);
                                if (err_branch is not null)
                                {
                                    lib.Header.Name = err_branch.LocalName;
                                }
                            }
                            foreach (var sym in branches_sym)
                            {
                                var err_branch = error_data.At(sym.Header.ID);
                                if (err_branch is not null)
                                {
                                    sym.Header.Name = err_branch.LocalName;
                                }
                            }
                            foreach (var fp in branches_fp)
                            {
                                var err_branch = error_data.At(fp.Header.ID);
                                if (err_branch is not null)
                                {
                                    fp.Header.Name = err_branch.LocalName;
                                }
                            }
                            var io = ExportItems(branches_lib, branches_sym, branches_fp);

                            return (io, new IPartsIO_ImportArgs
                            {
                                IsAllDirectoryImport = args.IsAllDirectoryImport,
                                IsAllObjectImport = true,
                                ImportPWD = args.ImportPWD,
                                Ope = args.Ope,
                                SkipBinary = args.SkipBinary,
                                subtypes = args.subtypes,
                                io = io,
                                TargetObjectIDs = null
                            }, true);
                        }
                        return (null, args, false);
                    }
                    #endregion
                    // No duplicate-name errors were found, so the import proceeds with the
                    // original arguments.
                    return (null, args, true);
                }
            }
        }
    }
}
