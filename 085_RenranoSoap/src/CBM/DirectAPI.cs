/*
 * Provides one static pass-through call per request type that logs a start message, creates a
 * response of the matching type, sets the request's Force flag to true, hands the response to the
 * request's GET method and returns that same response object. The methods share no state and can
 * be called in any order, because each relies entirely on the request object to carry out the
 * exchange. UploadCadFile differs only in that its response is constructed from the request's
 * temporary file.
 */
using Renrano.Soap.CCM;
using Renrano.Soap.CPM;
using Renrano.Soap.Excel.Replacer;
using Renrano.Utility.Debug;

namespace Renrano.Soap.CBM
{
    /// <summary>
    /// テンプレートに対する操作のWebAPIのインスタンスに対して、メソッドに渡されたリクエストオブジェクトに対する要求を送信する機能を提供します。
    /// </summary>
    public static class DirectAPI
    {
        /// <summary>
        /// <see cref="BomFormatWebAPI"/>のインスタンスに指定された要求を送信します。
        /// </summary>
        /// <param name="request">送信する要求）</param>
        /// <returns>要求の結果として得られる応答</returns>
        public static BomFormatResponse GetBomFormat(BomFormatRequest request)
        {
            // The null initial value is always replaced before use, so whenever the method returns
            // normally it returns the instance created below, never null.
            BomFormatResponse response = null;

            DebugLog.Out(nameof(GetBomFormat) + "の処理を開始します");

            response = new BomFormatResponse();
            // Force is set on the caller's own request object, so it remains true after the call;
            // a null request throws a NullReferenceException here, after the start message has
            // already been logged.
            request.Force = true;
            // If GET throws, the exception propagates unchanged and the end message is not logged,
            // so a start entry without a matching end entry in the debug log marks a failed call.
            request.GET(response);

            DebugLog.Out(nameof(GetBomFormat) + "で処理終了");

            return response;
        }

        /// <summary>
        /// WebAPIのインスタンスに指定された要求を送信します。
        /// </summary>
        /// <param name="request">送信する要求）</param>
        /// <returns>要求の結果として得られる応答</returns>
        public static UploadBomFileResponse UploadBomFile(UploadBomFileRequest request)
        {
            UploadBomFileResponse response = null;

            DebugLog.Out(nameof(UploadBomFile) + "の処理を開始します");

            response = new UploadBomFileResponse();
            request.Force = true;
            // The upload goes through GET with the same sequence as the other methods, not through
            // a separate call.
            request.GET(response);

            DebugLog.Out(nameof(UploadBomFile) + "で処理終了");

            return response;
        }


        /// <summary>
        /// WebAPIのインスタンスに指定された要求を送信します。
        /// </summary>
        /// <param name="request">送信する要求）</param>
        /// <returns>要求の結果として得られる応答</returns>
        public static PeekResponse Peek(PeekRequest request)
        {
            PeekResponse response = null;

            DebugLog.Out(nameof(Peek) + "の処理を開始します");

            response = new PeekResponse();
            request.Force = true;
            request.GET(response);

            DebugLog.Out(nameof(Peek) + "で処理終了");

            return response;
        }

        /// <summary>
        /// <see cref="SearchByProjectIdWebAPI"/>のインスタンスに指定された要求を送信します。
        /// </summary>
        /// <param name="request">送信する要求）</param>
        /// <returns>要求の結果として得られる応答</returns>
        public static SearchByProjectIdResponse SearchByProjectId(SearchByProjectIdRequest request)
        {
            SearchByProjectIdResponse response = null;

            DebugLog.Out(nameof(SearchByProjectId) + "の処理を開始します");

            response = new SearchByProjectIdResponse();
            request.Force = true;
            request.GET(response);

            DebugLog.Out(nameof(SearchByProjectId) + "で処理終了");

            return response;
        }
        /// <summary>
        /// <see cref="DownloadCadFileWebAPI"/>のインスタンスに指定された要求を送信します。
        /// </summary>
        /// <param name="request">送信する要求）</param>
        /// <returns>要求の結果として得られる応答</returns>
        public static DownloadCadFileResponse DownloadCadFile(DownloadCadFileRequest request)
        {
            DownloadCadFileResponse response = null;

            DebugLog.Out(nameof(DownloadCadFile) + "の処理を開始します");

            response = new DownloadCadFileResponse();
            request.Force = true;
            request.GET(response);

            DebugLog.Out(nameof(DownloadCadFile) + "で処理終了");

            return response;
        }

        /// <summary>
        /// <see cref="UploadCadFileWebAPI"/>のインスタンスに指定された要求を送信します。
        /// </summary>
        /// <param name="request">送信する要求）</param>
        /// <returns>要求の結果として得られる応答</returns>
        public static UploadCadFileResponse UploadCadFile(UploadCadFileRequest request)
        {
            UploadCadFileResponse response = null;

            DebugLog.Out(nameof(UploadCadFile) + "の処理を開始します");

            // Unlike the other calls, this response is built from the request's temporary file, so the
            // request must be filled in before this point; a null request throws here, before
            // Force is set.
            response = new UploadCadFileResponse(request.GetTemporaryFile())
            {
            };
            // Force is set only after the response has been built, so if GetTemporaryFile throws,
            // Force is never set on the request.
            request.Force = true;
            request.GET(response);

            DebugLog.Out(nameof(UploadCadFile) + "で処理終了");

            // The instance returned is the one passed to GET, so the caller sees whatever GET
            // stored in it.
            return response;
        }
    }
}
