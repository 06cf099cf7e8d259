/*
 * Routes the shared part I/O base to the remote server's "auth" category by supplying its package
 * name and the auth REST API values, and answers per-user permission checks from a local read-only
 * SQLite database. Setup runs the base setup, then probes the modified-at endpoint: a 404 reply
 * leads to HttpPut, while any other failure is logged and stamped into _down_signal. IsUserAuth
 * fills a dictionary cache for every permission kind at once and rechecks the database file at
 * most once every 20 seconds. Locking is a no-op here: lock calls return empty results, no key is
 * reported as locked, and every key is lockable.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.Interface;
using System.IO;
using C = Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using static Renrano.Data.Web.Rest;
using APIs = Renrano.Data.Web.Rest.APIs;

namespace Renrano.Data.IO
{
    using ObjectKey = SQLite.ObjectKey;

    /// <summary>
    /// m4cept auth用パーツ入出力クラス
    /// </summary>
    public class Parts4ceptAuthIO : AbstractParts4ceptIO
    {
        /// <summary>
        /// Compared with the SQLite file's UTC last-write time to decide whether the permission
        /// cache must be reloaded.
        /// </summary>
        private DateTime _sqlite_modifiedAt;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first IsUserAuth call always passes the 20-second
        /// gate.
        /// </summary>
        private DateTime _is_user_auth_last_checkedAt;
        /// <summary>
        /// Holds what OrDefault produced from each stored string, with null as its fallback, keyed
        /// by the kind's bit type.
        /// </summary>
        private Dictionary<AuthKindAtUserType.BitType, bool?> _is_user_auth_caches = new Dictionary<AuthKindAtUserType.BitType, bool?>();

        /// <summary>
        /// リモートサーバーの AuthKind カテゴリーを操作するパーツ入出力クラスを初期化します
        /// </summary>
        public Parts4ceptAuthIO() : base()
        {
        }

        /// <summary>
        /// サーバーへ保存するローカルな保存先ディレクトリを指定してパーツ入出力クラスを初期化します
        /// </summary>
        /// <param name="basedir">ローカルデータの保存先ディレクトリパス</param>
        public Parts4ceptAuthIO(string basedir) : base(basedir)
        {
        }

        /// <summary>
        /// The base class uses these values to send each generic operation to the matching auth
        /// endpoint.
        /// </summary>
        protected override string _current_package_name => "auth";
        protected override APIs _current_clear => APIs.auth_clear;
        protected override APIs _current_get_id => APIs.auth_get_id;
        protected override APIs _current_get_ids => APIs.auth_get_ids;
        protected override APIs _current_get_index => APIs.auth_get_index;
        protected override APIs _current_lock => APIs.auth_lock;
        protected override APIs _current_modified_at => APIs.auth_modified_at;
        protected override APIs _current_put => APIs.auth_put;
        protected override APIs _current_unlock => APIs.auth_unlock;

        /// <summary>
        /// パーツ入出力クラスの初期化を行います。
        /// サーバーへの接続とデータ取得が可能かどうかを検証し、クラスの利用準備を行います。
        /// </summary>
        /// <returns>パーツ入出力クラスのインスタンス</returns>
        public override IPartsIO Setup()
        {
            // The base result is returned whatever the probe below does.
            var result = base.Setup();
            try
            {
                // The call only tests whether the endpoint answers; the response is disposed
                // unread.
                using (ApiCall(_current_modified_at))
                { }
            }
            catch (Renrano.Utility.WebHttp40xException ex)
            {
                // A 404 leads to HttpPut instead of marking the server as down.
                if (ex.Responce.IsNotFound())
                {
                    HttpPut();
                }
                else
                {
                    Renrano.Utility.Debug.Logger.Default.Out(ex.ToString());
                    // Any other 4xx reply marks the connection as down with the current time.
                    _down_signal = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                Renrano.Utility.Debug.Logger.Default.Out(ex.ToString());
                _down_signal = DateTime.Now;
            }
            return result;
        }

        /// <summary>
        /// このクラスの接続を閉じた後に呼び出されます。
        /// </summary>
        protected override void CloseConnectionCallback()
        {
            base.CloseConnectionCallback();
        }

        /// <summary>
        /// ユーザーが currentUser 以下の auth_kind_at_user テーブルで指定された権限を持つかどうか
        /// </summary>
        /// <param name="kind">権限の種類</param>
        /// <returns>権限の有無。不明な場合は null</returns>
        protected override bool? IsUserAuth(AuthKindAtUserType kind)
        {
            // Example: if the last check was at t=0, a call at t=15s reads the cache directly, and
            // a call at t=21s rechecks the file.
            if (_is_user_auth_last_checkedAt.AddSeconds(20) < DateTime.Now)
            {
                var now = DateTime.Now;
                // The timestamp is updated before the file comparison, so an unchanged file also
                // postpones the next check by 20 seconds.
                _is_user_auth_last_checkedAt = now;
                // The database is reopened only when its UTC last-write time differs from
                // _sqlite_modifiedAt.
                if (File.GetLastWriteTimeUtc(this.GetSQLitePath(false)) != _sqlite_modifiedAt)
                {
                    Renrano.Utility.Debug.Logger.Default.Out("update is-user-auth");
                    using (var ro_sqlite = CreateReadonlySQLite())
                    {
                        // Every known kind is reloaded, not just the one requested, so later calls
                        // for other kinds are answered from the cache.
                        foreach (var ihm in AuthKindAtUserType.Dictionary.Values)
                        {
                            // The entry is looked up by the current user's signature and the
                            // kind's string form.
                            var str = ro_sqlite.GetUserAuth(C.ApplicationPath.CurrentUserSignature, ihm.ToString());
                            _is_user_auth_caches[ihm.ToBitType()] = str.OrDefault<bool?>(null);
                        }
                    }
                }
            }

            // A kind that has never been loaded into the cache gives null, which means unknown.
            var key = kind.ToBitType();
            if (_is_user_auth_caches.ContainsKey(key))
            {
                return _is_user_auth_caches[key];
            }
            return null;
        }


        /// <summary>
        /// リモートサーバーのロック情報を取得します。
        /// このカテゴリーでは常に空を返します。
        /// </summary>
        /// <param name="args">ロック情報取得のための引数</param>
        /// <returns>パーツのロック情報</returns>
        public override IPartsIO_IsLockedResult IsLocked(IPartsIO_IsLockedArgs args) => new IPartsIO_IsLockedResult();

        /// <summary>
        /// リモートサーバーのロック呼び出しを行います。
        /// このカテゴリーでは常に空を返します。
        /// </summary>
        /// <param name="args">ロック要求のための引数</param>
        /// <returns>ロックの結果</returns>
        public override IPartsIO_LockResult Lock(IPartsIO_LockArgs args) => new IPartsIO_LockResult();

        /// <summary>
        /// リモートサーバーのロック解除要求を行います。
        /// このカテゴリーでは常に空を返します。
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
            // Yields nothing, because this category keeps no locks.
            yield break;
        }

        /// <summary>
        /// パーツ操作前にロックが可能かどうかを確認します。
        /// </summary>
        /// <param name="checks">ロック対象の確認対象</param>
        /// <param name="silent">UIを停止するかどうか</param>
        public override bool Lockable(IEnumerable<ObjectKey> checks, bool silent = false)
        {
            // Always true, because locks are not used in this category.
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
            // version stays null unless the container's version entry is read.
            version = null;
            try
            {
                if (!File.Exists(path))
                {
                    return false;
                }
                Pair<string, string, string, string, string> values;
                // Reads the "version" system entry keyed by the IPartsIO type name; a missing
                // entry or a null first value means the file is unsupported.
                if ((values = SQLite.SafeGetSystemValue(path, "version", typeof(Interface.IPartsIO).FullName, null, null, null)) == null || values.Type1 == null)
                {
                    return false;
                }
                // version is set before the checks below, so a caller sees it even when the file
                // is rejected.
                version = values.Type1;
                if (!SQLite.Compatible(values.Type1))
                {
                    throw new InvalidDBVersionException(path);
                }
                // The second value must name this exact class for the file to count as an auth
                // container.
                if (values.Type2 == typeof(Parts4ceptAuthIO).FullName)
                {
                    return true;
                }
            }
            catch (InvalidDBVersionException)
            {
                // Only the version exception reaches the caller; any other error gives false.
                throw;
            }
            catch
            {
            }
            return false;
        }
    }
}
