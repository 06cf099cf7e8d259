/*
 * Exposes lookups of the CCMObserver partial class that forward to the CcmManageThread held in
 * bjl, returning null, empty or default values when bjl is null. Lookups of objects and extended
 * attributes first call bjs, which runs Helper.Helthcheck and makes sure Helper.dha is filled by
 * calling Helper.Peek when needed. On that check, extended-attribute fetches throw
 * CcmRequestException while object lookups return null. Alerts are filtered against argument
 * attributes by a lazy iterator. A private handler unpacks a CcmQfilesResponse: it updates the
 * peek data, extracts the QFile into a temporary directory, and pushes parts, symbols and
 * footprints into bjl while storing their files by revision.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Renrano.Soap.Force;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Observes and manages CCM operations through API.
    /// </summary>
    internal sealed partial class CCMObserver : IDisposable
    {
        /// <summary>
        /// Fetches extended attributes by id through DirectAPI.dgz once bjs succeeds, and throws
        /// CcmRequestException rather than returning null when it fails. The id sequence is
        /// materialised once with ToArray, and all is passed together with its negation as the
        /// request's two flags.
        /// </summary>
        public FetchExtAttributesResponse eei(IEnumerable<string> id, bool all)
        {
            if (!bjs())
            {
                throw new CcmRequestException();
            }
            var request = new FetchExtAttributesByIdRequest(id.ToArray(), all, !all);
            var result = DirectAPI.dgz(request);
            return result;
        }

        public FetchExtAttributesResponse bjn(IEnumerable<string> qid, bool all)
        {
            if (!bjs())
            {
                throw new CcmRequestException();
            }
            // The qid request gets the negated flag first and all second, the reverse of the id
            // request's order, so the two request types see the flags in opposite positions.
            var request = new FetchExtAttributesByQidRequest(qid.ToArray(), !all, all);
            var result = DirectAPI.dgz(request);
            return result;
        }

        /// <summary>
        /// Category and status lookups skip bjs entirely and only guard against a null bjl.
        /// </summary>
        public Ccm2Category bjm(int id)
        {
            return bjl?.caa(id);
        }

        public Ccm2Category bjm(Ccm2CategoryNameKey key)
        {
            return bjl?.caa(key);
        }

        /// <summary>
        /// Returns string.Empty instead of null when bjl is null, so callers can use the name
        /// without a null check.
        /// </summary>
        public string bjm(Ccm2Category category)
        {
            return bjl == null ? string.Empty : bjl.caa(category);
        }
        
        public string eeb(string categoryName)
        {
            return bjl == null ? string.Empty : bjl.caa(categoryName);
        }

        /// <summary>
        /// Overload resolution matters here: bjm(5) binds to the int overload and returns a
        /// category, so a status is reached only with an int? argument such as bjm((int?)5).
        /// </summary>
        public Ccm2Status bjm(int? id)
        {
            return bjl?.caa(id);
        }
        
        public Ccm2Status eec(string name)
        {
            return bjl?.eih(name);
        }
        
        /// <summary>
        /// Yields null rather than an empty sequence when bjl is null, so callers must check before
        /// enumerating.
        /// </summary>
        public IEnumerable<Ccm2Status> edo()
        {
            return bjl?.ehw();
        }

        /// <summary>
        /// Returns null both when bjs fails and when bjl is null; withInterface is passed through
        /// to bjl unchanged.
        /// </summary>
        public Ccm2Object bjm(string qid, bool withInterface = false)
        {
            if (bjs() == false)
            {
                return null;
            }
            return bjl?.caa(qid, withInterface);
        }

        public Ccm2CheckCanceleableApprovedReqeust bjm(IEnumerable<int> statusIds,
            IEnumerable<int> groupIds,
            IEnumerable<int> exemptedIds)
        {
            if (bjs() == false)
            {
                return null;
            }
            return bjl?.caa(statusIds, groupIds, exemptedIds);
        }
        
        /// <summary>
        /// Shares the qid lookup with bjn(string, bool) and differs only in returning GetLatest
        /// instead of GetApprovedLatest; a missing object gives null before either is called.
        /// </summary>
        public Ccm2ObjectLatest eek(string qid, bool withInterface = false)
        {
            if (bjs() == false)
            {
                return null;
            }
            Ccm2Object obj = bjl?.caa(qid, withInterface);
            if (obj == null)
            {
                return null;
            }
            return obj.GetLatest();
        }
        
        public Ccm2ObjectLatest bjn(string qid, bool withInterface = false)
        {
            if (bjs() == false)
            {
                return null;
            }
            Ccm2Object obj = bjl?.caa(qid, withInterface);
            if (obj == null)
            {
                return null;
            }
            return obj.GetApprovedLatest();
        }

        /// <summary>
        /// Id-based counterpart of the qid lookup, with objectType and isSingle passed through to
        /// bjl; eel and bjn(int, ...) wrap it for the latest and approved latest revisions.
        /// </summary>
        public Ccm2Object bjm(int id, ObjectType objectType, bool isSingle = false)
        {
            if (bjs() == false)
            {
                return null;
            }
            return bjl?.caa(id, objectType, isSingle);
        }

        public Ccm2ObjectLatest eel(int id, ObjectType objectType, bool isSingle = false)
        {
            if (bjs() == false)
            {
                return null;
            }
            Ccm2Object obj = bjl?.caa(id, objectType, isSingle);
            if (obj == null)
            {
                return null;
            }
            return obj.GetLatest();
        }
        
        public Ccm2ObjectLatest bjn(int id, ObjectType objectType, bool isSingle = false)
        {
            if (bjs() == false)
            {
                return null;
            }
            Ccm2Object obj = bjl?.caa(id, objectType, isSingle);
            if (obj == null)
            {
                return null;
            }
            return obj.GetApprovedLatest();
        }

        /// <summary>
        /// The batch calls don't run bjs, unlike single-object lookups; they return silently when
        /// bjl is null and hand the possibly null onGotModifiedRevision callback to bjl unchanged.
        /// </summary>
        public void bjm(IEnumerable<string> qids,
            Action<int> onGotModifiedRevision = null)
        {
            if (bjl == null)
            {
                return;
            }
            bjl.caa(qids, onGotModifiedRevision);
        }
        
        public void bjm(IEnumerable<int> ids,
            ObjectType objectType, Action<int> onGotModifiedRevision = null)
        {
            if (bjl == null)
            {
                return;
            }
            bjl.caa(ids, objectType, onGotModifiedRevision);
        }

        /// <summary>
        /// Falls back to a new empty Ccm2StdAttributes, so callers never receive null.
        /// </summary>
        public Ccm2StdAttributes edp()
        {
            return bjl?.ehr() ?? new Ccm2StdAttributes();
        }

        /// <summary>
        /// Turns a null result, whether from a null bjl or from ehs, into string.Empty.
        /// </summary>
        public string edq()
        {
            var ret = bjl?.ehs();
            if (ret == null)
            {
                ret = string.Empty;
            }
            return ret;
        }

        /// <summary>
        /// These three flags default to false without bjl, while bjp, bjq and bjr below default to
        /// true.
        /// </summary>
        public bool edr()
        {
            return bjl?.cae() ?? false;
        }

        public bool edy()
        {
            return bjl?.caf() ?? false;
        }

        public bool eef()
        {
            return bjl?.cag() ?? false;
        }
        
        public bool bjp()
        {
            return bjl?.cah() ?? true;
        }

        public bool bjq()
        {
            return bjl?.cai() ?? true;
        }

        public bool bjr()
        {
            return bjl?.eie() ?? true;
        }

        public string edz()
        {
            return eeg();
        }
        
        /// <summary>
        /// Looks the id up in eds(), which is an empty Ccm2Attributes when bjl is null, so At is
        /// never called on null.
        /// </summary>
        public Ccm2AttributeType eej(int? id)
        {
            return eds().At(id);
        }
        
        public Ccm2AttributeType eed(string name)
        {
            return eds().At(name);
        }
        
        public Ccm2LinkAttribute eee(string categoryName)
        {
            return edt().At(categoryName);
        }

        public Ccm2Attributes eds()
        {
            return bjl?.eht() ?? new Ccm2Attributes();
        }

        public Ccm2LinkAttributes edt()
        {
            return bjl?.ehu() ?? new Ccm2LinkAttributes();
        }

        /// <summary>
        /// Lazy iterator: nothing runs until enumeration starts. It sorts every alert from bjl into
        /// one bucket and then yields matches per argument attribute in the order given. An alert
        /// that matches several attributes is yielded once per match, and every force alert comes
        /// last whatever the attributes are.
        /// </summary>
        public IEnumerable<Ccm2Alert> bjm(IEnumerable<ArgumentAttribute> at)
        {
            var systemAlerts = new List<Ccm2Alert>();
            var databaseAlerts = new List<Ccm2Alert>();
            var userDatabaseAlerts = new List<Ccm2Alert>();
            var force = new List<Ccm2Alert>();
            IEnumerable<Ccm2Alert> alerts = bjl?.ehx();
            if (alerts != null)
            {
                // Checks run in priority order, so an alert that is both a system alert and a
                // force alert goes only to the system bucket; alerts matching none of the three
                // flags fall into databaseAlerts.
                foreach (var alert in alerts)
                {
                    if (alert.IsSystemAlert)
                    {
                        systemAlerts.Add(alert);
                        continue;
                    }

                    if (alert.IsForceAlert)
                    {
                        force.Add(alert);
                        continue;
                    }

                    if (alert.IsUserDatabaseAlert)
                    {
                        userDatabaseAlerts.Add(alert);
                        continue;
                    }

                    databaseAlerts.Add(alert);
                }
            }

            // Each attribute takes the first branch that applies: Symbol, then Footprint, then
            // IsSystem, then the name match. For example, [Symbol S, non-system name X] with bjp
            // true yields database alerts matching S, then user database alerts matching X, then
            // the force alerts.
            if (at != null)
            {
                foreach (var argAttribute in at)
                {
                    if (argAttribute.Symbol != null)
                    {
                        foreach (var alert in databaseAlerts)
                        {
                            // The explicit cast throws InvalidCastException when an alert's
                            // Attribute doesn't implement ICcm2AlertAttribute.
                            if (!IsMatchSymbolAttribute((ICcm2AlertAttribute)alert.Attribute, argAttribute.Symbol))
                            {
                                continue;
                            }

                            yield return alert;
                        }

                        continue;
                    }

                    if (argAttribute.Footprint != null)
                    {
                        foreach (var alert in databaseAlerts)
                        {
                            if (!IsMatchFootprintAttribute((ICcm2AlertAttribute)alert.Attribute, argAttribute.Footprint))
                            {
                                continue;
                            }

                            yield return alert;
                        }

                        continue;
                    }

                    if (argAttribute.IsSystem)
                    {
                        foreach (var alert in systemAlerts)
                        {
                            if (!IsMatchSysDbAttribute((ICcm2AlertAttribute)alert.Attribute, argAttribute.Name))
                            {
                                continue;
                            }
                            
                            yield return alert;
                        }
                    }
                    else
                    {
                        // bjp() is evaluated again for each non-system attribute during
                        // enumeration, so it decides whether name matches come from user database
                        // alerts or general database alerts.
                        if (bjp())
                        {
                            foreach (var alert in userDatabaseAlerts)
                            {
                                if (!IsMatchSysDbAttribute((ICcm2AlertAttribute)alert.Attribute, argAttribute.Name))
                                {
                                    continue;
                                }

                                yield return alert;    
                            }
                        }
                        else
                        {
                            foreach (var alert in databaseAlerts)
                            {
                                if (!IsMatchSysDbAttribute((ICcm2AlertAttribute)alert.Attribute, argAttribute.Name))
                                {
                                    continue;
                                }

                                yield return alert;
                            }
                        }
                    }
                }
            }
            
            // Force alerts are added even when at is null, so a null argument yields exactly the
            // force alerts.
            foreach (var alert in force)
            {
                yield return alert;
            }
        }

        public IEnumerable<Ccm2Alert> edu()
        {
            return bjl?.ehx();
        }

        public IEnumerable<Ccm2AttributeType> edv()
        {
            return bjl?.ehy();
        }
         
        /// <summary>
        /// A failed Helper.Helthcheck returns false before the peek cache is touched. When
        /// Helper.dha is null, Helper.Peek(null) is called to fill it, and the field is read again
        /// because only that second read shows whether the peek succeeded.
        /// </summary>
        private bool bjs()
        {
            if (Helper.Helthcheck() == false)
            {
                return false;
            }
            Ccm2PeekCacheManager peekCache = Helper.dha;
            if (peekCache == null)
            {
                Helper.Peek(null);
            }
            if (Helper.dha == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing unless the response carries parts, symbols or footprints. The peek update
        /// runs before the file is extracted so the cache reflects the response first.
        /// </summary>
        private void bjm(CcmQfilesResponse response, string filePath)
        {
            if (response.Parts?.Parts != null ||
                response.Symbols?.Symbols != null ||
                response.Footprints?.Footprints != null)
            {
                if (response.Peek != null)
                {
                    Helper.UpdatePeek(new PeekResponse{Peek = response.Peek});
                }

                // Files are extracted once into a temporary directory that lives only for this
                // block, so every bjm(revision, qid, temp) call that stores a file must happen
                // inside it.
                using (var temp = new TemporaryDirectory())
                {
                    using (var file = new QFileCreator.QFile(filePath))
                    {
                        file.Extract(temp.BaseDir);
                    }

                    if (response.Parts?.Parts != null)
                    {
                        foreach (var part in response.Parts.Parts)
                        {
                            var latest = part?.Part?.Latest;
                            var approvedLatest = part?.Part?.ApprovedLatest;
                            if (latest != null)
                            {
                                // Marks both revisions as uploaded before the part reaches bjl, so
                                // the cached part already carries QidUploaded = 1.
                                latest.QidUploaded = 1;
                            }

                            if (approvedLatest != null)
                            {
                                approvedLatest.QidUploaded = 1;
                            }
                            
                            // bjl is copied into a local once so the null check and the call use
                            // the same reference.
                            CcmManageThread ccmManageThread2 = bjl;
                            if (ccmManageThread2 != null)
                            {
                                ccmManageThread2.caa(part.Part);
                            }

                            // Stores the file under the latest revision, or under the approved
                            // revision when the part entry has no Latest.
                            bjm(latest?.QidRev ?? approvedLatest.QidRev, part.Part.Qid, temp);
                            
                            // add symbols to cache
                            if (part.Part.Latest?.Symbols != null)
                            {
                                // Symbols from each revision are wrapped as LatestOnlySymbol or
                                // ApprovedOnlySymbol before caching, so that each cache entry
                                // records which revision it came from; footprints below follow the
                                // same pattern.
                                foreach (var symbol in part.Part.Latest.Symbols
                                    .Select(symbol => new LatestOnlySymbol(symbol)))
                                {
                                    CcmManageThread ccmManageThread = bjl;
                                    ccmManageThread?.caa(symbol);
                                }
                            }
                            if (part.Part.ApprovedLatest?.Symbols != null)
                            {
                                foreach (var symbol in part.Part.ApprovedLatest.Symbols
                                    .Select(symbol => new ApprovedOnlySymbol(symbol)))
                                {
                                    CcmManageThread ccmManageThread = bjl;
                                    ccmManageThread?.caa(symbol);
                                }
                            }
                            // add footprints to cache
                            if (part.Part.Latest?.Footprints != null)
                            {
                                foreach (var footprint in part.Part.Latest.Footprints
                                    .Select(footprint => new LatestOnlyFootprint(footprint)))
                                {
                                    CcmManageThread ccmManageThread = bjl;
                                    ccmManageThread?.caa(footprint);
                                }
                            }
                            if (part.Part.ApprovedLatest?.Footprints != null)
                            {
                                foreach (var footprint in part.Part.ApprovedLatest.Footprints
                                    .Select(footprint => new ApprovedOnlyFootprint(footprint)))
                                {
                                    CcmManageThread ccmManageThread = bjl;
                                    ccmManageThread?.caa(footprint);
                                }
                            }
                        }
                    }

                    // add files to cache
                    if (response.Symbols?.Symbols != null)
                    {
                        // Standalone symbols and footprints are cached, then their files are
                        // stored under Latest.QidRev, which is read without a null check.
                        foreach (var symbol in response.Symbols.Symbols)
                        {
                            CcmManageThread ccmManageThread = bjl;
                            ccmManageThread?.caa(symbol.Symbol);

                            bjm(symbol.Symbol.Latest.QidRev, symbol.Symbol.Qid, temp);
                        }
                    }
                    
                    if (response.Footprints?.Footprints != null)
                    {
                        foreach (var footprint in response.Footprints.Footprints)
                        {
                            CcmManageThread ccmManageThread = bjl;
                            ccmManageThread?.caa(footprint.Footprint);
                            
                            bjm(footprint.Footprint.Latest.QidRev, footprint.Footprint.Qid, temp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forwards unchanged to bjn with the same three arguments.
        /// </summary>
        public void bjm(string id, VariableStatus status, ApprovalRequests requestableStatus)
        {
            bjn(id, status, requestableStatus);
        }

        /// <summary>
        /// Unlike the lookups above, this and the setter below don't guard bjl, so a null bjl
        /// raises NullReferenceException.
        /// </summary>
        internal Force.IForceSettingFile edw()
        {
            return bjl.ehz();
        }

        internal void bjm(Force.IForceSettingFile forceSettingFile)
        {
            bjl.caa(forceSettingFile);
        }
        
        /// <summary>
        /// Releases bjl through the SafeDispose extension with false as its argument.
        /// </summary>
        public void Dispose()
        {
            bjl.SafeDispose(false);
        }
    }
}
