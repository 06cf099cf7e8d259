/*
 * Builds a .tgz in two steps: a SevenZipTar writes the directory into an intermediate .tar beside
 * the target, then a SevenZipGZip compresses that file into the target, and the .tar is deleted.
 * Only Compress is overridden; other operations use the base helper requests with default Zip
 * settings and no fallback.
 */
using System.IO;
using System.Runtime.Remoting;

namespace Renrano.QFileCreator
{
    /// <summary>
    /// 圧縮クラス
    /// </summary>
    public class SevenZipTgz : SevenZipCommunicator
    {
        private string _tar_target_file_name;
        private SevenZipTar _tar_compressor;
        private SevenZipGZip _gzip_compressor;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        public SevenZipTgz(string target_file_name)
            :base(target_file_name)
        {
            // E.g. C:\out\data.tgz gives C:\out\data.tar, and C:\out\data.tar.gz gives
            // C:\out\data.tar.tar.
            _tar_target_file_name = Path.GetDirectoryName(target_file_name) + @"\" + Path.GetFileNameWithoutExtension(target_file_name) + ".tar";
            _tar_compressor = new SevenZipTar(_tar_target_file_name);
            _gzip_compressor = new SevenZipGZip(target_file_name);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="target_file_name">出力先のファイル名</param>
        /// <param name="preserve_directory_root">圧縮するディレクトリ名を含めるか</param>
        public SevenZipTgz(string target_file_name, bool preserve_directory_root)
            : base(target_file_name, preserve_directory_root)
        {
            _tar_target_file_name = Path.GetDirectoryName(target_file_name) + @"\" + Path.GetFileNameWithoutExtension(target_file_name) + ".tar";
            _tar_compressor = new SevenZipTar(_tar_target_file_name, preserve_directory_root);
            _gzip_compressor = new SevenZipGZip(target_file_name);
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
                return;
            }

            // 圧縮処理
            _tar_compressor.Compress(directoryname);
            // Disposing ends the tar instance and its fallback and the field is cleared, so
            // Compress works once per instance.
            _tar_compressor.Dispose();
            _tar_compressor = null;

            _gzip_compressor.CompressFile(_tar_target_file_name);
            // Deleted only after the GZip step returns; an exception in either step leaves the
            // .tar in place.
            File.Delete(_tar_target_file_name);
        }
    }
}
