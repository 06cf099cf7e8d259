/*
 * Base archive class that hands each operation to a separate helper process through
 * QFileHelper.Request and falls back to a direct accessor when the request reports failure. File
 * and directory operations send names. Stream operations move bytes through named memory-mapped
 * regions, passing region names and lengths with the request and reading back the byte count the
 * helper reports. Subclasses pick the format by overriding GetZipCompressConfiguration and set
 * _direct_accessor to an in-process variant; this class leaves it null, so its own fallbacks do
 * nothing. After a successful stream read an end event goes to the helper.
 */
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Runtime.Remoting;
using System.Security.Cryptography;

namespace Renrano.QFileCreator
{
    /// <summary>
    /// 圧縮クラス
    /// </summary>
    public class SevenZipCommunicator : IQFile, IDisposable
    {
        // パスを保持しないかどうか
        private const bool PreserveDirectoryRoot = false;
        // パスを保持するかどうか
        protected bool _preserve_directory_root;
        // 対象ファイル
        protected string _target_file_name;
        /// <summary>
        /// Set by subclasses to the in-process variant used when a helper request fails; null in
        /// this class.
        /// </summary>
        protected SevenZipCommunicator _direct_accessor;

        /// <summary>
        /// Default settings; each subclass keeps its own private field and returns it from its
        /// override.
        /// </summary>
        private readonly QFileEventArg.SevenZipCompressConfiguration Configuration = new QFileEventArg.SevenZipCompressConfiguration
        {
            ArchiveFormat = SevenZip.OutArchiveFormat.Zip,
            CompressionLevel = SevenZip.CompressionLevel.High,
            CompressionMethod = SevenZip.CompressionMethod.Default
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        public SevenZipCommunicator(string target_file_name)
        {
            // Null becomes an empty string so later requests never carry a null target.
            _target_file_name = target_file_name ?? string.Empty;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        /// <param name="preserve_directory_root">圧縮するディレクトリ名を含めるか</param>
        public SevenZipCommunicator(string target_file_name, bool preserve_directory_root)
        {
            _target_file_name = target_file_name ?? string.Empty;
            _preserve_directory_root = preserve_directory_root;
        }

        protected virtual QFileEventArg.SevenZipCompressConfiguration GetZipCompressConfiguration()
        {
            return Configuration;
        }

        /// <summary>
        ///  ファイルを解凍し フォルダに保存する
        /// </summary>
        /// <param name="directoryname">解答するフォルダ</param>
        public virtual void Extract(string directoryname)
        {
            // Falls back only when the request reports failure; a non-zero status from the helper
            // surfaces as an exception instead.
            if (!ExtractCall(directoryname, _target_file_name))
            {
                _direct_accessor?.Extract(directoryname);
            }
        }

        /// <summary>
        /// ファイルを展開して指定のストリームに保存
        /// </summary>
        /// <param name="extract_file_name">展開するアーカイブ内のファイル名</param>
        /// <param name="stream">保存先のストリーム</param>
        public virtual void ExtractFile(string extract_file_name, Stream stream)
        {
            using (var pipe = new MemoryMappedClass())
            {

                // The length says how many bytes to copy out of the region named by pipe; -1 means
                // the request failed and -2 that no length came back.
                var length = ExtractFileCall(pipe.GetPipeName(), _target_file_name, extract_file_name, true);
                // エラー
                if (length < 0)
                {
                    //ファイルがない場合は2か3
                    if (length == -2 || length == -3)
                    {
                        // -2 and -3 end quietly without fallback; any other negative value, like
                        // -1, goes to the direct accessor.
                        return;
                    }
                    _direct_accessor?.ExtractFile(extract_file_name, stream);
                    return;
                }
                try
                {
                    // Copies length bytes into the caller's stream and rewinds it to position 0.
                    pipe.OpenReadStream(stream, length);
                }
                finally
                {
                    // The end event is sent whether or not the copy succeeds, but not on the error
                    // paths above.
                    End7ZipInstance();
                }
            }
        }

        /// <summary>
        /// ファイルを解凍しディレクトリに保存
        /// </summary>
        /// <param name="extract_file_name">展開するアーカイブ内のファイル名</param>
        /// <param name="directoryname">保存先のディレクトリー</param>
        public virtual void ExtractFile(string extract_file_name, string directoryname)
        {
            if (!ExtractFileCall(directoryname, _target_file_name, extract_file_name))
            {
                _direct_accessor?.ExtractFile(extract_file_name, directoryname);
            }
        }

        /// <summary>
        /// ストリームを展開して引数のストリームに保存する
        /// </summary>
        /// <param name="src_stream">展開対象のストリーム</param>
        /// <returns>展開後のストリーム</returns>
        public virtual Stream ExtractStream(Stream src_stream)
        {
            using (var pipe_write = new MemoryMappedClass())
            {
                using (var pipe_read = new MemoryMappedClass())
                {
                    var write_pipe_name = pipe_write.GetPipeName();
                    var read_pipe_name = pipe_read.GetPipeName();
                    // Remembered so a fallback can reread the source from where the caller left
                    // it.
                    var src_position = src_stream.Position;
                    // Copies from the source's current position into a new region sized to its
                    // full Length; pipe_write stays open through the request so the helper can
                    // open that region by name.
                    pipe_write.OpenWriteStream(src_stream);

                    // サーバーにリクエスト
                    var output_length = ExtractStreamCall(write_pipe_name, src_stream.Length, read_pipe_name);

                    // The read region is sized by the helper's reported length, e.g. 4096 gives a
                    // 4096-byte copy.
                    if (output_length < 0)
                    {
                        //ファイルがない場合は2か3
                        if (output_length == -2 || output_length == -3)
                        {
                            return null;
                        }
                        // The helper read the stream to its end; the direct accessor reads it again from where it began.
                        src_stream.Position = src_position;
                        return _direct_accessor?.ExtractStream(src_stream);
                    }
                    try
                    {
                        // The int cast sets only the initial capacity; any failure during
                        // allocation or copying is swallowed and ends in null.
                        var stream = new MemoryStream((int)output_length);
                        pipe_read.OpenReadStream(stream, output_length);
                        return stream;
                    }
                    catch { }
                    finally
                    {
                        End7ZipInstance();
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// ディレクトリ内のファイルを圧縮する
        /// </summary>
        /// <param name="directoryname">圧縮するディレクトリ</param>
        public virtual void Compress(string directoryname)
        {
            // ディレクトリが存在しない場合は無視する
            if (!Directory.Exists(directoryname))
            {
                return;
            }
            // The direct accessor gets only the directory and uses the preserve setting from its
            // own construction.
            if (!CompressCall(directoryname, _target_file_name, _preserve_directory_root))
            {
                _direct_accessor?.Compress(directoryname);
            }
        }

        /// <summary>
        /// ファイルを圧縮しターゲットに保存する
        /// </summary>
        /// <param name="compress_file_name">圧縮するファイル名</param>
        public virtual void CompressFile(string compress_file_name)
        {
            if (!CompressFileCall(compress_file_name, _target_file_name, _preserve_directory_root))
            {
                _direct_accessor?.CompressFile(compress_file_name);
            }
        }

        public virtual bool IsEntry(string compress_file_name)
        {
            bool is_entry;
            // IsEntryCall fails only when the request fails; a request with no bool answer counts
            // as success with is_entry false. With no direct accessor the fallback also gives
            // false.
            if (!IsEntryCall(_target_file_name, compress_file_name, out is_entry))
            {
                is_entry = _direct_accessor?.IsEntry(compress_file_name) ?? false;

            }
            return is_entry;

        }


        /// <summary>
        /// サポートされているファイル形式か?
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportFile()
        {
            // Checks the target's Zip signature locally through Ionic.Zip, without contacting the
            // helper.
            return Ionic.Zip.ZipFile.IsZipFile(_target_file_name);
        }

        public virtual Stream OpenReader(string extract_file_name)
        {
            using (var pipe = new MemoryMappedClass())
            {

                // Same region exchange as ExtractFile to a stream, but returns a new MemoryStream
                // at position 0 instead of filling the caller's.
                var length = ExtractFileCall(pipe.GetPipeName(), _target_file_name, extract_file_name, true);
                // エラー
                if (length < 0)
                {
                    //ファイルがない場合は2か3
                    if (length == -2 || length == -3)
                    {
                        return null;
                    }
                    return _direct_accessor?.OpenReader(extract_file_name);
                }
                try
                {
                    var stream = new MemoryStream((int)length);
                    pipe.OpenReadStream(stream, length);
                    return stream;
                }
                catch { }
                finally
                {
                    End7ZipInstance();
                }
            }
            return null;
        }

        /// <summary>
        /// ストリームを圧縮して引数のストリームに保存する
        /// </summary>
        /// <param name="src_stream">圧縮対象のストリーム</param>
        /// <returns>圧縮後のストリーム</returns>
        public virtual Stream CommpressStream(Stream src_stream)
        {
            using (var pipe_write = new MemoryMappedClass())
            {
                using (var pipe_read = new MemoryMappedClass())
                {

                    var write_pipe_name = pipe_write.GetPipeName();
                    var read_pipe_name = pipe_read.GetPipeName();
                    var src_position = src_stream.Position;
                    pipe_write.OpenWriteStream(src_stream);

                    // サーバーにリクエスト
                    var output_length = CompressStreamCall(write_pipe_name, src_stream.Length, read_pipe_name);

                    // Same result codes as ExtractStream: -2 or -3 give null, other negatives
                    // rewind the source and fall back.
                    if (output_length < 0)
                    {
                        //ファイルがない場合は2か3
                        if (output_length == -2 || output_length == -3)
                        {
                            return null;
                        }
                        // The helper read the stream to its end; the direct accessor reads it again from where it began.
                        src_stream.Position = src_position;
                        return _direct_accessor?.CommpressStream(src_stream);
                    }
                    try
                    {
                        var stream = new MemoryStream((int)output_length);
                        pipe_read.OpenReadStream(stream, output_length);
                        return stream;
                    }
                    catch { }
                    finally
                    {
                        End7ZipInstance();
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Each call builds a fresh QFileEventArg from the current configuration; the default
        /// preserve value is the false constant above.
        /// </summary>
        protected virtual bool CompressCall(string directoryname, string target_file_name, bool preserve_directory_root = PreserveDirectoryRoot)
        {
            return QFileHelper.Request(new QFileEventArg(GetZipCompressConfiguration(), preserve_directory_root, directoryname, target_file_name));
        }

        protected bool CompressFileCall(string compress_file_name, string target_file_name, bool preserve_directory_root = PreserveDirectoryRoot)
        {
            return QFileHelper.Request(new QFileEventArg(GetZipCompressConfiguration(), preserve_directory_root, new string[] { compress_file_name }, target_file_name));
        }

        protected long CompressStreamCall(string write_pipe_name, long write_length, string read_pipe_name)
        {
            // -1 when Request fails; -2 when it succeeded but no long value was stored for this
            // thread.
            if (!QFileHelper.Request(new QFileEventArg(GetZipCompressConfiguration(), write_pipe_name, write_length, read_pipe_name, true)))
            {
                return -1;
            }
            long result;
            if (QFileHelper.TryGetResponseLongValue(out result))
            {
                return result;

            }
            return -2;
        }

        protected bool ExtractCall(string directoryname, string target_file_name)
        {
            return QFileHelper.Request(new QFileEventArg(directoryname, target_file_name));
        }

        protected bool ExtractFileCall(string directoryname, string target_file_name, string extract_file_name)
        {
            return QFileHelper.Request(new QFileEventArg(directoryname, target_file_name, extract_file_name));
        }

        protected long ExtractFileCall(string pipename, string target_file_name, string extract_file_name, bool is_pipe)
        {
            if (!QFileHelper.Request(new QFileEventArg(pipename,target_file_name, extract_file_name, is_pipe)))
            {
                return -1;
            }
            long result;
            if (QFileHelper.TryGetResponseLongValue(out result))
            {
                return result;

            }
            return -2;
        }

        protected long ExtractStreamCall(string write_pipe_name, long write_length, string read_pipe_name)
        {
            if (!QFileHelper.Request(new QFileEventArg(write_pipe_name, write_length, read_pipe_name, true)))
            {
                return -1;
            }
            long result;
            if (QFileHelper.TryGetResponseLongValue(out result))
            {
                return result;

            }
            return -2;
        }

        protected bool IsEntryCall(string target_file_name, string compress_file_name, out bool is_entry)
        {
            is_entry = false;
            // Returns true even without a bool answer, leaving is_entry false, so only a failed
            // request triggers the caller's fallback.
            if (!QFileHelper.Request(new QFileEventArg(target_file_name, compress_file_name, QFileEventArg.EventType.EventType7ZipIsEntry)))
            {
                return false;
            }
            bool result;
            if (QFileHelper.TryGetResponseBoolValue(out result))
            {
                is_entry = result;
                return true;

            }
            return true;
        }
        protected void End7ZipInstance()
        {
            // The result of this end event is ignored.
            QFileHelper.Request(new QFileEventArg(QFileEventArg.EventType.EventType7ZipEnd));
        }

        public virtual void Dispose()
        {
            // Sends the end event, then disposes the direct accessor, whose shown variants release
            // their in-process wrapper.
            End7ZipInstance();
            _direct_accessor?.Dispose();
        }
    }
}
