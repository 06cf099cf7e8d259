/*
 * Resolves a batch of link keys into one FindResult per key for parts, symbols and footprints, as
 * one part of the partial PartsCcm2IO class. Each entry point checks access first and returns null
 * when it is refused. It then dispatches on the link attribute, which defaults to the name
 * attribute when none is given. CCM ID and QID keys are answered from local storage after a batch
 * prefetch through API.Touches. Other part attributes, and all symbol and footprint lookups, query
 * the server once per enabled find option and pass the two hit lists to FindResultsByQid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Soap.CCM;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using static Renrano.Data.IO.SQLite;

#pragma warning disable 1591
namespace Renrano.Data.IO
{
    public partial class PartsCcm2IO : PartsBaseUcrIO
    {
        /// <summary>
        /// Static, so these flags are shared by every PartsCcm2IO instance rather than held per
        /// object.
        /// </summary>
        private static bool accessChecked;
        private static bool accessGranted;
        /// <summary>
        /// Static thumbnail delegate slots, each taking an item, a target Size and a string and
        /// returning a string; a single assignment applies to every instance.
        /// </summary>
        private static Func<Gate, Size, string, string> _library_symbol_thumbnail_creator;
        private static Func<GateBundle, Size, string, string> _library_gate_bundle_thumbnail_creator;
        private static Func<IAssignedFootprint, Size, string, string> _library_footprint_thumbnail_creator;
        private static Func<Symbol, Size, string, string> _symbol_thumbnail_creator;
        private static Func<IOFootPrint, Size, string, string> _footprint_thumbnail_creator;

        /// <summary>
        /// Entry point for part lookups: the returned dictionary maps each link key to its hits, or
        /// is null when access is refused.
        /// </summary>
        private Dictionary<string, FindResult> FindItems(IEnumerable<string> linkAttributeKey, Renrano.Soap.CCM.Ccm2LinkAttribute linkAttribute, Ccm2FindOption findOption)
        {
            // A null return here means no access, which callers receive instead of an empty
            // dictionary.
            if (!AccsessOK()) return null;

            linkAttribute = linkAttribute ?? Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME;

            // CCM ID and QID keys are resolved from local storage, and every other attribute falls
            // through to the server part search.
            if (linkAttribute == Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_CCMID)
            {
                return FindByCcmId(linkAttributeKey, findOption);
            }
            if (linkAttribute == Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_QID)
            {
                return FindByQid(linkAttributeKey, findOption);
            }
            return SearchPartsByLink(linkAttributeKey, linkAttribute, findOption);
        }

        /// <summary>
        /// Only the name attribute is handled; any other attribute returns null, the same value as
        /// refused access.
        /// </summary>
        private Dictionary<string, FindResult> FindFootprintsByName(IEnumerable<string> linkAttributeKey, Renrano.Soap.CCM.Ccm2LinkAttribute linkAttribute, Ccm2FindOption findOption)
        {
            if (!AccsessOK()) return null;

            linkAttribute = linkAttribute ?? Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME;

            if (linkAttribute == Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME)
            {
                return SearchFootprintsByName(linkAttributeKey, findOption);
            }
            return null;
        }

        /// <summary>
        /// Same rule as the footprint lookup: an attribute other than name yields null.
        /// </summary>
        private Dictionary<string, FindResult> FindSymbolsByName(IEnumerable<string> linkAttributeKey, Renrano.Soap.CCM.Ccm2LinkAttribute linkAttribute, Ccm2FindOption findOption)
        {
            if (!AccsessOK()) return null;

            linkAttribute = linkAttribute ?? Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME;

            if (linkAttribute == Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME)
            {
                return SearchSymbolsByName(linkAttributeKey, findOption);
            }
            return null;
        }

        private Dictionary<string, FindResult> SearchFootprintsByName(IEnumerable<string> linkAttributeKey, Ccm2FindOption findOption)
        {
            // The data is a pair of lists (branch hits, approved hits); either list is empty when
            // its option is off or its server query failed.
            var data = CollectFootprintHits(linkAttributeKey, findOption);

            return FindResultsByQid(linkAttributeKey, data, findOption);
        }

        private Dictionary<string, FindResult> SearchSymbolsByName(IEnumerable<string> linkAttributeKey, Ccm2FindOption findOption)
        {
            var data = CollectSymbolHits(linkAttributeKey, findOption);

            return FindResultsByQid(linkAttributeKey, data, findOption);
        }

        private Dictionary<string, FindResult> SearchPartsByLink(IEnumerable<string> linkAttributeKey, Renrano.Soap.CCM.Ccm2LinkAttribute linkAttribute, Ccm2FindOption findOption)
        {
            var data = CollectPartHits(linkAttributeKey, linkAttribute, findOption);

            return FindResultsByQid(linkAttributeKey, data, findOption);
        }

        /// <summary>
        /// For each key this reads at most two stored objects: FindObject(key, false) when
        /// IsSearchLatest is on, and FindObject(key, true) when IsSearchApprovedLatest is on. Every
        /// key gets an entry, even with zero hits.
        /// </summary>
        private Dictionary<string, FindResult> FindByQid(IEnumerable<string> linkAttributeKey, Ccm2FindOption findOption)
        {
            try
            {
                // 効率化の為の事前取得
                API.Touches(linkAttributeKey.Select(x => x).ToArray());

                Dictionary<string, FindResult> result = new Dictionary<string, FindResult>();

                foreach (var linkKey in linkAttributeKey)
                {
                    // Assigning by index means a key that repeats in the input rebuilds its own
                    // entry instead of throwing, as Add would.
                    result[linkKey] = new FindResult
                    {
                        Result = new List<SQLite.SearchResult.Object>(),
                        HitCount = 0
                    };

                    // 内部DBからの取得
                    var results = new List<SQLite.SearchResult.CcmObject>();

                    if (findOption.IsSearchLatest())
                    {
                        if (_storage.FindObject(linkKey, false) is SQLite.SearchResult.CcmObject latest)
                        {
                            results.Add(latest);
                        }
                    }

                    if (findOption.IsSearchApprovedLatest())
                    {
                        if (_storage.FindObject(linkKey, true) is SQLite.SearchResult.CcmObject approved)
                        {
                            results.Add(approved);
                        }
                    }

                    // Grouping by ID only produces a group of two when both searches ran and
                    // returned the same object; with one option on, every group holds a single
                    // item.
                    var resultDic = results.GroupBy(x => x.ID).ToDictionary(x => x.Key, x => x.ToList());
                    var multiple = resultDic.Values.Where(x => x.Count > 1).SelectMany(x => x).ToArray();
                    // Of a duplicated ID, only the copy whose IsLatest equals IsSearchLatest() is
                    // kept. With both searches on, that is the branch copy. If no copy matches,
                    // the oid drops out entirely.
                    var preferred = multiple.Where(x => x.IsLatest == findOption.IsSearchLatest()).ToArray();
                    var single = resultDic.Values.Where(x => x.Count <= 1).SelectMany(x => x).ToArray();
                    // Preferred copies are added before singles, so they come first in the result
                    // list, and HitCount always equals the list length.
                    foreach (var r in preferred.Concat(single))
                    {
                        result[linkKey].Result.Add(r);
                        result[linkKey].HitCount++;
                    }
                }

                return result;
            }
            catch
            {
                // Any exception in the prefetch or in any key's lookup discards the results for
                // all keys, so callers get null rather than a partial dictionary.
                return null;
            }
        }

        /// <summary>
        /// Works like FindByQid, but each key is converted with OrDefault(-1) and lookups are
        /// limited to the libraries subtype; the result dictionary stays keyed by the original
        /// string.
        /// </summary>
        private Dictionary<string, FindResult> FindByCcmId(IEnumerable<string> linkAttributeKey, Ccm2FindOption findOption)
        {
            try
            {
                // 効率化の為の事前取得
                API.Touches(linkAttributeKey.Select(x => x.OrDefault(-1)).ToArray());

                Dictionary<string, FindResult> result = new Dictionary<string, FindResult>();

                foreach (var linkKey in linkAttributeKey)
                {
                    result[linkKey] = new FindResult
                    {
                        Result = new List<SQLite.SearchResult.Object>(),
                        HitCount = 0
                    };

                    // 内部DBからの取得
                    var results = new List<SQLite.SearchResult.CcmObject>();

                    // IDの取得
                    if (findOption.IsSearchLatest())
                    {
                        // IsSearchLatest selects the lookup with the false flag, and
                        // IsSearchApprovedLatest selects the one with the true flag.
                        if (_storage.FindObject(linkKey.OrDefault(-1), Parts.Header.SubTypes.libraries, false) is SQLite.SearchResult.CcmObject library)
                        {
                            results.Add(library);
                        }
                    }

                    // 内部DBからの取得
                    if (findOption.IsSearchApprovedLatest())
                    {
                        if (_storage.FindObject(linkKey.OrDefault(-1), Parts.Header.SubTypes.libraries, true) is SQLite.SearchResult.CcmObject library)
                        {
                            results.Add(library);
                        }
                    }

                    var resultDic = results.GroupBy(x => x.ID).ToDictionary(x => x.Key, x => x.ToList());
                    var multiple = resultDic.Values.Where(x => x.Count > 1).SelectMany(x => x).ToArray();
                    // Both options on means IsSearchLatest() is true, so a shared ID keeps only
                    // copies with IsLatest true. For example, copies of ID 7 with IsLatest true
                    // and false leave just the first; if neither is true, ID 7 gives no hit.
                    var preferred = multiple.Where(x => x.IsLatest == findOption.IsSearchLatest()).ToArray();
                    var single = resultDic.Values.Where(x => x.Count <= 1).SelectMany(x => x).ToArray();
                    foreach (var r in preferred.Concat(single))
                    {
                        result[linkKey].Result.Add(r);
                        result[linkKey].HitCount++;
                    }
                }
                return result;
            }
            catch
            {
                // As in FindByQid, a failure for one key voids the whole batch.
                return null;
            }
        }

        /// <summary>
        /// Runs up to two server part searches: true is passed for the branch search and false for
        /// the approved one. Each search is isolated, so a failure empties only its own list. Both
        /// lists are always returned non-null, and each is empty when its option is off.
        /// </summary>
        private (IEnumerable<ISearchItem>, IEnumerable<ISearchItem>) CollectPartHits(IEnumerable<string> linkAttributeKey, Renrano.Soap.CCM.Ccm2LinkAttribute linkAttribute, Ccm2FindOption findOption)
        {
            var mainBranchResult = new List<ISearchItem>();
            var approvedBranchResult = new List<ISearchItem>();

            if (findOption.IsSearchLatest())
            {
                // サーバへの検索：ブランチ
                try
                {
                    // The null-conditional guards only a null response; if the response's Items is
                    // null, the exception is swallowed below and this list stays empty.
                    var items = API.SearchByParts(linkAttribute, linkAttributeKey, true)?.Items.Items;
                    if (items != null)
                    {
                        mainBranchResult.AddRange(items);
                    }
                }
                catch
                {
                }

            }

            if (findOption.IsSearchApprovedLatest())
            {
                // サーバへの検索
                try
                {
                    // A failed branch search above does not prevent this approved search from
                    // running.
                    var items = API.SearchByParts(linkAttribute, linkAttributeKey, false)?.Items.Items;
                    if (items != null)
                    {
                        approvedBranchResult.AddRange(items);
                    }
                }
                catch
                {
                }

            }
            return (mainBranchResult, approvedBranchResult);
        }

        /// <summary>
        /// Same two-search pattern as the part search, with no link attribute passed, since symbols
        /// are searched only by name.
        /// </summary>
        private (IEnumerable<ISearchItem>, IEnumerable<ISearchItem>) CollectSymbolHits(IEnumerable<string> linkAttributeKey, Ccm2FindOption findOption)
        {
            var mainBranchResult = new List<ISearchItem>();
            var approvedBranchResult = new List<ISearchItem>();

            if (findOption.IsSearchLatest())
            {
                // サーバへの検索：ブランチ
                try
                {
                    // A null response or a thrown exception both leave the branch list empty.
                    var items = API.SearchBySymbols(linkAttributeKey, true)?.Items.Items;
                    if (items != null)
                    {
                        mainBranchResult.AddRange(items);
                    }
                }
                catch
                {
                }

            }

            if (findOption.IsSearchApprovedLatest())
            {
                // サーバへの検索
                try
                {
                    // The false flag selects the approved search, matching the part and footprint
                    // collectors.
                    var items = API.SearchBySymbols(linkAttributeKey, false)?.Items.Items;
                    if (items != null)
                    {
                        approvedBranchResult.AddRange(items);
                    }
                }
                catch
                {
                }

            }
            return (mainBranchResult, approvedBranchResult);
        }

        /// <summary>
        /// Same two-search pattern again, for footprints searched by name.
        /// </summary>
        private (IEnumerable<ISearchItem>, IEnumerable<ISearchItem>) CollectFootprintHits(IEnumerable<string> linkAttributeKey, Ccm2FindOption findOption)
        {
            var mainBranchResult = new List<ISearchItem>();
            var approvedBranchResult = new List<ISearchItem>();

            if (findOption.IsSearchLatest())
            {
                // サーバへの検索：ブランチ
                try
                {
                    // Only non-null item arrays are copied; every other outcome leaves the list
                    // empty.
                    var items = API.SearchByFootprints(linkAttributeKey, true)?.Items.Items;
                    if (items != null)
                    {
                        mainBranchResult.AddRange(items);
                    }
                }
                catch
                {
                }

            }

            if (findOption.IsSearchApprovedLatest())
            {
                // サーバへの検索
                try
                {
                    var items = API.SearchByFootprints(linkAttributeKey, false)?.Items.Items;
                    if (items != null)
                    {
                        approvedBranchResult.AddRange(items);
                    }
                }
                catch
                {
                }

            }
            // The tuple order (branch, approved) matters to FindResultsByQid, and all three
            // collectors keep it.
            return (mainBranchResult, approvedBranchResult);
        }
    }


}
#pragma warning restore 1591
