/*
 * Builds serializable request messages for 7-Zip work: each message carries an EventType tag plus
 * at most one filled argument object. Every constructor except the parameterless one sets Type,
 * fills only the argument field that matches it, and stamps the managed ID of the calling thread,
 * so every other Arg field stays null. A reader must check Type first to know which Arg field
 * holds data. All nested argument types are also marked Serializable, so the whole object graph
 * can be serialized.
 */
using System;
using System.Linq;
using System.Security.Permissions;

namespace Renrano.QFileCreator
{

    // 通常のデータクラスと同じ感じ.Serializable属性を付けるだけ
    [Serializable]
    public class QFileEventArg
    {
        /// <summary>
        /// The explicit numbers are the values a serialized message carries for Type, so
        /// renumbering or reordering members changes how an existing sender and receiver read each
        /// other's messages.
        /// </summary>
        public enum EventType
        {
            EventTypeInitialize = 0,
            EventType7ZipCompress = 1,
            EventType7ZipCompressFile = 2,
	        EventType7ZipCompressStreamToStream = 3,
            EventType7ZipExtract = 4,
            EventType7ZipExtractFile = 5,
            EventType7ZipExtractFileToStream = 6,
            EventType7ZipExtractStreamToStream = 7,
            EventType7ZipIsEntry = 8,
                /// <summary>
                /// End and KeepAlive have no payload class; they are only built by the
                /// parameterless or the EventType-only constructor, or by the three-argument
                /// entry-check constructor when it is given another type.
                /// </summary>
                EventType7ZipEnd = 9,
            EventTypeKeepAlive = 10
        }

        /// <summary>
        /// A compression setting is shared by the folder, file-list and stream compression
        /// payloads; constructors store the caller's instance by reference and make no copy.
        /// </summary>
        [Serializable]
        public class SevenZipCompressConfiguration
        {
            public SevenZip.OutArchiveFormat ArchiveFormat {get; set;}
            public SevenZip.CompressionLevel CompressionLevel {get; set;}
            public SevenZip.CompressionMethod CompressionMethod {get; set;}
        }

        [Serializable]
        public class Argument7ZipInitialize
        {
            public string DLLPath {get; set;}
        }

        [Serializable]
        public class Argument7ZipCompress
        {
            public SevenZipCompressConfiguration Configuration {get; set;}
            public bool PreserveDirectoryRoot {get; set;}
            public string DirectoryName {get; set;}
            public string TargetFileName {get; set;}
        }

        [Serializable]
        public class Argument7ZipCompressFiles
        {
            public SevenZipCompressConfiguration Configuration {get; set;}
            public bool PreserveDirectoryRoot {get; set;}
            public string TargetFileName {get; set;}
	        public string[] CompressFileName {get; set;}
        }

        /// <summary>
        /// PipeName is filled from the constructor's read_pipe_name argument, and WriteLength holds
        /// the caller's length for the write pipe.
        /// </summary>
        [Serializable]
        public class Argument7ZipCompressStreamToStream
        {
            public SevenZipCompressConfiguration Configuration {get; set;}
            public string PipeName {get; set;}
            public string WritePipeName {get; set;}
            public long WriteLength {get; set;}
        }

        [Serializable]
        public class Argument7ZipExtract
        {
            public string DirectoryName {get; set;}
            public string TargetFileName {get; set;}
        }

        /// <summary>
        /// The stream-extract constructor fills PipeName, TargetFileName and ExtractFileName only,
        /// so WritePipeName stays null on messages built by it.
        /// </summary>
        [Serializable]
        public class Argument7ZipExtractFileToStream
        {
            public string PipeName {get; set;}
            public string WritePipeName { get; set; }
            public string TargetFileName {get; set;}
            public string ExtractFileName {get; set;}
        }

        [Serializable]
        public class Argument7ZipExtractFile
        {
            public string DirectoryName {get; set;}
            public string TargetFileName {get; set;}
            public string ExtractFileName {get; set;}
        }

        [Serializable]
        public class Argument7ZipExtractStreamToStream
        {
            public string PipeName {get; set;}
            public string WritePipeName {get; set;}
            public long WriteLength {get; set;}
        }

        [Serializable]
        public class Argument7ZipIsEntry
        {
            public string TargetFileName {get; set;}
            public string CompressFileName {get; set;}
        }

        /// <summary>
        /// Type is the tag that decides which of the Arg fields below is populated; for example,
        /// EventType7ZipExtractFile means only Arg7ZipExtractFile is non-null.
        /// </summary>
        public EventType Type {get; set;}

        public Argument7ZipInitialize Arg7ZipInitialize;
        public Argument7ZipCompress Arg7ZipCompress;
        public Argument7ZipCompressFiles Arg7ZipCompressFiles;
        public Argument7ZipExtract Arg7ZipExtract;
        public Argument7ZipExtractFile Arg7ZipExtractFile;
        public Argument7ZipExtractFileToStream Arg7ZipExtractFileToStream;
	    public Argument7ZipCompressStreamToStream Arg7ZipCompressStreamToStream;
        public Argument7ZipExtractStreamToStream Arg7ZipExtractStreamToStream;
        public Argument7ZipIsEntry Arg7ZipIsEntry;
        /// <summary>
        /// Stays 0 for messages from the parameterless constructor, because only that constructor
        /// skips the thread stamp.
        /// </summary>
        public int CurrentThreadID {get;set;}
        /// <summary>
        /// Set only by the initialize constructor, where it repeats Arg7ZipInitialize.DLLPath; on
        /// every other message it is null.
        /// </summary>
        public string DllPath{get;set;}

