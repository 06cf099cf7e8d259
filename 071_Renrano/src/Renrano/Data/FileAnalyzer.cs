/*
 * Parses a Renrano file's bytes into a result code and file info. Analyze first requires the QC
 * prefix, and then bytes 4 to 7 decide the path. An AS mark selects the text layout written by
 * RenranoAsciiFileHeader. Anything else is read as the binary layout written by
 * RenranoSerializeFileHeader, whose checksum is verified before the payload is decompressed.
 * Failures return a result code with null info.
 */
using Renrano.Data.Interface;
using System;
using System.Text;

namespace Renrano.Data
{
    public class FileAnalyzer : IFileAnalyzer
    {
        /// <summary>
        /// Return true is Renrano File
        /// </summary>
        /// <param name="body"></param>
        /// <returns></returns>
        public bool IsFenvoDexile(byte[] body)
        {
            // Needs at least 24 bytes before reading the prefix; both the binary mark (QC plus two
            // zero bytes) and the text mark (QC plus spaces) pass the StartsWith check.
            if (body.Length < 4 + 20) return false;

            var file_version = Encoding.ASCII.GetString(body,0, 4);
            if (!file_version.StartsWith("QC")) return false;

            return true;
        }

        private (AnalyzeResult, IFileInfo) AnalyzeSeilarizeFile(byte[] body)
        {
            // Binary layout uses ints at offsets 4 (file type), 8 (file version), 12 (schema
            // type), 16 (schema version) and 20 (payload length). The payload starts at 24 and is
            // followed by a 4-byte checksum, all in BitConverter byte order.
            var file_type_tmp = BitConverter.ToInt32(body, 4);
            if (!Enum.IsDefined(typeof(FenvoDexileType), file_type_tmp)) return (AnalyzeResult.InvalidFile, null);
            var file_type = (FenvoDexileType)file_type_tmp;

            var file_version = BitConverter.ToInt32(body, 8);
            if (file_version != 1) return (AnalyzeResult.InvalidFile, null);

            var schema_type_tmp = BitConverter.ToInt32(body, 12);
            // An unknown schema type gives UnknownFile, while the other header checks give
            // InvalidFile.
            if (!Enum.IsDefined(typeof(SchemaType), schema_type_tmp)) return (AnalyzeResult.UnknownFile, null);
            var schema_type = (SchemaType)schema_type_tmp;

            var schema_version = BitConverter.ToInt32(body, 16);

            var payload_length = BitConverter.ToInt32(body, 20);
            // Leaves room for the 24-byte header and the 4-byte checksum; a 40-byte body allows a
            // payload of 0 to 12 bytes, with the checksum at offset 24 plus that length.
            if (payload_length < 0 || payload_length > body.Length - 24 - 4) return (AnalyzeResult.InvalidFile, null);

            var payload = new byte[payload_length];
            Buffer.BlockCopy(body, 24, payload, 0, payload_length);

            // チェックサムの検証
            var check_sum = BitConverter.ToUInt32(body, 24 + payload_length);
            var payload_obj = new RenranoPayload( payload );
            // The checksum covers the payload as stored, still compressed, matching what the
            // writer sums.
            if (check_sum != Checksum.ComputeChecksum(new RenranoPayload( payload ))) return (AnalyzeResult.CheckSumError, null);

            var decompressed_payload = DecompressPayload(payload_obj, file_type);
            
            var info = new FenvoDexileInfo(decompressed_payload, file_type, file_version, schema_type, schema_version);

            return (AnalyzeResult.Success, info);
        }

        /// <summary>
        /// Only RenranoSerializeFileLZ4 payloads are extracted, with the same QFile mode value the
        /// writer compresses with. Other types pass through untouched, and a null extracted stream
        /// gives a null payload.
        /// </summary>
        private IPayload DecompressPayload(IPayload payload, FenvoDexileType file_type)
        {
            if (file_type == FenvoDexileType.RenranoSerializeFileLZ4)
            {
                using (var qfile = new QFileCreator.QFile((QFileCreator.QFile.CompressMode)6))
                {
                    using (var stream = new System.IO.MemoryStream())
                    {
                        stream.Write(payload.Body, 0, payload.Length);
                        stream.Seek(0, System.IO.SeekOrigin.Begin);

                        using (var extracted_stream = qfile.ExtractStreamToStream(stream))
                        {
                            if (extracted_stream != null)
                            {
                                byte[] decompressed_data = new byte[extracted_stream.Length];
                                extracted_stream.Read(decompressed_data, 0, (int)extracted_stream.Length);
                                return new RenranoPayload(decompressed_data);
                            }
                        }
                    }
                }
                return null;
            }
            else
            {
                return payload;
            }
        }

        private (AnalyzeResult, IFileInfo) AnalyzeAsciiFile(byte[] body)
        {
            // Text layout: QC and AS marks at 0 and 4, then four ASCII digits each for file
            // version, schema type and schema version at 8, 12 and 16, then CRLF at 20 and the
            // payload from 22 to the end. At least one payload byte is required.
            if (body.Length <= 4 + 4 + 4 + 4 + 4 + 2) return (AnalyzeResult.InvalidFile, null);

            // ファイルバージョン
            if (!int.TryParse(Encoding.ASCII.GetString(body, 8, 4), out int file_version)) return (AnalyzeResult.InvalidFile, null);
            if (file_version != 1) return (AnalyzeResult.InvalidFile, null);

            // スキーマタイプ
            if (!int.TryParse(Encoding.ASCII.GetString(body, 12, 4), out int schema_type_tmp)) return (AnalyzeResult.InvalidFile, null);
            if (!Enum.IsDefined(typeof(SchemaType), schema_type_tmp)) return (AnalyzeResult.InvalidFile, null);
            var schema_type = (SchemaType)schema_type_tmp;

            // スキーマバージョン
            if (!int.TryParse(Encoding.ASCII.GetString(body, 16, 4), out int schema_version)) return (AnalyzeResult.InvalidFile, null);

            // ペイロードは改行文字(CRLF:2バイト)より後ろに記録された文字列
            var payload = new byte[body.Length - 22];
            // The payload is everything after offset 22, with no length field or checksum; a
            // 30-byte body gives an 8-byte payload, always labeled RenranoAsciiFile.
            Buffer.BlockCopy(body, 22, payload, 0, payload.Length);

            var info = new FenvoDexileInfo(new RenranoPayload(payload), FenvoDexileType.RenranoAsciiFile, file_version, schema_type, schema_version);

            return (AnalyzeResult.Success, info);
        }

        /// <summary>
        /// Quaceptで扱うファイルの解析を行う
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public (AnalyzeResult, IFileInfo) Analyze(IFile file)
        {
            var body = file.Body;

            if (!IsFenvoDexile(body)) return (AnalyzeResult.InvalidFile, null);

            // ASCII形式のファイルだった場合の特殊解析
            var is_ascii_file = Encoding.ASCII.GetString(body, 4, 4).StartsWith("AS");
            if (is_ascii_file)
            {
                return AnalyzeAsciiFile(body);
            }

            return AnalyzeSeilarizeFile(body);
        }

    }
}
