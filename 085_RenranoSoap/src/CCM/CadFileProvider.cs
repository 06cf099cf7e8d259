/*
 * Downloads, deletes and updates a single cad file through the CCM API, with each request
 * addressing "cad_files/{id}" and each response reading the reply. A download response keeps the
 * content type from the headers in _read_head and then uses it in _read_body to parse a multipart
 * body, copying it into a temporary file. So head reading must come before body reading. The
 * update request writes its whole multipart body while building its web client. Delete and update
 * responses read only the JSON id and update time.
 */
using MultipartFormData.MultipartFormData;
using Renrano.Soap.Utility;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Http;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Renrano.Soap.CCM
{
    /// <summary>シート取得リクエスト</summary>
    internal sealed class DownloadCadFileRequest : CcmRequest
    {
        /// <summary>ファイルID</summary>
        internal int ID { get; set; }

        /// <summary>最終更新日</summary>
        internal DateTime? UpdatedAt { get; set; }

        /// <summary>生成</summary>
        /// <param name="id">ファイルID</param>
        /// <param name="updated_at">最終更新日</param>
        internal DownloadCadFileRequest(int id, DateTime? updated_at) : base() { this.ID = id; this.UpdatedAt = updated_at; }

        /// <summary>URI文字列化</summary>
        /// <returns>URI文字列</returns>
        public override string ToUri() => _to_uri($"cad_files/{ID}");
    }

    ///<summary>シート取得レスポンス</summary>
    internal sealed class DownloadCadFileResponse : CcmResponse
    {
        /// <summary>
        /// Content type taken from the response headers, and used in _read_body instead of that
        /// method's content_type argument; it stays null if _read_head never ran, as in the test
        /// constructor.
        /// </summary>
        private string _item_content_type;

        /// <summary>
        /// Temporary file holding the downloaded body; it stays null until _read_body finds a
        /// memory store to copy.
        /// </summary>
        private TemporaryFile _file;

        /// <summary>ファイル情報を取得</summary>
        internal TemporaryFile GetTemporaryFile() => _file;
        /// <summary>
        /// Private, so only _read_body assigns the file.
        /// </summary>
        private void SetTemporaryFile(TemporaryFile value) => _file = value;

        /// <summary>ファイルID</summary>
        internal int ID { get; set; }

        /// <summary>更新日時</summary>
        internal DateTime? UpdatedAt { get; set; }



        ///<summary>生成</summary>
        /// <param name="request">シート取得リクエスト</param>
        internal DownloadCadFileResponse(DownloadCadFileRequest request) : base() { this.ID = request.ID; this.UpdatedAt = request.UpdatedAt; }

        /// <summary>生成(テスト用)</summary>
        internal DownloadCadFileResponse(string url)
        {
            // Opens a local path and passes its base stream to _read_body; _read_body closes that
            // stream itself before the using block ends.
            using (var reader = new StreamReader(url))
                _read_body(reader.BaseStream, "multipart/form-data");
        }

        /// <summary>ヘッダー・レスポンス情報を読み取る</summary>
        /// <param name="response">レスポンスキャッシュ</param>
        protected override void _read_head(HttpWebRequestCache.Response response)
        {
            base._read_head(response);

            // Kept for _read_body, because the body stream is parsed with the header value and not
            // with the argument passed to _read_body.
            _item_content_type = response.ContentType;
        }
        ///<summary>ファイルレスポンスボディ出力</summary>
        ///<param name="reader">レスポンスストリーム</param>
        ///<param name="content_type">コンテントタイプ</param>
        protected override bool _read_body(Stream reader, string content_type)
        {
            // Returns true only when a memory store was parsed and copied; any exception gives
            // false, and the finally block closes the stream on every path.
            try
            {
                var response = new HttpTemporaryResponse(reader, _item_content_type);
                TemporaryMemoryStore response_cache = response.ResponseMemoryStore;

                // A null store means there is nothing to save, so the method returns false and
                // leaves the file as it was.
                if (response_cache != null)
                {
                    SetTemporaryFile(new TemporaryFile(true));
                    using (var file_stream = GetTemporaryFile().CreateStreamWriter())
                    using (var dat_body_response = response.ResponseMemoryStore.CreateStreamReader())
                    {
                        // Copies the whole parsed body into the new temporary file; both streams
                        // are disposed before StatusCode is set.
                        dat_body_response.CopyTo(file_stream);
                    }

                    // The status is set to OK only after the copy has finished.
                    StatusCode = HttpStatusCode.OK;
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                // Exceptions are swallowed, so a temporary file created before the failure stays
                // assigned even though the result is false.
                return false;
            }
            finally
            {
                // Closes the caller's stream in every case, so the caller must not read it again.
                reader.Close();
            }
        }
    }

    /// <summary>シート削除リクエスト</summary>
    internal sealed class DeleteCadFileRequest : CcmRequest
    {
        /// <summary>リビジョンID</summary>
        internal int RevisionID { get; private set; }

        /// <summary>生成</summary>
        /// <param name="id">ファイルID</param>
        internal DeleteCadFileRequest(int id) : base() { RevisionID = id; }

        /// <summary>URI文字列化</summary>
        /// <returns>URI文字列</returns>
        public override string ToUri() => _to_uri($"cad_files/{RevisionID}");

        /// <summary>
        /// Same client as the base class, but with the method switched to DELETE for the
        /// "cad_files/{RevisionID}" URI.
        /// </summary>
        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var web_client = base.CreateWebClient();
            web_client.Method = "DELETE";

            return web_client;
        }
    }
    /// <summary>シート削除レスポンス</summary>
    internal sealed class DeleteCadFileResponse : CcmResponse
    {
        /// <summary>ファイルID</summary>
        internal int ID { get; set; }

        /// <summary>生成</summary>
        /// <param name="request"></param>
        internal DeleteCadFileResponse(DeleteCadFileRequest request) : base() { ID = request.RevisionID; }

        /// <summary>JSON型からの取得</summary>
        /// <param name="body">JSONレスポンスボディ</param>
        protected override void _from_json(Utf8JsonToken body)
        {
            // ID is replaced only when the body yields a CadFile; otherwise it keeps the request's
            // RevisionID, and a body with no "id" gives -1.
            var data = CadFile.To(body);
            if (data != null)
                ID = data.ID;
        }
    }

    /// <summary>シートファイル更新リクエスト</summary>
    internal sealed class UpdateCadFileRequest : CcmRequest
    {
        /// <summary>
        /// File to upload, read again by path in CreateWebClient.
        /// </summary>
        private TemporaryFile _file { get; set; }

        /// <summary>ファイル情報を取得または設定</summary>
        internal TemporaryFile GetTemporaryFile() => _file;
        private void SetTemporaryFile(TemporaryFile value) => _file = value;

        /// <summary>製造</summary>
        internal string LotNumber { get; private set; }

        /// <summary>ID</summary>
        internal int ID { get; private set; }

        /// <summary>生成</summary>
        /// <param name="value">ファイル</param>
        /// <param name="lot">製造Lot</param>
        /// <param name="id">ファイルID</param>
        internal UpdateCadFileRequest(TemporaryFile value, string lot, int id) : base() { SetTemporaryFile(value); LotNumber = lot; ID = id; }

        /// <summary>URI文字列化</summary>
        /// <returns>URI文字列</returns>
        public override string ToUri() => _to_uri($"cad_files/{ID}");

        /// <summary>
        /// The whole multipart body is written and the request stream closed here, so the returned
        /// client only needs its response read.
        /// </summary>
        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var fi = new FileInfo(GetTemporaryFile().Path);
            if (fi == null)
                return null;

            var web_client = base.CreateWebClient();
            web_client.Method = "POST";
            web_client.KeepAlive = true;
            var boundary = CreateBoundary();
            web_client.ContentType = $"multipart/form-data; boundary={boundary}";

            // Despite the name, this is the outgoing request stream that the body is written to.
            var reader = web_client.GetRequestStream();

            fi.WriteMultipartFormData(reader, boundary, "cad_file", "PATCH", LotNumber);

            // Writes the closing delimiter "--boundary--" that ends a multipart body; the leading
            // CRLF separates it from the last part's content.
            var e = Encoding.UTF8.GetBytes($"\r\n--{boundary}--\r\n");
            reader.Write(e, 0, e.Length);

            // Closes the request stream to finish the upload body before the client is handed
            // back.
            reader.Close();
            return web_client;
        }

        /// <summary>
        /// Ten dashes followed by the current tick count; for example, ticks 638000000000000000
        /// give "----------638000000000000000".
        /// </summary>
        private static string CreateBoundary() => $"----------{DateTime.Now.Ticks}";
    }

    /// <summary>シート更新リクエストレスポンス</summary>
    internal sealed class UpdateCadFileResponse : CcmResponse
    {
        private TemporaryFile _file { get; set; }

        /// <summary>ファイル情報を取得または設定</summary>
        internal TemporaryFile GetTemporaryFile() => _file;
        private void SetTemporaryFile(TemporaryFile value) => _file = value;

        /// <summary>ファイルID</summary>
        internal int ID { get; set; }

        /// <summary>更新日時</summary>
        internal DateTime? UpdatedAt { get; set; }

        /// <summary>リクエスト情報</summary>
        UpdateCadFileRequest Request { get; set; }

        /// <summary>生成</summary>
        /// <param name="file">アップデートファイル</param>
        /// <param name="request">リクエスト情報</param>
        internal UpdateCadFileResponse(TemporaryFile file, UpdateCadFileRequest request) : base() { SetTemporaryFile(file); Request = request; }

        /// <summary>JSON型からの取得</summary>
        /// <param name="body">JSONレスポンスボディ</param>
        protected override void _from_json(Utf8JsonToken body)
        {
            // ID and UpdatedAt are set only when the body yields a CadFile; UpdatedAt can still be
            // null when "updated_at" is missing.
            var data = CadFile.To(body);
            if (data == null)
                return;
            else
                ID = data.ID;

            UpdatedAt = data.UpdatedAt;
        }
    }

}
