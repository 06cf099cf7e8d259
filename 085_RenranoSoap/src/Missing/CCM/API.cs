using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Static front of the CCM parts service, as the CCM IO of Renrano.Core calls it: SetUp reads
    /// the environment of the current workspace (attributes, categories, options), Touches reads
    /// objects into memory, and the At* lookups answer from what was read. Every call goes through
    /// DirectAPI; nothing is answered while the service is not reachable or not signed in (no
    /// environment, no objects), so the lookups then give null and the options their defaults.
    /// </summary>
    public static class API
    {
        static readonly object _lock = new object();
        static Ccm2Environment _environment;
        static Ccm2LinkAttributes _link_attributes;
        static List<Alert> _alerts;
        static readonly ConcurrentDictionary<string, Ccm2Object> _by_qid = new ConcurrentDictionary<string, Ccm2Object>();
        static readonly ConcurrentDictionary<(ObjectType, int), Ccm2Object> _by_id = new ConcurrentDictionary<(ObjectType, int), Ccm2Object>();

        static bool Succeeded(BaseResponse resp) => resp != null && resp.StatusCode == HttpStatusCode.OK;

        #region connection
        /// <summary>
        /// True once SetUp has read the environment of the service.
        /// </summary>
        public static bool AccsessOK() => _environment != null && Helper.AccsessOK();

        /// <summary>
        /// Reads the environment of the current workspace; without a reachable, signed-in service
        /// the API stays unset.
        /// </summary>
        public static void SetUp()
        {
            lock (_lock)
            {
                if (_environment != null) return;
                if (Helper.Workspace is null || !Helper.Workspace.EnableCurrentWorkspace()) return;
                try
                {
                    var resp = DirectAPI.GetEnvironment(new EnvironmentRequest());
                    if (!Succeeded(resp) || resp.Environment is null) return;
                    _environment = new Ccm2Environment(resp.Environment);
                    _link_attributes = new Ccm2LinkAttributes(resp.Environment.Attributes);
                    _alerts = resp.Environment.Alerts?.AlertCollection;
                }
                catch (Exception e)
                {
                    Renrano.Utility.Debug.Logger.DebugLog.Out(e.ToString());
                }
            }
        }

        /// <summary>
        /// Forgets the environment and every object read.
        /// </summary>
        public static void Stop()
        {
            lock (_lock)
            {
                _environment = null;
                _link_attributes = null;
                _alerts = null;
                _by_qid.Clear();
                _by_id.Clear();
            }
        }

        /// <summary>
        /// Asks the service for its version; a failed request is only logged.
        /// </summary>
        public static void CheckVersionUp()
        {
            if (Helper.Workspace is null || !Helper.Workspace.EnableCurrentWorkspace()) return;
            try
            {
                DirectAPI.GetVersion(new GetCcmVersionRequest());
            }
            catch (Exception e)
            {
                Renrano.Utility.Debug.Logger.DebugLog.Out(e.ToString());
            }
        }

        public static IWorkspace GetCurrentWorkspace() => Helper.Workspace;

        public static bool EnableCurrentWorkspace() => Helper.Workspace?.EnableCurrentWorkspace() ?? false;

        public static string GetCurrentWorkspaceID() => Helper.Workspace?.GetCurrentWorkspaceID();
        #endregion

        #region environment
        // Names of the standard part attributes that carry the category (its ID and three levels), reference, status and value.
        public static string GetCategoryIDName() => Def.StrStdPrtCatId;
        public static string GetCategory1Name() => Def.StrStdPrtCat1;
        public static string GetCategory2Name() => Def.StrStdPrtCat2;
        public static string GetCategory3Name() => Def.StrStdPrtCat3;
        public static string GetReferenceName() => Def.StrStdPrtRc;
        public static string GetStatusName() => Def.StrStdPrtSst;
        public static string GetValueName() => Def.StrStdPrtPv;

        /// <summary>
        /// The extended attribute types of the environment (empty when none was read).
        /// </summary>
        public static Ccm2Attributes GetExAttributes() => _environment?.Attributes ?? new Ccm2Attributes(null);

        /// <summary>
        /// The standard attribute of that key, or null.
        /// </summary>
        public static IStdAttribute GetStdAttribute(string key) => key is null ? null : _environment?.StdAttributes?.GetCacheAttribute(key);

        /// <summary>
        /// The attributes that link a design to a CCM object (the three built-in kinds when no
        /// environment was read).
        /// </summary>
        public static Ccm2LinkAttributes GetLinkAttribute() => _link_attributes ?? new Ccm2LinkAttributes(null);

        public static Ccm2LinkAttribute GetLinkAttribute(string name) => GetLinkAttribute().At(name);

        /// <summary>
        /// The id of the category of that name (empty when the environment has none of that name,
        /// null while no environment was read).
        /// </summary>
        public static string GetCategoryID(string name) => _environment?.Categories?.GetCategoryID(name);

        /// <summary>
        /// The alert rules of the environment that these attributes meet: a rule is met when the
        /// attribute it names (by attribute type) is given with the rule's value. Rules given as a
        /// formula are not evaluated here and never met. In the order of the environment.
        /// </summary>
        public static IEnumerable<IAlerts> GetMatchAlerts(IEnumerable<ArgumentAttribute> attributes)
        {
            var alerts = _alerts;
            if (alerts is null || attributes is null) yield break;
            var values = attributes.Where(a => a?.Name != null).GroupBy(a => a.Name).ToDictionary(g => g.Key, g => g.First().Value);
            var types = GetExAttributes();
            var index = 0;
            foreach (var alert in alerts)
            {
                var name = types.At(alert.AttributeId)?.Name;
                if (name is null || !values.TryGetValue(name, out var value)) continue;
                if (!string.IsNullOrEmpty(alert.Formula) || value != alert.Value) continue;
                yield return new MatchedAlert(alert, value, index++);
            }
        }

        sealed class MatchedAlert : IAlerts
        {
            readonly Alert _alert;
            public MatchedAlert(Alert alert, string current_value, int index)
            {
                _alert = alert;
                CurrentValue = current_value;
                Index = index;
            }
            public int? ID => _alert.Id;
            public string Name => _alert.Name;
            public int? AttributeId => _alert.AttributeId;
            public string Formula => _alert.Formula;
            public string Value => _alert.Value;
            public string CurrentValue { get; }
            public string Message => _alert.Message;
            public int? IconId => _alert.IconId;
            public int Index { get; }
        }

        // Options of the workspace; all off while no environment was read.
        public static bool GetAllowUseOfUnapprovedObjects() => _environment?.SpatialOption?.AllowUseOfUnapprovedObjects ?? false;
        public static bool GetAllowEditingObjectsUnderReview() => _environment?.SpatialOption?.AllowEditingObjectsUnderReview ?? false;
        public static bool GetAllowLocalOverwrite() => _environment?.SpatialOption?.AllowLocalOverwrites ?? false;
        public static bool GetDisableLocalAttribute() => _environment?.SpatialOption?.DisableLocalAttribute ?? false;
        public static bool GetDisableThumbnail() => _environment?.SpatialOption?.DisableThumbnail ?? false;

        /// <summary>
        /// The environment read by SetUp, as the part extensions read it.
        /// </summary>
        internal static EnvironmentView CurrentObserver { get; } = new EnvironmentView();

        internal sealed class EnvironmentView
        {
            /// <summary>
            /// The extended (data category) attribute types; null while no environment was read.
            /// </summary>
            public Ccm2Attributes GetCurrentSelectedDataCategorys() => _environment?.Attributes;

            /// <summary>
            /// The standard attributes of the current workspace; null while no environment was read.
            /// </summary>
            public Ccm2StdAttributes GetCurrentExtAttrCategory() => _environment?.StdAttributes;

            public Ccm2Category GetCategoryByID(int id) => _environment?.Categories?.GetCategory(id);
        }
        #endregion

        #region categories and attributes
        public static Ccm2Category GetCategory(int id) => _environment?.Categories?.GetCategory(id);

        public static Ccm2Category GetCategory(long id) => GetCategory((int)id);

        public static Ccm2Category GetCategory(Ccm2CategoryNameKey key) => key is null ? null : _environment?.Categories?.GetCategory(key);

        /// <summary>
        /// The top-level categories of the environment (each with its subcategories); none without an environment.
        /// 089's SelectCcmCategoryDialog builds its category tree from them.
        /// </summary>
        public static IEnumerable<Ccm2Category> GetHeadCategories() => _environment?.Categories?.GetAllHeadCategory() ?? Enumerable.Empty<Ccm2Category>();

        /// <summary>
        /// The names of the category and its parents from the top, joined by "/".
        /// </summary>
        public static string GetCategoryViewName(Ccm2Category category) => category is null ? null : _environment?.Categories?.GetCategoryViewName(category);

        /// <summary>
        /// The names of the first, second and third level of the category's path (empty for a
        /// level it does not reach or an unknown category).
        /// </summary>
        public static (string, string, string) GetCategoryValue(int id)
        {
            var names = new List<string>();
            for (var c = GetCategory(id); c != null; c = c.ParentCategory) names.Insert(0, c.Name);
            string At(int i) => i < names.Count ? names[i] : string.Empty;
            return (At(0), At(1), At(2));
        }

        public static Ccm2AttributeType GetExAttribute(string name) => GetExAttributes().At(name);

        public static Ccm2AttributeType GetExAttribute(int? id) => GetExAttributes().At(id);

        /// <summary>
        /// The standard attributes of the current workspace (none while no environment was read).
        /// </summary>
        public static IEnumerable<IStdAttribute> GetDisplayStdAttributes() => _environment?.StdAttributes?.EnumerateStdAttributes() ?? Enumerable.Empty<IStdAttribute>();

        /// <summary>
        /// Every alert rule of the environment.
        /// </summary>
        public static IEnumerable<IAlerts> GetAllAlerts() => (_alerts ?? new List<Alert>()).Select((a, i) => (IAlerts)new MatchedAlert(a, null, i)).ToArray();

        /// <summary>
        /// The attribute types the alert rules look at, each once.
        /// </summary>
        public static IEnumerable<Ccm2AttributeType> GetAllAlertTargetAttributes()
        {
            var types = GetExAttributes();
            return (_alerts ?? new List<Alert>()).Select(a => types.At(a.AttributeId)).Where(t => t != null).Distinct().ToArray();
        }

        /// <summary>
        /// Whether the signed-in member may edit CCM objects.
        /// </summary>
        public static bool HasPermissionEdit() => Account.API.GetCadPermission()?.EnableCcmEdit ?? false;

        /// <summary>
        /// The cache folder of the current workspace (under the cache base, split by process
        /// bitness); when a workspace must be chosen first, sign-in is tried once; empty when no
        /// workspace is usable.
        /// </summary>
        public static string GetCurrentCacheFolderPathIfNotTryToLogin()
        {
            if (Helper.Workspace.IsNeedSelectWorkspace())
            {
                Account.API.ReLogin();
            }
            if (!Helper.Workspace.EnableCurrentWorkspace()) return string.Empty;
            var dir = System.IO.Path.Combine(Helper.GetCacheBaseDir(), Helper.Workspace.GetCurrentWorkspaceID());
            return System.IO.Path.Combine(dir, IntPtr.Size == 8 ? "x64" : "x32");
        }
        #endregion

        #region objects
        /// <summary>
        /// Reads the objects of these QIDs that are not in memory yet.
        /// </summary>
        public static void Touches(IEnumerable<string> qids, Action<int> progress = null)
        {
            if (!AccsessOK() || qids is null) return;
            var missing = qids.Where(q => !string.IsNullOrEmpty(q) && !_by_qid.ContainsKey(q)).Distinct().ToList();
            if (missing.Count == 0) return;
            var resp = DirectAPI.GetIds(new SearchByQidRequest(missing));
            if (!Succeeded(resp) || resp.Ids?.IdAndTypes is null) return;
            foreach (var group in resp.Ids.IdAndTypes.Values.Where(v => v?.Id != null).GroupBy(v => v.Type))
            {
                Touches(group.Select(v => v.Id.Value), group.Key, progress);
            }
        }

        /// <summary>
        /// Reads the objects of these ids (parts unless told otherwise) that are not in memory yet.
        /// </summary>
        public static void Touches(IEnumerable<int> ids, ObjectType type = ObjectType.Part, Action<int> progress = null)
        {
            if (!AccsessOK() || ids is null) return;
            var done = 0;
            foreach (var id in ids.Distinct().ToList())
            {
                if (!_by_id.ContainsKey((type, id)))
                {
                    var obj = Download(id, type);
                    if (obj != null)
                    {
                        _by_id[(type, id)] = obj;
                        if (obj.QID != null) _by_qid[obj.QID] = obj;
                    }
                }
                progress?.Invoke(++done);
            }
        }

        static Ccm2Object Download(int id, ObjectType type)
        {
            switch (type)
            {
                case ObjectType.Part:
                    {
                        var resp = DirectAPI.GetParts(new GetPartsRequest(id.ToString()));
                        var part = Succeeded(resp) ? resp.Parts?.FirstOrDefault() : null;
                        return part is null ? null : new Ccm2Part(part, resp.LastModified, null);
                    }
                case ObjectType.Symbol:
                case ObjectType.PreSymbol:
                    {
                        var resp = DirectAPI.GetSymbols(new GetSymbolsRequest(id.ToString()));
                        var symbol = Succeeded(resp) ? resp.Symbols?.FirstOrDefault() : null;
                        return symbol is null ? null : new Ccm2Symbol(symbol, resp.LastModified, null);
                    }
                case ObjectType.Footprint:
                    {
                        var resp = DirectAPI.GetFootprints(new GetFootprintsRequest(id.ToString()));
                        var footprint = Succeeded(resp) ? resp.Footprints?.FirstOrDefault() : null;
                        return footprint is null ? null : new Ccm2Footprint(footprint, resp.LastModified, null);
                    }
            }
            return null;
        }

        static Ccm2Object At(string qid, bool useCached)
        {
            if (!AccsessOK() || string.IsNullOrEmpty(qid)) return null;
            if (!useCached) Touches(new[] { qid });
            return _by_qid.TryGetValue(qid, out var obj) ? obj : null;
        }

        static Ccm2Object At(int id, ObjectType type, bool useCached = false)
        {
            if (!AccsessOK()) return null;
            if (!useCached) Touches(new[] { id }, type);
            return _by_id.TryGetValue((type, id), out var obj) ? obj : null;
        }

        /// <summary>
        /// The newest revision of the object; useCached answers from memory only.
        /// </summary>
        public static Ccm2ObjectLatest AtLatestObject(string qid, bool useCached = false) => At(qid, useCached)?.GetLatest();

        /// <summary>
        /// The newest approved revision of the object; useCached answers from memory only.
        /// </summary>
        public static Ccm2ObjectLatest AtApprovedObject(string qid, bool useCached = false) => At(qid, useCached)?.GetApprovedLatest();

        public static Ccm2ObjectLatest AtLatestObject(int id, ObjectType type, bool useCached = false) => At(id, type, useCached)?.GetLatest();

        public static Ccm2ObjectLatest AtApprovedObject(int id, ObjectType type) => At(id, type)?.GetApprovedLatest();

        /// <summary>
        /// Puts a status change that the service's page reported (an approval request canceled) into the object as
        /// read (the observer's CacheReflectedCcmLinkValues): its newest and newest approved revisions both take the
        /// status name, its times and the approval requests. An object that can't be read is left alone.
        /// </summary>
        public static void UpdateStatus(string qid, VariableStatus status, ApprovalRequests approvalRequests)
        {
            var obj = At(qid, false);
            if (obj == null) return;
            foreach (var latest in new[] { obj.GetLatest(), obj.GetApprovedLatest() })
            {
                if (latest == null) continue;
                latest.ObjectStatus = status?.Status?.Name;
                latest.StatusUpdatedAt = status?.StatusUpdatedAt;
                latest.ApprovalStatusUpdatedAt = status?.ApprovalStatusUpdatedAt;
                latest.ApprovalRequests = new Ccm2ApprovalRequests(approvalRequests);
            }
        }
        #endregion

        #region requests
        /// <summary>
        /// Parts whose link attribute has one of the keywords; latest searches the newest
        /// revisions, else the approved ones. Null when not connected.
        /// </summary>
        public static GetPartsSearchByResponse SearchByParts(Ccm2LinkAttribute linkAttribute, IEnumerable<string> keywords, bool latest)
        {
            if (!AccsessOK()) return null;
            var request = new GetPartsSearchByRequest(linkAttribute, latest);
            foreach (var k in keywords ?? Enumerable.Empty<string>()) request.AddKeyword(k);
            return DirectAPI.SearchBy(request);
        }

        public static GetSymbolsSearchByResponse SearchBySymbols(IEnumerable<string> names, bool latest)
        {
            if (!AccsessOK()) return null;
            var request = new GetSymbolsSearchByRequest(latest);
            foreach (var n in names ?? Enumerable.Empty<string>()) request.AddName(n);
            return DirectAPI.SearchByName(request);
        }

        public static GetFootprintsSearchByResponse SearchByFootprints(IEnumerable<string> names, bool latest)
        {
            if (!AccsessOK()) return null;
            var request = new GetFootprintsSearchByRequest(latest);
            foreach (var n in names ?? Enumerable.Empty<string>()) request.AddName(n);
            return DirectAPI.SearchByName(request);
        }

        /// <summary>
        /// The alternatives of a part (an empty reply when not connected).
        /// </summary>
        public static GetAlternativePartsResponse GetAlternativeParts(string qid)
        {
            if (!AccsessOK()) return new GetAlternativePartsResponse();
            return DirectAPI.GetAlternativeParts(new GetAlternativePartsRequest(qid));
        }

        /// <summary>
        /// The extended attribute values of these objects (QIDs when by_qid, else CCM ids), of the
        /// newest revision when latest, else of the approved one (an empty reply when not
        /// connected).
        /// </summary>
        public static FetchExtAttributesResponse FetchExtAttributes(IEnumerable<string> ids, bool by_qid, bool latest)
        {
            var resp = new FetchExtAttributesResponse();
            if (!AccsessOK()) return resp;
            CcmRequest request = by_qid
                ? new FetchExtAttributesByQidRequest(ids, !latest, latest)
                : new FetchExtAttributesByIdRequest(ids, latest, !latest);
            request.Force = true;
            request.GET(resp);
            return resp;
        }

        /// <summary>
        /// Uploads a library file; the reply goes to UploadQfilesCompletedAction.
        /// </summary>
        public static void UploadQfile(string path, CcmQfilesRequest.ApproveOption option, bool force_overwrite)
        {
            if (!AccsessOK()) throw new InvalidOperationException("CCM is not connected.");
            var request = new CcmQfilesRequest(path, option, force_overwrite);
            var resp = DirectAPI.UploadQFile(request);
            UploadQfilesCompletedAction?.Invoke(request);
            if (!Succeeded(resp)) throw new WebException(resp?.ErrorMessage ?? "CCM upload failed.");
        }

        public static Action<CcmQfilesRequest> UploadQfilesCompletedAction;

        static void Check(BaseResponse resp)
        {
            if (!Succeeded(resp)) throw new WebException(resp?.ErrorMessage ?? resp?.StatusCode.ToString() ?? "CCM request failed.");
        }

        static void Send(Func<BaseResponse> request)
        {
            if (!AccsessOK()) throw new InvalidOperationException("CCM is not connected.");
            Check(request());
        }

        public static void Rename(string qid, string name) =>
            Send(() => DirectAPI.Rename(new RenameRequest(new RenameRequest.RequestParameter { qid = qid, name = name })));

        public static void ImportCSV(string path, CcmImportCsvRequest.Option option) => Send(() => DirectAPI.ImportCsv(new CcmImportCsvRequest(path, option)));

        public static void ExportCSV(string path, IEnumerable<string> qids) => Send(() => DirectAPI.ExportCsv(new CcmExportCsvRequest(path, qids)));

        public static void DeleteParts(string qid) => Send(() => DirectAPI.DeleteParts(new DeletePartsRequest(qid)));

        public static void DeleteSymbols(string qid) => Send(() => DirectAPI.DeleteSymbols(new DeleteSymbolsRequest(qid)));

        public static void DeleteFootprints(string qid) => Send(() => DirectAPI.DeleteFootprints(new DeleteFootprintsRequest(qid)));

        public static void BulkDeleteParts(IEnumerable<string> qids) => Send(() => DirectAPI.DeleteBulkParts(new BulkDeletePartsRequest(qids)));

        public static void BulkDeleteSymbols(IEnumerable<string> qids) => Send(() => DirectAPI.DeleteBulkSymbols(new BulkDeleteSymbolsRequest(qids)));

        public static void BulkDeleteFootprints(IEnumerable<string> qids) => Send(() => DirectAPI.DeleteBulkFootprints(new BulkDeleteFootprintsRequest(qids)));

        /// <summary>
        /// Which approval requests on these objects (by CCM id) can be cancelled; every object counts
        /// as cancelable when none is given. Null when not connected.
        /// </summary>
        public static Ccm2CheckCanceleableApprovedReqeust ConfirmCancelableApprovedRequest(IEnumerable<int> part_ids, IEnumerable<int> symbol_ids, IEnumerable<int> footprint_ids)
        {
            if (!AccsessOK()) return null;
            if (!part_ids.Any() && !symbol_ids.Any() && !footprint_ids.Any()) return new Ccm2CheckCanceleableApprovedReqeust();
            var resp = DirectAPI.CheckCancelableRequest(new CheckCancelableRequestRequest(part_ids, symbol_ids, footprint_ids));
            Check(resp);
            return new Ccm2CheckCanceleableApprovedReqeust(resp, (id, type) => At(id, type));
        }

        /// <summary>
        /// ConfirmCancelableApprovedRequest for these revisions, by the kind of each.
        /// </summary>
        public static Ccm2CheckCanceleableApprovedReqeust CheckCancelableApprovedRequest(IEnumerable<Ccm2ObjectLatest> latests)
        {
            var list = latests.Where(l => l?.ObjectID != null).ToArray();
            return ConfirmCancelableApprovedRequest(
                list.OfType<Ccm2PartLatest>().Select(l => l.ObjectID.Value).ToArray(),
                list.OfType<Ccm2SymbolLatest>().Select(l => l.ObjectID.Value).ToArray(),
                list.OfType<Ccm2FootprintLatest>().Select(l => l.ObjectID.Value).ToArray());
        }
        #endregion
    }

    public partial class Ccm2Attributes : IEnumerable<Ccm2AttributeType>
    {
        public IEnumerator<Ccm2AttributeType> GetEnumerator() => GetAllAttributeType().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
