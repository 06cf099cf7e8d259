/*
 * Drives SevenZipSharp for one worker and keeps one compressor and one extractor across calls.
 * Both are built from the first call that needs them, so later calls reuse that archive path and
 * configuration until End or Dispose clears them. The stream methods read their input from an
 * existing memory mapping named WritePipeName and write their output to a new mapping named
 * PipeName. That mapping is held in _memo so it stays open for the reader. They return the output
 * length, or a negative code. End and Dispose release the extractor and the held mapping.
 */
using SevenZip;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;

namespace Renrano.QFileCreator
{
    public class SevenZipWrapper : IDisposable
    {
        /// <summary>
        /// Created once from the first compress call's Configuration. End and Dispose drop the
        /// reference rather than calling a dispose method on it.
        /// </summary>
        private SevenZipCompressor _keep_compressor = null;
        private SevenZipExtractor _keep_extractor = null;
        /// <summary>
        /// Keeps the last output mapping open after a method returns. A named mapping exists only
        /// while some handle to it is open, so the reading side can still open it by name.
        /// </summary>
        private MemoryMappedFile _memo = null;
        private string _pipe_name = null;

        /// <summary>
        /// Set to -1 by the parameterless constructor.
        /// </summary>
        internal int ThreadID { get; }

        public SevenZipWrapper() : base()
        {
            ThreadID = -1;
        }

        public SevenZipWrapper(int thread_id) : base()
        {
            ThreadID = thread_id;
        }

        /// <summary>
        /// Sets the native library path through the static SevenZipBase, so it applies to every
        /// wrapper in the process.
        /// </summary>
        public void Initialize(QFileEventArg.Argument7ZipInitialize arg)
        {
            SevenZipBase.SetLibraryPath(arg.DLLPath);
        }

        public void Compress(QFileEventArg.Argument7ZipCompress arg)
        {
            if (null == _keep_compressor)
            {
                _keep_compressor = new SevenZipCompressor()
                {
                    ArchiveFormat = arg.Configuration.ArchiveFormat,
                    CompressionLevel = arg.Configuration.CompressionLevel,
                    CompressionMethod = arg.Configuration.CompressionMethod,
                    PreserveDirectoryRoot = arg.PreserveDirectoryRoot
                };
            }

            _keep_compressor.CompressDirectory(arg.DirectoryName, arg.TargetFileName);
        }

        public void CompressFile(QFileEventArg.Argument7ZipCompressFiles arg)
        {
            if (null == _keep_compressor)
            {
                _keep_compressor = new SevenZipCompressor()
                {
                    ArchiveFormat = arg.Configuration.ArchiveFormat,
                    CompressionLevel = arg.Configuration.CompressionLevel,
                    CompressionMethod = arg.Configuration.CompressionMethod,
                    PreserveDirectoryRoot = arg.PreserveDirectoryRoot
                };
            }

            _keep_compressor.CompressFiles(arg.TargetFileName, arg.CompressFileName);
        }

        /// <summary>
        /// Extracts only file entries whose target path does not already exist, and skips directory
        /// entries. When nothing is missing, ExtractFiles is not called at all.
        /// </summary>
        public void Extract(QFileEventArg.Argument7ZipExtract arg)
        {
            if (null == _keep_extractor)
            {
                _keep_extractor = new SevenZipExtractor(arg.TargetFileName);
            }

            List<string> extracts = new List<string>();
            foreach (var dfile in _keep_extractor.ArchiveFileData)
            {
                if (false == dfile.IsDirectory && !File.Exists(arg.DirectoryName + "\\\\" + dfile.FileName))
                {
                    extracts.Add(dfile.FileName);
                }
            }

            if (extracts.Any())
            {
                _keep_extractor.ExtractFiles(arg.DirectoryName, extracts.ToArray());
            }
        }

        /// <summary>
        /// When the name is not an entry of the archive, nothing is extracted and nothing is
        /// reported.
        /// </summary>
        public void ExtractFile(QFileEventArg.Argument7ZipExtractFile arg)
        {
            if (_keep_extractor is null)
            {
                _keep_extractor = new SevenZipExtractor(arg.TargetFileName);
            }

            if (_keep_extractor.ArchiveFileNames.Contains(arg.ExtractFileName))
            {
                // 展開
                _keep_extractor.ExtractFiles(arg.DirectoryName, arg.ExtractFileName);
            }
        }

        /// <summary>
        /// Returns the byte count placed in the mapping, -3 when the entry is absent, and -1 on any
        /// failure or when nothing was written. Example: a 1024-byte entry creates a 1024-byte
        /// mapping under PipeName and returns 1024.
        /// </summary>
        public long ExtractFileToStream(QFileEventArg.Argument7ZipExtractFileToStream arg)
        {
            if (_keep_extractor is null)
            {
                _keep_extractor = new SevenZipExtractor(arg.TargetFileName);
            }

            long ret = -1;
            if (_keep_extractor.ArchiveFileNames.Contains(arg.ExtractFileName))
            {
                var stream = new MemoryStream();

                // 展開
                _keep_extractor.ExtractFile(arg.ExtractFileName, stream);
                try
                {
                    var memo = MemoryMappedFile.CreateNew(arg.PipeName, stream.Length);
                    // A position above zero shows the extractor wrote data. Rewinding is required,
                    // or CopyTo would start at the end and copy nothing.
                    if (0 < stream.Position)
                    {
                        stream.Position = 0;

                        using (var view_stream = memo.CreateViewStream())
                        {
                            view_stream.Position = 0;
                            stream.CopyTo(view_stream);
                            ret = stream.Length;
                        }
                    }
                    // Stored so the mapping outlives this method and the other side can open it by
                    // name.
                    _memo = memo;
                }
                catch
                {
                    ret = -1;
                }
                // Recorded whenever the entry exists, including when the mapping step failed.
                _pipe_name = arg.PipeName;
            }
            else
            {
                ret = -3;
            }

            return ret;
        }

