// Local version of the server-synced parts store base: the package server that Parts4ceptStorageIO and
// Parts4ceptAuthIO were kept in step with can't be had. Each category lives in its local database only;
// the endpoint names stay for the subclasses, and HttpTouch/HttpPut have no server to exchange with.
using System;
using System.IO;
using Renrano.Utility.Const;
using APIs = Renrano.Data.Web.Rest.APIs;

namespace Renrano.Data.IO
{
    /// <summary>
    /// m4cept のカテゴリー(storage, auth)ごとのパーツ入出力クラスの基底。
    /// カテゴリーの内容はローカルの保存先ディレクトリにある "{カテゴリー名}.current.sqlite" に置きます。
    /// </summary>
    public abstract class AbstractParts4ceptIO : PartsDefaultIO
    {
        /// <summary>
        /// サーバーが応答しなかった時刻(応答していれば DateTime.MinValue)
        /// </summary>
        protected DateTime _down_signal = DateTime.MinValue;

        protected AbstractParts4ceptIO() : this(null)
        {
        }

        /// <param name="basedir">ローカルデータの保存先ディレクトリパス(null なら既定のドキュメントフォルダー)</param>
        protected AbstractParts4ceptIO(string basedir)
        {
            var dir = basedir ?? ApplicationPath.GetApplicationDocumentsPath("Parts4cept");
            __cons_sub(Path.Combine(dir, _current_package_name + ".current.sqlite"));
        }

        protected abstract string _current_package_name { get; }
        protected abstract APIs _current_clear { get; }
        protected abstract APIs _current_get_id { get; }
        protected abstract APIs _current_get_ids { get; }
        protected abstract APIs _current_get_index { get; }
        protected abstract APIs _current_lock { get; }
        protected abstract APIs _current_modified_at { get; }
        protected abstract APIs _current_put { get; }
        protected abstract APIs _current_unlock { get; }

        /// <summary>
        /// 保存先の内容を最新にします。ローカルのデータベースがそのまま保存先なので、それが使えるかどうかを返します。
        /// </summary>
        public bool HttpTouch()
        {
            return File.Exists(_sqlite_current_path);
        }

        /// <summary>
        /// ローカルの変更を保存先へ送ります。ローカルのデータベースがそのまま保存先なので、それが使えるかどうかを返します。
        /// </summary>
        public bool HttpPut()
        {
            return File.Exists(_sqlite_current_path);
        }
    }
}
