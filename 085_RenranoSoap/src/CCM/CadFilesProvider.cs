/*
 * Lists the cad files on the CCM API and looks one up by file name. The response turns the JSON
 * "data" array into CadFile entries, and MatchModelName returns the id and update time of the
 * first exact name match.
 */
using Renrano.Utility;
using System;
using System.Linq;

namespace Renrano.Soap.CCM
{
    /// <summary>シートファイルリストリクエスト</summary>
    internal sealed class CadFilesRequest : CcmRequest
    {
        /// <summary>生成</summary>
        internal CadFilesRequest() : base() { }

        /// <summary>URI文字列化</summary>
        /// <returns>URI文字列</returns>
        public override string ToUri() => _to_uri("cad_files");
    }

    ///<summary>シートファイルリストレスポンス</summary>
    internal sealed class CadFilesResponse : CcmResponse
    {
        /// <summary>ファイル配列を取得または設定</summary>
        internal CadFiles Sheets { get; set; }

        ///<summary>生成</summary>
        internal CadFilesResponse() : base() { }

        /// <summary>JSON型からの取得</summary>
        /// <param name="body">JSONレスポンスボディ</param>
        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);

            // Sheets becomes null when the body is empty.
            Sheets = CadFiles.To(body);
        }

        /// <summary>型番一致検索</summary>
        /// <param name="model"></param>
        internal (int? id, DateTime? updated_at) MatchModelName(string model)
        {
            // Exact, case-sensitive match, taking the first entry if names repeat; with "A1" and
            // "A1" at ids 3 and 7, id 3 is returned.
            var sheet = Sheets.Data.Where(_ => _.FileName == model).FirstOrDefault();
            if (sheet != null)
                return (sheet.ID, sheet.UpdatedAt);
            else
                return (null, null);
        }
    }

    internal sealed class CadFiles
    {
        internal CadFile[] Data { get; set; }

        public static CadFiles To(Utf8JsonToken token)
        {
            if (token.Empty())
                return null;
            else
                return new CadFiles(token);
        }
        public CadFiles(Utf8JsonToken token)
        {
            // Empty elements of "data" become null through CadFile.To and are dropped.
            Data = token.In("data").Tap().Select(CadFile.To).Where(_ => _ != null).ToArray();
        }
    }

    internal sealed class CadFile
    {
        internal int ID { get; set; }
        internal string FileName { get; set; }
        internal DateTime? UpdatedAt { get; set; }

        public static CadFile To(Utf8JsonToken token)
        {
            if (token.Empty())
                return null;
            else
                return new CadFile(token);
        }
        public CadFile(Utf8JsonToken token)
        {
            // Missing fields fall back to -1, an empty string and null.
            ID = token.In("id").OrDefault(-1);
            FileName = token.In("filename").OrDefault(string.Empty);
            UpdatedAt = token.In("updated_at").OrDefault<DateTime?>(null);
        }
    }

}