        /// <summary>
        /// Copies WriteLength bytes from the mapping named WritePipeName, compresses them in memory
        /// with the kept compressor, and publishes the result under PipeName. Returns the
        /// compressed length, or -1 on any exception. Unlike the file-based methods, this path does
        /// not set PreserveDirectoryRoot.
        /// </summary>
        public long CompressStreamToStream(QFileEventArg.Argument7ZipCompressStreamToStream arg)
        {
            if (null == _keep_compressor)
            {
                _keep_compressor = new SevenZipCompressor()
                {
                    ArchiveFormat = arg.Configuration.ArchiveFormat,
                    CompressionLevel = arg.Configuration.CompressionLevel,
                    CompressionMethod = arg.Configuration.CompressionMethod
                };
            }

            long ret = -1;
            try
            {
                using (var source_stream = new MemoryStream())
                {
                    // The input mapping is opened read-only and closed once it has been copied, so
                    // the writer must keep it alive until this copy is done.
                    using (var read_memo = MemoryMappedFile.OpenExisting(arg.WritePipeName))
                    {
                        using (var read_stream = read_memo.CreateViewStream(0, arg.WriteLength, MemoryMappedFileAccess.Read))
                        {
                            read_stream.CopyTo(source_stream);
                        }
                    }

                    using (var target_stream = new MemoryStream())
                    {
                        source_stream.Seek(0, SeekOrigin.Begin);

                        _keep_compressor.CompressStream(source_stream, target_stream, "");

                        // 出力するファイルを開く
                        var write_memo = MemoryMappedFile.CreateNew(arg.PipeName, target_stream.Length);
                        // Rewinding is needed for the same reason as in ExtractFileToStream, and
                        // the length is returned only when output was produced.
                        if (0 < target_stream.Position)
                        {
                            target_stream.Position = 0;

                            using (var write_stream = write_memo.CreateViewStream())
                            {
                                write_stream.Position = 0;
                                target_stream.CopyTo(write_stream);
                                ret = target_stream.Length;
                            }
                        }
                        _memo = write_memo;

                    }
                }
            }
            catch
            {
                ret = -1;
            }

            _pipe_name = arg.PipeName;

            return ret;
        }

        /// <summary>
        /// Treats the input bytes as an archive and returns the length of its extracted content, or
        /// -1 on any exception. _pipe_name is recorded even after a failure.
        /// </summary>
        public long ExtractStreamToStream(QFileEventArg.Argument7ZipExtractStreamToStream arg)
        {
            long ret = -1;
            try
            {
                using (var source_stream = new MemoryStream())
                {
                    using (var read_memo = MemoryMappedFile.OpenExisting(arg.WritePipeName))
                    {
                        using (var read_stream = read_memo.CreateViewStream(0, arg.WriteLength, MemoryMappedFileAccess.Read))
                        {
                            read_stream.CopyTo(source_stream);
                        }
                    }

                    source_stream.Seek(0, SeekOrigin.Begin);

                    // The in-memory archive gets an extractor of its own, released with its stream
                    // here; the kept extractor stays for later file-based calls.
                    using (var stream_extractor = new SevenZipExtractor(source_stream))
                    using (var target_stream = new MemoryStream())
                    {
                        // Only the entry at index 0 is extracted, and any further entries in the
                        // archive are ignored.
                        stream_extractor.ExtractFile(0, target_stream);

                        // 出力するファイルを開く
                        var write_memo = MemoryMappedFile.CreateNew(arg.PipeName, target_stream.Length);
                        if (0 < target_stream.Position)
                        {
                            target_stream.Position = 0;

                            using (var write_stream = write_memo.CreateViewStream())
                            {
                                write_stream.Position = 0;
                                target_stream.CopyTo(write_stream);
                                ret = target_stream.Length;
                            }
                        }
                        _memo = write_memo;

                    }
                }
            }
            catch
            {
                ret = -1;
            }

            _pipe_name = arg.PipeName;

            return ret;
        }

        /// <summary>
        /// Uses the kept extractor, so the answer refers to the first archive opened since the last
        /// End. The name must match an entry name exactly.
        /// </summary>
        public bool IsEntry(QFileEventArg.Argument7ZipIsEntry arg)
        {
            bool ret = false;
            if (_keep_extractor is null)
            {
                _keep_extractor = new SevenZipExtractor(arg.TargetFileName);
            }

            if (_keep_extractor.ArchiveFileNames.Contains(arg.CompressFileName))
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Clears the kept objects so the next call rebuilds them from its own arguments. Dispose
        /// repeats these same steps.
        /// </summary>
        public void End()
        {
            _keep_compressor = null;

            if (null != _keep_extractor)
            {
                _keep_extractor.Dispose();
                _keep_extractor = null;
            }

            if (null != _memo)
            {
                _memo.Dispose();
                _memo = null;
            }
        }

        public void Dispose()
        {
            _keep_compressor = null;

            if (null != _keep_extractor)
            {
                _keep_extractor.Dispose();
                _keep_extractor = null;
            }

            if (null != _memo)
            {
                _memo.Dispose();
                _memo = null;
            }
        }
    }
}
