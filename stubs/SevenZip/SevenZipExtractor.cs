// Stand-in for the SevenZipSharp library (not served): reads Zip, 7z, Tar and GZip archives
// through SharpCompress. Only the members 057 calls.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using SharpCompress.Archives;
using SharpCompress.Readers;

namespace SevenZip
{
    public sealed class SevenZipExtractor : SevenZipBase, IDisposable
    {
        private IArchive _archive;
        private IArchiveEntry[] _entries;

        /// <summary>Opens the archive file; the file stays open until Dispose.</summary>
        public SevenZipExtractor(string archiveFullName)
        {
            if (!File.Exists(archiveFullName))
            {
                throw new FileNotFoundException("The archive was not found.", archiveFullName);
            }

            Open(ArchiveFactory.Open(new FileInfo(archiveFullName), new ReaderOptions()));
        }

        /// <summary>Reads the archive held in the stream; the stream must stay open while this is used.</summary>
        public SevenZipExtractor(Stream archiveStream)
        {
            Open(ArchiveFactory.Open(archiveStream, new ReaderOptions { LeaveStreamOpen = true }));
        }

        private void Open(IArchive archive)
        {
            _archive = archive;
            _entries = archive.Entries.ToArray();
            ArchiveFileData = new ReadOnlyCollection<ArchiveFileInfo>(_entries.Select((e, i) => new ArchiveFileInfo
            {
                Index = i,
                FileName = NameOf(e),
                IsDirectory = e.IsDirectory,
                Size = e.Size
            }).ToList());
            ArchiveFileNames = new ReadOnlyCollection<string>(ArchiveFileData.Select(d => d.FileName).ToList());
        }

        public ReadOnlyCollection<ArchiveFileInfo> ArchiveFileData { get; private set; }

        public ReadOnlyCollection<string> ArchiveFileNames { get; private set; }

        /// <summary>Writes the named entries under the folder, keeping their inner paths; existing files are replaced.</summary>
        public void ExtractFiles(string directory, params string[] fileNames)
        {
            foreach (var name in fileNames)
            {
                var index = IndexOf(name);
                var target = Path.Combine(directory, ArchiveFileData[index].FileName);
                if (ArchiveFileData[index].IsDirectory)
                {
                    Directory.CreateDirectory(target);
                    continue;
                }

                Directory.CreateDirectory(Path.GetDirectoryName(target));
                using (var output = File.Create(target))
                {
                    ExtractFile(index, output);
                }
            }
        }

        public void ExtractFile(string fileName, Stream stream)
        {
            ExtractFile(IndexOf(fileName), stream);
        }

        /// <summary>Writes the entry's data to the stream, leaving the stream at the end of what was written.</summary>
        public void ExtractFile(int index, Stream stream)
        {
            if (index < 0 || index >= _entries.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(index), index, "The archive has no entry at this index.");
            }

            using (var entry_stream = _entries[index].OpenEntryStream())
            {
                entry_stream.CopyTo(stream);
            }
        }

        private int IndexOf(string fileName)
        {
            var index = ArchiveFileNames.IndexOf(fileName);
            if (index < 0)
            {
                throw new ArgumentException("The archive has no entry named " + fileName + ".", nameof(fileName));
            }

            return index;
        }

        private static string NameOf(IArchiveEntry entry)
        {
            return (entry.Key ?? string.Empty).Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
        }

        public void Dispose()
        {
            _archive?.Dispose();
            _archive = null;
        }
    }
}
