/*
 * Contract for each archive back end: support check, extraction to a directory or stream,
 * compression, entry lookup and reading. QFile chooses an implementation per format and forwards
 * its calls to it.
 */
using System.IO;
using System.Security.Policy;

namespace Renrano.QFileCreator
{
    interface IQFile
    {
        bool IsSupportFile();

        void Extract(string directoryname);

        void ExtractFile(string extract_file_name, Stream stream);

        void ExtractFile(string extract_file_name, string directoryname);

        Stream ExtractStream(Stream src_stream);

        void Compress(string directoryname);

        void CompressFile(string compress_file_name);

        Stream CommpressStream(Stream src_stream);

        bool IsEntry(string compress_file_name);

        Stream OpenReader(string extract_file_name);
    }
}
