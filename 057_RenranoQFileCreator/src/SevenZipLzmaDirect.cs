/*
 * Maps the base communicator's archive operations onto a SevenZipWrapper that is loaded with a
 * given 7z DLL, passing the archive name and root-preservation flag held by the base class into
 * one argument object per call. Each constructor initializes the wrapper, so every other method
 * relies on that having happened first. Stream operations exchange data through MemoryMappedClass
 * objects known to the wrapper only by name. Input is written into one, the wrapper returns a byte
 * count, and that count decides how much is read back from another. A negative count means failure
 * and ends the method early or yields null.
 */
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
    public class SevenZipLzmaDirect : SevenZipCommunicator
    {
        private SevenZipWrapper _wrapper;
        /// <summary>
        /// Zip container, LZMA method and compression level None; this one instance is returned by
        /// GetZipCompressConfiguration and handed to each compress call.
        /// </summary>
        private readonly QFileEventArg.SevenZipCompressConfiguration Configuration = new QFileEventArg.SevenZipCompressConfiguration
        {
            ArchiveFormat = SevenZip.OutArchiveFormat.Zip,
            CompressionLevel = SevenZip.CompressionLevel.None,
            CompressionMethod = SevenZip.CompressionMethod.Lzma
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        /// <param name="dllpath">使用する7z.dll</param>
        public SevenZipLzmaDirect(string target_file_name, string dllpath)
            :base(target_file_name)
        {
            // The wrapper must be initialized with the DLL path before any extract or compress
            // call; both constructors differ only in which base constructor they invoke.
            _wrapper = new SevenZipWrapper();
            _wrapper.Initialize(new QFileEventArg.Argument7ZipInitialize
            {
                DLLPath = dllpath
            });
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        /// <param name="preserve_directory_root">圧縮するディレクトリ名を含めるか</param>
        /// <param name="dllpath">使用する7z.dll</param>
        public SevenZipLzmaDirect(string target_file_name, bool preserve_directory_root,string dllpath)
            :base(target_file_name, preserve_directory_root)
        {
            _wrapper = new SevenZipWrapper();
            _wrapper.Initialize(new QFileEventArg.Argument7ZipInitialize
            {
                DLLPath = dllpath
            });
        }

        /// <summary>
        /// Compress, CompressFile and CommpressStream fetch settings through this method rather
        /// than the field, so an override in a derived class changes all three at once.
        /// </summary>
        protected override QFileEventArg.SevenZipCompressConfiguration GetZipCompressConfiguration()
        {
            return Configuration;
        }

        /// <summary>
        ///  ファイルを解凍し フォルダに保存する
        /// </summary>
        /// <param name="directoryname">解答するフォルダ</param>
        public override void Extract(string directoryname)
        {
            _wrapper.Extract(new QFileEventArg.Argument7ZipExtract
            {
                DirectoryName = directoryname,
                TargetFileName = _target_file_name,
            });
        }

        /// <summary>
        /// ファイルを展開して指定のストリームに保存
        /// </summary>
        /// <param name="extract_file_name">展開するアーカイブ内のファイル名</param>
        /// <param name="stream">保存先のストリーム</param>
        public override void ExtractFile(string extract_file_name, Stream stream)
        {
            // The mapped area lives only for this call and is disposed after its contents have
            // been copied into the caller's stream.
            using (var pipe = new MemoryMappedClass())
            {
                var pipe_name = pipe.GetPipeName();
                // The wrapper extracts the named entry into the area identified by pipe_name and
                // returns its byte count, negative on error.
                var length = _wrapper.ExtractFileToStream(new QFileEventArg.Argument7ZipExtractFileToStream
                {
                    PipeName = pipe_name,
                    TargetFileName = _target_file_name,
                    ExtractFileName = extract_file_name
                });
                // エラー
                if (length < 0)
                {
                    // On error nothing is written to the caller's stream and no exception is
                    // raised.
                    return;
                }
                // Copies exactly length bytes from the mapped area into the caller's stream.
                pipe.OpenReadStream(stream, length);
            }
        }

        /// <summary>
        /// ファイルを解凍しディレクトリに保存
        /// </summary>
        /// <param name="extract_file_name">展開するアーカイブ内のファイル名</param>
        /// <param name="directoryname">保存先のディレクトリー</param>
        public override void ExtractFile(string extract_file_name, string directoryname)
        {
            _wrapper.ExtractFile(new QFileEventArg.Argument7ZipExtractFile
            {
                DirectoryName = directoryname,
                ExtractFileName = extract_file_name,
                TargetFileName = _target_file_name,
            });
        }

        /// <summary>
        /// ディレクトリ内のファイルを圧縮する
        /// </summary>
        /// <param name="directoryname">圧縮するディレクトリ</param>
        public override void Compress(string directoryname)
        {
            // ディレクトリが存在しない場合は無視する
            if (!Directory.Exists(directoryname))
            {
                // With a missing directory the wrapper is never called, so no archive is created
                // or changed.
                return;
            }

            _wrapper.Compress(new QFileEventArg.Argument7ZipCompress
            {
                Configuration = GetZipCompressConfiguration(),
                DirectoryName = directoryname,
                TargetFileName = _target_file_name,
                PreserveDirectoryRoot = _preserve_directory_root
            });
        }

        /// <summary>
        /// ファイルを圧縮しターゲットに保存する
        /// </summary>
        /// <param name="compress_file_name">圧縮するファイル名</param>
        public override void CompressFile(string compress_file_name)
        {
            // The wrapper takes a list of names, so the single file is wrapped in a one-element
            // array.
            _wrapper.CompressFile(new QFileEventArg.Argument7ZipCompressFiles
            {
                Configuration = GetZipCompressConfiguration(),
                CompressFileName = new string[] { compress_file_name },
                TargetFileName = _target_file_name,
                PreserveDirectoryRoot = _preserve_directory_root
            });
        }

        public override bool IsEntry(string compress_file_name)
        {
            // Asks the wrapper whether the archive named by _target_file_name contains the given
            // entry.
            return _wrapper.IsEntry(new QFileEventArg.Argument7ZipIsEntry
            {
                CompressFileName = compress_file_name,
                TargetFileName = _target_file_name,
            });
        }

        /// <summary>
        /// Same extraction path as ExtractFile(string, Stream), but the bytes land in a new
        /// MemoryStream. Returns null when the wrapper reports an error or when allocating or
        /// copying throws.
        /// </summary>
        public override Stream OpenReader(string extract_file_name)
        {
            using (var pipe = new MemoryMappedClass())
            {
                var pipe_name = pipe.GetPipeName();
                var length = _wrapper.ExtractFileToStream(new QFileEventArg.Argument7ZipExtractFileToStream
                {
                    PipeName = pipe_name,
                    TargetFileName = _target_file_name,
                    ExtractFileName = extract_file_name
                });
                // エラー
                if (length < 0)
                {
                    return null;
                }
                try
                {
                    // Capacity comes from the reported length. In the default unchecked context a
                    // length such as 3,000,000,000 casts to a negative int, the constructor
                    // throws, and the catch below turns that into a null result.
                    var stream = new MemoryStream((int)length);
                    pipe.OpenReadStream(stream, length);
                    return stream;
                }
                catch {}
            }
            return null;
        }

        /// <summary>
        /// ストリームを圧縮して引数のストリームに保存する
        /// </summary>
        /// <param name="src_stream">圧縮対象のストリーム</param>
        /// <returns>圧縮後のストリーム</returns>
        public override Stream CommpressStream(Stream src_stream)
        {
            // Two separate areas are used: pipe_write carries the source bytes to the wrapper and
            // pipe_read carries the result back.
            using (var pipe_write = new MemoryMappedClass())
            {
                using (var pipe_read = new MemoryMappedClass())
                {

                    var write_pipe_name = pipe_write.GetPipeName();
                    var read_pipe_name = pipe_read.GetPipeName();
                    // The whole source is copied in before the wrapper runs, because the wrapper
                    // is told to read WriteLength bytes from it. src_stream.Length throws
                    // NotSupportedException for streams that cannot seek.
                    pipe_write.OpenWriteStream(src_stream);

                    // Returns the compressed size in bytes, or a negative value on failure.
                    var output_length = _wrapper.CompressStreamToStream(new QFileEventArg.Argument7ZipCompressStreamToStream
                    {
                        Configuration = GetZipCompressConfiguration(),
                        WritePipeName = write_pipe_name,
                        WriteLength = src_stream.Length,
                        PipeName = read_pipe_name
                    });

                    if (output_length < 0)
                    {
                        return null;

                    }
                    try
                    {
                        // Same int cast as in OpenReader; an output too large for int throws here
                        // and ends as null.
                        var stream = new MemoryStream((int)output_length);
                        pipe_read.OpenReadStream(stream, output_length);
                        return stream;
                    }
                    catch { }
                }

            }
            // Reached only when the copy or allocation above threw and the exception was
            // swallowed.
            return null;
        }

        /// <summary>
        /// ストリームを展開して引数のストリームに保存する
        /// </summary>
        /// <param name="src_stream">展開対象のストリーム</param>
        /// <returns>展開後のストリーム</returns>
        public override Stream ExtractStream(Stream src_stream)
        {
            using (var pipe_write = new MemoryMappedClass())
            {
                using (var pipe_read = new MemoryMappedClass())
                {

                    var write_pipe_name = pipe_write.GetPipeName();
                    var read_pipe_name = pipe_read.GetPipeName();
                    pipe_write.OpenWriteStream(src_stream);

                    // Unlike CommpressStream, no configuration is passed; only the pipe names and
                    // the input length go to the wrapper.
                    var output_length = _wrapper.ExtractStreamToStream(new QFileEventArg.Argument7ZipExtractStreamToStream
                    {
                        WritePipeName = write_pipe_name,
                        WriteLength = src_stream.Length,
                        PipeName = read_pipe_name
                    });

                    if (output_length < 0)
                    {
                        return null;

                    }
                    try
                    {
                        var stream = new MemoryStream((int)output_length);
                        pipe_read.OpenReadStream(stream, output_length);
                        return stream;
                    }
                    catch { }
                }

            }
            return null;
        }

        /// <summary>
        /// Only the wrapper is released here, since the mapped areas are created and disposed
        /// inside each call.
        /// </summary>
        public override void Dispose()
        {
            _wrapper.Dispose();
        }
    }
}
