/*
 * Runs CCM operations through one object: each request method first checks bjs, builds a request
 * object, sends it through DirectAPI and passes the response to bjm before returning. Rename also
 * passes the response to bjn. Start and Stop own the single CcmManageThread held in manageThread,
 * and Refresh reaches it only while it exists. The three search methods split their inputs over as
 * many requests as the request objects accept, send them all, and merge the items of every usable
 * response into the first one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver : IDisposable
    {
        /// <summary>
        /// Created lazily by Start and reset to null by Stop; null means no thread object is held,
        /// which Refresh checks before calling eic.
        /// </summary>
        private CcmManageThread manageThread;
        public CCMObserver()
        {
        }

        /// <summary>
        /// An existing manageThread is reused rather than replaced, but ehq runs on every Start, so
        /// calling Start twice calls ehq twice on the same instance.
        /// </summary>
        public void Start()
        {
            var thread = manageThread;

            if (thread == null)
            {
                manageThread = new CcmManageThread();
            }

            manageThread.ehq();
        }

        public void Stop()
        {
            // Disposes first, then clears the field so a later Start builds a fresh
            // CcmManageThread instead of reusing the disposed one.
            Renrano.Utility.Extension.Object_.SafeDispose(manageThread);
            this.manageThread = ((CcmManageThread)null);
        }

        public void UploadQFile(string path, CcmQfilesRequest.ApproveOption approveOption, bool flag)
        {
            // A false bjs makes the call fail at once; upload throws CcmUploadQfileException where
            // the other request methods throw CcmRequestException.
            if (!bjs())
            {
                throw new Renrano.Utility.CcmUploadQfileException();
            }

            var response = DirectAPI.UploadQFile(new CcmQfilesRequest(path, approveOption, flag));
            bjm((BaseResponse)response, path);
            bjm(response, path);
        }
        public Renrano.Utility.CcmUploadQfileException ValidateQFile(ValidateQFileParameterCollection parameters)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            // The collection is converted once, and the same converted value goes to both the
            // request and bjm, whose result is returned to the caller rather than thrown.
            var parameter = parameters.ToRequestParameter();
            var response = DirectAPI.ValidateQFile(new CcmQfilesValidateRequest(parameter));
            return this.bjm(response, parameter);
        }

        public void Rename(string qid, string name)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            // The parameter object is built inline, and unlike the other single-item operations
            // the response is handed to both bjm and bjn.
            var response = DirectAPI.Rename(new RenameRequest(new RenameRequest.RequestParameter() { name = name, qid = qid }));
            bjm(response);
            bjn((BaseResponse)response);
        }

        public void ImportCsv(string path, CcmImportCsvRequest.Option option)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            var response = DirectAPI.ImportCsv(new CcmImportCsvRequest(path, option));
            bjm((BaseResponse)response);
        }

        public void ExportCsv(string path, IEnumerable<string> qids)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            var response = DirectAPI.ExportCsv(new CcmExportCsvRequest(path, qids));
            bjm((BaseResponse)response);
        }

        /// <summary>
        /// The delete methods differ only in request type; each sends exactly one request per call,
        /// whether it covers one qid or a collection of them.
        /// </summary>
        public void DeleteParts(string qid)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            var response = DirectAPI.DeleteParts(new DeletePartsRequest(qid));
            bjm((BaseResponse)response);
        }

        public void DeleteSymbols(string qid)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            var response = DirectAPI.DeleteSymbols(new DeleteSymbolsRequest(qid));
            bjm((BaseResponse)response);
        }

        public void DeleteFootprints(string qid)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            var response = DirectAPI.DeleteFootprints(new DeleteFootprintsRequest(qid));

            bjm((BaseResponse)response);
        }

        public void DeleteBulkParts(IEnumerable<string> qids)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            var response = DirectAPI.DeleteBulkParts(new BulkDeletePartsRequest(qids));
            bjm((BaseResponse) response);
        }

        public void DeleteBulkSymbols(IEnumerable<string> qids)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            var response = DirectAPI.DeleteBulkSymbols(new BulkDeleteSymbolsRequest(qids));
            bjm((BaseResponse) response);
        }

        public void DeleteBulkFootprints(IEnumerable<string> qids)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            var response = DirectAPI.DeleteBulkFootprints(new BulkDeleteFootprintsRequest(qids));
            bjm((BaseResponse) response);
        }

        public void Refresh()
        {
            // Unlike the other public methods, Refresh returns quietly instead of throwing when
            // bjs is false.
            if (!bjs())
            {
                return;
            }

            // Copied to a local so the null check and the eic call use the same reference.
            var thread = manageThread;

            if ((thread != null))
            {
                thread.eic();
            }
        }

        public GetPartsSearchByResponse SearchParts(Ccm2LinkAttribute attribute, IEnumerable<string> keywords, bool flag)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            // Keywords are packed into as few requests as AddKeyword allows: when it returns
            // false, the full request is queued and a new one starts with the rejected keyword.
            // For keywords a, b, c with room for two per request, this yields {a, b} and then {c}.
            // The last request is queued unconditionally after the loop, so an empty keyword list
            // still sends one empty request.
            var requests = new List<GetPartsSearchByRequest>();
            var request = new GetPartsSearchByRequest(attribute, flag);
            GetPartsSearchByResponse result = null;

            foreach (var keyword in keywords)
            {
                if (!request.AddKeyword(keyword))
                {
                    requests.Add(request);
                    request = new GetPartsSearchByRequest(attribute, flag);
                    request.AddKeyword(keyword);
                }
            }

            requests.Add(request);

            // Requests here are sent one after another in queue order, whereas the footprint and
            // symbol searches start every request before waiting.
            using (var enumerator = requests.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    var response = DirectAPI.SearchBy(current);

                    // Null responses and responses with a null item list are skipped. The first
                    // usable response becomes the result, and later items are appended to its
                    // list, so the caller gets that first response instance carrying the merged
                    // items.
                    if ((response != null) && (response.Items.Items != null))
                    {
                        if ((result == null))
                        {
                            result = response;
                        }
                        else
                        {
                            result.Items.Items.AddRange(response.Items.Items);
                        }
                    }
                }

            // bjm runs only when at least one usable response came back; otherwise the caller gets
            // null and bjm is not called.
            if ((result == null))
            {
                return null;
            }

            bjm(result);

            return result;
        }
        public GetFootprintsSearchByResponse SearchFootprints(IEnumerable<string> names, bool flag)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }
            var requests = new List<GetFootprintsSearchByRequest>();
            var request = new GetFootprintsSearchByRequest(flag);
            GetFootprintsSearchByResponse result = null;

            foreach (var name in names)
            {
                // Same batching rule as the keyword split in SearchParts: a rejected name closes
                // the current request and opens the next one.
                if (!request.AddName(name))

                {
                    requests.Add(request);
                    request = new GetFootprintsSearchByRequest(flag);
                    request.AddName(name);
                }
            }

            requests.Add(request);
            // All requests are started before any is awaited, and Result blocks the calling thread
            // until every one finishes; a failing request surfaces as an AggregateException from
            // Result. The responses array keeps request order, so merged items follow the input
            // name order.
            var responses = Task.WhenAll(requests.Select(x => DirectAPI.SearchBy(x)).ToArray()).Result;
            int i;
            for (i = 0; i < responses.Length; i++)
            {
                var response = responses[i];

                if ((response != null) && (response.Items.Items != null))
                {
                    if ((result == null))
                    {
                        result = response;
                    }
                    else
                    {
                        result.Items.Items.AddRange(response.Items.Items);
                    }
                }
            }

            if ((result == null))
            {
                return null;
            }

            bjm(result);

            return result;
        }

        public GetSymbolsSearchByResponse SearchSymbols(IEnumerable<string> names, bool flag)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            var requests = new List<GetSymbolsSearchByRequest>();
            var request = new GetSymbolsSearchByRequest(flag);
            GetSymbolsSearchByResponse result = null;

            foreach (var name in names)
            {
                if (!request.AddName(name))
                {
                    requests.Add(request);
                    request = new GetSymbolsSearchByRequest(flag);
                    request.AddName(name);
                }
            }
            requests.Add(request);
            // Same batching, concurrent send and merge as SearchFootprints, using the symbol
            // request and response types.
            var responses = Task.WhenAll(requests.Select(x => DirectAPI.SearchBy(x)).ToArray()).Result;
            int i;
            for (i = 0; i < responses.Length; i++)
            {
                var response = responses[i];

                if ((response != null) && (response.Items.Items != null))
                {
                    if ((result == null))
                    {
                        result = response;
                    }
                    else
                    {
                        result.Items.Items.AddRange(response.Items.Items);
                    }
                }
            }

            if ((result == null))
            {
                return null;
            }

            bjm(result);

            return result;
        }
        public GetAlternativePartsResponse GetAlternativeParts(string qid)
        {
            if (!bjs())
            {
                throw new Renrano.Utility.CcmRequestException();
            }

            // A single request; the response goes through bjm and is returned as is, with no null
            // check here.
            var response = DirectAPI.GetAlternativeParts(new GetAlternativePartsRequest(qid));
            bjm(response);

            return response;
        }
    }
}
