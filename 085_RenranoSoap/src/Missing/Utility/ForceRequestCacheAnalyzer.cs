using System;
using System.IO;
using System.Text;

namespace Renrano.Soap.Utility
{
    /// <summary>
    /// Reads one request cache file of the web client (written by HttpWebRequestCache) for the
    /// debug log analyzer: the request, its answer, their times and both bodies as text. Any other
    /// file in the folder is not valid and gives empty values.
    /// </summary>
    public sealed class ForceRequestCacheAnalyzer
    {
        private readonly HttpWebRequestCache _cache;

        public string CachePath { get; }

        public HttpWebRequestCache.Request Req => _cache?.Req ?? new HttpWebRequestCache.Request();

        public HttpWebRequestCache.Response Res => _cache?.Res ?? new HttpWebRequestCache.Response();

        /// <summary>
        /// When the cache file was last written.
        /// </summary>
        public DateTime UpdateAt { get; }

        public DateTime RequestTime => Req.RequestTime;

        public DateTime ResponseTime => Req.ResponseTime;

        public string RequestStringJson { get; } = string.Empty;

        public string ResponseStringJson { get; } = string.Empty;

        public ForceRequestCacheAnalyzer(string path)
        {
            CachePath = path;
            try
            {
                _cache = HttpWebRequestCache.Load(path);
                UpdateAt = File.GetLastWriteTime(path);
                RequestStringJson = _read_text(_cache.CreateRequestBodyStreamReader());
                ResponseStringJson = _read_text(_cache.CreateBodyStreamReader());
            }
            catch (Exception)
            {
                _cache = null;
            }
        }

        /// <summary>
        /// True when the file is a request cache file and was read whole.
        /// </summary>
        public bool IsValid()
        {
            return _cache != null;
        }

        private static string _read_text(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
