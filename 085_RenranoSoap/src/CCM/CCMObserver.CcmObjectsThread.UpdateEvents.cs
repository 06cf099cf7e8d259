/*
 * Applies incoming updates and deletions of parts, symbols and footprints to their cache managers,
 * and builds the update-check request for a project from the same managers. Each category has its
 * own lock, and each handler takes only its category's lock. Each update is stamped with that
 * category's next update time from peekCacheManager (personal for parts, common for symbols,
 * footprints for footprints) and with the last product update time, keyed by project hash. A parts
 * update also applies the symbols and footprints nested in each part's latest revision and
 * registers them in QidToId. QidToIdDictionary resolves a QID to its id through a QID cache
 * storage.
 */
using Renrano.Resources;
using Renrano.Soap.Force;
using Renrano.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using static Renrano.Soap.CCM.CheckUpdateRequest;
using static Renrano.Soap.Ids;
using static Renrano.Soap.CCM.StaticResource;
using static Renrano.Soap.CCM.StaticResource.ProjectUseObjects;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Parts, SymbolとFootprintストレージキャッシュアクセス用のインスタンスを監視するクラスです。<br/>
    /// 全体的な実装については、プロジェクト全体を利用しているかの情報を監視して定期取得、<br />
    /// パーツ、シンボル、フットプリントの更新確認が可能かを定期取得する役割を担っています。
    /// </summary>
    internal sealed partial class CCMObserver : IDisposable
    {
        private partial class CcmObjectsThread : ForceManageBaseThread
        {
            static internal readonly int? EXITCODE = (int?)FXExitHelper.HandlerOfCcm;

            /// <summary>
            /// binaryResult is iterated whatever parts is, so it must be non-null even when no part
            /// metadata arrived.
            /// </summary>
            private void CcmParts_Updated(Parts parts, Dictionary<string, CcmProjectPartsThread.BinaryDownloadResult> binaryResult, string projectHash = null)
            {
                if (parts != null)
                {
                    // When peekCacheManager is null, both timestamps are passed as null rather
                    // than skipping the update.
                    lock (PartsLocker)
                        CcmPartsManager.Update(parts, Helper.peekCacheManager?.NextPersonalUpdate(projectHash), Helper.peekCacheManager?.LastProductUpdate(), projectHash);

                    // The symbols lock is taken only after the parts lock is released, so at most
                    // one category lock is held at a time. Parts with no Latest, or a Latest
                    // without Symbols, are skipped.
                    lock (SymbolsLocker)
                        foreach (var part in parts)
                            if (part.Latest?.Symbols != null)
                                foreach (var symbol in part.Latest.Symbols)
                                {
                                    // Nested symbols get the common update time, the same as
                                    // symbols arriving through CcmSymbols_Updated.
                                    CcmSymbolsManager.Update(symbol, Helper.peekCacheManager?.NextCommonUpdate(projectHash), Helper.peekCacheManager?.LastProductUpdate(), projectHash);
                                    // Registers the symbol's QID mapping under the same project
                                    // hash, so CnvIdFromQid can later resolve it.
                                    QidToId.Register(symbol, projectHash);
                                }

                    lock (FootprintsLocker)
                        foreach (var part in parts)
                            if (part.Latest?.Footprints != null)
                                foreach (var footprint in part.Latest.Footprints)
                                {
                                    // Nested footprints get the footprints update time, the same
                                    // as footprints arriving through CcmFootprints_Updated.
                                    CcmFootprintsManager.Update(footprint, Helper.peekCacheManager?.NextFootprintsUpdate(projectHash), Helper.peekCacheManager?.LastProductUpdate(), projectHash);
                                    QidToId.Register(footprint, projectHash);
                                }
                }

                // The second argument is true only when the download failed. For example, an entry
                // whose Success is false updates its key with true, and a successful entry updates
                // it with false.
                lock (PartsLocker)
                    foreach (var result in binaryResult)
                        CcmPartsManager.Update(result.Key, result.Value.Success == false, projectHash);
            }

            /// <summary>
            /// Refreshes the timestamps of a single cached part by id, with no new metadata.
            /// </summary>
            private void CcmParts_Updated(string id, string projectHash = null)
            {
                lock (PartsLocker)
                    CcmPartsManager.Update(id, Helper.peekCacheManager?.NextPersonalUpdate(projectHash), Helper.peekCacheManager?.LastProductUpdate(), projectHash);
            }

            /// <summary>
            /// Removal is scoped to the project hash, so the same id under another project is
            /// untouched.
            /// </summary>
            private void CcmParts_Deleted(string id, string projectHash = null)
            {
                lock (PartsLocker)
                    CcmPartsManager.Remove(id, projectHash);
            }

            /// <summary>
            /// Follows the same two steps as the parts handler but has no nested objects to
            /// cascade. The binary results are applied even when symbols is null.
            /// </summary>
            private void CcmSymbols_Updated(Symbols symbols, Dictionary<string, CcmProjectPartsThread.BinaryDownloadResult> binaryResult, string projectHash = null)
            {
                if (symbols != null)
                    lock (SymbolsLocker)
                        CcmSymbolsManager.Update(symbols, Helper.peekCacheManager?.NextCommonUpdate(projectHash), Helper.peekCacheManager?.LastProductUpdate(), projectHash);

                lock (SymbolsLocker)
                    foreach (var result in binaryResult)
                        CcmSymbolsManager.Update(result.Key, result.Value.Success == false, projectHash);
            }

            private void CcmSymbols_Updated(string id, string projectHash = null)
            {
                lock (SymbolsLocker)
                    CcmSymbolsManager.Update(id, Helper.peekCacheManager?.NextCommonUpdate(projectHash), Helper.peekCacheManager?.LastProductUpdate(), projectHash);
            }

            private void CcmSymbols_Deleted(string id, string projectHash = null)
            {
                lock (SymbolsLocker)
                    CcmSymbolsManager.Remove(id, projectHash);
            }

            /// <summary>
            /// Follows the same two steps as the symbols handler: metadata when present, then every
            /// binary download result under the footprints lock.
            /// </summary>
            private void CcmFootprints_Updated(Footprints footprints, Dictionary<string, CcmProjectPartsThread.BinaryDownloadResult> binaryResult, string projectHash = null)
            {
                if (footprints != null)
                    lock (FootprintsLocker)
                        CcmFootprintsManager.Update(footprints, Helper.peekCacheManager?.NextFootprintsUpdate(projectHash), Helper.peekCacheManager?.LastProductUpdate(), projectHash);

                lock (FootprintsLocker)
                    foreach (var result in binaryResult)
                        CcmFootprintsManager.Update(result.Key, result.Value.Success == false, projectHash);
            }

            private void CcmFootprints_Updated(string id, string projectHash = null)
            {
                lock (FootprintsLocker)
                    CcmFootprintsManager.Update(id, Helper.peekCacheManager?.NextFootprintsUpdate(projectHash), Helper.peekCacheManager?.LastProductUpdate(), projectHash);
            }

            private void CcmFootprints_Deleted(string id, string projectHash = null)
            {
                lock (FootprintsLocker)
                    CcmFootprintsManager.Remove(id, projectHash);
            }

            /// <summary>
            /// Unlike the handlers, this dereferences peekCacheManager without a null check, so it
            /// must be set here. The four times are read once, before any lock, so every check in
            /// one request uses the same timestamps.
            /// </summary>
            private CheckUpdateRequest.RequestParameter ToCheckRequest(IEnumerable<ProjectUseObjects.IdAndType> projectUseObjects, string projectHash)
            {
                DateTime? footprintUpdate = Helper.peekCacheManager.NextFootprintsUpdate(projectHash);
                DateTime? commonUpdate = Helper.peekCacheManager.NextCommonUpdate(projectHash);
                DateTime? personalUpdate = Helper.peekCacheManager.NextPersonalUpdate(projectHash);
                DateTime? productUpdate = Helper.peekCacheManager.LastProductUpdate();
                // The three lists start out null and are created only when their first check is
                // added. A category with no used objects, or with only null checks, is therefore
                // absent from the request rather than empty.
                CheckUpdateRequest.RequestParameter checkRequest = new CheckUpdateRequest.RequestParameter();
                {
                    // Only QIDs typed as Parts are taken. For example, with two Parts entries and
                    // one Symbols entry, this array has two QIDs, and both are looked up under a
                    // single hold of the parts lock.
                    string[] useQids = (from r in projectUseObjects where r.Type is CcmFileType.Parts select r.Qid).ToArray();
                    lock (PartsLocker)
                        foreach (string includeQid in useQids)
                        {
                            // At may return no cached entry. The result is passed on unchanged,
                            // and the overload decides whether a check is produced.
                            Ccm2Part ccmParts = CcmPartsManager.At(includeQid, projectHash);
                            var check = ToCheckRequest(ccmParts, includeQid, personalUpdate, productUpdate);
                            if (check != null)
                            {
                                checkRequest.parts ??= new List<Check>();
                                checkRequest.parts.Add(check);
                            }
                        }
                }
                {
                    // Symbols are checked against the common update time, which matches how
                    // CcmSymbols_Updated stamps them.
                    string[] useQids = (from r in projectUseObjects where r.Type is CcmFileType.Symbols select r.Qid).ToArray();
                    lock (SymbolsLocker)
                        foreach (string includeQid in useQids)
                        {
                            Ccm2Symbol ccmSymbol = CcmSymbolsManager.At(includeQid, projectHash);
                            var check = ToCheckRequest(ccmSymbol, includeQid, commonUpdate, productUpdate);
                            if (check != null)
                            {
                                checkRequest.symbols ??= new List<Check>();
                                checkRequest.symbols.Add(check);
                            }
                        }
                }
                {
                    // Footprints are checked against the footprints update time, which matches how
                    // CcmFootprints_Updated stamps them.
                    string[] useQids = (from r in projectUseObjects where r.Type is CcmFileType.Footprints select r.Qid).ToArray();
                    lock (FootprintsLocker)
                        foreach (string includeQid in useQids)
                        {
                            Ccm2Footprint ccmFootprint = CcmFootprintsManager.At(includeQid, projectHash);
                            var check = ToCheckRequest(ccmFootprint, includeQid, footprintUpdate, productUpdate);
                            if (check != null)
                            {
                                checkRequest.footprints ??= new List<Check>();
                                checkRequest.footprints.Add(check);
                            }
                        }
                }
                return checkRequest;
            }

            /// <summary>
            /// The QID is kept as the first element, so a caller can still see which QID failed
            /// when the second element is null.
            /// </summary>
            private Pair<string, Ids.IdAndType> CnvIdFromQid(string qid)
                => new Pair<string, Ids.IdAndType>(qid, QidToId.TryGetValue(qid));

            private partial class QidToIdDictionary
            {
                private object qidToIdLocker;
                private Ccm2QidsCacheManager storage;

                /// <summary>
                /// The storage and the lock object are both supplied by the caller, so other code
                /// can share them.
                /// </summary>
                internal QidToIdDictionary(Ccm2QidsCacheManager storageManager, object locker)
                {
                    storage = storageManager;
                    qidToIdLocker = locker;
                }

                internal Ids.IdAndType TryGetValue(string qid)
                {
                    //非ソリューション単位でQIDは一貫していて、そのQIDはログインユーザーでユニークなQIDになっています。
                    //sharedに登録することで、ローカルに保存していないプロジェクトでも既に問い合わせたQIDのIDが取得できるようになっています。
                    //新規登録の際は、Id,Qidが同時に割り付けられるため瞬間的にIdがnullで返すことはほとんど発生しません。
                    //更新の場合も同様ですが、qid+HashのメモリキャッシュはPUSH通知単位で行っていて、
                    //qidで復覚的にIDを引くとDBとの差異が発生する可能性があります。
                    var ccmQid = storage.At(qid, null);
                    // Returns null both when the QID is unknown and when its entry has no ID yet,
                    // so a caller cannot tell these two cases apart.
                    if (ccmQid == null || !ccmQid.ID.HasValue) return null;
                    // Builds a new IdAndType copying QID, ID and Type from the cached entry.
                    return new Ids.IdAndType() { Qid = ccmQid.QID, Id = ccmQid.ID, Type = ccmQid.Type };
                }
            }
        }
    }
}
