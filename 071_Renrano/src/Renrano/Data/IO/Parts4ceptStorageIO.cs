/*
 * Points the shared part I/O base at the remote server's "storage" category by supplying its
 * package name and the storage REST API values; the base class performs the actual remote calls.
 * Storage takes no locks, so the lock-related overrides return empty results, report no locked
 * keys and treat every key as lockable. Supported checks whether a local container file was
 * written by this class by reading its stored system values.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Utility;
using System.IO;
using APIs = Renrano.Data.Web.Rest.APIs;

namespace Renrano.Data.IO
{
    using ObjectKey = SQLite.ObjectKey;

    /// <summary>
    /// m4cept storage 用パーツ入出力クラス
    /// </summary>
    public class Parts4ceptStorageIO : AbstractParts4ceptIO
    {
        /// <summary>
        /// リモートサーバーの storage カテゴリーを操作するパーツ入出力クラスを初期化します
        /// </summary>
        public Parts4ceptStorageIO() : base()
        {
        }

        /// <summary>
        /// サーバーへ保存するローカルな保存先ディレクトリを指定してパーツ入出力クラスを初期化します
        /// </summary>
        /// <param name="basedir">ローカルデータの保存先ディレクトリパス</param>
        public Parts4ceptStorageIO(string basedir) : base(basedir)
        {
        }

        /// <summary>
        /// Each operation is mapped to its storage endpoint, and the base class picks the endpoint
        /// from these values.
        /// </summary>
        protected override string _current_package_name => "storage";
        protected override APIs _current_clear => APIs.storage_clear;
        protected override APIs _current_get_id => APIs.storage_get_id;
        protected override APIs _current_get_ids => APIs.storage_get_ids;
        protected override APIs _current_get_index => APIs.storage_get_index;
        protected override APIs _current_lock => APIs.storage_lock;
        protected override APIs _current_modified_at => APIs.storage_modified_at;
        protected override APIs _current_put => APIs.storage_put;
        protected override APIs _current_unlock => APIs.storage_unlock;

        /// <summary>
        /// リモートストレージのロック情報を取得します。
        /// ストレージでは常に空を返します。
        /// </summary>
        /// <param name="args">ロック情報取得のための引数</param>
        /// <returns>パーツのロック情報</returns>
        public override IPartsIO_IsLockedResult IsLocked(IPartsIO_IsLockedArgs args) => new IPartsIO_IsLockedResult();

        /// <summary>
        /// リモートストレージのロック呼び出しを行います。
        /// ストレージでは常に空を返します。
        /// </summary>
        /// <param name="args">ロック要求のための引数</param>
        /// <returns>ロックの結果</returns>
        public override IPartsIO_LockResult Lock(IPartsIO_LockArgs args) => new IPartsIO_LockResult();

        /// <summary>
        /// リモートストレージのロック解除要求を行います。
        /// ストレージでは常に空を返します。
        /// </summary>
        /// <param name="args">ロック解除要求のための引数</param>
        /// <returns>ロック解除の結果</returns>
        public override IPartsIO_UnLockResult UnLock(IPartsIO_UnLockArgs args) => new IPartsIO_UnLockResult();

        /// <summary>
        /// サーバー上にて管理されているロック対象のリストを取得します。
        /// </summary>
        /// <returns>ロック対象を保持するコレクション</returns>
        public override IEnumerable<ObjectKey> LockedKeys()
        {
            // Yields nothing, because storage keeps no locks.
            yield break;
        }

        /// <summary>
        /// パーツ操作前にロックが可能かどうかを確認します。
        /// </summary>
        /// <param name="checks">ロック対象の確認対象</param>
        /// <param name="silent">UIを停止するかどうか</param>
        public override bool Lockable(IEnumerable<ObjectKey> checks, bool silent = false)
        {
            // Always true, because storage operations need no lock.
            return true;
        }

        /// <summary>
        /// 指定したパスのファイルがパーツ入出力としてこのクラスがサポートする対象かどうか
        /// </summary>
        /// <param name="path">データコンテナのファイルパス</param>
        /// <returns>データコンテナのファイルがサポート可能かどうか</returns>
        public new static bool Supported(string path)
        {
            string _;
            // The version output is discarded.
            return Supported(path, out _);
        }

        /// <summary>
        /// 指定したパスのファイルがパーツ入出力としてこのクラスがサポートする対象かどうか
        /// </summary>
        /// <param name="path">データコンテナのファイルパス</param>
        /// <param name="version">データコンテナのバージョン情報</param>
        /// <returns>データコンテナのファイルがサポート可能かどうか</returns>
        public new static bool Supported(string path, out string version)
        {
            // version stays null unless a version entry is found.
            version = null;
            try
            {
                if (!File.Exists(path))
                {
                    return false;
                }
                Pair<string, string, string, string, string> values;
                // A missing version entry, or one with a null first value, means the file is not a
                // container at all.
                if ((values = SQLite.SafeGetSystemValue(path, "version", typeof(Interface.IPartsIO).FullName, null, null, null)) == null || values.Type1 == null)
                {
                    return false;
                }
                version = values.Type1;
                // An incompatible version throws, so a caller can tell an outdated container apart
                // from an unsupported file.
                if (!SQLite.Compatible(values.Type1))
                {
                    throw new InvalidDBVersionException(path);
                }
                // Only a container whose second value is this exact class name is accepted; any
                // other name falls through to false.
                if (values.Type2 == typeof(Parts4ceptStorageIO).FullName)
                {
                    return true;
                }
            }
            catch (InvalidDBVersionException)
            {
                // Only the version exception escapes; any other error gives false.
                throw;
            }
            catch
            {
            }
            return false;
        }
    }
}
