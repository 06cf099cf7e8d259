/*
 * Keeps a cache of QID-to-ID entries (Ccm2Qid records) in step with search responses and reports
 * which QIDs need follow-up. The two CalculateQidUpdateState overloads first write every mapping
 * the response returned. They then walk the values that were sent, stamping each cached entry with
 * the parts, symbols and footprints update times for the mount and clearing IDs the response no
 * longer backs. SetQids writes one object's mapping, GetQid reads one back, and the two Exclude
 * helpers filter inputs lazily. Every store write runs under a lock on bwy, while the reads in
 * GetQid and ExcludeCachedIdItem take no lock.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.CPM;
using Renrano.Soap.Force;
using Renrano.Utility.Extension;

#endregion

namespace Renrano.Soap.CCM {
    sealed partial class CCMObserver : IDisposable {
        partial class CcmObjectsThread : ForceManageBaseThread {
            #region 内部クラス

            partial class QidToIdDictionary {

                #region 内部メソッド

                /// <summary>
                /// Returns null both when no entry exists for the id and type and when the entry
                /// has no ID; otherwise copies QID, ID and Type into a new IdAndType. The lookup
                /// passes no mount.
                /// </summary>
                internal Ids.IdAndType GetQid(int id, ObjectType type) {
                    var q = bwz.GetCcm2QidsById(id, type);
                    if (q?.ID is null) return null;
                    return new Ids.IdAndType {
                        Qid = q.QID,
                        Id = q.ID,
                        Type = q.Type
                    };
                }

                /// <summary>
                /// Returns one tuple per sent QID that needs action: 割当状況更新 when the QID has no
                /// cached ID, Idのみ削除 when a cached ID was dropped because the response map lacks
                /// the QID. Example: sent {"A","B"}, the response maps A to id 5, and the cache
                /// holds B with id 7; A is stored with ID 5 and yields nothing, while B loses its
                /// ID and yields Idのみ削除.
                /// </summary>
                internal IEnumerable<(QidUpdateType UpdateType, string Qid, ObjectType ObjectType)> CalculateQidUpdateState(
                    IEnumerable<string> sendQids, SearchByQidResponse result, string dbMount) {
                    // Timestamps are read once, before the lock, so every entry touched in this
                    // call gets the same three values.
                    DateTime? partsUpdatedAt = Make.GetPartsUpdatedAt(dbMount);
                    DateTime? symbolsUpdatedAt = Make.GetSymbolsUpdatedAt(dbMount);
                    DateTime? footprintsUpdatedAt = Make.GetFootprintsUpdatedAt(dbMount);
                    lock (bwy) {
                        // Response mappings are written before the loop, whose per-QID lookups go
                        // through the same store.
                        if (result.Ids?.IdAndTypes != null) {
                            foreach (var item in result.Ids.IdAndTypes) {
                                var cc = new Ccm2Qid {
                                    ID = item.Value.Id,
                                    Type = item.Value.Type,
                                    QID = item.Key
                                };
                                bwz.SetCcm2Qids(cc, dbMount);
                            }
                        }

                        List<(QidUpdateType, string, ObjectType)> r = new List<(QidUpdateType, string, ObjectType)>();

                        foreach (var sendQid in sendQids) {
                            var q = bwz.GetCcm2QidsByQid(sendQid, dbMount);
                            // For an unknown QID, a placeholder is stored with no ID and with Type
                            // left at its default, and the QID is reported for an assignment
                            // refresh.
                            if (q is null) {
                                q = new Ccm2Qid {
                                    ID = null,
                                    QID = sendQid,
                                    SymbolsUpdatedAt = symbolsUpdatedAt,
                                    FootprintsUpdatedAt = footprintsUpdatedAt,
                                    PartsUpdatedAt = partsUpdatedAt
                                };
                                r.Add((QidUpdateType.割当状況更新, q.QID, q.Type));
                                bwz.SetCcm2Qids(q, dbMount);
                                continue;
                            }

                            q.SymbolsUpdatedAt = symbolsUpdatedAt;
                            q.FootprintsUpdatedAt = footprintsUpdatedAt;
                            q.PartsUpdatedAt = partsUpdatedAt;

                            // Any other type leaves UpdatedAt as it was.
                            switch (q.Type) {
                                case ObjectType.Part:
                                    q.UpdatedAt = partsUpdatedAt;
                                    break;
                                case ObjectType.Symbol:
                                    q.UpdatedAt = symbolsUpdatedAt;
                                    break;
                                case ObjectType.Footprint:
                                    q.UpdatedAt = footprintsUpdatedAt;
                                    break;
                            }

                            // When the response map is present but lacks this QID, the cached ID
                            // is no longer backed. When the map is absent, that check is skipped
                            // and only unassigned entries are reported.
                            if (result.Ids?.IdAndTypes != null) {
                                if (!result.Ids.IdAndTypes.ContainsKey(q.QID)) {
                                    if (q.ID != null) { // QIDが存在せず、IDがキャッシュ上に存在する場合ID削除
                                        q.ID = null;
                                        r.Add((QidUpdateType.Idのみ削除, q.QID, q.Type));
                                        // Skips the unassigned check: q.ID is now null, so without
                                        // the jump the same QID would also be reported as 割当状況更新.
                                        goto QidUpdatedAtSetting;
                                    }
                                }
                                if (q.ID is null) { // ID未割り当ての場合は、割り当て状況のキャッシュを更新
                                    r.Add((QidUpdateType.割当状況更新, q.QID, q.Type));
                                }
                            }
                            else {
                                if (q.ID is null) { // ID未割り当ての場合は、割り当て状況のキャッシュを更新
                                    r.Add((QidUpdateType.割当状況更新, q.QID, q.Type));
                                }
                            }

                            QidUpdatedAtSetting:
                            bwz.SetCcm2Qids(q, dbMount);
                        }
                        // The list is filled inside the lock and returned complete, so callers
                        // enumerate it without holding the lock.
                        return r;
                    }
                }

                /// <summary>
                /// Id-based counterpart: returns (QID, Type) pairs whose cached ID was cleared
                /// because a non-empty response map doesn't contain their QID. Ids with no cache
                /// entry are stored as placeholders and not reported. Example: sent {3}, the cache
                /// holds id 3 with QID "A", and the map holds only "B"; id 3's ID is cleared and
                /// ("A", its Type) is returned.
                /// </summary>
                internal IEnumerable<KeyValuePair<string, ObjectType>> CalculateQidUpdateState(IEnumerable<int> sendIds, ObjectType sendType, SearchByIdResponse result, string dbMount) {
                    DateTime? partsUpdatedAt = Make.GetPartsUpdatedAt(dbMount);
                    DateTime? symbolsUpdatedAt = Make.GetSymbolsUpdatedAt(dbMount);
                    DateTime? footprintsUpdatedAt = Make.GetFootprintsUpdatedAt(dbMount);
                    lock (bwy) {
                        #region Ccm2Qidへの登録

                        if (result.Ids?.Ids != null) {
                            foreach (var item in result.Ids.Ids) {
                                var ccm2Qid = new Ccm2Qid {
                                    ID = item.Value.Id,
                                    Type = item.Value.Type,
                                    QID = item.Key
                                };
                                bwz.SetCcm2Qids(ccm2Qid, dbMount);
                            }
                        }

                        #endregion

                        List<KeyValuePair<string, ObjectType>> qidの_擬似的に作成したid持ち = new List<KeyValuePair<string, ObjectType>>();

                        foreach (int id in sendIds) {
                            // The lookup uses the sent type and the mount; a placeholder created
                            // below gets no Type, so sendType is not stored with it.
                            var q = bwz.GetCcm2QidsById(id, sendType, dbMount);
                            if (q == null) {
                                q = new Ccm2Qid {
                                    ID = id,
                                    QID = null,
                                    SymbolsUpdatedAt = symbolsUpdatedAt,
                                    FootprintsUpdatedAt = footprintsUpdatedAt,
                                    PartsUpdatedAt = partsUpdatedAt
                                };
                                bwz.SetCcm2Qids(q, dbMount);
                                continue;
                            }

                            q.SymbolsUpdatedAt = symbolsUpdatedAt;
                            q.PartsUpdatedAt = partsUpdatedAt;
                            q.FootprintsUpdatedAt = footprintsUpdatedAt;
                            switch (q.Type) {
                                case ObjectType.Part:
                                    q.UpdatedAt = partsUpdatedAt;
                                    break;
                                case ObjectType.Symbol:
                                    q.UpdatedAt = symbolsUpdatedAt;
                                    break;
                                case ObjectType.Footprint:
                                    q.UpdatedAt = footprintsUpdatedAt;
                                    break;
                            }

                            // Unlike the QID overload, an empty map skips the removal, so an empty
                            // response never clears cached IDs. Entries with no QID are also left
                            // as they are.
                            if (result.Ids?.Ids != null && result.Ids.Ids.Any()) {
                                // ☆当該idのキャッシュがnull以外かつID検索結果として返却されたものに未登録の場合
                                if (q.QID != null && !result.Ids.Ids.ContainsKey(q.QID)) {
                                    // 現段階でキャッシュ上登録されているIDを削除
                                    int? removedId = q.ID;
                                    if (removedId != null) {
                                        q.ID = null;
                                        qidの_擬似的に作成したid持ち.Add(new KeyValuePair<string, ObjectType>(q.QID, q.Type));
                                    }
                                }
                            }

                            bwz.SetCcm2Qids(q, dbMount);
                        }

                        return qidの_擬似的に作成したid持ち;
                    }
                }

                /// <summary>
                /// Writes one entry built from the part's Id and Qid, stamped with the parts update
                /// time read for no mount.
                /// </summary>
                internal void SetQids(Part part) {
                    Ccm2Qid q = null;
                    DateTime? updatedAt = Make.GetPartsUpdatedAt(null);
                    lock (bwy) {
                        q = new Ccm2Qid {
                            ID = part.Id,
                            Type = ObjectType.Part,
                            QID = part.Qid,
                            UpdatedAt = updatedAt,
                        };
                        bwz.SetCcm2Qids(q, null);
                    }
                }

                /// <summary>
                /// The timestamp uses the given mount, while the write passes null as the mount, as
                /// in the Part overload.
                /// </summary>
                internal void SetQids(Footprint footprint, string dbMount = null) {
                    Ccm2Qid q = null;
                    DateTime? updatedAt = Make.GetFootprintsUpdatedAt(dbMount);
                    lock (bwy) {
                        q = new Ccm2Qid {
                            ID = footprint.Id,
                            Type = ObjectType.Footprint,
                            QID = footprint.Qid,
                            UpdatedAt = updatedAt,
                        };
                        bwz.SetCcm2Qids(q, null);
                    }
                }

                /// <summary>
                /// The timestamp uses the given mount, while the write passes null as the mount, as
                /// in the Part overload.
                /// </summary>
                internal void SetQids(Symbol symbol, string dbMount = null) {
                    Ccm2Qid q = null;
                    DateTime? updatedAt = Make.GetSymbolsUpdatedAt(dbMount);
                    lock (bwy) {
                        q = new Ccm2Qid {
                            ID = symbol.Id,
                            Type = ObjectType.Symbol,
                            QID = symbol.Qid,
                            UpdatedAt = updatedAt,
                        };
                        bwz.SetCcm2Qids(q, null);
                    }
                }

                internal IEnumerable<string> ExcludeEmptyItem(IEnumerable<string> qids) {
                    // The filter is deferred and runs each time the result is enumerated.
                    return qids.Where(item => item.IsEmpty() == false);
                }

                internal IEnumerable<int> ExcludeCachedIdItem(IEnumerable<int> ids, ObjectType type) {
                    // Keeps ids with no cache entry for the given type. Each enumeration queries
                    // the store again, outside the lock and with no mount.
                    return ids.Where(id => bwz.GetCcm2QidsById(id, type) == null);
                }

                #endregion

            } //Qidを見てCcm2Qids型に格納する役割を持つクラスの終わり

            #endregion
        }
    } //class CCMObserver終わり
}
