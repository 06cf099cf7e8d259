/*
 * Zip variant whose helper requests ask for Deflate at normal level, falling back to
 * SevenZipDeflateDirect with the same settings. Each constructor builds the direct accessor after
 * the base constructor has run, passing the DLL path from QFileHelper.
 */
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Metadata;

namespace Renrano.QFileCreator
{
    /// <summary>
    /// 圧縮クラス
    /// </summary>
    public class SevenZipDeflate : SevenZipCommunicator
    {
        /// <summary>
        /// Private to this class; the override below returns it, so base methods that call
        /// GetZipCompressConfiguration send these settings instead of the base defaults.
        /// </summary>
        private readonly QFileEventArg.SevenZipCompressConfiguration Configuration = new QFileEventArg.SevenZipCompressConfiguration
        {
            ArchiveFormat = SevenZip.OutArchiveFormat.Zip,
            CompressionLevel = SevenZip.CompressionLevel.Normal,
            CompressionMethod = SevenZip.CompressionMethod.Deflate
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        public SevenZipDeflate(string target_file_name)
            :base(target_file_name)
        {
            _direct_accessor = new SevenZipDeflateDirect(target_file_name, QFileHelper.Get7ZDLLPath());
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        /// <param name="preserve_directory_root">圧縮するディレクトリ名を含めるか</param>
        public SevenZipDeflate(string target_file_name, bool preserve_directory_root)
            : base(target_file_name, preserve_directory_root)
        {
            _direct_accessor = new SevenZipDeflateDirect(target_file_name, preserve_directory_root, QFileHelper.Get7ZDLLPath());
        }

        protected override QFileEventArg.SevenZipCompressConfiguration GetZipCompressConfiguration()
        {
            return Configuration;
        }
    }
}
