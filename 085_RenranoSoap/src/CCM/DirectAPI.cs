/*
 * A static facade over remote service calls, with one method per service request type. Most
 * methods follow the same steps: write a resource-table message to the debug log, create the
 * matching response object, set Force to true on the caller's request, pass the response to the
 * request's GET, and return a response. The public methods return the object that was handed to
 * GET. Among the internal CAD-file and extended-attribute methods, some build the returned object
 * only after GET has run, and the order of the steps differs from method to method. The class
 * keeps no fields, so the only state a call touches is the request passed in and the response it
 * creates.
 */
using System.ServiceModel;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Callers pick the remote service by the request type they pass, since each method takes
    /// exactly one request class. Two SearchByName overloads and two IFetchExtendedAttribute
    /// overloads are told apart only by that type, and the compiler chooses between them.
    /// </summary>
    public static class DirectAPI
    {

        // PingService
        /// <summary>
        /// 本サービスリクエスト
        /// </summary>
        public static PingResponse Ping(PingRequest request)
        {
            // Unlike most methods here, Ping writes no debug log line, so a ping leaves no trace
            // in the log. The response is built before the request is touched.
            PingResponse resp = new PingResponse();
            {
                // Force is set on the caller's own request object, not on a copy, so it is still
                // true after Ping returns. A caller that reuses the request for a later call keeps
                // that setting.
                request.Force = true;

                // The same response instance that GET receives is the one returned below, so
                // whatever GET writes into it reaches the caller.
                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// EnvironmentService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static EnvironmentResponse GetEnvironment(EnvironmentRequest request)
        {
            // resp is replaced inside the block before the return, so the initial default is never
            // what a normal return hands back. There is no try/catch, so an exception from GET
            // goes straight to the caller and nothing is returned.
            EnvironmentResponse resp = default;
            // The message comes from the resource table, with a separate key for each service. It
            // is written before the request is changed or sent, so it is logged even when GET
            // later throws.
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.EnvironmentServiceDirectApi);
            // Setting Force before the response exists changes nothing here, because the
            // parameterless response constructor is not given the request.
            request.Force = true;
            {

                resp = new EnvironmentResponse();

                // GET is called only after Force is set, so the request that goes out always
                // carries Force set to true.
                request.GET(resp);
            }
            return resp;
        }

        /// <summary>
        /// 属性定義設定を取得する
        /// </summary>
        public static AttributesResponse GetAttribute(AttributesRequest request)
        {
            AttributesResponse resp = default;
            // The key for this line is shared by no other method shown, so log lines that use it
            // come only from GetAttribute.
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.AttributesServiceDirectApi);
            request.Force = true;
            {

                resp = new AttributesResponse();

                // The attributes response goes out empty and is returned as the same instance
                // after GET.
                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Gets single instance info
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static CategoriesResponse GetCategory(CategoriesRequest request)
        {
            CategoriesResponse resp = default;
            // GetCategory follows the same sequence: log, set Force, construct the response, then
            // run GET on it.
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.CategoriesServiceDirectApi);
            request.Force = true;
            {

                resp = new CategoriesResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Service Alert処理
        /// </summary>
        public static AlertsResponse GetAlert(AlertsRequest request)
        {
            AlertsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.AlertsServiceDirectApi);
            request.Force = true;
            {

                resp = new AlertsResponse();

                // As elsewhere, the result is returned without any check of what GET placed in the
                // response. Callers must inspect the AlertsResponse themselves.
                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Get status of qid
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static StatusesResponse GetStatus(StatusesRequest request)
        {
            StatusesResponse resp = default;
            // Here Force is set before the log line. Both steps happen before GET, so swapping
            // them would not change what GET sees.
            request.Force = true;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.StatusesServiceDirectApi);
            {
                resp = new StatusesResponse();
                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// CCMからADセンターへのQファイル登録を実行する
        /// </summary>
        public static CcmQfilesResponse UploadQFile(CcmQfilesRequest request)
        {
            // UploadQFile, like Ping, writes no log line. The response is created first, and Force
            // is set inside the block just before GET.
            CcmQfilesResponse resp = new CcmQfilesResponse();
            {
                request.Force = true;
                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// CCMからADセンターへの問い合わせ結果取得を実行する
        /// </summary>
        public static CcmQfilesValidateResponse ValidateQFile(CcmQfilesValidateRequest request)
        {
            CcmQfilesValidateResponse resp = default;
            // Only ValidateQFile logs under this CcmQfiles key. UploadQFile above sends its
            // request without logging anything.
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.CcmQfilesServiceDirectApi);
            request.Force = true;
            {

                resp = new CcmQfilesValidateResponse();

                request.GET(resp);
            }
            return resp;
        }

        /// <summary>
        /// Service request service
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static CheckCancelableRequestResponse CheckCancelableRequest(CheckCancelableRequestRequest request)
        {
            // This method also skips logging. Its request and response types are passed through
            // unchanged in the same create, Force, GET pattern.
            CheckCancelableRequestResponse resp = new CheckCancelableRequestResponse();
            {
                request.Force = true;

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Service check update information
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static CheckUpdateResponse CheckUpdate(CheckUpdateRequest request)
        {
            // CheckUpdate writes no debug line either. Only the request's Force flag is changed
            // before GET.
            CheckUpdateResponse resp = new CheckUpdateResponse();
            {
                request.Force = true;

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Service get parts
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetPartsResponse GetParts(GetPartsRequest request)
        {
            GetPartsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetPartsServiceDirectApi);
            request.Force = true;
            {

                resp = new GetPartsResponse();

                // The parts response is constructed empty, and whatever it contains on return was
                // placed there by GET.
                request.GET(resp);
            }
            return resp;
        }



        /// <summary>
        /// GetSymbolsService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetSymbolsResponse GetSymbols(GetSymbolsRequest request)
        {
            GetSymbolsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetSymbolsServiceDirectApi);
            request.Force = true;
            {

                resp = new GetSymbolsResponse();

                // Symbols retrieval has the same shape as GetParts. Only the request, response and
                // log key types differ.
                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// GetFootprintsService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetFootprintsResponse GetFootprints(GetFootprintsRequest request)
        {
            GetFootprintsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetFootprintsServiceDirectApi);
            request.Force = true;
            {

                resp = new GetFootprintsResponse();

                // Footprints retrieval passes a fresh GetFootprintsResponse to GET and returns
                // that instance.
                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// SearchByQidService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static SearchByQidResponse GetIds(SearchByQidRequest request)
        {
            SearchByQidResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetIdsServiceDirectApi);
            // This method takes a SearchByQidRequest and returns a SearchByQidResponse. Callers
            // reach it through that request type, whatever the method is called.
            request.Force = true;
            {

                resp = new SearchByQidResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// SearchByIdService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static SearchByIdResponse GetQids(SearchByIdRequest request)
        {
            SearchByIdResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetQidsServiceDirectApi);
            // GetQids is paired with SearchByIdRequest, the counterpart of the pairing used by
            // GetIds above.
            request.Force = true;
            {

                resp = new SearchByIdResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// RemoteConfigurationService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetCcmVersionResponse GetVersion(GetCcmVersionRequest request)
        {
            GetCcmVersionResponse resp = default;
            // As in GetStatus, Force is set before logging, and both steps come before GET.
            request.Force = true;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetVersionServiceDirectApi);
            {

                resp = new GetCcmVersionResponse();
                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// PeekService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static PeekResponse Peek(PeekRequest request)
        {
            PeekResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.PeekServiceDirectApi);
            // Peek sets Force like every public method here, so there is no variant of this call
            // that leaves the caller's Force setting alone.
            request.Force = true;
            {

                resp = new PeekResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// DeletePartsService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static DeletePartsResponse DeleteParts(DeletePartsRequest request)
        {
            DeletePartsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.DeletePartsServiceDirectApi);
            // The three single-item delete methods are the same except for types and log keys. A
            // change to one usually has to be repeated in the other two.
            request.Force = true;
            {

                resp = new DeletePartsResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// DeleteSymbolsService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static DeleteSymbolsResponse DeleteSymbols(DeleteSymbolsRequest request)
        {
            DeleteSymbolsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.DeleteSymbolsServiceDirectApi);
            request.Force = true;
            {

                resp = new DeleteSymbolsResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// DeleteFootprintsService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static DeleteFootprintsResponse DeleteFootprints(DeleteFootprintsRequest request)
        {
            DeleteFootprintsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.DeleteFootprintsServiceDirectApi);
            request.Force = true;
            {

                resp = new DeleteFootprintsResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Service delete by name
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static BulkDeletePartsResponse DeleteBulkParts(BulkDeletePartsRequest request)
        {
            BulkDeletePartsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.DeleteBulkPartsServiceDirectApi);
            // The bulk delete methods mirror the single-item ones, with their own request,
            // response and log key types.
            request.Force = true;
            {

                resp = new BulkDeletePartsResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Service delete by name
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static BulkDeleteSymbolsResponse DeleteBulkSymbols(BulkDeleteSymbolsRequest request)
        {
            BulkDeleteSymbolsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.DeleteBulkSymbolsServiceDirectApi);
            request.Force = true;
            {

                resp = new BulkDeleteSymbolsResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Service delete by name
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static BulkDeleteFootprintsResponse DeleteBulkFootprints(BulkDeleteFootprintsRequest request)
        {
            BulkDeleteFootprintsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.DeleteBulkFootprintsServiceDirectApi);
            request.Force = true;
            {

                resp = new BulkDeleteFootprintsResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// CSVインポートサービス
        /// </summary>
        public static CcmImportCsvResponse ImportCsv(CcmImportCsvRequest request)
        {
            CcmImportCsvResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.CcmImportCsvServiceDirectApi);
            // The import response gets nothing from the request at construction. Everything it
            // holds afterwards comes from GET.
            request.Force = true;
            {

                resp = new CcmImportCsvResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// CSVエクスポートサービス
        /// </summary>
        public static CcmExportCsvResponse ExportCsv(CcmExportCsvRequest request)
        {
            CcmExportCsvResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.CcmExportCsvServiceDirectApi);
            request.Force = true;
            {

                // Unlike the other public methods, ExportCsv builds its response from the
                // request's GetSavePath value. That value is read before Force is set, and before
                // GET runs.
                resp = new CcmExportCsvResponse(request.GetSavePath());

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Service get parts
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetPartsSearchByResponse SearchBy(GetPartsSearchByRequest request)
        {
            GetPartsSearchByResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetPartsSearchByServiceDirectApi);
            request.Force = true;
            {

                // SearchBy uses the same create-then-GET order with a GetPartsSearchByResponse.
                resp = new GetPartsSearchByResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Service get parts
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetAlternativePartsResponse GetAlternativeParts(GetAlternativePartsRequest request)
        {
            GetAlternativePartsResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetAlternativePartsServiceDirectApi);
            request.Force = true;
            {

                // Alternative parts are requested with the same fixed Force setting and returned
                // in the response instance handed to GET.
                resp = new GetAlternativePartsResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// GetFootprintsSearchByService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetFootprintsSearchByResponse SearchByName(GetFootprintsSearchByRequest request)
        {
            // This SearchByName overload is chosen when a GetFootprintsSearchByRequest is passed.
            // The symbols overload below is chosen for a GetSymbolsSearchByRequest.
            GetFootprintsSearchByResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetFootprintsSearchByServiceDirectApi);
            request.Force = true;
            {

                resp = new GetFootprintsSearchByResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// GetSymbolsService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetSymbolsSearchByResponse SearchByName(GetSymbolsSearchByRequest request)
        {
            GetSymbolsSearchByResponse resp = default;
            // The symbols overload writes its own log key, so the log shows which of the two
            // SearchByName overloads ran.
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetSymbolsSearchByServiceDirectApi);
            request.Force = true;
            {

                resp = new GetSymbolsSearchByResponse();

                request.GET(resp);
            }
            return resp;
        }

        /// <summary>
        /// Download Library (Streaming)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetPartsStreamDownloadResponse GetPartsStreamDownload(GetPartsStreamDownloadRequest request)
        {
            GetPartsStreamDownloadResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetPartsStreamDownloadServiceDirectApi);
            // The three stream-download methods differ only in their types and log keys. Each
            // returns the response instance that was passed to GET.
            request.Force = true;
            {

                resp = new GetPartsStreamDownloadResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// GetSymbolsStreamDownloadService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetSymbolsStreamDownloadResponse GetSymbolsStreamDownload(GetSymbolsStreamDownloadRequest request)
        {
            GetSymbolsStreamDownloadResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetSymbolsStreamDownloadServiceDirectApi);
            request.Force = true;
            {

                resp = new GetSymbolsStreamDownloadResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// GetFootprintsStreamDownloadService
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetFootprintsStreamDownloadResponse GetFootprintsStreamDownload(GetFootprintsStreamDownloadRequest request)
        {
            GetFootprintsStreamDownloadResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.GetFootprintsStreamDownloadServiceDirectApi);
            request.Force = true;
            {

                resp = new GetFootprintsStreamDownloadResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// Service rename
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static RenameResponse Rename(RenameRequest request)
        {
            RenameResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.RenameServiceDirectApi);
            // Rename follows the standard sequence with no extra input taken from the request.
            request.Force = true;
            {

                resp = new RenameResponse();

                request.GET(resp);
            }
            return resp;
        }
        /// <summary>
        /// テスト
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static TestResponse Test(TestRequest request)
        {
            TestResponse resp = default;
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.TestServiceDirectApi);
            // Test goes through the same logging and Force path as the production services.
            request.Force = true;
            {

                resp = new TestResponse();

                request.GET(resp);
            }
            return resp;
        }

        /// <summary>
        /// The internal CAD-file methods log under ServiceImpl_CcmServer keys, and each writes its
        /// log line inside the block or before it, not after GET.
        /// </summary>
        internal static CadFilesResponse IGetCadFiles(CadFilesRequest request)
        {
            CadFilesResponse response = default(CadFilesResponse);
            {
                Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.ServiceImpl_CcmServer_IGetCadFilesImpl);

                response = new CadFilesResponse();
                // Force is set after the response is constructed but before GET. The parameterless
                // constructor does not read the request, so this order has no effect on it.
                request.Force = true;
                request.GET(response);
            }
            return response;
        }
        /// <summary>
        /// CADファイルを副本としてダウンロードする
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        internal static DownloadCadFileResponse IDownloadCadFile(DownloadCadFileRequest request)
        {
            DownloadCadFileResponse response = default(DownloadCadFileResponse);
            {
                Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.ServiceImpl_CcmServer_IGetCadFileURLImpl);

                // The download response receives the request at construction, before Force is set
                // and before GET runs. Anything the constructor reads from the request therefore
                // sees the caller's original Force value.
                response = new DownloadCadFileResponse(request);
                request.Force = true;
                request.GET(response);
            }
            return response;
        }
        /// <summary>
        /// CADファイルを正本としてアップロードする
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        internal static UploadCadFileResponse IUploadCadFile(UploadCadFileRequest request)
        {
            // Unlike the other CAD methods, the upload logs before any local variable is declared,
            // outside the inner block.
            Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.ServiceImpl_CcmServer_IUploadCadFile);
            UploadCadFileResponse response = default(UploadCadFileResponse);
            {
                // Force is set right before GET, so the upload request goes out with it set to
                // true.
                request.Force = true;
                request.GET(response);
                // The returned response is built from the request's file and the request itself
                // after GET has run. Whatever GET wrote is not carried into this new object.
                response = new UploadCadFileResponse(request.ZipBit, request);
            }
            return response;
        }
        /// <summary>
        /// CADファイルにより正本を更新する
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        internal static UpdateCadFileResponse IUpdateCadFile(UpdateCadFileRequest request)
        {
            UpdateCadFileResponse response = default(UpdateCadFileResponse);
            {
                // Update logs inside the block and then sets Force before GET, the same order the
                // upload uses.
                Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.ServiceImpl_CcmServer_IUpdateCadFile);

                request.Force = true;
                request.GET(response);
                // As in the upload path, the object returned is the one built from the request file and the
                // request after GET.
                response = new UpdateCadFileResponse(request.GetTemporaryFile(), request);
            }
            return response;
        }
        /// <summary>
        /// 正本となる CAD ファイルを削除する
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        internal static DeleteCadFileResponse IDeleteCadFile(DeleteCadFileRequest request)
        {
            DeleteCadFileResponse response = default(DeleteCadFileResponse);
            {
                Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.ServiceImpl_CcmServer_IDeleteCadFile);

                request.GET(response);
                // The returned delete response is constructed from the request alone, once GET has
                // run.
                response = new DeleteCadFileResponse(request);
                request.Force = true;
            }
            return response;
        }
        /// <summary>
        /// 拡張された属性を持つ部品に含まれる属性値のリストを返す
        /// </summary>
        internal static FetchExtAttributesResponse IFetchExtendedAttribute(FetchExtAttributesByIdRequest request)
        {
            FetchExtAttributesResponse response = default(FetchExtAttributesResponse);
            {
                // This overload takes a request keyed by Id and logs under the plain
                // IFetchExtendedAttribute key.
                Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.ServiceImpl_CcmServer_IFetchExtendedAttribute);

                request.Force = true;
                request.GET(response);
                response = new FetchExtAttributesResponse();
            }
            return response;
        }

        /// <summary>
        /// 拡張された属性を持つ部品に含まれる属性値のリストを返す
        /// </summary>
        internal static FetchExtAttributesResponse IFetchExtendedAttribute(FetchExtAttributesByQidRequest request)
        {
            // The Qid overload differs from the Id one only in its request type and in the log
            // key, which ends in ByQid, so the log shows which lookup ran.
            FetchExtAttributesResponse response = default(FetchExtAttributesResponse);
            {
                Renrano.Utility.Debug.Logger.DebugLog.Out(Properties.Resources.ServiceImpl_CcmServer_IFetchExtendedAttributeByQid);

                request.Force = true;
                request.GET(response);
                response = new FetchExtAttributesResponse();
            }
            return response;
        }

    }

}
