using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Renrano.Soap.Utility
{
    /// <summary>
    /// One answer of a service request, read whole into memory: its status, headers and body.
    /// With a cache path the answer is also kept in that file, so a later CacheOnly call can give
    /// it back without a request; without one (the usual case) nothing is written. The file also
    /// keeps the request (address, method, body, times), which the debug log analyzer
    /// (ForceRequestCacheAnalyzer) lists.
    /// </summary>
    public sealed class HttpWebRequestCache
    {
        /// <summary>
        /// Status line and headers of the answer.
        /// </summary>
        public sealed class Response
        {
            public HttpStatusCode StatusCode { get; internal set; }

            public IList<KeyValuePair<string, string>> Headers { get; internal set; } = new List<KeyValuePair<string, string>>();

            public string ContentType { get; internal set; } = string.Empty;

            public DateTime LastModified { get; internal set; } = DateTime.MinValue;
        }

        /// <summary>
        /// The request the answer came for, as kept in the cache file.
        /// </summary>
        public sealed class Request
        {
            public string RequestURL { get; internal set; } = string.Empty;

            public string RequestMethod { get; internal set; } = string.Empty;

            public DateTime RequestTime { get; internal set; } = DateTime.MinValue;

            public DateTime ResponseTime { get; internal set; } = DateTime.MinValue;
        }

        private const string FileMark = "Renrano.Soap.RequestCache";

        private byte[] body = new byte[0];

        private byte[] requestBody = new byte[0];

        public Request Req { get; } = new Request();

        public Response Res { get; } = new Response();

        /// <summary>
        /// True when the answer came from the server, false when it was read from the cache file.
        /// </summary>
        public bool IsWebRequested { get; private set; }

        private HttpWebRequestCache()
        {
        }

        /// <summary>
        /// A new stream over the body, positioned at its start.
        /// </summary>
        public Stream CreateBodyStreamReader()
        {
            return new MemoryStream(body, false);
        }

        /// <summary>
        /// A new stream over the request body that was sent, positioned at its start.
        /// </summary>
        public Stream CreateRequestBodyStreamReader()
        {
            return new MemoryStream(requestBody, false);
        }

        /// <summary>
        /// The answer kept in the cache file, or null when there is no path or no file.
        /// </summary>
        public static HttpWebRequestCache CacheOnly(RequestCacheHttpWebRequest client, string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }
            return Load(path);
        }

        /// <summary>
        /// The error answer that came with a failed request (its status and body), or null when
        /// the exception carries no HTTP answer.
        /// </summary>
        public static HttpWebRequestCache CacheOnly(RequestCacheHttpWebRequest client, string path, WebException e)
        {
            var response = e?.Response as HttpWebResponse;
            if (response == null)
            {
                return null;
            }
            using (response)
            {
                var cache = FromResponse(response);
                cache.IsWebRequested = true;
                return cache;
            }
        }

        /// <summary>
        /// Sends the request and reads its answer; with a cache path and without force, a kept
        /// answer is given back instead. A transport failure or an HTTP error status is thrown as
        /// the WebException of the request.
        /// </summary>
        public static HttpWebRequestCache CacheAndFetchAndWait(RequestCacheHttpWebRequest client, string path, bool force)
        {
            if (!force)
            {
                var cached = CacheOnly(client, path);
                if (cached != null)
                {
                    return cached;
                }
            }
            using (var response = (HttpWebResponse)client.GetResponse())
            {
                var cache = FromResponse(response);
                cache.IsWebRequested = true;
                cache.Req.RequestURL = client.RequestUri.PathAndQuery;
                cache.Req.RequestMethod = client.Method ?? string.Empty;
                cache.Req.RequestTime = client.LastModified;
                cache.Req.ResponseTime = DateTime.Now;
                using (var sent = (MemoryStream)client.GetCachRequestStream())
                {
                    cache.requestBody = sent.ToArray();
                }
                if (!string.IsNullOrEmpty(path))
                {
                    cache.Save(path);
                }
                return cache;
            }
        }

        private static HttpWebRequestCache FromResponse(HttpWebResponse response)
        {
            var cache = new HttpWebRequestCache();
            cache.Res.StatusCode = response.StatusCode;
            cache.Res.ContentType = response.ContentType ?? string.Empty;
            cache.Res.Headers = response.Headers.AllKeys
                .SelectMany(key => (response.Headers.GetValues(key) ?? new string[0]).Select(value => new KeyValuePair<string, string>(key, value)))
                .ToList();
            try
            {
                cache.Res.LastModified = response.LastModified;
            }
            catch (ProtocolViolationException)
            {
            }
            using (var stream = response.GetResponseStream())
            using (var memory = new MemoryStream())
            {
                stream?.CopyTo(memory);
                cache.body = memory.ToArray();
            }
            return cache;
        }

        private void Save(string path)
        {
            var dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(FileMark);
                writer.Write(Req.RequestURL);
                writer.Write(Req.RequestMethod);
                writer.Write(Req.RequestTime.ToBinary());
                writer.Write(Req.ResponseTime.ToBinary());
                writer.Write(requestBody.Length);
                writer.Write(requestBody);
                writer.Write((int)Res.StatusCode);
                writer.Write(Res.ContentType);
                writer.Write(Res.LastModified.ToBinary());
                writer.Write(Res.Headers.Count);
                foreach (var header in Res.Headers)
                {
                    writer.Write(header.Key);
                    writer.Write(header.Value ?? string.Empty);
                }
                writer.Write(body.Length);
                writer.Write(body);
            }
        }

        /// <summary>
        /// Reads a cache file; a file of another kind throws InvalidDataException (or the reader's
        /// end-of-stream exception).
        /// </summary>
        internal static HttpWebRequestCache Load(string path)
        {
            var cache = new HttpWebRequestCache();
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                if (reader.ReadString() != FileMark)
                {
                    throw new InvalidDataException(path);
                }
                cache.Req.RequestURL = reader.ReadString();
                cache.Req.RequestMethod = reader.ReadString();
                cache.Req.RequestTime = DateTime.FromBinary(reader.ReadInt64());
                cache.Req.ResponseTime = DateTime.FromBinary(reader.ReadInt64());
                cache.requestBody = reader.ReadBytes(reader.ReadInt32());
                cache.Res.StatusCode = (HttpStatusCode)reader.ReadInt32();
                cache.Res.ContentType = reader.ReadString();
                cache.Res.LastModified = DateTime.FromBinary(reader.ReadInt64());
                var count = reader.ReadInt32();
                var headers = new List<KeyValuePair<string, string>>(count);
                for (var i = 0; i < count; i++)
                {
                    headers.Add(new KeyValuePair<string, string>(reader.ReadString(), reader.ReadString()));
                }
                cache.Res.Headers = headers;
                cache.body = reader.ReadBytes(reader.ReadInt32());
            }
            return cache;
        }
    }
}
