using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Renrano.Utility.Http
{
    /// <summary>
    /// Downloads one file with the settings of a Request into SaveBaseDirectory, under the name
    /// the server gives in Content-Disposition (or the last segment of the address).
    /// </summary>
    public class FileDownloader : IDisposable
    {
        readonly Request request;

        public FileDownloader(Request request)
        {
            this.request = request;
        }

        /// <summary>
        /// Text that describes the download while it runs.
        /// </summary>
        public string Navigate { get; set; }

        /// <summary>
        /// Folder the file is saved in; created when missing. The temporary folder when null.
        /// </summary>
        public string SaveBaseDirectory { get; set; }

        /// <summary>
        /// Whether an existing file of the same name is replaced; otherwise a numbered name is
        /// used.
        /// </summary>
        public bool SaveOverride { get; set; } = true;

        /// <summary>
        /// Whether the transfer runs on a worker thread (the call still waits for it).
        /// </summary>
        public bool UseSubThread { get; set; }

        /// <summary>
        /// Length assumed when the server sends the body chunked, without a length.
        /// </summary>
        public long ContentLength_byChunked { get; set; }

        /// <summary>
        /// Length of the body, as announced or assumed.
        /// </summary>
        public long ContentLength { get; private set; }

        public bool AllowAutoRedirect { get; set; }

        /// <summary>
        /// True once the whole body has been saved.
        /// </summary>
        public bool IsCompleted { get; private set; }

        /// <summary>
        /// Name of the saved file.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Full path of the saved file.
        /// </summary>
        public string FilePath { get; private set; }

        /// <summary>
        /// Downloads uri. A failed transfer leaves IsCompleted false and no partial file.
        /// </summary>
        public void GET(string uri)
        {
            IsCompleted = false;
            if (UseSubThread)
                System.Threading.Tasks.Task.Run(() => Download(uri)).Wait();
            else
                Download(uri);
        }

        void Download(string uri)
        {
            var web = request.CreateWebRequest(uri, null);
            web.Method = "GET";
            web.AllowAutoRedirect = AllowAutoRedirect;
            string path = null;
            try
            {
                using (var response = (HttpWebResponse)web.GetResponse())
                {
                    ContentLength = response.ContentLength >= 0 ? response.ContentLength : ContentLength_byChunked;
                    var name = GetFileNameAtContentDisposition(response.Headers)
                        ?? Path.GetFileName(response.ResponseUri.LocalPath);
                    if (string.IsNullOrEmpty(name)) name = "download";
                    name = new string(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
                    var dir = SaveBaseDirectory ?? Path.GetTempPath();
                    Directory.CreateDirectory(dir);
                    path = Path.Combine(dir, name);
                    if (!SaveOverride)
                    {
                        var stem = Path.GetFileNameWithoutExtension(name);
                        var ext = Path.GetExtension(name);
                        for (int i = 2; File.Exists(path); i++) path = Path.Combine(dir, $"{stem} ({i}){ext}");
                    }
                    using (var input = response.GetResponseStream())
                    using (var output = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        input.CopyTo(output);
                    }
                    FileName = Path.GetFileName(path);
                    FilePath = path;
                    IsCompleted = true;
                }
            }
            catch (WebException)
            {
                if (path != null && File.Exists(path)) File.Delete(path);
            }
            catch (IOException)
            {
                if (path != null && File.Exists(path)) File.Delete(path);
            }
        }

        /// <summary>
        /// The file name in the Content-Disposition header (filename*, else filename), or null.
        /// </summary>
        public static string GetFileNameAtContentDisposition(WebHeaderCollection headers)
            => ParseFileName(headers?["Content-Disposition"]);

        /// <summary>
        /// The same from headers given as "key : value" lines.
        /// </summary>
        public static string GetFileNameAtContentDisposition(string[] headers)
        {
            if (headers == null) return null;
            foreach (var line in headers)
            {
                var colon = line?.IndexOf(':') ?? -1;
                if (colon > 0 && line.Substring(0, colon).Trim().Equals("Content-Disposition", StringComparison.OrdinalIgnoreCase))
                    return ParseFileName(line.Substring(colon + 1));
            }
            return null;
        }

        static string ParseFileName(string disposition)
        {
            if (string.IsNullOrEmpty(disposition)) return null;
            string plain = null;
            foreach (var part in disposition.Split(';').Select(p => p.Trim()))
            {
                var eq = part.IndexOf('=');
                if (eq <= 0) continue;
                var key = part.Substring(0, eq).Trim().ToLowerInvariant();
                var value = part.Substring(eq + 1).Trim();
                if (key == "filename*")
                {
                    // RFC 5987: charset'language'percent-encoded
                    var quote = value.IndexOf('\'');
                    var second = quote < 0 ? -1 : value.IndexOf('\'', quote + 1);
                    if (second > 0)
                    {
                        var charset = value.Substring(0, quote);
                        Encoding encoding;
                        try { encoding = Encoding.GetEncoding(string.IsNullOrEmpty(charset) ? "utf-8" : charset); }
                        catch (ArgumentException) { encoding = Encoding.UTF8; }
                        return System.Web.HttpUtility.UrlDecode(value.Substring(second + 1), encoding);
                    }
                }
                else if (key == "filename")
                {
                    plain = value.Trim('"');
                }
            }
            return plain;
        }

        public void Dispose()
        {
        }
    }
}
