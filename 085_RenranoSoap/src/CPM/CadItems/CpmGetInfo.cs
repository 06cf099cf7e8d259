/*
 * Builds export-file metadata either from a JSON token or from file provider objects, and defines
 * the CPM requests and response used to fetch CAD project info and download files. Each
 * JSON-reading type has a static _from_json that yields null for an empty token and otherwise
 * calls its JSON constructor, so nested items are parsed recursively. Request types turn their
 * stored ids into a query string appended to out_cpmbusiness_cadiff().
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CPM.CadItems
{
    public class ExportFileInfos
    {
        public int file_id { get; set; }
        public string root_path { get; set; }
        public List<ExportFileInfo> items { get; set; }

        /// <summary>
        /// Returns null rather than an object when the token is empty.
        /// </summary>
        internal static ExportFileInfos _from_json(Utf8JsonToken json) =>
            json.Empty() ? null : new ExportFileInfos(json);

        internal ExportFileInfos(Utf8JsonToken json)
        {
            this.root_path = json.In("root_path").OrDefault(string.Empty);
            // A missing file_id becomes -1.
            this.file_id = json.In("file_id").OrDefault(-1);
            this.items = new List<ExportFileInfo>();

            // An empty element inside items adds a null entry to the list, because
            // ExportFileInfo._from_json returns null for it.
            foreach (var item in json.In("items").Tap())
                this.items.Add(ExportFileInfo._from_json(item));
        }
        internal ExportFileInfos(IEnumerable<IExportFileInfoProvider> files, IForceCpmCadProjectFileId cad_file)
        {
            this.file_id = cad_file.Id;
            this.items = new List<ExportFileInfo>();

            // Local counter that numbers the files 1, 2, 3… in enumeration order; it is separate
            // from the file_id property, which comes from cad_file.
            int file_id = 1;
            foreach (var f in files) this.items.Add(new ExportFileInfo(f, file_id++));
        }
    }

    public class ExportFileInfo
    {
        public string filename { get; set; }
        public string attached_name { get; set; }
        public string type { get; set; }
        public string path { get; set; }

        /// <summary>
        /// Excluded from serializers that honour IgnoreDataMember, so the raw bytes are carried
        /// only in memory.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public Byte[] Body { get; set; }

        internal static ExportFileInfo _from_json(Utf8JsonToken json) =>
            json.Empty() ? null : new ExportFileInfo(json);
        internal ExportFileInfo(Utf8JsonToken json)
        {
            this.filename = json.In("filename").OrDefault(string.Empty);
            this.type = json.In("type").OrDefault(string.Empty);
            this.attached_name = json.In("attached_name").OrDefault(string.Empty);
            this.path = json.In("path").OrDefault(string.Empty);
        }
        internal ExportFileInfo(IExportFileInfoProvider file, int file_id)
        {
            this.filename = file.FileName;

            // The stored path is the file's directory rebased under C:\ROOT, not the full file
            // path.
            var p = file.AbsolutePath;
            p = Path.GetDirectoryName(p); //drop filename.
            this.type = file.Type;
            // For a UNC directory such as \\srv\share, one leading backslash is removed, giving
            // \srv\share before it is combined with C:\ROOT.
            if (p.StartsWith(@"\\")) p = p.Substring(1);
            p = String_.PathCombine(@"C:\ROOT", p);
            // Collapses any doubled backslashes left by the combine into single ones.
            p = p.Replace(@"\\", @"\");
            this.path = p;
            // The attached name is the sequence number as text, for example "2" for the second
            // file.
            this.attached_name = String.Format("{0}", file_id);
            this.Body = file.Body;
        }
    }
}

namespace Renrano.Soap.CPM.CadItems
{
    internal sealed class InfoRequest : CpmRequest
    {
        private readonly IForceCpmCadProjectFileId _source;
        internal IForceCpmCadProjectFileId GetProjectFileId() => this._source;

        public override string ToUri() =>
            String.Format(@"{0}&cpm_cad_project_file_id={1}", out_cpmbusiness_cadiff(), this.GetProjectFileId().Id);

        internal InfoRequest(IForceCpmCadProjectFileId id) =>
            this._source = id;
    }
    internal sealed class InfoResponse : CpmResponse
    {
        private readonly IForceCpmCadProjectFileId _source;
        internal IForceCpmCadProjectFileId GetProjectFileId() => this._source;

        private Composition _result;
        internal Composition GetComposition() => this._result;
        private void SetComposition(Composition val) => this._result = val;

        internal InfoResponse(IForceCpmCadProjectFileId id) => this._source = id;

        /// <summary>
        /// The base class parses the common fields first, then the same body is read again to build
        /// the Composition.
        /// </summary>
        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
            this.SetComposition(Composition.FromJson(body));
        }
    }
}

namespace Renrano.Soap.CPM.CadItems
{
    internal sealed class DownloadRequest : CpmRequest
    {
        private readonly IForceCpmFileId[] _source;
        internal IForceCpmFileId[] GetFileIds() => this._source;

        /// <summary>
        /// For ids 5 and 7 this yields the base URI followed by
        /// &amp;cpm_file_id=5&amp;cpm_file_id=7.
        /// </summary>
        public override string ToUri() {
            var aggregate = out_cpmbusiness_cadiff();
            {
                var each = string.Empty;
                for(var i = 0; i < this.GetFileIds().Length; ++i)
                {
                    var item = this.GetFileIds()[i];
                    // The first id is written without a leading ampersand; each later id is
                    // prefixed with one.
                    each = each.IsEmpty()
                        ? string.Format(@"cpm_file_id={0}", item.Id)
                        : string.Format(@"{0}&cpm_file_id={1}", each, item.Id);
                }
                aggregate = aggregate + "&" + each;
            }
            return aggregate;
        }

        internal DownloadRequest(IForceCpmFileId id) =>
            this._source = new IForceCpmFileId[] { id };
        internal DownloadRequest(IEnumerable<IForceCpmFileId> ids)
        {
            this._source = ids.ToArray();
            // Rejects an empty sequence, so ToUri never ends in a bare ampersand with no ids after
            // it.
            if (this.GetFileIds().Length < 1) throw new ArgumentException("一つ以上のファイルを指定する必要があります");
        }
    }
}
