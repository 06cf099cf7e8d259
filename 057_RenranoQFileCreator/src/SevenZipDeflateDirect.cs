/*
 * In-process Zip compressor that reuses every operation of SevenZipLzmaDirect and changes only the
 * settings it passes to the wrapper: Deflate at normal level. Both constructors hand the DLL path
 * to the base, which initializes the wrapper with it.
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
    public class SevenZipDeflateDirect : SevenZipLzmaDirect
    {
        /// <summary>
        /// Hides the base class's private Configuration; each class sees only its own field.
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
        /// <param name="dllpath">使用する7z.dll</param>
        public SevenZipDeflateDirect(string target_file_name, string dllpath)
            :base(target_file_name, dllpath)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        /// <param name="preserve_directory_root">圧縮するディレクトリ名を含めるか</param>
        /// <param name="dllpath">使用する7z.dll</param>
        public SevenZipDeflateDirect(string target_file_name, bool preserve_directory_root, string dllpath)
            : base(target_file_name, preserve_directory_root, dllpath)
        {
        }

        /// <summary>
        /// SevenZipLzmaDirect calls this when building compress arguments, so Compress,
        /// CompressFile and CommpressStream all use the Deflate settings above.
        /// </summary>
        protected override QFileEventArg.SevenZipCompressConfiguration GetZipCompressConfiguration()
        {
            return Configuration;
        }
    }
}
