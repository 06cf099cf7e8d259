/*
 * Builds a Renrano file whose header is readable text, in the layout FileAnalyzer.AnalyzeAsciiFile
 * parses. Numbers are written as four decimal digits, so file version 1, schema type 3 and schema
 * version 2 become 0001, 0003 and 0002.
 */
using Renrano.Data.Interface;
using System;
using System.Text;

namespace Renrano.Data
{
    // RenranoのASCIIファイル生成を行うクラス
    public class RenranoAsciiFileHeader
    {
        public IFileInfo FileInfo { get; }

        /// <summary>
        /// ファイルバージョン(4バイト).スキーマタイプ(4バイト).スキーマバージョン(4バイト).[改行文字(2バイト)]+.ペイロード
        /// バージョンやスキーマはASCII変換し、ファイルデータの手前に記述をしていく
        /// "0010"
        /// </summary>
        /// <returns></returns>
        public IFile Create()
        {
            // Sized for the 22-byte header (two 4-byte marks, three 4-digit fields and CRLF) plus
            // the payload, which is appended as is with no length field or checksum.
            var file_body = new byte[4 + 4 + 4 + 4 + 4 + 2 + FileInfo.Payload.Length];

            var prefix_asc = Encoding.ASCII.GetBytes("QC  ");
            Buffer.BlockCopy(prefix_asc, 0, file_body, 0, prefix_asc.Length);

            // The AS mark at offset 4 makes FileAnalyzer.Analyze take the text path instead of
            // reading a binary file type.
            var ascii_mark = Encoding.ASCII.GetBytes("AS  ");
            Buffer.BlockCopy(ascii_mark, 0, file_body, 4, ascii_mark.Length);

            var file_format_version = Encoding.ASCII.GetBytes(FileInfo.FileVersion.ToString("D4") ?? "");
            Buffer.BlockCopy(file_format_version, 0, file_body, 8, file_format_version.Length);

            var schema_type = Encoding.ASCII.GetBytes(((int)FileInfo.SchemaType).ToString("D4") ?? "");
            Buffer.BlockCopy(schema_type, 0, file_body, 12, schema_type.Length);

            var schema_version = Encoding.ASCII.GetBytes(FileInfo.SchemaVersion.ToString("D4") ?? "");
            Buffer.BlockCopy(schema_version, 0, file_body, 16, schema_version.Length);

            var break_line = Encoding.ASCII.GetBytes("\r\n");
            Buffer.BlockCopy(break_line, 0, file_body, 20, break_line.Length);

            // The payload is copied uncompressed whatever FileInfo.FileType says; the analyzer
            // labels the result RenranoAsciiFile.
            Buffer.BlockCopy(FileInfo.Payload.Body, 0, file_body, 22, FileInfo.Payload.Length);

            return new FenvoDexile(file_body);
        }

        public RenranoAsciiFileHeader(IFileInfo file_info)
        {
            FileInfo = file_info;
        }
    }
}
