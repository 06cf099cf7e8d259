/*
 * Provides the name searches, latest-only and approved-only filters, QFiles check summaries and
 * alert lookups for the observer. Alert lists are read from the managing thread's ccm2alerts
 * holder and come back empty when it is null. Name searches hand the request to DirectAPI, either
 * directly or inside a task. The check methods get statuses from CcmQFilesErrorInfo.GetErrorAll,
 * group them by error reason type and by whether Id is set, and join back to the input objects to
 * attach names.
 */
using Renrano.Soap.CBM;
using Renrano.Soap.CCM;
using Renrano.Soap.CPM;
using Renrano.Soap.Force;
using Renrano.Utility;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ServiceModel;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Cmmサーバの監視を行うクラス
    /// 監視対象の追加・取得・サーバ監視を行う
    /// </summary>
    internal sealed partial class CCMObserver : IDisposable
    {
        partial class CcmManageThread : ForceManageBaseThread
        {
            /// <summary>
            /// As an iterator, nothing here runs until the caller enumerates, so ccm2alerts is read
            /// at enumeration time rather than at call time.
            /// </summary>
            internal IEnumerable<Ccm2Alert> GetAlertsList()
            {
                // A null holder ends the sequence, so callers get an empty list instead of a
                // NullReferenceException.
                if(ccm2alerts == null)
                    yield break;

                foreach (var alert in ccm2alerts.GetAlertList())
                    yield return alert;
            }

            /// <summary>
            /// Same deferred pattern as the parameterless overload, with targets handed to
            /// GetAlertList to narrow the alerts.
            /// </summary>
            internal IEnumerable<Ccm2Alert> GetAlertsList(IEnumerable<ArgumentAttribute> targets)
            {
                if (ccm2alerts == null)
                    yield break;

                foreach (var alert in ccm2alerts.GetAlertList(targets))
                    yield return alert;
            }

        }

        GetFootprintsSearchByResponse SearchFootprintByName(GetFootprintsSearchByRequest request)
        {
            return DirectAPI.SearchByName(request);
        }

        GetSymbolsSearchByResponse SearchSymbolByName(GetSymbolsSearchByRequest request)
        {
            return DirectAPI.SearchByName(request);
        }

        /// <summary>
        /// フットプリント最新の版のみ取得
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<GetFootprintsSearchByResponse> Qid_SearchFootprintByNameLatestAsync(GetFootprintsSearchByRequest request)
        {
            // StartNew wraps the synchronous DirectAPI call in a task, so an exception from the
            // search is carried by the returned task and seen when it is awaited.
            return Task.Factory.StartNew(() => DirectAPI.SearchByName(request));

        }

        /// <summary>
        /// シンボル最新の版のみ取得
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<GetSymbolsSearchByResponse> Qid_SearchSymbolByNameLatestAsync(GetSymbolsSearchByRequest request)
        {
            return Task.Factory.StartNew(() => DirectAPI.SearchByName(request));
        }

        /// <summary>
        /// Select is lazy, so each LatestOnlySymbol is built during enumeration, and enumerating
        /// twice builds new wrapper objects.
        /// </summary>
        public IEnumerable<Symbol> SymbolLatestOnly(IEnumerable<Symbol> response)
        {
            return response.Select(x => new LatestOnlySymbol(x));
        }

        public IEnumerable<ApprovedOnlySymbol> SymbolApprovedOnly(IEnumerable<Symbol> response)
        {
            return response.Select(x => new ApprovedOnlySymbol(x));
        }

        public IEnumerable<Footprint> FootprintLatestOnly(IEnumerable<Footprint> response)
        {
            return response.Select(x => new LatestOnlyFootprint(x));
        }
 
        public IEnumerable<ApprovedOnlyFootprint> FootprintApprovedOnly(IEnumerable<Footprint> response)
        {
            return response.Select(x => new ApprovedOnlyFootprint(x));
        }


        /// <summary>
        /// A status with Id null or -1 lands in the unspecified lists, and one with any non-null Id
        /// lands in the Specified lists, so an Id of -1 appears in both. For example, Qid "A" with
        /// FromQidsNotFound and Id null goes to UnCheckoutsQids, while Id 5 goes to
        /// SpecifiedUnCheckoutsQids.
        /// </summary>
        public CcmQFilesErrorQids CheckCcmQFilesQids(Ccm2ObjectForCheckCancelableApprovedRequest[] objs, bool pdfflag = false)
        {
            // In errorCheckObjs, the Join matches QIDs from not-found statuses with objs, and the
            // GroupBy keeps only the last matching object per QID. If objs holds QID "A" twice
            // with names "x" then "y", the result is one entry ("A", "y").
            var status = CcmQFilesErrorInfo.GetErrorAll(objs, pdfflag);

            //QID・バージョンが見つからない検索
            var errorCheckObjs = status.Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromQidsNotFound)).Select(x => x.Qid).
                Join(objs,
                    check => check,
                    search => search.Object.QID,
                    (check, search) => search).
                GroupBy(x => x.Object.QID).Select(x => x.Last()).Select(x => new QcomSearchResult()
                {
                    Qid = x.Object.QID,
                    Name = x.Object.Name,
                });

            // This join has no GroupBy, so a checked-out QID that matches several objs yields one
            // result per match.
            var errorCheckout = status.Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.AlreadyCheckedoute)).
                Join(
                    objs,
                    arg => arg.Qid,
                    obj => obj.Object.QID,
                    (arg, obj) => new QcomSearchResult()
                    {
                        Qid = arg.Qid,
                        Name = obj.Object.Name,
                    }
                );

            // Every property holds an unevaluated query over status and objs, so each is evaluated
            // again whenever the caller enumerates it.
            return new CcmQFilesErrorQids()
            {
                UnCheckoutsQids = status.Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromQidsNotFound)).
                    Where(x => x.Id.GetValueOrDefault(-1) == -1).Select(x => x.Qid),
                UnCheckoutsberrorInfo = status.Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromQidsNotFound)).
                    Where(x => x.Id.GetValueOrDefault(-1) == -1).Select(x => x.Qid),
                CheckedoutQids = errorCheckout.Select(x => (x.Qid, x.Name)),
                VersionQids = errorCheckObjs.Select(x => (x.Qid, x.Name)),
                FromApprovedQids = status.Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromApprovedNotApproved)).
                    Where(x => x.Id.GetValueOrDefault(-1) == -1).Select(x => x.Qid),
                FromApprovedberrorInfo = status.Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromApprovedNotApproved)).
                    Where(x => x.Id.GetValueOrDefault(-1) == -1).Select(x => x.Qid),

                SpecifiedUnCheckoutsQids = status.
                    Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromQidsNotFound))
                    .Where(x => x.Id != null)
                    .Select(x => x.Qid),
                SpecifiedUnCheckoutsErrorInfo = status.
                    Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromQidsNotFound))
                    .Where(x => x.Id != null)
                    .Select(x => x.Qid),
                SpecifiedFromApprovedQids = status.
                    Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromApprovedNotApproved))
                    .Where(x => x.Id != null)
                    .Select(x => x.Qid),
                SpecifiedFromApprovedErrorInfo = status.
                    Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromApprovedNotApproved))
                    .Where(x => x.Id != null)
                    .Select(x => x.Qid),
            };

        }

        /// <summary>
        /// Works like the not-found part of the array overload, but matches on
        /// request._check_objects by qid and returns only those not-found entries, with the last
        /// name kept for each qid.
        /// </summary>
        public IEnumerable<(string qid, string name)> CheckCcmQFilesQids(CcmQfilesValidateRequest request, string sessionid, bool pdfflag = false)
        {
            var status = CcmQFilesErrorInfo.GetErrorAll(request, sessionid, pdfflag);

            //QID・バージョンが見つからない検索
            var errorCheckObjs = status.Where(x => x.ErrorReasons.Any(y => y.Type == QFilesErrorType.FromQidsNotFound)).Select(x => x.Qid).
                Join(request._check_objects,
                    check => check,
                    search => search.qid,
                    (check, search) => search).
                GroupBy(x => x.qid).Select(x => x.Last()).Select(x => (x.qid, x.name));

            return errorCheckObjs;
        }

        /// <summary>
        /// Forwards to manageth, so an empty sequence comes back while its alert holder is null.
        /// </summary>
        public IEnumerable<Ccm2Alert> GetAlertsList(IEnumerable<ArgumentAttribute> targets) => manageth.GetAlertsList(targets);

    }
}
