/*
 * Sends HTTP GET, POST, PUT and DELETE calls through HttpWebRequest and returns each outcome as an
 * HttpTemporaryResponse. Each public method logs the call, marks the current thread as requesting
 * for the call's duration, and runs a protected worker. If the worker reports a
 * SecureChannelFailure, the public method may wait and run the worker once more, then stores the
 * final result in LastHttpTemporaryResponse. Every worker goes through CreateWebRequest, which
 * adds fixed application query values and headers and copies the per-instance StateCondition
 * settings and cookie container onto the request. TryCreateProxy reads an INI section to build a
 * proxy, and it also sets the static defaults that later constructors read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System.Web;

namespace Renrano.Utility.Http
{
    /// <summary>
    /// One instance keeps its own settings, cookies and last response across calls, while the
    /// requesting flag is static and shared by every instance.
    /// </summary>
    public class Request
    {
        /// <summary>
        /// Chooses how POST and PUT bodies are written: Multipart goes to WriteMultipartBody and
        /// Json goes to WriteJsonBody.
        /// </summary>
        public enum ContentType
        {
            Multipart,
            Json
        }

        /// <summary>
        /// Static and thread-independent: returns true as soon as any value from GetAllTheredState
        /// is true, and false when none is true or there are no values.
        /// </summary>
        public static bool Requesting
        {
            get
            {
                // Each public call sets its own thread's value inside a using section, so this
                // reports whether any thread across all instances is inside such a call.
                foreach( bool b in _requestingState.GetAllTheredState() )
                {
                    if( b )
                    {
                        return b;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Holds whatever the most recent public call on this instance returned, including null
        /// when the worker hit a non-web exception; every call overwrites it.
        /// </summary>
        public HttpTemporaryResponse LastHttpTemporaryResponse
        {
            get
            {
                return _lastHttpTemporaryResponse;
            }
            private set
            {
                _lastHttpTemporaryResponse = value;
            }
        }

        /// <summary>
        /// Setters on these settings are private, so each StateCondition object is fixed at
        /// construction and CreateWebRequest reads its State on every request.
        /// </summary>
        public StateCondition<bool> AllowAutoRedirect
        {
            get
            {
                return _allowAutoRedirect;
            }
            private set
            {
                _allowAutoRedirect = value;
            }
        }

        /// <summary>
        /// State is passed straight to HttpWebRequest.Timeout, which is in milliseconds; the
        /// constructor default is 10000, i.e. ten seconds.
        /// </summary>
        public StateCondition<int> Timeout
        {
            get
            {
                return _timeout;
            }
            private set
            {
                _timeout = value;
            }
        }

        /// <summary>
        /// Copied onto each request; the constructor enables GZip only.
        /// </summary>
        public StateCondition<DecompressionMethods> AutomaticDecompression
        {
            get
            {
                return _automaticDecompression;
            }
            private set
            {
                _automaticDecompression = value;
            }
        }

        /// <summary>
        /// Applied only while UseCustomProxy.State is true, so setting this alone has no effect and
        /// a null here with the flag on sets a null proxy.
        /// </summary>
        public StateCondition<IWebProxy> CustomProxy
        {
            get
            {
                return _customProxy;
            }
            private set
            {
                _customProxy = value;
            }
        }

        /// <summary>
        /// Gate for CustomProxy; when false the request keeps whatever proxy HttpWebRequest picks
        /// by default.
        /// </summary>
        public StateCondition<bool> UseCustomProxy
        {
            get
            {
                return _useCustomProxy;
            }
            private set
            {
                _useCustomProxy = value;
            }
        }

        public StateCondition<bool> KeepAlive
        {
            get
            {
                return _keepAlive;
            }
            private set
            {
                _keepAlive = value;
            }
        }

        public StateCondition<bool> PreAuthenticate
        {
            get
            {
                return _preAuthenticate;
            }
            private set
            {
                _preAuthenticate = value;
            }
        }

        public StateCondition<bool> UnsafeAuthenticatedConnectionSharing
        {
            get
            {
                return _unsafeAuthenticatedConnectionSharing;
            }
            private set
            {
                _unsafeAuthenticatedConnectionSharing = value;
            }
        }

        /// <summary>
        /// Milliseconds that WaitForRetry sleeps before the single retry; a negative value turns
        /// the retry off.
        /// </summary>
        public StateCondition<int> RetryWaiting
        {
            get
            {
                return _retryWaiting;
            }
            private set
            {
                _retryWaiting = value;
            }
        }

        /// <summary>
        /// Reads the static defaults for PreAuthenticate and UnsafeAuthenticatedConnectionSharing,
        /// so TryCreateProxy must run before construction for its INI values to reach the new
        /// instance.
        /// </summary>
        public Request()
        {
            AllowAutoRedirect = new StateCondition<bool>( false );
            // 10000 ms timeout, no redirects, GZip only, no custom proxy and keep-alive off;
            // RetryWaiting starts at 10 ms.
            Timeout = new StateCondition<int>( 10000 );
            AutomaticDecompression = new StateCondition<DecompressionMethods>( DecompressionMethods.GZip );
            CustomProxy = new StateCondition<IWebProxy>( null );
            UseCustomProxy = new StateCondition<bool>( false );
            PreAuthenticate = new StateCondition<bool>( Request._defaultPreAuthenticate );
            UnsafeAuthenticatedConnectionSharing = new StateCondition<bool>( Request._defaultUnsafeSharing );
            RetryWaiting = new StateCondition<int>( 10 );
            KeepAlive = new StateCondition<bool>( false );
        }

        /// <summary>
        /// Decides whether the public methods retry: returns false without sleeping when
        /// RetryWaiting is negative, otherwise sleeps that many milliseconds and returns true.
        /// </summary>
        private bool WaitForRetry()
        {
            int sleepWaiting = RetryWaiting.State;
            Logger.Default.Out( "リトライします. 指定秒数数:{0}", sleepWaiting );
            // Zero is not negative, so a zero wait still retries, just without pausing.
            if( sleepWaiting < 0 )
            {
                return false;
            }
            // Thread.Sleep blocks the calling thread, which is still inside its requesting
            // section, so Requesting stays true during the wait.
            Thread.Sleep( sleepWaiting );
            return true;
        }

        /// <summary>
        /// GET with no query parameters or extra headers; the other two overloads differ only in
        /// what they pass through to _simpleGet.
        /// </summary>
        public HttpTemporaryResponse SimpleGet( string uri )
        {
            Logger.Default.Out( "通信を開始します. GET: " + uri );
            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            // The section is disposed when the block ends, including on an exception, so the
            // thread's requesting state is always scoped to this call.
            using( _requestingState.CreateSection_Change( true ) )
            {
                // A null result means _simpleGet caught a non-web exception; the retry check is
                // skipped and null is stored and returned.
                HttpTemporaryResponse httpTemporaryResponse2 = _simpleGet( uri, null, null );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    // A null ExceptionStatus yields the enum's zero value, which is Success, so
                    // only an actual SecureChannelFailure can trigger the retry; at most one retry
                    // is made, and its result replaces the first one whatever it is.
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _simpleGet( uri, null, null );
                    }
                }
                // Stored inside the section so LastHttpTemporaryResponse is updated before the
                // requesting flag is released.
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// Same flow as the one-argument GET, with parameter appended to the URI as a query string.
        /// </summary>
        public HttpTemporaryResponse SimpleGet( string uri, IEnumerable<KeyValuePair<string, object>> parameter )
        {
            Logger.Default.Out( "通信を開始します. GET: " + uri );
            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _simpleGet( uri, parameter, null );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _simpleGet( uri, parameter, null );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// Same flow again, with header added to the request after the fixed application headers.
        /// </summary>
        public HttpTemporaryResponse SimpleGet( string uri, IEnumerable<KeyValuePair<string, object>> parameter, IEnumerable<KeyValuePair<string, object>> header )
        {
            Logger.Default.Out( "通信を開始します. GET: " + uri );
            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _simpleGet( uri, parameter, header );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _simpleGet( uri, parameter, header );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// POST with an empty multipart body: only the closing boundary line is sent.
        /// </summary>
        public HttpTemporaryResponse BinaryPost( string uri )
        {
            Logger.Default.Out( "通信を開始します. POST: " + uri );

            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                // A null parameter reaches WriteMultipartBody, which treats it as an empty
                // collection.
                HttpTemporaryResponse httpTemporaryResponse2 = _binaryPost( uri, null, null, ContentType.Multipart );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _binaryPost( uri, null, null, ContentType.Multipart );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// contenttype defaults to Multipart; with Json the parameter must hold at most one pair,
        /// otherwise the worker returns null.
        /// </summary>
        public HttpTemporaryResponse BinaryPost( string uri, IEnumerable<KeyValuePair<string, object>> parameter, ContentType contenttype = ContentType.Multipart )
        {
            Logger.Default.Out( "通信を開始します. POST: " + uri );

            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _binaryPost( uri, parameter, null, contenttype );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _binaryPost( uri, parameter, null, contenttype );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// Full POST overload; the retry re-sends the same parameter enumerable, so any Stream
        /// values read and closed by the first attempt are not available to the second.
        /// </summary>
        public HttpTemporaryResponse BinaryPost( string uri, IEnumerable<KeyValuePair<string, object>> parameter, IEnumerable<KeyValuePair<string, object>> header, ContentType contenttype = ContentType.Multipart )
        {
            Logger.Default.Out( "通信を開始します. POST: " + uri );

            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _binaryPost( uri, parameter, header, contenttype );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _binaryPost( uri, parameter, header, contenttype );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// PUT counterparts of the three POST overloads; they differ from POST only in the HTTP
        /// method the worker sets.
        /// </summary>
        public HttpTemporaryResponse BinaryPut( string uri )
        {
            Logger.Default.Out( "通信を開始します. PUT: " + uri );

            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _binaryPut( uri, null, null, ContentType.Multipart );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _binaryPut( uri, null, null, ContentType.Multipart );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// Same flow as the POST overload taking parameter and content type, through _binaryPut.
        /// </summary>
        public HttpTemporaryResponse BinaryPut( string uri, IEnumerable<KeyValuePair<string, object>> parameter, ContentType contenttype = ContentType.Multipart )
        {
            Logger.Default.Out( "通信を開始します. PUT: " + uri );

            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _binaryPut( uri, parameter, null, contenttype );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _binaryPut( uri, parameter, null, contenttype );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// Full PUT overload with parameters, extra headers and content type.
        /// </summary>
        public HttpTemporaryResponse BinaryPut( string uri, IEnumerable<KeyValuePair<string, object>> parameter, IEnumerable<KeyValuePair<string, object>> header, ContentType contenttype = ContentType.Multipart )
        {
            Logger.Default.Out( "通信を開始します. PUT: " + uri );

            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _binaryPut( uri, parameter, header, contenttype );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _binaryPut( uri, parameter, header, contenttype );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// DELETE counterparts; parameters go into the query string as for GET, never into a body.
        /// </summary>
        public HttpTemporaryResponse SimpleDelete( string uri )
        {
            Logger.Default.Out( "通信を開始します. DELETE: " + uri );

            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _simpleDelete( uri, null, null );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _simpleDelete( uri, null, null );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// DELETE with query parameters appended to the URI.
        /// </summary>
        public HttpTemporaryResponse SimpleDelete( string uri, IEnumerable<KeyValuePair<string, object>> parameter )
        {
            Logger.Default.Out( "通信を開始します. DELETE: " + uri );

            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _simpleDelete( uri, parameter, null );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _simpleDelete( uri, parameter, null );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// DELETE with query parameters and extra headers.
        /// </summary>
        public HttpTemporaryResponse SimpleDelete( string uri, IEnumerable<KeyValuePair<string, object>> parameter, IEnumerable<KeyValuePair<string, object>> header )
        {
            Logger.Default.Out( "通信を開始します. DELETE: " + uri );

            HttpTemporaryResponse httpTemporaryResponse;
            HttpTemporaryResponse result;
            using( _requestingState.CreateSection_Change( true ) )
            {
                HttpTemporaryResponse httpTemporaryResponse2 = _simpleDelete( uri, parameter, header );
                if( httpTemporaryResponse2 != null )
                {
                    WebExceptionStatus? exceptionStatus = httpTemporaryResponse2.ExceptionStatus;
                    if( exceptionStatus.GetValueOrDefault() == WebExceptionStatus.SecureChannelFailure &&
                        WaitForRetry() )
                    {
                        httpTemporaryResponse2 = _simpleDelete( uri, parameter, header );
                    }
                }
                LastHttpTemporaryResponse = (httpTemporaryResponse = httpTemporaryResponse2);
                result = httpTemporaryResponse;
            }
            return result;
        }

        /// <summary>
        /// Virtual so a subclass can replace how a GET is performed; the public wrappers rely on
        /// its contract of a response object for web errors and null for anything else.
        /// </summary>
        protected virtual HttpTemporaryResponse _simpleGet( string uri, IEnumerable<KeyValuePair<string, object>> parameter, IEnumerable<KeyValuePair<string, object>> header )
        {
            // Called before any request is built, in each of the four workers.
            SSLChecker.Touch();

            try
            {
                // Only the GET worker returns an empty response for an empty URI; the other
                // workers go straight to CreateWebRequest.
                if( uri.IsEmpty() )
                {
                    return new HttpTemporaryResponse();
                }
                string text = CreateQueryString( parameter );
                if( !string.IsNullOrEmpty( text ) )
                {
                    // A URI with no '?' gets one; a URI that already has a query gets "&" instead.
                    if( -1 == uri.IndexOf( '?' ) )
                    {
                        uri += "?" + text;
                    }
                    else
                    {
                        uri += "&" + text;
                    }
                }

                // The method is set after construction; an exception thrown while adding headers
                // is not a WebException, so it lands in the second catch and yields null.
                HttpWebRequest httpWebRequest = CreateWebRequest( uri, header );
                httpWebRequest.Method = "GET";

                // GetResponse throws WebException for HTTP error statuses and transport failures,
                // which the catch turns into a response carrying that exception.
                HttpTemporaryResponse result = new HttpTemporaryResponse( httpWebRequest.GetResponse() );

                // The wrapper is built from the response before Abort is called.
                httpWebRequest.Abort();

                return result;
            }
            catch( WebException e )
            {
                // Wrapping the exception gives callers an ExceptionStatus to inspect, which is how
                // the public methods detect SecureChannelFailure.
                return new HttpTemporaryResponse( e );
            }
            catch(Exception)
            {
                // 何か予期せぬ例外
            }

            // Reached only after a non-web exception; the public wrappers store and return this
            // null.
            return null;
        }

        /// <summary>
        /// POST worker: builds the request, writes the body in the chosen format, then reads the
        /// response as the GET worker does.
        /// </summary>
        protected virtual HttpTemporaryResponse _binaryPost( string uri, IEnumerable<KeyValuePair<string, object>> parameter, IEnumerable<KeyValuePair<string, object>> header, ContentType contenttype )
        {
            SSLChecker.Touch();

            try
            {
                HttpWebRequest httpWebRequest = CreateWebRequest( uri, header );
                httpWebRequest.Method = "POST";

                // The body must be written before GetResponse, since both writers open the request
                // stream and set ContentLength.
                switch( contenttype )
                {
                    case ContentType.Multipart:
                        WriteMultipartBody( httpWebRequest, parameter );
                        break;
                    case ContentType.Json:
                        WriteJsonBody( httpWebRequest, parameter );
                        break;
                    // An undefined enum value throws here, is caught by the general catch and
                    // yields null, not a wrapped response.
                    default:
                        throw new NotSupportedException();
                }

                // Web errors raised while writing the body also arrive as WebException and are
                // wrapped the same way.
                HttpTemporaryResponse result = new HttpTemporaryResponse(httpWebRequest.GetResponse());
                httpWebRequest.Abort();
                return result;
            }
            catch( WebException e )
            {
                return new HttpTemporaryResponse( e );
            }
            catch(Exception)
            {
                // 何か予期せぬ例外
            }

            // Null also results from FormatException or NotSupportedException thrown by
            // WriteJsonBody.
            return null;
        }

        /// <summary>
        /// PUT worker, identical to _binaryPost apart from the method string.
        /// </summary>
        protected virtual HttpTemporaryResponse _binaryPut( string uri, IEnumerable<KeyValuePair<string, object>> parameter, IEnumerable<KeyValuePair<string, object>> header, ContentType contenttype )
        {
            SSLChecker.Touch();

            try
            {
                HttpWebRequest httpWebRequest = CreateWebRequest( uri, header );
                httpWebRequest.Method = "PUT";

                switch( contenttype )
                {
                    case ContentType.Multipart:
                        WriteMultipartBody( httpWebRequest, parameter );
                        break;
                    case ContentType.Json:
                        WriteJsonBody( httpWebRequest, parameter );
                        break;
                    default:
                        throw new NotSupportedException();
                }

                HttpTemporaryResponse result =new HttpTemporaryResponse( httpWebRequest.GetResponse() );

                httpWebRequest.Abort();

                return result;
            }
            catch( WebException e )
            {
                return new HttpTemporaryResponse( e );
            }
            catch(Exception)
            {
                // 何か予期せぬ例外
            }
            
            return null;
        }

        /// <summary>
        /// DELETE worker: query handling matches _simpleGet, but there is no empty-URI shortcut.
        /// </summary>
        protected virtual HttpTemporaryResponse _simpleDelete( string uri, IEnumerable<KeyValuePair<string, object>> parameter, IEnumerable<KeyValuePair<string, object>> header )
        {
            SSLChecker.Touch();

            try
            {
                // An empty parameter set gives an empty string, so the URI is left unchanged here.
                string text = CreateQueryString( parameter );
                if( !string.IsNullOrEmpty( text ) )
                {
                    if( -1 == uri.IndexOf( '?' ) )
                    {
                        uri += "?" + text;
                    }
                    else
                    {
                        uri += "&" + text;
                    }
                }
                HttpWebRequest httpWebRequest = CreateWebRequest( uri, header );
                httpWebRequest.Method = "DELETE";

                HttpTemporaryResponse result = new HttpTemporaryResponse( httpWebRequest.GetResponse() );

                httpWebRequest.Abort();

                return result;
            }
            catch( WebException e )
            {
                return new HttpTemporaryResponse( e );
            }
            catch(Exception)
            {
                // 何か予期せぬ例外
            }
            
            return null;
        }

        /// <summary>
        /// UTF-8 decoding of CreateQueryBytes; the output is URL-encoded except for keys of
        /// byte-array values, which are written as trimmed raw text.
        /// </summary>
        private static string CreateQueryString( IEnumerable<KeyValuePair<string, object>> parameter )
        {
            return System.Text.Encoding.UTF8.GetString( CreateQueryBytes( parameter ) );
        }

        /// <summary>
        /// Serialises pairs as "key=value" joined by "&amp;", in enumeration order, with no leading
        /// "?".
        /// </summary>
        private static byte[] CreateQueryBytes( IEnumerable<KeyValuePair<string, object>> globalparameter )
        {
            // A null collection is treated as empty, so the result is an empty array and the query
            // string is "".
            globalparameter = globalparameter ?? new Dictionary<string, object>();
            bool flag = false;
            using( MemoryStream memoryStream = new MemoryStream() )
            {
                foreach( KeyValuePair<string, object> keyValuePair in globalparameter )
                {
                    // The flag is false only for the first pair, so "&" goes between pairs and
                    // never before the first; {a:"x y", b:new byte[]{0x41}} gives "a=x+y&b=A".
                    if( flag )
                    {
                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes( "&" );
                        memoryStream.Write( bytes, 0, bytes.Length );
                    }
                    // A null key becomes "" and surrounding whitespace is trimmed, so a pair with
                    // an empty key still writes "=value".
                    string text = keyValuePair.Key.ToStringOrEmpty().Trim();
                    byte[] array = keyValuePair.Value as byte[];
                    // Byte-array values are URL-encoded byte by byte; the key in this branch is
                    // written without URL encoding.
                    if( array != null )
                    {
                        byte[] bytes2 = System.Text.Encoding.UTF8.GetBytes( "{0}=".F( text ) );
                        memoryStream.Write( bytes2, 0, bytes2.Length );
                        bytes2 = HttpUtility.UrlEncodeToBytes( array );
                        memoryStream.Write( bytes2, 0, bytes2.Length );
                    }
                    else
                    {
                        // Every other value is turned into a string, with null as "", and both key
                        // and value are URL-encoded, so spaces become '+'.
                        string text2 = keyValuePair.Value.ToStringOrEmpty();
                        string s = string.Format( "{0}={1}", HttpUtility.UrlEncode( text ), HttpUtility.UrlEncode( text2 ) );
                        byte[] bytes3 = System.Text.Encoding.UTF8.GetBytes( s );
                        memoryStream.Write( bytes3, 0, bytes3.Length );
                    }
                    flag = true;
                }
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Builds the boundary line and part headers for one multipart field; the returned bytes
        /// always start with CRLF, which WriteMultipartBody skips for the first part.
        /// </summary>
        private static byte[] CreateMultipartHeader( KeyValuePair<string, object> parameter, string boundary, Encoding encoding )
        {
            string text = string.Empty;
            // File-like values get a filename: FileInfo uses its Name, and the FileStream test
            // must stay ahead of the Stream test because a FileStream is also a Stream.
            if( parameter.Value is FileInfo )
            {
                text = ((FileInfo)parameter.Value).Name;
            }
            else if( parameter.Value is FileStream )
            {
                // Only the last path segment of the stream's Name is sent.
                text = System.IO.Path.GetFileName( ( (FileStream)parameter.Value ).Name );
            }
            else if( parameter.Value is Stream )
            {
                text = parameter.Key;
            }
            else if( parameter.Value is byte[] )
            {
                text = parameter.Key;
            }
            StringBuilder stringBuilder = new StringBuilder();
            // An empty filename marks a plain form field: just Content-Disposition with the name,
            // then the blank line before the value.
            if( text.IsEmpty() )
            {
                stringBuilder.AppendFormat( "\r\n--{0}\r\n", boundary );
                stringBuilder.AppendFormat( "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n", parameter.Key );
            }
            else
            {
                // A value for key "f" from a FileInfo named "a.txt" gives name="f";
                // filename="a.txt" plus an octet-stream Content-Type, ending with the blank line.
                stringBuilder.AppendFormat( "\r\n--{0}\r\n", boundary );
                stringBuilder.AppendFormat( "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\n",
                    parameter.Key, text );
                stringBuilder.Append( "Content-Type: application/octet-stream\r\n" );
                stringBuilder.AppendFormat( "\r\n" );
            }
            // The length of these bytes is what WriteMultipartBody adds to ContentLength, so the
            // header text must be identical in the counting and writing passes.
            return encoding.GetBytes( stringBuilder.ToStringOrEmpty() );
        }

        /// <summary>
        /// Writes multipart/form-data in two passes over parameter: one to compute ContentLength
        /// exactly, then one to write the same bytes; the enumerable must yield the same items in
        /// both passes.
        /// </summary>
        private static void WriteMultipartBody( HttpWebRequest request, IEnumerable<KeyValuePair<string, object>> parameter )
        {
            parameter = parameter ?? new Dictionary<string, object>();
            // The boundary is computed once and used in the Content-Type, every part header and
            // the closing line.
            string boundary = "---------------------".F( Environment.TickCount.ToStringOrEmpty() );
            long num = 0L;
            Encoding uTF = System.Text.Encoding.UTF8;
            request.ContentType = "multipart/form-data; boundary={0}".F( boundary );
            // The closing delimiter, CRLF, "--", boundary, "--", CRLF, is written after the last
            // part, or alone when there are no parts.
            byte[] bytes = uTF.GetBytes( string.Format( "\r\n--{0}--\r\n", boundary ) );
            // Each part counts its header bytes plus its payload bytes: file length, stream
            // Length, array length, or the UTF-8 byte count of the value's string.
            foreach( KeyValuePair<string, object> parameter2 in parameter )
            {
                if( parameter2.Value is FileInfo )
                {
                    FileInfo fileInfo = (FileInfo)parameter2.Value;
                    num += fileInfo.Length;
                    num += CreateMultipartHeader( parameter2, boundary, uTF ).Length;
                }
                else if( parameter2.Value is Stream )
                {
                    Stream stream = (Stream)parameter2.Value;
                    num += stream.Length;
                    num += CreateMultipartHeader( parameter2, boundary, uTF ).Length;
                }
                else if( parameter2.Value is byte[] )
                {
                    byte[] array = parameter2.Value as byte[];
                    num += array.Length;
                    num += CreateMultipartHeader( parameter2, boundary, uTF ).Length;
                }
                else
                {
                    num += CreateMultipartHeader( parameter2, boundary, uTF ).Length;
                    num += uTF.GetByteCount( parameter2.Value.ToStringOrEmpty() );
                }
            }
            // Subtracts 2 when there is at least one part, matching the first header's leading
            // CRLF that is not written; with one string field the length is header bytes + value
            // bytes + closing bytes − 2.
            request.ContentLength = num + bytes.Length - ( parameter.Any() ? 2 : 0 );
            using( Stream requestStream = request.GetRequestStream() )
            {
                // index is 2 only for the first part and 0 afterwards, so the body starts directly
                // with "--" and the boundary.
                int index = 2;
                foreach( KeyValuePair<string, object> parameter3 in parameter )
                {
                    // Streams are counted by Length but written by reading until Read returns 0,
                    // so a stream must be at its start for the written bytes to match the declared
                    // length.
                    if( parameter3.Value is Stream )
                    {
                        Stream stream2 = (Stream)parameter3.Value;

                        byte[] array2 = CreateMultipartHeader( parameter3, boundary, uTF );
                        // Writes the header from offset index, dropping the leading CRLF on the
                        // first part only.
                        requestStream.Write( array2, index, array2.Length - index );
                        byte[] array3 = new byte[ 4096 ];
                        int count = 0;
                        // Copies in 4096-byte chunks until the source reports end of stream.
                        while( true )
                        {
                            count = stream2.Read( array3, 0, array3.Length );
                            if( count == 0 )
                            {
                                break;
                            }
                            requestStream.Write( array3, 0, count );
                        }
                        // The caller's stream is closed once it has been sent.
                        stream2.Close();
                    }
                    else if( parameter3.Value is FileInfo )
                    {
                        // The file is read whole into memory at write time; its size was taken
                        // earlier from FileInfo.Length.
                        byte[] array4 = File.ReadAllBytes( ( (FileInfo)parameter3.Value ).FullName );
                        byte[] array5 = CreateMultipartHeader( parameter3, boundary, uTF );
                        requestStream.Write( array5, index, array5.Length - index );
                        requestStream.Write( array4, 0, array4.Length );
                    }
                    else if( parameter3.Value is byte[] )
                    {
                        byte[] array6 = (byte[])parameter3.Value;
                        byte[] array7 = CreateMultipartHeader( parameter3, boundary, uTF );
                        requestStream.Write( array7, index, array7.Length - index );
                        requestStream.Write( array6, 0, array6.Length );
                    }
                    else
                    {
                        byte[] array8 = CreateMultipartHeader( parameter3, boundary, uTF );
                        byte[] bytes2 = uTF.GetBytes( parameter3.Value.ToStringOrEmpty() );
                        requestStream.Write( array8, index, array8.Length - index );
                        requestStream.Write( bytes2, 0, bytes2.Length );
                    }
                    // Cleared after the first part so every later header keeps its leading CRLF,
                    // which ends the previous part's data.
                    index = 0;
                }
                // Written even for an empty collection, so the body is never empty.
                requestStream.Write( bytes, 0, bytes.Length );
            }
        }

        /// <summary>
        /// Sends a single value's string form as the whole JSON body; the key is ignored and the
        /// text is sent as given.
        /// </summary>
        private static void WriteJsonBody( HttpWebRequest request, IEnumerable<KeyValuePair<string, object>> parameter )
        {
            long num = 0L;
            Encoding uTF = System.Text.Encoding.UTF8;
            // A null parameter throws in Count, and more than one pair throws FormatException; the
            // worker turns either into a null result.
            if( parameter.Count() > 1 )
            {
                throw new FormatException();
            }
            request.ContentType = "application/json";
            // File, stream and byte-array values throw NotSupportedException before anything is
            // written to the request.
            foreach( KeyValuePair<string, object> keyValuePair in parameter )
            {
                if( keyValuePair.Value is FileInfo )
                {
                    throw new NotSupportedException();
                }
                if( keyValuePair.Value is Stream )
                {
                    throw new NotSupportedException();
                }
                if( keyValuePair.Value is byte[] )
                {
                    throw new NotSupportedException();
                }
                // A null value counts as "", giving a zero-length body; an empty collection also
                // gives ContentLength 0.
                num += uTF.GetByteCount( keyValuePair.Value.ToStringOrEmpty() );
            }
            // ContentLength is set before GetRequestStream, as HttpWebRequest requires.
            request.ContentLength = num;
            using( Stream requestStream = request.GetRequestStream() )
            {
                foreach( KeyValuePair<string, object> keyValuePair2 in parameter )
                {
                    // The earlier pass has already thrown for these types, so every pair reaching
                    // here is written.
                    if(!( keyValuePair2.Value is Stream )&&
                        !( keyValuePair2.Value is FileInfo )&&
                        !( keyValuePair2.Value is byte[] ) )
                    {
                        byte[] bytes = uTF.GetBytes( keyValuePair2.Value.ToStringOrEmpty() );
                        requestStream.Write( bytes, 0, bytes.Length );
                    }
                }
            }
        }

        /// <summary>
        /// Used by all four workers; the query values and headers added here go on every request,
        /// on top of the caller's own.
        /// </summary>
        internal HttpWebRequest CreateWebRequest( string uri, IEnumerable<KeyValuePair<string, object>> headers )
        {
            // This query is never empty, because each pair writes at least its key and "=" even
            // when the value is "".
            string text = Request.CreateQueryString( new KeyValuePair<string, object>[]
            {
                new KeyValuePair<string, object>( "_revision", ApplicationPath.CurrentApplicationVersion ),
                new KeyValuePair<string, object>( "_sigun", ApplicationPath.CurrentUserSignature ),
                new KeyValuePair<string, object>( "_sttn", ApplicationPath.CurrentSessionToken ),
                new KeyValuePair<string, object>( "_prcs", ApplicationPath.GetProcessBit().ToString() ),
		        new KeyValuePair<string, object>("_edt", ApplicationPath.CurrentProgramEdition),
		        new KeyValuePair<string, object>("_run", ApplicationPath.CurrentProgramRun)
            } );
            // The same "?" or "&" choice as in the workers, so the application values are added
            // after any caller query.
            if( !text.IsEmpty() )
            {
                if( uri.Contains( '?' ) )
                {
                    uri += "&{0}".F( text );
                }
                else
                {
                    uri += "?{0}".F( text );
                }
            }
            // WebRequest.Create throws UriFormatException for a malformed URI; that is not a
            // WebException, so the worker returns null.
            HttpWebRequest httpWebRequest = ( HttpWebRequest )WebRequest.Create( uri );
            httpWebRequest.UnsafeAuthenticatedConnectionSharing = UnsafeAuthenticatedConnectionSharing.State;
            httpWebRequest.PreAuthenticate = PreAuthenticate.State;
            httpWebRequest.AllowAutoRedirect = AllowAutoRedirect.State;
            // Sharing one container across this instance's requests keeps cookies from earlier
            // responses for later calls.
            httpWebRequest.CookieContainer = this._cookie;
            httpWebRequest.Timeout = Timeout.State;
            httpWebRequest.AutomaticDecompression = AutomaticDecompression.State;
            httpWebRequest.KeepAlive = KeepAlive.State;
            // Without this flag the proxy property is left as HttpWebRequest sets it.
            if( UseCustomProxy.State )
            {
                httpWebRequest.Proxy = CustomProxy.State;
            }
            // Header values pass through HttpHeaderSanitize so CR or LF in any source value cannot
            // split the header line.
            httpWebRequest.Headers.Add( "Accept-Language", HttpHeaderSanitize( System.LM.CurrentNeutralCulture ) );
            httpWebRequest.UserAgent = HttpHeaderSanitize( ApplicationPath.CurrentUserAgent );
            // The same application values as in the query string are also sent as headers under
            // these names.
            httpWebRequest.Headers.Add( "_1", HttpHeaderSanitize( ApplicationPath.CurrentUserSignature ) );
            httpWebRequest.Headers.Add( "_9", HttpHeaderSanitize( ApplicationPath.CurrentApplicationVersion ) );
            httpWebRequest.Headers.Add( "_2", HttpHeaderSanitize( ApplicationPath.CurrentSessionToken ) );
            httpWebRequest.Headers.Add( "_5", HttpHeaderSanitize( ApplicationPath.GetProcessBit().ToString() ) );
            httpWebRequest.Headers.Add( "_6", HttpHeaderSanitize( ApplicationPath.CurrentProgramRun ) );
            httpWebRequest.Headers.Add( "_3", HttpHeaderSanitize( ApplicationPath.CurrentProgramEdition ) );
            // Caller headers are added last; a null value throws on ToString, and restricted names
            // such as User-Agent or Content-Type make Headers.Add throw, both leading to a null
            // result.
            if( headers != null )
            {
                foreach( KeyValuePair<string, object> keyValuePair in headers )
                {
                    // Headers.Add rejects a duplicate of a name already added above, so a caller
                    // cannot replace the fixed headers this way.
                    httpWebRequest.Headers.Add( keyValuePair.Key, HttpHeaderSanitize( keyValuePair.Value.ToString() ) );
                }
            }
            return httpWebRequest;
        }

        /// <summary>
        /// The downloader receives this instance, so it works with the same settings and cookie
        /// container.
        /// </summary>
        public FileDownloader CreateFileDownloader()
        {
            return new FileDownloader( this );
        }

        /// <summary>
        /// Returns null unchanged and otherwise removes every CR and LF, so "a\r\nb" becomes "ab".
        /// </summary>
        public static string HttpHeaderSanitize( string header )
        {
            if( header == null )
            {
                return header;
            }
            return header.Replace( "\r", "" ).Replace( "\n", "" );
        }

        /// <summary>
        /// Returns true with out_proxy set when the INI section gives a usable proxy method; "none"
        /// also succeeds, with a null proxy.
        /// </summary>
        public static bool TryCreateProxy( out IWebProxy out_proxy, INI setting = null )
        {
            IWebProxy webProxy = null;
            bool result;
            try
            {
                // The caller's INI takes precedence; otherwise the default config is loaded, and a
                // null result means no proxy can be configured.
                INI iNI = setting ?? INI.Load( INI.Consts.application_zaldarel_config );
                if( iNI == null )
                {
                    out_proxy = webProxy;
                    result = false;
                }
                else
                {
                    // The section is keyed by this class's full type name.
                    INI.Section section = iNI.at( typeof( Request ).FullName );
                    if( section == null )
                    {
                        out_proxy = webProxy;
                        result = false;
                    }
                    else
                    {
                        // These static defaults and the global Expect100Continue are set before
                        // the proxy method is checked, so they stay in effect even when the method
                        // later makes this return false.
                        Request._defaultPreAuthenticate = section.at( "PreAuth" ).OrDefault( false );
                        Request._defaultUnsafeSharing = section.at( "UnsafeSharing" ).OrDefault( false );
                        // ServicePointManager settings are process-wide and affect requests made
                        // afterwards, not just those from this class.
                        ServicePointManager.Expect100Continue = section.at( "Expect100Continue" ).OrDefault( true );
                        string text = section.at( "[proxyoption] method" ).ToStringOrEmpty().ToLower();
                        string text2 = section.at( "[proxyoption] useridentify" ).ToStringOrEmpty().ToLower();
                        // An optional URI that supplies host and port when the explicit host key
                        // is empty.
                        Uri uri = section.at( "[proxyoption C$Uri] " ).OrDefault<Uri>( null );
                        string text3 = section.at( "[proxyoption C$Instance] host" );
                        int num = section.at( "[proxyoption C$Instance:int] port" ).OrDefault( 80 );
                        // The "user with domain" key is preferred, and the plain "user" key is
                        // used only when it is absent.
                        string text4 = section.at( "[proxyoption C$Instance] user with domain" ) ??
                                       section.at( "[proxyoption C$Instance] user" );
                        string password = section.at( "[proxyoption C$Instance] userpass" );
                        string text5 = section.at( "[proxyoption C$Instance] userdomain" );
                        // The domain is parsed from the user name only when no explicit domain is
                        // configured.
                        if( text5.IsEmpty() )
                        {
                            string text6 = text4 ?? string.Empty;
                            if( text6.IndexOf( '\\' ) != -1 )
                            {
                                string[] array = text6.Split( new char[]
                                {
                                    '\\'
                                } );
                                text5 = array[ 0 ];
                                text4 = array[ 1 ];
                            }
                            // Checked on the original string after the backslash case, so for a
                            // name containing both separators the '@' split decides: "u@d" gives
                            // user u and domain d.
                            if( text6.IndexOf( '@' ) != -1 )
                            {
                                string[] array2 = text6.Split( new char[]
                                {
                                    '@'
                                } );
                                text4 = array2[ 0 ];
                                text5 = array2[ 1 ];
                            }
                        }
                        // An explicit host wins; otherwise host and port both come from the URI,
                        // replacing the port default of 80.
                        if( text3.IsEmpty() && uri != null )
                        {
                            text3 = uri.Host;
                            num = uri.Port;
                        }
                        // "iexml" uses the system proxy directly; every other method is handled in
                        // this branch.
                        if( !(text=="iexml") )
                        {
                            // "iexmlcheck" and "auto" ask ProxyAutoConfiguration for the proxy for
                            // the team base URI.
                            if( text=="iexmlcheck" || text=="auto" )
                            {
                                Pair<string, int> proxyAddress =
                                    ProxyAutoConfiguration.GetProxyAddress( new Uri( ApplicationPath.TEAM_URI_BASE ) );
                                // A found address gives a WebProxy with its host and port; a null
                                // result falls back to the system proxy.
                                if( proxyAddress != null )
                                {
                                    webProxy = new WebProxy( proxyAddress.Type1, proxyAddress.Type2 );
                                }
                                else
                                {
                                    webProxy = WebRequest.GetSystemWebProxy();
                                }
                            }
                            else if( text=="manual" )
                            {
                                // Manual mode needs a host from either the host key or the URI,
                                // and fails with a null proxy otherwise.
                                if( text3.IsEmpty() )
                                {
                                    out_proxy = webProxy;
                                    result = false;
                                    return result;
                                }
                                webProxy = new WebProxy( text3, num );
                            }
                            else
                            {
                                // Any unrecognised method, including an empty one, returns false;
                                // only "none" reaches success with no proxy.
                                if( !(text=="none") )
                                {
                                    out_proxy = webProxy;
                                    result = false;
                                    return result;
                                }
                                webProxy = null;
                            }
                        }
                        else
                        {
                            webProxy = WebRequest.GetSystemWebProxy();
                        }
                        // Credentials are applied only to a created proxy, so "none" and a null
                        // lookup skip this block.
                        if( webProxy != null )
                        {
                            // text2 comes from ToStringOrEmpty followed by ToLower, so this check
                            // always passes and a missing key behaves as "".
                            if( text2 != null )
                            {
                                // An empty or "default" identify option uses the current process's
                                // network credentials.
                                if( text2 == "" || text2 == "default" )
                                {
                                    webProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                                }
                                else if( text2 == "manual" )
                                {
                                    // Manual credentials need a user name; without one the proxy
                                    // keeps the credentials it was created with.
                                    if( text4.IsPresent() )
                                    {
                                        if( text5.IsEmpty() )
                                        {
                                            webProxy.Credentials = new NetworkCredential( text4, password );
                                        }
                                        else
                                        {
                                            webProxy.Credentials = new NetworkCredential( text4, password, text5 );
                                        }
                                    }
                                }
                                else if( text2 == "none" )
                                {
                                    // "none" clears credentials; an unrecognised option leaves
                                    // them unchanged.
                                    webProxy.Credentials = null;
                                }
                            }
                        }
                        out_proxy = webProxy;
                        result = true;
                    }
                }
            }
            catch
            {
                // Any exception, including a failing INI load or lookup, returns false with
                // out_proxy set to whatever proxy had been built so far.
                out_proxy = webProxy;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Static and per thread: each public call sets its thread's value for its duration, and
        /// Requesting scans the values of all threads.
        /// </summary>
        private static readonly StateConditionUseThreadLocal<bool> _requestingState = new StateConditionUseThreadLocal<bool>( false );

        /// <summary>
        /// Backing field for LastHttpTemporaryResponse; written only by the public request methods.
        /// </summary>
        private HttpTemporaryResponse _lastHttpTemporaryResponse;

        private StateCondition<bool> _allowAutoRedirect;

        private StateCondition<int> _timeout;

        private StateCondition<DecompressionMethods> _automaticDecompression;

        private StateCondition<IWebProxy> _customProxy;

        private StateCondition<bool> _useCustomProxy;

        private StateCondition<bool> _keepAlive;

        /// <summary>
        /// Protected so subclasses share the same container that CreateWebRequest attaches to every
        /// request.
        /// </summary>
        protected CookieContainer _cookie = new CookieContainer();

        private StateCondition<bool> _preAuthenticate;

        private StateCondition<bool> _unsafeAuthenticatedConnectionSharing;

        private StateCondition<int> _retryWaiting;

        /// <summary>
        /// Written only by TryCreateProxy and read only by the constructor, so changing them
        /// affects instances created later, not existing ones.
        /// </summary>
        private static bool _defaultPreAuthenticate;

        private static bool _defaultUnsafeSharing;
    }
}
