using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Renrano.Utility.Cache;

namespace Renrano.Utility.Http
{
    /// <summary>
    /// One part of a multipart response: its headers and its body.
    /// </summary>
    public class HttpTemporaryBoundaryResponse
    {
        public WebHeaderCollection Headers { get; private set; }

        public TemporaryMemoryStore ResponseMemoryStore { get; private set; }

        /// <summary>
        /// The file name in the part's Content-Disposition header, or null.
        /// </summary>
        public string GetFileNameAtContentDisposition() => FileDownloader.GetFileNameAtContentDisposition(Headers);

        /// <summary>
        /// The body of the part as bytes.
        /// </summary>
        public byte[] ResponseBinary => ResponseMemoryStore?.ExportBytesOrNull() ?? new byte[0];

        /// <summary>
        /// The "qid_rev" parameter of the part's Content-Disposition header (the revision of the
        /// object a binary part belongs to), or null.
        /// </summary>
        public string GetQidRevAtContentDispostion() => GetDispositionParameter("qid_rev");

        /// <summary>
        /// The "name" parameter of the part's Content-Disposition header, which names the kind of
        /// object the part holds (for example "parts"), or null.
        /// </summary>
        public string GetObjectType() => GetDispositionParameter("name");

        /// <summary>
        /// The "file_id" parameter of the part's Content-Disposition header (the id of the file a
        /// part holds), or null.
        /// </summary>
        public string GetFileIdAtContentDisposition() => GetDispositionParameter("file_id");

        string GetDispositionParameter(string name)
        {
            var disposition = Headers?["Content-Disposition"];
            if (string.IsNullOrEmpty(disposition)) return null;
            foreach (var part in disposition.Split(';'))
            {
                var eq = part.IndexOf('=');
                if (eq <= 0) continue;
                if (part.Substring(0, eq).Trim().Equals(name, StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Trim('"');
            }
            return null;
        }

        /// <summary>
        /// The parts of response when its content type is multipart with a boundary; null
        /// otherwise.
        /// </summary>
        public static HttpTemporaryBoundaryResponse[] Create(HttpTemporaryResponse response)
        {
            var boundary = response.GetBoundary();
            if (string.IsNullOrEmpty(boundary)) return null;
            boundary = boundary.Trim('"');
            var body = response.ResponseMemoryStore.ExportBytesOrNull() ?? new byte[0];
            var delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            var parts = new List<HttpTemporaryBoundaryResponse>();
            var start = IndexOf(body, delimiter, 0);
            while (start >= 0)
            {
                var headerStart = start + delimiter.Length;
                // "--" after the delimiter closes the body.
                if (headerStart + 1 < body.Length && body[headerStart] == '-' && body[headerStart + 1] == '-') break;
                headerStart = SkipLineBreak(body, headerStart);
                var next = IndexOf(body, delimiter, headerStart);
                if (next < 0) break;
                var headerEnd = IndexOf(body, new byte[] { 13, 10, 13, 10 }, headerStart);
                int contentStart;
                if (headerEnd < 0 || headerEnd > next)
                {
                    headerEnd = headerStart;
                    contentStart = headerStart;
                }
                else
                {
                    contentStart = headerEnd + 4;
                }
                var contentEnd = next;
                // The line break before the next delimiter belongs to the delimiter.
                if (contentEnd >= 2 && body[contentEnd - 2] == 13 && body[contentEnd - 1] == 10) contentEnd -= 2;
                if (contentEnd < contentStart) contentEnd = contentStart;
                var headers = new WebHeaderCollection();
                foreach (var line in Encoding.UTF8.GetString(body, headerStart, headerEnd - headerStart).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var colon = line.IndexOf(':');
                    if (colon > 0) headers.Add(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
                }
                using (var content = new MemoryStream(body, contentStart, contentEnd - contentStart, false))
                {
                    parts.Add(new HttpTemporaryBoundaryResponse { Headers = headers, ResponseMemoryStore = TemporaryMemoryStore.Create(content, contentEnd - contentStart) });
                }
                start = next;
            }
            return parts.ToArray();
        }

        static int SkipLineBreak(byte[] data, int index)
        {
            if (index + 1 < data.Length && data[index] == 13 && data[index + 1] == 10) return index + 2;
            if (index < data.Length && data[index] == 10) return index + 1;
            return index;
        }

        static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = System.Math.Max(0, from); i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }
    }
}
