/*
 * Sends an update check for parts, symbols and footprints to the library service as a JSON POST.
 * Callers fill a RequestParameter with Check entries for the copies they hold and pass it to the
 * constructor. ToUri supplies the endpoint path, and CreateWebClient serializes the parameter and
 * writes it into the request body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Utf8Json;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// 更新チェック
    /// </summary>
    public class CheckUpdateRequest : CcmRequest
    {
        #region リクエストパラメータ
        /// <summary>
        /// パラメータ
        /// </summary>
        public class RequestParameter
        {
            /// <summary>
            /// ライブラリ
            /// </summary>
            public List<Check> parts;
            /// <summary>
            /// シンボル
            /// </summary>
            public List<Check> symbols;
            /// <summary>
            /// フットプリント
            /// </summary>
            public List<Check> footprints;

            /// <summary>
            /// qidでチェックするかどうか
            /// </summary>
            public bool search_by_qid;
            
            public RequestParameter()
            {
                // search_by_qid is set to false explicitly, so a default-constructed parameter
                // does not ask for a qid-based check unless the caller sets it.
                search_by_qid = false;
            }
        }

        /// <summary>
        /// 更新チェックされてるもの
        /// </summary>
        public class Check
        {
            /// <summary>
            /// id
            /// </summary>
            public string id { get; set; }
            /// <summary>
            /// 更新日時
            /// </summary>
            public DateTime? updated_at { get; set; }
            /// <summary>
            /// QIDのリビジョン
            /// </summary>
            public int? qid_rev { get; set; }
            /// <summary>
            /// QID更新日時
            /// </summary>
            public double? qid_modified_at { get; set; }
            /// <summary>
            /// QIDで検索する場合の
            /// </summary>
            public DateTime? approved_latest_updated_at { get; set; }
            /// <summary>
            /// QIDで検索する場合
            /// qidのリビジョン
            /// </summary>
            public int? approved_latest_qid_rev { get; set; }
            /// <summary>
            /// QIDで検索する場合
            /// qikの更新日時
            /// </summary>
            public double? approved_latest_qid_modified_at { get; set; }
            /// <summary>
            /// リビジョン対応fpかどうか
            /// </summary>
            public bool? enable_qid_rev { get; set; }
        }
        #endregion
        
        /// <summary>
        /// The body is built from this object only when CreateWebClient runs, so changes made after
        /// construction but before that call are still sent.
        /// </summary>
        private RequestParameter parameter;

        public CheckUpdateRequest(RequestParameter parameter)
        {
            this.parameter = parameter;
        }

        public override string ToUri()
        {
            return _to_uri(StrTera.Get("api/v1/libraries/check_update"));
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var web = base.CreateWebClient();
            web.Method = StrTera.Get("POST");
            web.ContentType = StrTera.Get("application/json; charset=utf-8");
            Encoding encoding = Encoding.UTF8;
            string body = JsonSerializer.ToJsonString<RequestParameter>(this.parameter);
            byte[] bytes = encoding.GetBytes(body);
            // ContentLength takes the UTF-8 byte count, not the string length. A body containing
            // "é" counts it as two bytes, so body.Length would declare one byte too few.
            web.ContentLength = encoding.GetByteCount(body);
            // The length is assigned before the request stream is opened, and the using block
            // closes the stream after the write. Each call writes the body again into a new client
            // from the base class.
            using (Stream reqStream = web.GetRequestStream())
            {
                reqStream.Write(bytes, 0, bytes.Length);
            }
            return web;
        }
    }
}
