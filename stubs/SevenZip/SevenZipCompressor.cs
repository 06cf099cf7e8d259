// Stand-in for the SevenZipSharp library (not served): writes Zip, Tar and GZip archives through
// SharpCompress. Only the members 057 calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SharpCompress.Common;
using SharpCompress.Common.Tar.Headers;
using SharpCompress.Writers;
using SharpCompress.Writers.GZip;
using SharpCompress.Writers.Tar;
using SharpCompress.Writers.Zip;
using DeflateLevel = SharpCompress.Compressors.Deflate.CompressionLevel;

namespace SevenZip
{
    public class SevenZipCompressor : SevenZipBase
    {
        public OutArchiveFormat ArchiveFormat { get; set; } = OutArchiveFormat.Zip;

        public CompressionLevel CompressionLevel { get; set; } = CompressionLevel.Normal;

        public CompressionMethod CompressionMethod { get; set; } = CompressionMethod.Default;

        /// <summary>When set, entry names start with the name of the folder (or common folder) compressed.</summary>
        public bool PreserveDirectoryRoot { get; set; }

        /// <summary>Packs every file under the folder, with names relative to it, into a new archive.</summary>
        public void CompressDirectory(string directory, string archiveName)
        {
            var root = new DirectoryInfo(directory);
            if (!root.Exists)
            {
                throw new DirectoryNotFoundException(directory);
            }

            var files = root.GetFiles("*", SearchOption.AllDirectories).Select(f => f.FullName);
            WriteArchive(archiveName, EntriesOf(root.FullName, files));
        }

        /// <summary>Packs the files, named relative to their common folder, into a new archive.</summary>
        public void CompressFiles(string archiveName, params string[] fileFullNames)
        {
            var files = fileFullNames.Select(Path.GetFullPath).ToList();
            foreach (var file in files.Where(f => !File.Exists(f)))
            {
                throw new FileNotFoundException(file, file);
            }

            WriteArchive(archiveName, EntriesOf(CommonFolder(files), files));
        }

        /// <summary>Packs the rest of the input stream as one entry of the given name; the output stays open at its end.</summary>
        public void CompressStream(Stream inStream, Stream outStream, string name)
        {
            Write(outStream, new[] { new KeyValuePair<string, Func<Stream>>(name ?? string.Empty, () => inStream) }, false);
        }

        private void WriteArchive(string archiveName, IList<KeyValuePair<string, Func<Stream>>> entries)
        {
            using (var output = File.Create(archiveName))
            {
                Write(output, entries, true);
            }
        }

        private IList<KeyValuePair<string, Func<Stream>>> EntriesOf(string folder, IEnumerable<string> files)
        {
            var base_folder = folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (PreserveDirectoryRoot)
            {
                base_folder = Path.GetDirectoryName(base_folder) ?? base_folder;
            }

            return files.Select(file =>
            {
                var name = file.Substring(base_folder.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                return new KeyValuePair<string, Func<Stream>>(name.Replace(Path.DirectorySeparatorChar, '/'), () => File.OpenRead(file));
            }).ToList();
        }

        private static string CommonFolder(IList<string> files)
        {
            var folder = files.Count == 0 ? Directory.GetCurrentDirectory() : Path.GetDirectoryName(files[0]);
            while (files.Any(f => !f.StartsWith(folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar)))
            {
                folder = Path.GetDirectoryName(folder);
            }

            return folder;
        }

        private void Write(Stream output, IList<KeyValuePair<string, Func<Stream>>> entries, bool close_sources)
        {
            if (ArchiveFormat == OutArchiveFormat.GZip && entries.Count != 1)
            {
                throw new NotSupportedException("A GZip archive holds exactly one file; " + entries.Count + " were given.");
            }

            using (var writer = OpenWriter(output))
            {
                foreach (var entry in entries)
                {
                    var source = entry.Value();
                    try
                    {
                        // Every entry is dated with the current time, not with the file's own
                        // last-write time, which 7-Zip stores.
                        writer.Write(entry.Key, source, DateTime.Now);
                    }
                    finally
                    {
                        if (close_sources)
                        {
                            source.Dispose();
                        }
                    }
                }
            }
        }

        private IWriter OpenWriter(Stream output)
        {
            switch (ArchiveFormat)
            {
                case OutArchiveFormat.Tar:
                    return new TarWriter(output, new TarWriterOptions(CompressionType.None, true, TarHeaderWriteFormat.GNU_TAR_LONG_LINK) { LeaveStreamOpen = true });

                case OutArchiveFormat.GZip:
                    return new GZipWriter(output, new GZipWriterOptions { LeaveStreamOpen = true });

                default:
                    return new ZipWriter(output, new ZipWriterOptions(ZipCompressionType(), DeflateStrength()) { LeaveStreamOpen = true });
            }
        }

        private CompressionType ZipCompressionType()
        {
            switch (CompressionMethod)
            {
                case CompressionMethod.Lzma:
                    return CompressionType.LZMA;
                case CompressionMethod.Deflate:
                    return CompressionType.Deflate;
                default:
                    return CompressionLevel == CompressionLevel.None ? CompressionType.None : CompressionType.Deflate;
            }
        }

        private DeflateLevel DeflateStrength()
        {
            switch (CompressionLevel)
            {
                case CompressionLevel.None:
                    return DeflateLevel.Level0;
                case CompressionLevel.High:
                    return DeflateLevel.BestCompression;
                default:
                    return DeflateLevel.Default;
            }
        }
    }
}
