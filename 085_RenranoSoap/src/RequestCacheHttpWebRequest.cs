/*
 * Wraps an HttpWebRequest created from a URI and forwards almost every property and method to it,
 * so the object can stand in for a web request. The difference lies in GetRequestStream. Its first
 * call wraps the real request stream in a CacheStream, which sends each written buffer both to the
 * network stream and to a private MemoryStream. GetCachRequestStream later hands out a rewound
 * copy of those recorded bytes, so the request body can be read again after it was written. Abort
 * cancels the inner request and disposes both streams.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;

using Renrano.Soap.Force;
using Renrano.Utility.Extension;

namespace Renrano.Soap;

public class RequestCacheHttpWebRequest : WebRequest
{
    /// <summary>
    /// The real request; every forwarded member reads or writes it directly, so headers and
    /// timeouts set here go straight onto it.
    /// </summary>
    private HttpWebRequest wrapperRef;
    /// <summary>
    /// Stays null until GetRequestStream is first called; after that the same instance is returned
    /// on every call.
    /// </summary>
    private CacheStream cacheStream;
    /// <summary>
    /// Receives a copy of every body write through cacheStream; its position ends at the end of the
    /// data, which is why GetCachRequestStream rewinds it before copying.
    /// </summary>
    private MemoryStream streamCache; //임시 캐시!!!
    private RenranoToken token;
    /// <summary>
    /// Internal accessors, so only code in the same assembly can read or replace the token.
    /// </summary>
    internal RenranoToken GetToken() { return token; }
    internal void SetToken(RenranoToken value) { token = value; }

    private DateTime lastModified;
    public RequestCacheHttpWebRequest(string uri)
    {
        // WebRequest.Create picks the request type from the URI scheme; the cast succeeds for http
        // and https URIs and throws InvalidCastException for schemes that yield another request
        // type.
        wrapperRef = (HttpWebRequest)Create(uri);
        // Local wall-clock time of construction; the private setter is not called again anywhere
        // in this class.
        LastModified = DateTime.Now;
    }

    public string Host
    {
        get => wrapperRef.Host;
        set => wrapperRef.Host = value;
    }

    public ServicePoint ServicePoint => wrapperRef.ServicePoint;

    public HttpContinueDelegate ContinueDelegate
    {
        get => wrapperRef.ContinueDelegate;
        set => wrapperRef.ContinueDelegate = value;
    }

    public Uri Address => wrapperRef.Address;
    public DateTime LastModified { get => lastModified; private set => lastModified = value; }

    public int ContinueTimeout
    {
        get => wrapperRef.ContinueTimeout;
        set => wrapperRef.ContinueTimeout = value;
    }

    public int ReadWriteTimeout
    {
        get => wrapperRef.ReadWriteTimeout;
        set => wrapperRef.ReadWriteTimeout = value;
    }

    /// <summary>
    /// Only Timeout, Method, Headers, ContentType, GetRequestStream and GetResponse are overrides.
    /// The other members sharing base-class names are declared without override, so they act on the
    /// inner request only when the object is typed as RequestCacheHttpWebRequest.
    /// </summary>
    public override int Timeout
    {
        get => wrapperRef.Timeout;
        set => wrapperRef.Timeout = value;
    }

    public long ContentLength
    {
        get => wrapperRef.ContentLength;
        set => wrapperRef.ContentLength = value;
    }

    public Uri RequestUri => wrapperRef.RequestUri;

    public bool SupportsCookieContainer => wrapperRef.SupportsCookieContainer;

    public int MaximumAutomaticRedirections
    {
        get => wrapperRef.MaximumAutomaticRedirections;
        set => wrapperRef.MaximumAutomaticRedirections = value;
    }

    public override string Method
    {
        get => wrapperRef.Method;
        set => wrapperRef.Method = value;
    }

    public bool UseDefaultCredentials
    {
        get => wrapperRef.UseDefaultCredentials;
        set => wrapperRef.UseDefaultCredentials = value;
    }

    public CookieContainer CookieContainer
    {
        get => wrapperRef.CookieContainer;
        set => wrapperRef.CookieContainer = value;
    }

    public string ConnectionGroupName
    {
        get => wrapperRef.ConnectionGroupName;
        set => wrapperRef.ConnectionGroupName = value;
    }

    public override WebHeaderCollection Headers
    {
        get => wrapperRef.Headers;
        set => wrapperRef.Headers = value;
    }

    public IWebProxy Proxy
    {
        get => wrapperRef.Proxy;
        set => wrapperRef.Proxy = value;
    }

    public Version ProtocolVersion
    {
        get => wrapperRef.ProtocolVersion;
        set => wrapperRef.ProtocolVersion = value;
    }

    public override string ContentType
    {
        get => wrapperRef.ContentType;
        set => wrapperRef.ContentType = value;
    }

    public string MediaType
    {
        get => wrapperRef.MediaType;
        set => wrapperRef.MediaType = value;
    }

    public string TransferEncoding
    {
        get => wrapperRef.TransferEncoding;
        set => wrapperRef.TransferEncoding = value;
    }

    public string Connection
    {
        get => wrapperRef.Connection;
        set => wrapperRef.Connection = value;
    }

    public string Accept
    {
        get => wrapperRef.Accept;
        set => wrapperRef.Accept = value;
    }

    public string Referer
    {
        get => wrapperRef.Referer;
        set => wrapperRef.Referer = value;
    }

    public string UserAgent
    {
        get => wrapperRef.UserAgent;
        set => wrapperRef.UserAgent = value;
    }

    public string Expect
    {
        get => wrapperRef.Expect;
        set => wrapperRef.Expect = value;
    }

    public DateTime IfModifiedSince
    {
        get => wrapperRef.IfModifiedSince;
        set => wrapperRef.IfModifiedSince = value;
    }

    public ICredentials Credentials
    {
        get => wrapperRef.Credentials;
        set => wrapperRef.Credentials = value;
    }

    public X509CertificateCollection ClientCertificates
    {
        get => wrapperRef.ClientCertificates;
        set => wrapperRef.ClientCertificates = value;
    }

    public System.Net.Security.RemoteCertificateValidationCallback ServerCertificateValidationCallback
    {
        get => wrapperRef.ServerCertificateValidationCallback;
        set => wrapperRef.ServerCertificateValidationCallback = value;
    }

    public DateTime Date
    {
        get => wrapperRef.Date;
        set => wrapperRef.Date = value;
    }

    public DecompressionMethods AutomaticDecompression
    {
        get => wrapperRef.AutomaticDecompression;
        set => wrapperRef.AutomaticDecompression = value;
    }

    public bool SendChunked
    {
        get => wrapperRef.SendChunked;
        set => wrapperRef.SendChunked = value;
    }

    public bool UnsafeAuthenticatedConnectionSharing
    {
        get => wrapperRef.UnsafeAuthenticatedConnectionSharing;
        set => wrapperRef.UnsafeAuthenticatedConnectionSharing = value;
    }

    public bool PreAuthenticate
    {
        get => wrapperRef.PreAuthenticate;
        set => wrapperRef.PreAuthenticate = value;
    }

    public bool Pipelined
    {
        get => wrapperRef.Pipelined;
        set => wrapperRef.Pipelined = value;
    }

    public bool KeepAlive
    {
        get => wrapperRef.KeepAlive;
        set => wrapperRef.KeepAlive = value;
    }

    public bool HaveResponse => wrapperRef.HaveResponse;

    public bool AllowReadStreamBuffering
    {
        get => wrapperRef.AllowReadStreamBuffering;
        set => wrapperRef.AllowReadStreamBuffering = value;
    }

    public bool AllowWriteStreamBuffering
    {
        get => wrapperRef.AllowWriteStreamBuffering;
        set => wrapperRef.AllowWriteStreamBuffering = value;
    }

    public bool AllowAutoRedirect
    {
        get => wrapperRef.AllowAutoRedirect;
        set => wrapperRef.AllowAutoRedirect = value;
    }

    public int MaximumResponseHeadersLength
    {
        get => wrapperRef.MaximumResponseHeadersLength;
        set => wrapperRef.MaximumResponseHeadersLength = value;
    }

    /// <summary>
    /// Aborts the network request first, then disposes the two streams. Disposing cacheStream also
    /// disposes the inner request stream, and a disposed streamCache reports CanSeek false, so
    /// later GetCachRequestStream calls return an empty stream.
    /// </summary>
    public void Abort()
    {
        wrapperRef.Abort();
        cacheStream.SafeDispose(false);
        streamCache.SafeDispose(false);
    }

    /// <summary>
    /// Each AddRange overload only adds a Range header to the inner request and has no effect on
    /// caching.
    /// </summary>
    public void AddRange(int from, int to)
    {
        wrapperRef.AddRange(from, to);
    }

    public void AddRange(long from, long to)
    {
        wrapperRef.AddRange(from, to);
    }

    public void AddRange(int range)
    {
        wrapperRef.AddRange(range);
    }

    public void AddRange(string rangeSpecifier, int from, int to)
    {
        wrapperRef.AddRange(rangeSpecifier, from, to);
    }

    public void AddRange(string rangeSpecifier, long from, long to)
    {
        wrapperRef.AddRange(rangeSpecifier, from, to);
    }

    public void AddRange(string rangeSpecifier, int range)
    {
        wrapperRef.AddRange(rangeSpecifier, range);
    }

    public void AddRange(string rangeSpecifier, long range)
    {
        wrapperRef.AddRange(rangeSpecifier, range);
    }

    public void AddRange(long range)
    {
        wrapperRef.AddRange(range);
    }

    /// <summary>
    /// The async request-stream path returns the inner stream unwrapped, so bytes written to it are
    /// not recorded and GetCachRequestStream still returns an empty stream.
    /// </summary>
    public IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state)
    {
        return wrapperRef.BeginGetRequestStream(callback, state);
    }

    public IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
    {
        return wrapperRef.BeginGetResponse(callback, state);
    }

    public Stream EndGetRequestStream(IAsyncResult asyncResult, out TransportContext context)
    {
        return wrapperRef.EndGetRequestStream(asyncResult, out context);
    }

    public Stream EndGetRequestStream(IAsyncResult asyncResult)
    {
        return wrapperRef.EndGetRequestStream(asyncResult);
    }

    public WebResponse EndGetResponse(IAsyncResult asyncResult)
    {
        return wrapperRef.EndGetResponse(asyncResult);
    }

    /// <summary>
    /// Also bypasses CacheStream; only the parameterless GetRequestStream records the body.
    /// </summary>
    public Stream GetRequestStream(out TransportContext context)
    {
        return wrapperRef.GetRequestStream(out context);
    }

    public override Stream GetRequestStream()
    {
        // The first call opens the real request stream; repeated calls reuse one wrapper, so all
        // writes accumulate in a single cache.
        if (cacheStream == null)
        {
            streamCache = new MemoryStream();
            cacheStream = new CacheStream(wrapperRef.GetRequestStream(), streamCache);
        }

        return cacheStream;
    }

    /// <summary>
    /// Returns an independent stream each time. Example: after 10 bytes have been written,
    /// streamCache sits at position 10; it is rewound to 0 and its 10 bytes are copied, which
    /// leaves it at 10 again; the copy is rewound and returned at position 0. If GetRequestStream
    /// was never called or the cache was disposed, an empty MemoryStream is returned instead.
    /// </summary>
    public Stream GetCachRequestStream()
    {
        if (streamCache == null)
        {
            return new MemoryStream();
        }

        if (streamCache.CanSeek == false)
        {
            return new MemoryStream();
        }

        streamCache.Seek(0, SeekOrigin.Begin);
        var copy = new MemoryStream();
        streamCache.CopyTo(copy);
        copy.Seek(0, SeekOrigin.Begin);
        return copy;
    }

    /// <summary>
    /// Bytes written through CacheStream are already on the inner request stream, so the response
    /// is fetched directly from the wrapped request.
    /// </summary>
    public override WebResponse GetResponse()
    {
        return wrapperRef.GetResponse();
    }

    /// <summary>
    /// Derives from MemoryStream but overrides only the array-based Write, which sends each buffer
    /// to the cache and the real stream rather than to its own buffer.
    /// </summary>
    private class CacheStream(Stream a, MemoryStream b) : MemoryStream
    {
        private Stream imp = a;
        private MemoryStream cache = b;

        public override void Write(byte[] buffer, int offset, int count)
        {
            // The cache is written before the network stream, so if the network write throws, the
            // cache already holds that buffer.
            cache.Write(buffer, offset, count);
            imp.Write(buffer, offset, count);
        }

        /// <summary>
        /// Disposes its own base buffer and the real request stream but leaves the cache stream
        /// open, so the recorded body can still be copied after the request stream is closed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            imp.SafeDispose();
        }
    }
}
