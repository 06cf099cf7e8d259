/*
 * Reads a multipart download response. _read_head keeps the Content-Type, and _read_body uses it
 * to split the body into boundaries. Each boundary goes to one shared ProcessBoundary, and then
 * the overridable _create_results runs once. ProcessBoundary treats a part that has a file name as
 * a binary and writes it to a file, recording the result by qid_rev and file name; parts, symbols
 * and footprints JSON are merged into collections that grow across boundaries. _read_head must run
 * before _read_body, because the saved content type is what splits the body.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using static Renrano.Soap.Utility.HttpWebRequestCache;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Utf8Json;

namespace Renrano.Soap.CCM
{
    public class GetStreamDownloadResponse : BaseResponse
    {
        public Parts Parts;

        public Symbols Symbols;

        public Footprints Footprints;

        string _content;

        protected override void _read_head(Response response)
        {
            base._read_head(response);

            _content = response.ContentType;
        }

        protected override bool _read_body(Stream reader, string content_type)
        {
            // Uses the Content-Type saved by _read_head rather than the content_type argument, so
            // _read_head must have run first.
            var data = new HttpTemporaryResponse(reader, _content);

            // With no boundaries, no ProcessBoundary is made and _create_results is not called,
            // yet the method still sets OK and returns true.
            if (data.ResponseBoundaries != null)
            {
                var process_boundary = new ProcessBoundary();
                
                var boundaries = data.ResponseBoundaries;
                
                // Boundaries are handled in order; later parts merge into the same collections,
                // and a later binary entry with the same key replaces an earlier one.
                for (int i = 0; i < boundaries.Length; i+=1)
                {
                    var boundary = boundaries[i];
                    
                    process_boundary.Process(boundary);
                }
                                
                // Runs once, after every boundary is processed, so an override sees the fully
                // merged collections and all binary results.
                _create_results(process_boundary);
                
            }
            
            // Set to OK whatever the parts held; a failed file write shows only in the binary
            // results.
            StatusCode = HttpStatusCode.OK;
            
            return true;
        }

        /// <summary>
        /// A hook for subclasses; this class itself never fills Parts, Symbols, Footprints or
        /// _binary_download_results.
        /// </summary>
        protected virtual void _create_results(ProcessBoundary process_boundary)
        {

        }

        /// <summary>
        /// Keyed by qid; nothing shown in this class adds entries, so lookups rely on a subclass
        /// filling it in _create_results.
        /// </summary>
        protected Dictionary<string, BinaryDownloadResult> _binary_download_results = new Dictionary<string, BinaryDownloadResult>();
        public BinaryDownloadResult GetBinaryDownloadResult(string qid)
        {
            return _binary_download_results.At(qid);
        }

        /// <summary>
        /// Holds state shared by all Process calls for one response; _read_body creates one per
        /// body, so results add up across its boundaries.
        /// </summary>
        protected class ProcessBoundary
        {
            /// <summary>
            /// The outcome of writing one binary part: its qid_rev, its file name and whether the
            /// file was written.
            /// </summary>
            public class BinaryResult
            {
                public string QidRev { get; private set; }
                public string FileName { get; private set; }
                public bool Result { get; private set; }

                public BinaryResult(string qid_rev, string file_name, bool result)
                {
                    QidRev = qid_rev;
                    FileName = file_name;
                    Result = result;
                }

                public override string ToString()
                {
                    return $"{Result}, {QidRev}, {FileName}";
                }
            }

            /// <summary>
            /// Keyed by _create_qid_rev(qid_rev, file_name), so one file name under two qid_rev
            /// values gives two entries, while a repeat of both replaces the first.
            /// </summary>
            Dictionary<string, BinaryResult> _binaries = new Dictionary<string, BinaryResult>();
            public IEnumerable<BinaryResult> BinaryResults
            {
                get
                {
                    return _binaries.Values;
                }
            }

            public Parts Parts { get; private set; }
            public Symbols Symbols { get; private set; }
            public Footprints Footprints { get; private set; }

            public ProcessBoundary()
            {
                
            }

            /// <summary>
            /// For example, a = "12" and b = "x.bin" give "12[x.bin]".
            /// </summary>
            private string _create_qid_rev(string a, string b)
            {
                return $"{a}[{b}]";
            }

            /// <summary>
            /// A null content_id, from an unknown object type, matches no case and is not
            /// "binaries/stream", so that boundary is ignored.
            /// </summary>
            public void Process(HttpTemporaryBoundaryResponse boundary)
            {
                (string content_id, string file_name, string qid_rev) = _get_boundary_key(boundary);

                switch (content_id)
                {
                    case "parts":
                        _process_parts(boundary);
                        break;
                    case "symbols":
                        _process_symbols(boundary);
                        break;
                    case "footprints":
                        _process_footprints(boundary);
                        break;
                }
                
                if (content_id == "binaries/stream")
                {
                    if (_write_stream_download(boundary, qid_rev, file_name))
                    {
                        var qid_revid = _create_qid_rev(qid_rev, file_name);
                        
                        // A successful write always records or replaces the entry with Result
                        // true.
                        _binaries[qid_revid] = new BinaryResult(qid_rev, file_name, true);

                    }
                    else
                    {
                        var qid_revid = _create_qid_rev(qid_rev, file_name);

                        // A failed write only turns an existing entry for the same key to false; a
                        // first failure adds no entry, so that file never appears in
                        // BinaryResults.
                        if (_binaries.ContainsKey(qid_revid))
                        {
                            _binaries[qid_revid] = new BinaryResult(qid_rev, file_name, false);
                        }
                    }
                }
            }

            /// <summary>
            /// A non-empty Content-Disposition file name wins, and the part counts as a binary
            /// whatever its object type. Otherwise only the three known object types pass, and
            /// anything else yields three nulls.
            /// </summary>
            private (string content_id, string file_name, string qid_rev) _get_boundary_key(HttpTemporaryBoundaryResponse a)
            {
                var file_name = a.GetFileNameAtContentDisposition();
                
                if (!file_name.IsEmpty())
                {
                    return ("binaries/stream", file_name, a.GetQidRevAtContentDispostion());
                }
                else
                {
                    var content_id = a.GetObjectType();

                    switch (content_id)
                    {
                        case "parts":
                            return ("parts", null, null);
                        case "symbols":
                            return ("symbols", null, null);
                        case "footprints":
                            return ("footprints", null, null);
                    }
                }
                return (null, null, null);
            }

            /// <summary>
            /// Any exception, whether from building the target path, deleting or exporting, is
            /// caught and turned into false.
            /// </summary>
            bool _write_stream_download(HttpTemporaryBoundaryResponse a, string qid_rev, string file_name)
            {
                try
                {
                    // qid_rev goes through OrDefault with (int?)0 as its default before the binary
                    // key is built; the returned FileInfo supplies the target path.
                    var f = BinariesResponse.At_fileInfo(BinariesResponse.BinaryKey.Create(qid_rev.OrDefault((int?)0), file_name));
                    
                    // An existing file is deleted first so that ExportFile writes the new content
                    // to the same path.
                    if (f.Exists)
                    {
                        File.Delete(f.FullName);
                    }

                    a.ResponseMemoryStore.ExportFile(f.FullName);

                    return true;
                }
                catch
                {
                    return false;
                }
            }

            /// <summary>
            /// A parts boundary feeds all three collections: the parsed Parts, plus the symbols and
            /// footprints that _deserialize takes from the first part's revisions.
            /// </summary>
            private void _process_parts(HttpTemporaryBoundaryResponse a)
            {
                using (var z = _createMemoryStream(a))
                {
                    // An empty body is skipped, which leaves the collections as they were,
                    // possibly still null.
                    if (0 < z.Length)
                    {
                        using (var sr = new StreamReader(z))
                        {
                            // Only BaseStream is read, which is the memory stream itself, so
                            // Utf8Json parses the raw bytes.
                            var t0 = JsonSerializer.Deserialize<dynamic>(sr.BaseStream);
                            
                            Utf8JsonToken t1 = new Utf8JsonToken(t0);

                            var r = _deserialize(t1);

                            // Each collection is created on first use with a null argument, so
                            // Merge can build it up over several boundaries.
                            if (Parts == null)
                            {
                                Parts = new Parts(null);
                            }

                            Parts.Merge(r.parts);

                            if (Symbols == null)
                            {
                                Symbols = new Symbols(null);
                            }

                            Symbols.Merge(r.symbols);

                            if (Footprints == null)
                            {
                                Footprints = new Footprints(null);
                            }

                            Footprints.Merge(r.footprints);
                        }
                    }
                }
            }

            /// <summary>
            /// Same flow as _process_parts for a standalone symbols part: parse it, then merge it
            /// into the shared Symbols.
            /// </summary>
            private void _process_symbols(HttpTemporaryBoundaryResponse a)
            {
                using (var z = _createMemoryStream(a))
                {
                    if (0 < z.Length)
                    {
                        using (var sr = new StreamReader(z))
                        {
                            Utf8JsonToken t = new Utf8JsonToken(JsonSerializer.Deserialize<dynamic>(sr.BaseStream));

                            var r = Symbols.CreateOrNull(t);

                            if (Symbols == null)
                            {
                                Symbols = new Symbols(null);
                            }

                            Symbols.Merge(r);
                        }
                    }
                }
            }

            /// <summary>
            /// Same flow for a standalone footprints part, merged into the shared Footprints.
            /// </summary>
            private void _process_footprints(HttpTemporaryBoundaryResponse a)
            {
                using (var z = _createMemoryStream(a))
                {
                    if (0 < z.Length)
                    {
                        using (var sr = new StreamReader(z))
                        {
                            Utf8JsonToken t = new Utf8JsonToken(JsonSerializer.Deserialize<dynamic>(sr.BaseStream));

                            var r = Footprints.CreateOrNull(t);

                            if (Footprints == null)
                            {
                                Footprints = new Footprints(null);
                            }

                            Footprints.Merge(r);
                        }
                    }
                }
            }

            /// <summary>
            /// Copies ResponseBinary into a new stream and rewinds it to position 0 so reading
            /// starts at the first byte; the caller disposes it.
            /// </summary>
            MemoryStream _createMemoryStream(HttpTemporaryBoundaryResponse a)
            {
                var m = new MemoryStream();
                            
                m.Write(a.ResponseBinary, 0x0, a.ResponseBinary.Length);
                            
                m.Seek(0x0, SeekOrigin.Begin);

                return m;
            }

            /// <summary>
            /// Only the first part in the parsed list is examined. Its Latest and ApprovedLatest
            /// are merged in that order, and a kind is null when neither revision has it. For
            /// example, if only Latest has symbols, the result holds just those.
            /// </summary>
            private (Parts parts, Symbols symbols, Footprints footprints) _deserialize(Utf8JsonToken a)
            {
                var z = Parts.CreateOrNull(a);

                // (z ?? null) is simply z; when z is null, part, latest and latest_approved are
                // all null and both helpers return null.
                var part = (z ?? null)?.FirstOrDefault();

                var latest = (part ?? null)?.Latest;
                var latest_approved = (part ?? null)?.ApprovedLatest;

                Symbols __symbols(PartLatest _latest, PartLatest _latest_approved)
                {
                    if (_latest?.Symbols == null && _latest_approved?.Symbols == null)
                    {
                        return null;
                    }
                    else
                    {
                        var r = new Symbols(null);

                        r.Merge(_latest?.Symbols);
                        r.Merge(_latest_approved?.Symbols);

                        return r;
                    }
                }

                Footprints __footprints(PartLatest _latest, PartLatest _latest_approved)
                {
                    if (_latest?.Footprints == null && _latest_approved?.Footprints == null)
                    {
                        return null;
                    }
                    else
                    {
                        var r = new Footprints(null);

                        r.Merge(_latest?.Footprints);
                        r.Merge(_latest_approved?.Footprints);

                        return r;
                    }
                }

                return (z, __symbols(latest, latest_approved), __footprints(latest, latest_approved));
            }
        }
    }

    /// <summary>
    /// The per-qid outcome returned by GetBinaryDownloadResult; it carries only the qid and a
    /// success flag, without the file name that BinaryResult keeps.
    /// </summary>
    public class BinaryDownloadResult
    {
        public bool Result { get; private set; }
        public string QID { get; private set; }

        public BinaryDownloadResult(string qid, bool result)
        {
            Result = result;
            QID = qid;
        }
    }
}
