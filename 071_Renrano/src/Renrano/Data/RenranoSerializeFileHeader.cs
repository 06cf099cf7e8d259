/*
 * Builds the binary Renrano file from file info, the counterpart of FileAnalyzer's binary path.
 * Create validates the uncompressed payload, compresses it for RenranoSerializeFileLZ4 and
 * validates the result. It then writes a 24-byte header, the payload and a trailing checksum. Each
 * validation failure is logged through the default logger and thrown as InvalidOperationException.
 * The MessagePack check looks only at the first byte and is skipped for the legacy schema types.
 */
using Renrano.Data.Interface;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Renrano.Data
{
    // Renranoで独自シリアライズしたファイルの情報を保持するクラス
    public class RenranoSerializeFileHeader
    {
        public IFileInfo FileInfo { get; }

        public RenranoSerializeFileHeader(IFileInfo file_info)
        {
            FileInfo = file_info;
        }

        /// <summary>
        /// Returns a FenvoDexile wrapping the finished bytes; on invalid input it throws rather
        /// than returning null.
        /// </summary>
        public IFile Create()
        {
            // Five header ints, the payload length and the trailing checksum make 28 bytes beyond
            // the payload, so a 100-byte compressed payload gives a 128-byte file.
            const int HEADER_SIZE = 4 + 4 + 4 + 4 + 4 + 4 + 4;

            // Validation runs before compression, so a bad payload is reported with its
            // uncompressed bytes.
            ValidateFileInfo(FileInfo);

            // ペイロードを圧縮
            var compressed_payload = CompressPayload(FileInfo.Payload, FileInfo.FileType);

            // 圧縮後のペイロード検証
            ValidateCompressedPayload(compressed_payload, FileInfo);

            var file_body = new byte[ HEADER_SIZE + compressed_payload.Length];

            // ASCII:QC
            var prefix_asc = Encoding.ASCII.GetBytes("QC\0\0");
            // Two zero bytes pad the QC mark to 4 bytes; the analyzer only checks that the first
            // four bytes start with QC.
            Buffer.BlockCopy(prefix_asc, 0, file_body, 0, prefix_asc.Length);

            // ファイルフォーマット
            var file_type = BitConverter.GetBytes((int)FileInfo.FileType);
            // BitConverter writes in the machine's byte order, and FileAnalyzer reads the values
            // back with BitConverter too.
            Buffer.BlockCopy(file_type, 0, file_body, 4, file_type.Length);

            // ファイルフォーマットバージョン
            var file_format_version = BitConverter.GetBytes(FileInfo.FileVersion);
            Buffer.BlockCopy(file_format_version, 0, file_body, 8, file_format_version.Length);

            // スキーマタイプ
            var schema_type = BitConverter.GetBytes((int)FileInfo.SchemaType);
            Buffer.BlockCopy(schema_type, 0, file_body, 12, schema_type.Length);

            // スキーマバージョン
            var schema_version = BitConverter.GetBytes(FileInfo.SchemaVersion);
            Buffer.BlockCopy(schema_version, 0, file_body, 16, schema_version.Length);

            // Fills offset 20 onward with the payload length, the payload and the checksum.
            WriteCompressedPayloadBody(file_body, compressed_payload);

            return new FenvoDexile(file_body);

        }

        /// <summary>
        /// 圧縮されたペイロードの内容を指定したファイル本体にシリアライズして書き込む。
        /// </summary>
        /// <param name="file_body"></param>
        /// <param name="compressed_payload"></param>
        private void WriteCompressedPayloadBody(byte[] file_body, IPayload compressed_payload)
        {
            // ペイロードの長さ
            var compressed_payload_length = BitConverter.GetBytes(compressed_payload.Length);
            // The length written is the compressed one, which the analyzer uses to bounds-check
            // the payload and find the checksum.
            Buffer.BlockCopy(compressed_payload_length, 0, file_body, 20, compressed_payload_length.Length);

            // チェックサム
            var check_sum = BitConverter.GetBytes(Checksum.ComputeChecksum( compressed_payload ));

            // 圧縮済みペイロード本体
            Buffer.BlockCopy(compressed_payload.Body, 0, file_body, 24, compressed_payload.Length);

            // ファイルの末端にチェックサムを挿入
            Buffer.BlockCopy(check_sum, 0, file_body, 24 + compressed_payload.Length, 4);
        }

        /// <summary>
        /// Rejects a null payload, an empty one and a null body, in that order. It then requires
        /// MessagePack-looking data unless the schema type is one of the seven legacy types.
        /// </summary>
        private void ValidateFileInfo(IFileInfo file_info)
        {
            var payload = file_info.Payload;

            if (payload == null)
            { 
                var error_message = $"[RenranoSerializeFileHeader] Payload is null. SchemaType: {file_info.SchemaType}, SchemaVersion: {file_info.SchemaVersion}";
                Renrano.Utility.Debug.Logger.Default.Out(error_message);
                throw new InvalidOperationException(error_message);
            }

            if (file_info.Payload.Length == 0)
            {
                var error_message = $"[RenranoSerializeFileHeader] Payload is empty (Length=0). SchemaType: {file_info.SchemaType}, SchemaVersion: {file_info.SchemaVersion}";
                Renrano.Utility.Debug.Logger.Default.Out(error_message);
                throw new InvalidOperationException(error_message);
            }

            if (file_info.Payload.Body == null)
            {
                var error_message = $"[RenranoSerializeFileHeader] Payload.Body is null. SchemaType: {file_info.SchemaType}, SchemaVersion: {file_info.SchemaVersion}";
                Renrano.Utility.Debug.Logger.Default.Out(error_message);
                throw new InvalidOperationException(error_message);
            }

            var valid_schema_types = new[] { SchemaType.LegacySchemaSchematciFiles, SchemaType.LegacySchemaPcbFile, SchemaType.LegacySchemaPanelFile, SchemaType.LegacySchemaSettingsFile, SchemaType.LegacySchemaProjectFile, SchemaType.LegacySchemaPcbSnapImageFile, SchemaType.LegacySchemaSettingRefPcbSnap };

            // Non-legacy schemas are expected to carry MessagePack whose top level is an array or
            // a map.
            if (!valid_schema_types.Contains(FileInfo.SchemaType) && !IsValidMessagePackData(file_info.Payload.Body))
            {
                // The message includes at most the first 16 bytes as hex.
                var hex_dump = BytesToHexString(file_info.Payload.Body, 16);
                var error_message = $"[RenranoSerializeFileHeader] Invalid MessagePack data before compression. SchemaType: {file_info.SchemaType}, SchemaVersion: {file_info.SchemaVersion}, Length: {file_info.Payload.Length}, Data: {hex_dump}";
                Renrano.Utility.Debug.Logger.Default.Out(error_message);
                throw new InvalidOperationException(error_message);
            }
        }

        /// <summary>
        /// Catches a compression step that produced nothing; for non-LZ4 types this re-checks the
        /// original payload.
        /// </summary>
        private void ValidateCompressedPayload(IPayload compressed_payload, IFileInfo file_info)
        {
            if (compressed_payload == null)
            {
                var error_message = $"[RenranoSerializeFileHeader] Compressed payload is null. SchemaType: {file_info.SchemaType}, SchemaVersion: {file_info.SchemaVersion}";
                Renrano.Utility.Debug.Logger.Default.Out(error_message);
                throw new InvalidOperationException(error_message);
            }

            if (compressed_payload.Length == 0)
            {
                var error_message = $"[RenranoSerializeFileHeader] Compressed payload is empty (Length=0). SchemaType: {file_info.SchemaType}, SchemaVersion: {file_info.SchemaVersion}";
                Renrano.Utility.Debug.Logger.Default.Out(error_message);
                throw new InvalidOperationException(error_message);
            }

            if (compressed_payload.Body == null)
            {
                var error_message = $"[RenranoSerializeFileHeader] Compressed payload.Body is null. SchemaType: {file_info.SchemaType}, SchemaVersion: {file_info.SchemaVersion}";
                Renrano.Utility.Debug.Logger.Default.Out(error_message);
                throw new InvalidOperationException(error_message);
            }
        }

        /// <summary>
        /// Only RenranoSerializeFileLZ4 is compressed, with the same QFile mode value the analyzer
        /// extracts with. Other types return the payload object unchanged. A null compressed stream
        /// gives null, which ValidateCompressedPayload then rejects.
        /// </summary>
        private IPayload CompressPayload(IPayload payload, FenvoDexileType file_type)
        {
            if (file_type == FenvoDexileType.RenranoSerializeFileLZ4)
            {
                using (var qfile = new QFileCreator.QFile((QFileCreator.QFile.CompressMode)6))
                {
                    using (var stream = new System.IO.MemoryStream())
                    {
                        stream.Write(payload.Body, 0, payload.Length);
                        stream.Seek(0, System.IO.SeekOrigin.Begin);
                        
                        using (var compressed_stream = qfile.CompressStreamToStream(stream))
                        {
                            if (compressed_stream != null)
                            {
                                byte[] file_data = new byte[compressed_stream.Length];
                                compressed_stream.Read(file_data, 0, (int)compressed_stream.Length);
                                
                                return new RenranoPayload(file_data);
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

        /// <summary>
        /// バイト配列がMessagePackの形式かどうかを簡易的にチェックする
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool IsValidMessagePackData(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return false;
            }

            var first_byte = data[0];
            
            // In MessagePack, a first byte from 0x90 to 0x9f is a fixarray, 0xdc an array 16 and
            // 0xdd an array 32; 0x93 passes, while 0xa0 fails both checks.
            if ((first_byte >= 0x90 && first_byte <= 0x9f) || 
                first_byte == 0xdc || first_byte == 0xdd)
            {
                return true;
            }

            // A first byte from 0x80 to 0x8f is a fixmap, 0xde a map 16 and 0xdf a map 32.
            if ((first_byte >= 0x80 && first_byte <= 0x8f) || 
                first_byte == 0xde || first_byte == 0xdf)
            {
                return true;
            }

            // Any other first byte, such as a top-level integer or string, is rejected.
            return false;
        }

        /// <summary>
        /// バイト配列を16進数文字列に変換する（最大指定バイト数まで）
        /// </summary>
        /// <param name="bytes">変換するバイト配列</param>
        /// <param name="max_bytes">最大バイト数</param>
        /// <returns>16進数文字列</returns>
        private string BytesToHexString(byte[] bytes, int max_bytes)
        {
            if (bytes == null)
            {
                return "null";
            }

            // Takes at most max_bytes bytes, two uppercase hex digits each, joined by spaces;
            // bytes 0x0A and 0xFF give 0A FF.
            int length = Math.Min(bytes.Length, max_bytes);
            string[] hex_bytes = new string[length];

            for (int i = 0; i < length; i++)
            {
                hex_bytes[i] = bytes[i].ToString("X2");
            }

            var result = string.Join(" ", hex_bytes);
            
            // Marks truncation: with a limit of 16, a 20-byte array gives 16 hex pairs followed by
            // " ...".
            if (bytes.Length > max_bytes)
            {
                result += " ...";
            }

            return result;
        }
    }
}
