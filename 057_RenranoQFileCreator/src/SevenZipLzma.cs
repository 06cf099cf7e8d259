/*
 * Zip variant whose helper requests ask for LZMA with compression level None, falling back to
 * SevenZipLzmaDirect with the same settings. SevenZipGZip and SevenZipTar derive from it and
 * replace both the settings and the direct accessor.
 */
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Runtime.Remoting;

namespace Renrano.QFileCreator
{
    /// <summary>
    /// 圧縮クラス
    /// </summary>
    public class SevenZipLzma : SevenZipCommunicator
    {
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
        public SevenZipLzma(string target_file_name)
            :base(target_file_name)
        {
            // Set after the base constructor; derived constructors run later and overwrite this
            // field with their own direct class.
            _direct_accessor = new SevenZipLzmaDirect(target_file_name,QFileHelper.Get7ZDLLPath());
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        /// <param name="preserve_directory_root">圧縮するディレクトリ名を含めるか</param>
        public SevenZipLzma(string target_file_name, bool preserve_directory_root)
            :base(target_file_name, preserve_directory_root)
        {
            _direct_accessor = new SevenZipLzmaDirect(target_file_name, preserve_directory_root, QFileHelper.Get7ZDLLPath());
        }

        /// <summary>
        /// Derived classes override this again, so these settings reach compress requests only for
        /// SevenZipLzma itself.
        /// </summary>
        protected override QFileEventArg.SevenZipCompressConfiguration GetZipCompressConfiguration()
        {
            return Configuration;
        }
    }
}
