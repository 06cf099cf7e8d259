/*
 * Runs an HTTP POST through a file-backed cache wrapper and fills a caller-supplied response
 * object, with subclasses supplying the URI, cache path, access check, re-login and
 * unauthenticated exception. GET prepares a client that carries the stored token, re-logs in first
 * if the token is missing or not authorized, then makes one attempt. After a failed attempt it
 * retries once: after a re-login on a 401, or directly unless the result is a 503 or the subclass
 * vetoes it. GetWithoutLogin picks cache-only or cache-and-fetch mode, copies the result or the
 * error details into the response, and always aborts the client.
 */
using System;
using System.Net;

using Renrano.Soap.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Force {
    public abstract class BaseRequest
    {
        public bool CacheOnly = false;
        public bool Force = false;
        /// <summary>
        /// Bypasses _get_access_ok, which returns false by default, so without this flag or an
        /// override no request is ever sent and the response stays untouched.
        /// </summary>
        public bool SkipAccessOkCheck = false;
        /// <summary>
        /// When null, GetWithoutLogin uses 1800000 instead.
        /// </summary>
        public int? Timeout;
        /// <summary>
        /// Set by _init_web_client and reused by CreateWebClient(), so the token applied here is
        /// the one sent.
        /// </summary>
        protected RequestCacheHttpWebRequest _client;

        public abstract string ToUri();

        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Runs before every attempt so that each attempt gets a fresh client; otherwise a retry
        /// would reuse the client that GetWithoutLogin already aborted.
        /// </summary>
        protected void _init_web_client()
        {
            var uri = this.ToUri();
            this._client = CreateWebClient(uri);
            RenranoTokenHolder.SetToken(this._client);
        }

        /// <summary>
        /// Without a prepared _client this builds a new one for ToUri() that has no token applied.
        /// </summary>
        public virtual RequestCacheHttpWebRequest CreateWebClient()
        {
            if (_client != null)
            {
                return _client;
            }

            return CreateWebClient(this.ToUri());
        }

        public static RequestCacheHttpWebRequest CreateWebClient(string uri)
        {
            var client = new RequestCacheHttpWebRequest(uri);
            client.Headers["Renrano-Soap-AppVer"] = Renrano.Utility.Const.AppVerInfo.CurrentVer;

            var guid_getter = Renrano.Soap.Force.StaticResource.GUIDGetter;
            // The session header is added only when a getter is registered and returns a non-empty
            // value.
            string guid = guid_getter == null ? null : guid_getter();
            if (!guid.IsEmpty())
            {
                client.Headers["Renrano-Soap-AppSessionID"] = string.Format("{0:D}", guid, 0);
            }
            client.UserAgent = "RenranoApp/" + Renrano.Utility.Const.AppVerInfo.CurrentVer;

            client.Accept = "application/json";
            client.Method = "POST";

            return client;
        }

        /// <summary>
        /// At most two calls to GetWithoutLogin per GET: the first attempt plus one retry.
        /// </summary>
        public virtual void GET(BaseResponse res)
        {
            this._init_web_client();

            RenranoToken token = this._client.GetToken();
            if (token == null || !token.IsAuthorized()) 
            {
                this._relogin();
                this._init_web_client();

                token = this._client.GetToken();
                // If the subclass returns no exception, the request proceeds even though the token
                // is still unauthorized.
                if (token == null || !token.IsAuthorized())
                {
                    var exception = this._get_unauthenticated_exception();
                    if (exception != null)
                    {
                        throw exception;
                    }
                }
            }

            this.GetWithoutLogin(res);

            if (this.IsAccessOk(res))
                return;

            if (this.IsUnauthorized(res))
            {
                // retry
                this._relogin();
                this._init_web_client();

                token = this._client.GetToken();
                if (token == null || !token.IsAuthorized()) 
                {
                    var exception = this._get_unauthenticated_exception();
                    if (exception != null)
                    {
                        throw exception;
                    }
                }

                this.GetWithoutLogin(res);
            }
            else
            {
                // A 503 ends the call without a retry.
                if (this.IsMaintenance(res))
                    return;

                // Subclasses can stop the plain retry for other non-OK results.
                if (this._is_not_retry_request(res))
                    return;

                // retry
                this._init_web_client();
                this.GetWithoutLogin(res);
            }
        }

        private void GetWithoutLogin(BaseResponse a)
        {
            // Skipping here leaves the response's previous values in place, which then decide the
            // retry logic in GET.
            if (!this.SkipAccessOkCheck && !this._get_access_ok())
                return;

            RequestCacheHttpWebRequest client = null;
            try
            {
                client = this.CreateWebClient();
                if (this.Timeout.HasValue)
                    client.Timeout = this.Timeout.Value;
                else
                    client.Timeout = 1800000;

                if (this.CacheOnly)
                {
                    string path = this._get_cache_file_path();
                    // May return null, in which case nothing is read into the response.
                    HttpWebRequestCache req = HttpWebRequestCache.CacheOnly(client, path);
                    if (req != null)
                    {
                        a.IsWebRequested = req.IsWebRequested;
                        a.Read(req);
                    }
                }
                else
                {
                    string path = this._get_cache_file_path();
                    // Force is passed to the cache layer together with the cache path from
                    // _get_cache_file_path.
                    HttpWebRequestCache req = HttpWebRequestCache.CacheAndFetchAndWait(client, path, this.Force);
                    if (req != null)
                    {
                        a.IsWebRequested = req.IsWebRequested;
                        a.Read(req);
                    }
                }
            }
            catch (WebException e)
            {
                a.ExceptionStatusCode = e.Status;

                HttpWebResponse response = e.Response as HttpWebResponse;
                a.ErrorMessage = e.Message;

                if (response != null)
                {
                    // An HTTP error reply replaces the transport status with Success, so
                    // IsAccessOk then depends only on StatusCode, e.g. 401 or 503.
                    a.ExceptionStatusCode = WebExceptionStatus.Success;
                    a.StatusCode = response.StatusCode;
                }

                if (e.Response != null)
                {
                    // The same cache path and the exception are used to read the server's error
                    // body.
                    HttpWebRequestCache req = HttpWebRequestCache.CacheOnly(client, this._get_cache_file_path(), e);
                    if (req != null)
                    {
                        a.ReadErrorMessage(req);
                    }
                }
            }
            finally
            {
                // Runs on success and failure alike, so each client is used for one attempt only.
                if (client != null)
                    client.Abort();
            }
        }

        protected virtual bool _get_access_ok()
        {
            return false;
        }

        protected virtual string _get_cache_file_path()
        {
            return null;
        }

        protected virtual void _relogin()
        {
        }

        protected virtual Exception _get_unauthenticated_exception()
        {
            return null;
        }

        protected virtual bool _is_not_retry_request(BaseResponse res)
        {
            return false;
        }

        /// <summary>
        /// Both checks must pass: a 200 left over with ExceptionStatusCode ConnectFailure still
        /// counts as failed, since only Success equals 0.
        /// </summary>
        private bool IsAccessOk(BaseResponse a)
        {
            var code = a.StatusCode;
            if (code != HttpStatusCode.OK) return false;
            return (int)a.ExceptionStatusCode == 0;
        }

        private bool IsMaintenance(BaseResponse a)
        {
            if (a.StatusCode == System.Net.HttpStatusCode.ServiceUnavailable)
                return true;
            return false;
        }

        private bool IsUnauthorized(BaseResponse a)
        {
            if (a.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                return true;
            return false;
        }
    }
}