        public QFileEventArg()
        {
            // A default message is a keep-alive with no payload and no thread ID.
            Type = EventType.EventTypeKeepAlive;
        }

        /// <summary>
        /// 7zLibrary 読み込み 
        /// </summary>
        public QFileEventArg(string dll_path)
        {
            Type = EventType.EventTypeInitialize;
            Arg7ZipInitialize = new Argument7ZipInitialize(){DLLPath = dll_path};
            DllPath = dll_path;

            // ManagedThreadId identifies the thread that built the message, not the one that later
            // handles it.
            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// フォルダを圧縮
        /// </summary>
        public QFileEventArg(SevenZipCompressConfiguration configuration, bool preserve_directory_root, string directory_name, string target_file_name)
        {
            Type = EventType.EventType7ZipCompress;
            Arg7ZipCompress = new Argument7ZipCompress()
                {Configuration = configuration, PreserveDirectoryRoot = preserve_directory_root, DirectoryName = directory_name, TargetFileName = target_file_name};

            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// ファイル複数を圧縮
        /// </summary>
        public QFileEventArg(SevenZipCompressConfiguration configuration, bool preserve_directory_root, string[] compress_file_names, string target_file_name)
        {
            // This overload differs from the folder one only by taking string[] instead of a
            // directory string, and it maps to the CompressFile type with the Arg7ZipCompressFiles
            // payload.
            Type = EventType.EventType7ZipCompressFile;
            Arg7ZipCompressFiles = new Argument7ZipCompressFiles()
                {Configuration = configuration, PreserveDirectoryRoot = preserve_directory_root, CompressFileName = compress_file_names ,TargetFileName = target_file_name};

            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
	    }

        /// <summary>
        /// フォルダを圧縮解凍
        /// </summary>
        public QFileEventArg(string directory_name, string target_file_name)
        {
            // With two strings this is folder extraction; adding a third string selects the
            // single-file overload below instead.
            Type = EventType.EventType7ZipExtract;
            Arg7ZipExtract = new Argument7ZipExtract()
                {DirectoryName = directory_name, TargetFileName = target_file_name};

            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// ファイル一つを圧縮解凍
        /// </summary>
        public QFileEventArg(string directory_name, string target_file_name, string extract_file_name)
        {
            Type = EventType.EventType7ZipExtractFile;
            Arg7ZipExtractFile = new Argument7ZipExtractFile()
                {DirectoryName = directory_name, TargetFileName = target_file_name, ExtractFileName = extract_file_name};
                
            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// ファイル一つを圧縮解凍を
        /// </summary>
        public QFileEventArg(string pipe_name, string target_file_name, string extract_file_name, bool is_pipe)
        {
            // is_pipe is never read; it only gives this overload a signature distinct from the
            // three-string extract-file one, so passing false still builds an ExtractFileToStream
            // message.
            Type = EventType.EventType7ZipExtractFileToStream;
            Arg7ZipExtractFileToStream = new Argument7ZipExtractFileToStream()
                {PipeName = pipe_name, TargetFileName = target_file_name, ExtractFileName = extract_file_name};

            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// ファイルが存在するかを確認する
        /// </summary>
        public QFileEventArg(string target_file_name, string compress_file_name, EventType type)
        {
            // Type is taken as given, so the caller decides the message kind; a mistyped value
            // still yields a message.
            Type = type;
            // Only the entry-check type gets a payload; for any other type both strings are
            // dropped and no Arg field is set.
            if(type == EventType.EventType7ZipIsEntry) {
                Arg7ZipIsEntry = new Argument7ZipIsEntry(){TargetFileName = target_file_name, CompressFileName = compress_file_name};
            }

            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// ストリームを圧縮
        /// </summary>
        public QFileEventArg(SevenZipCompressConfiguration configuration, string write_pipe_name, long write_length, string read_pipe_name, bool is_pipe)
        {
            // The parameters run write pipe, length, then read pipe, which is a different order
            // from the payload's properties; swapping the two pipe names at a call site compiles
            // without error.
            Type = EventType.EventType7ZipCompressStreamToStream;
            Arg7ZipCompressStreamToStream = new Argument7ZipCompressStreamToStream()
                {Configuration = configuration, WritePipeName = write_pipe_name, WriteLength = write_length, PipeName = read_pipe_name};

            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// ストリームを圧縮解凍
        /// </summary>
        public QFileEventArg(string write_pipe_name, long write_length, string read_pipe_name, bool is_pipe)
        {
            // As in the compress variant, is_pipe is ignored and serves only to set this signature
            // apart from the other string-and-long shapes.
            Type = EventType.EventType7ZipExtractStreamToStream;
            Arg7ZipExtractStreamToStream = new Argument7ZipExtractStreamToStream()
                {WritePipeName = write_pipe_name, WriteLength = write_length, PipeName = read_pipe_name};

            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// その他
        /// </summary>
        public QFileEventArg(EventType type)
        {
            // No argument field is filled, which suits payload-free types such as End or
            // KeepAlive; unlike the parameterless constructor, this one records the thread ID.
            Type = type;
            CurrentThreadID=System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

    }
}
