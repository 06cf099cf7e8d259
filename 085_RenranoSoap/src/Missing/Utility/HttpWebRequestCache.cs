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
    /// it back without a request; without one (the usual case) nothing is written.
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

        private byte[] body = new byte[0];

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

        private static HttpWebRequestCache Load(string path)
        {
            var cache = new HttpWebRequestCache();
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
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
