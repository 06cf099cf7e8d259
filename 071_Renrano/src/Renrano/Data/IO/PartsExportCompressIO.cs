/*
 * Handles a portable compressed package: a QFile archive holding compress.qdb and a "compress"
 * file-cache tree, which is unpacked into a temporary directory and then worked on through the
 * inherited default part I/O. CreateNew starts with an empty directory, CreateAndExtract unpacks
 * the whole archive, and CreateAndExtractFast unpacks only the database. In that fast mode,
 * ReadBinary and WriteBinary pull each key's body and header from the archive on first use, and
 * ExtractAll unpacks everything left in one step. Save writes compress.ini into the directory and
 * packs the directory into the target path through a "-journal" file, and Dispose deletes the
 * directory. The instance shares one transaction chain; after it is committed, rolled back or
 * disposed, every SQLite open throws.
 */
using Const = Renrano.Utility.Const;
using System;
using System.Collections.Generic;
using Renrano.Data.Interface;
using System.IO;
using Renrano.Utility;
using Renrano.Utility.Cache;
using C = Renrano.Utility.Const;
using Renrano.Data.Extension;
using Renrano.QFileCreator;
using INI = Renrano.Utility.IO.INI;

namespace Renrano.Data.IO
{
    using ObjectKey = SQLite.ObjectKey;

    /// <summary>
    /// パーツ可搬データ入出力クラス
    /// </summary>
    public class PartsExportCompressIO : PartsDefaultIO
    {
        /// <summary>
        /// 可搬圧縮データベースファイル名
        /// </summary>
        const string __QDB_NAME = "compress.qdb";
        /// <summary>
        /// 可搬圧縮 INI ファイル名
        /// </summary>
        const string __INI_NAME = "compress.ini";
        /// <summary>
        /// 可搬圧縮データのパス
        /// </summary>
        private string _compress_qcom;
        /// <summary>
        /// 可搬圧縮データの解凍ディレクトリのパス
        /// </summary>
        private string _uncompress_basedir;

        /// <summary>
        /// 部分解凍で解凍したキー一覧
        /// </summary>
        private HashSet<ObjectKey> _delayed_extract_touched_keys;

        /// <summary>
        /// 可搬データの一時保存先を遅延してファイルシステムに解凍する場合のパス
        /// </summary>
        private string _delayed_extract_touched_path;

        /// <summary>
        /// Takes the path of the database file; the factories fill the archive and directory fields
        /// through object initializers.
        /// </summary>
        private PartsExportCompressIO(string a) : base(a)
        {
        }

        /// <summary>
        /// 圧縮データベースのパーツ操作を行うパーツ入出力クラスを作成する静的メソッド
        /// </summary>
        /// <returns>作成された空の可搬データを操作するパーツ入出力クラス</returns>
        public static PartsExportCompressIO CreateNew()
        {
            string parentDirPath;
            while (true)
            {
                // The temporary path is used as the extraction directory; the loop body runs a
                // single pass.
                var selectTargetDir = Const.ApplicationPath.GetTemporaryFile(".un");
                parentDirPath = selectTargetDir;
                Const.ApplicationPath.CreateSafeDirectory(parentDirPath);
                break;
            }
            // The database path lies inside the new directory; no database file is created here.
            return new PartsExportCompressIO(Path.Combine(parentDirPath, __QDB_NAME))
            {
                _uncompress_basedir = parentDirPath
            };
        }

        /// <summary>
        /// 指定した可搬データを解凍して圧縮データベースのパーツ操作を行うパーツ入出力クラスを作成する静的メソッド
        /// </summary>
        /// <param name="compress_qcom">解凍先の可搬データ</param>
        /// <returns>可搬データを操作するパーツ入出力クラス。無効な場合は null</returns>
        public static PartsExportCompressIO CreateAndExtract(string compress_qcom)
        {
            using (QFile qcom = new QFile(compress_qcom))
            {
                // An unsupported archive gives null.
                if (qcom.IsSupportFile())
                {
                    string parentDirPath;
                    while (true)
                    {
                        var selectTargetDir = Const.ApplicationPath.GetTemporaryFile(".un");
                        parentDirPath = selectTargetDir;

                        string sqliteFilePath = Path.Combine(parentDirPath, __QDB_NAME);
                        // The whole archive is unpacked; if compress.qdb is not at the top level
                        // afterwards, the method returns null.
                        qcom.Extract(parentDirPath);
                        if (File.Exists(sqliteFilePath))
                        {
                            var result = new PartsExportCompressIO(sqliteFilePath)
                            {
                                _compress_qcom = compress_qcom,
                                _uncompress_basedir = parentDirPath
                            };

                            var fa = File.GetAttributes(compress_qcom);
                            // The package is read-only when the archive has the ReadOnly attribute
                            // or IsAccessDirectoryPath rejects its location.
                            result.IsReadOnlyCommpressIO = (fa & FileAttributes.ReadOnly) == FileAttributes.ReadOnly || !Renrano.Utility.IO.Path.IsAccessDirectoryPath(compress_qcom);

                            return result;
                        }
                        break;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Unpacks only the database; cache files are extracted later, one key at a time, by
        /// _extract_if_need.
        /// </summary>
        public static PartsExportCompressIO CreateAndExtractFast(string compress_qcom)
        {
            using (QFile qcom = new QFile(compress_qcom))
            {
                if (qcom.IsSupportFile())
                {
                    string circleTemporaryDirPathCache = null;
                    string parentDirPath;
                    string sqliteFilePath;
                    while (true)
                    {
                        var selectTargetDir = Const.ApplicationPath.GetTemporaryFile(".un");
                        parentDirPath = selectTargetDir;
                        sqliteFilePath = Path.Combine(parentDirPath, __QDB_NAME);

                        // An archive that is not on a local drive is copied into a temporary .qcom
                        // file, and later per-key extractions read that copy.
                        if(!Renrano.Utility.IO.Path.IsLocalDrive(compress_qcom))
                        {
                            circleTemporaryDirPathCache = Const.ApplicationPath.GetTemporaryFile(".qcom");
                            File.Copy(compress_qcom, circleTemporaryDirPathCache, true);
                        }

                        qcom.ExtractFile(__QDB_NAME, parentDirPath);

                        break;
                    }
                    if (File.Exists(sqliteFilePath))
                    {
                        // An empty touched-key set switches on per-key extraction; a null
                        // _delayed_extract_touched_path makes extraction read the original
                        // archive.
                        return new PartsExportCompressIO(sqliteFilePath)
                        {
                            _compress_qcom = compress_qcom,
                            _uncompress_basedir = parentDirPath,
                            _delayed_extract_touched_keys = new HashSet<ObjectKey>(),
                            _delayed_extract_touched_path = circleTemporaryDirPathCache
                        };
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// パーツ入出力クラスがトランザクションチェーンの複製対象かどうか
        /// </summary>
        public override bool IsCopiedTransactionPartsIO => false;
        /// <summary>
        /// Set by CreateAndExtract; otherwise it stays false unless a caller assigns it.
        /// </summary>
        private bool _isReadOnlyCommpressIO;
        public bool IsReadOnlyCommpressIO
        {
            get => _isReadOnlyCommpressIO;
            set => _isReadOnlyCommpressIO = value;
        }
        
        /// <summary>
        /// データベース接続でのトランザクション区画を作成します
        /// </summary>
        /// <returns>トランザクション区画</returns>
        public override TransactionChain CreateSection_Transaction()
        {
            // The first call builds the chain kept for the instance's life: an entry that removes
            // this I/O on disposal, plus a non-copied transaction on a new SQLite connection, both
            // at Normal priority.
            if (_sqlite_transaction == null)
            {
                return _sqlite_transaction = new TransactionChain()
                    .Add(new AbstractPartsIO.dispose_to_remove_transaction_chain(this), TransactionChain.Priorities.Normal)
                    .Add(new SQLite.NotCopiedDbTransaction(CreateSQLite()), TransactionChain.Priorities.Normal);
            }
            // A finished chain cannot be reused, and every later call throws.
            if (_sqlite_transaction.IsCommitted
                || _sqlite_transaction.IsRollbacked
                || _sqlite_transaction.IsDisposed)
                throw new Renrano.Utility.InvalidOperationException("closed transaction.");
            // Later callers get a wrapper around the same chain.
            return _sqlite_transaction.CreateWrapperd();
        }

        /// <summary>
        /// 可搬圧縮パーツ入出力クラス用 SQLite を生成します。
        /// </summary>
        /// <returns>圧縮されていないフラットデータベース</returns>
        protected override SQLite CreateSQLite()
        {
            // Opens the extracted flat database directly, but only while the shared chain is still
            // open.
            if (_sqlite_transaction != null
                && (_sqlite_transaction.IsCommitted
                || _sqlite_transaction.IsRollbacked
                || _sqlite_transaction.IsDisposed))
                throw new Renrano.Utility.InvalidOperationException("closed transaction.");
            return SQLite.Create(_sqlite_current_path);
        }

        protected override SQLite CreateReadonlySQLite()
        {
            if (_sqlite_transaction != null
                && (_sqlite_transaction.IsCommitted || _sqlite_transaction.IsRollbacked
                || _sqlite_transaction.IsDisposed))
                throw new Renrano.Utility.InvalidOperationException("closed transaction.");
            // Uses the same closed-chain check and the same SQLite.Create call as CreateSQLite.
            return SQLite.Create(_sqlite_current_path);
        }

        /// <summary>
        /// 可搬圧縮パーツ入出力クラスの圧縮データのパスを取得します
        /// </summary>
        /// <returns>圧縮データのパス</returns>
        public string GetComparessQcomPath()
        {
            // Null for an instance from CreateNew until ChangeCompressPath sets it.
            return _compress_qcom;
        }

        /// <summary>
        /// 可搬圧縮パーツ入出力クラスの圧縮データのパスを変更します
        /// </summary>
        /// <param name="path">変更先の圧縮データのパス</param>
        /// <param name="force">サポート対象かどうかを確認せずに変更するかどうか</param>
        /// <returns>変更した場合は true</returns>
        public bool ChangeCompressPath(string path, bool force = false)
        {
            // Without force, the path must pass this class's Supported check, which means it must
            // be an existing archive that contains a supported database.
            if(force || Supported(path))
            {
                _compress_qcom = path;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 解凍未了状態のファイルキャッシュを全件解凍します
        /// </summary>
        public void ExtractAll()
        {
            // Does nothing unless the instance came from CreateAndExtractFast and still has keys
            // left to extract.
            if(_delayed_extract_touched_keys != null)
            {
                // Reads the local temporary copy when one was made.
                string path = _delayed_extract_touched_path ?? _compress_qcom;
                using (QFile qcom = new QFile(path))
                {
                    qcom.Extract(_uncompress_basedir);
                }
                // Clearing both fields turns off per-key extraction for the rest of the instance's
                // life.
                _delayed_extract_touched_keys = null;
                _delayed_extract_touched_path = null;
            }
        }

        /// <summary>
        /// パーツ入出力クラスの複製はサポートされません
        /// </summary>
        /// <returns>複製された新たなパーツ入出力クラス</returns>
        public override IPartsIO Clone()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 指定したパスに可搬データを圧縮します
        /// </summary>
        /// <param name="path">出力先のパス</param>
        /// <returns>圧縮が完了した場合は true もし入出力で競合した場合は false</returns>
        public bool Save(string path)
        {
            var ini = INI.Load(INI.Consts.application_zaldarel_config);
            ini?.at(typeof(PartsExportCompressIO).FullName);
            INI compress_ini = new INI();
            // The info file is written into the extraction directory, so it is packed into the
            // archive together with the data.
            compress_ini.root.set("Version", "iiTsLj5M");
            compress_ini.root.set("DateTime", DateTime.Now.ToString());
            compress_ini.root.set("DateTime(UTC)", DateTime.UtcNow.ToString());
            var destInfoSavePath = System.IO.Path.Combine(_uncompress_basedir, __INI_NAME);
            while (true)
            {
                compress_ini.WriteToFile(destInfoSavePath);
                break;
            }


            // The archive is built in path + "-journal" and then swapped in, so the target is
            // replaced in one step.
            var dfile = new FileInfo(path);
            var tfile = new FileInfo(path + "-journal");
            DateTime? old = null;
            tfile.Delete();
            // The existing target is copied into the journal, and its write time is kept for the
            // conflict check below.
            if (dfile.Exists)
            {
                old = dfile.LastWriteTimeUtc;
                dfile.CopyTo(tfile.FullName, true);
            }
            using (var qfile = new QFile(tfile.FullName))
            {
                // Packs the whole extraction directory, including the database, the cache tree and
                // compress.ini.
                qfile.Compress(_uncompress_basedir);
            }
            tfile.Refresh();
            dfile.Refresh();
            // Example: the target was last written at time T, and another writer saves it while
            // compression runs; the new write time is no longer T, so ConflictException is thrown
            // and the target is not replaced.
            if (old != null)
            {
                if (old.Value != dfile.LastWriteTimeUtc)
                {
                    throw new Utility.ConflictException();
                }
            }
            // An existing target is replaced with no backup file, ignoring metadata errors; a
            // missing target is created by moving the journal.
            try
            {
                if (dfile.Exists)
                    tfile.Replace(dfile.FullName, null, true);
                else
                    tfile.MoveTo(dfile.FullName);
            }
            catch
            {
                // If the swap fails, the target is deleted and the journal is moved into its
                // place.
                dfile.Delete();
                tfile.MoveTo(dfile.FullName);
            }
            // Conflicts are reported through the exception above, not through a false return.
            return true;
        }
        protected override void Dispose()
        {
            base.Dispose();
            // Deleting the extraction directory discards anything that Save has not packed.
            C.ApplicationPath.DeleteSafeDirectory(_uncompress_basedir);
        }
        /// <summary>
        /// 指定したキャッシュデータを可搬データから抽出します
        /// </summary>
        /// <param name="key">可搬データに含まれるバイナリデータのキャッシュキー</param>
        private void _extract_if_need(ObjectKey key)
        {
            // Returns early for a null key, a key without an ID, an instance not in fast mode, or
            // a key that has already been handled.
            if (key == null) { return; }
            if (key.ID == null) { return; }
            if (_delayed_extract_touched_keys == null) { return; }
            if (_delayed_extract_touched_keys.Contains(key)) { return; }
            // The key is recorded before the archive is opened, so it is not extracted a second
            // time even if this extraction fails.
            _delayed_extract_touched_keys.Add(key);
            // For "compress.qdb" this gives "compress", the root of the cache tree inside the
            // archive.
            string cacheDir = Path.GetFileNameWithoutExtension(__QDB_NAME);
            string path = _delayed_extract_touched_path ?? _compress_qcom;
            using (QFile qcom = new QFile(path))
            {
                // Body and header entries are located with GetStairPath under that root and
                // unpacked into the extraction directory.
                string bodyPath = FileCache_v4_1.util.GetStairPath(cacheDir, key.CacheBodyKey);
                qcom.ExtractFile(bodyPath, _uncompress_basedir);
                string headerPath = FileCache_v4_1.util.GetStairPath(cacheDir, key.CacheHeaderKey);
                qcom.ExtractFile(headerPath, _uncompress_basedir);
            }
        }

        protected override IPartsIO_ReadBinaryResult ReadBinary(IPartsIO_ReadBinaryArgs args)
        {
            // Uses the explicit key, or the key derived from the row when none is given.
            _extract_if_need(args.key ?? args.row.GetObjectKey());
            return base.ReadBinary(args);
        }

        protected override IPartsIO_WriteBinaryResult WriteBinary(IPartsIO_WriteBinaryArgs args)
        {
            // The key's files are pulled from the archive before the base write runs.
            _extract_if_need(args.row.GetObjectKey());
            return base.WriteBinary(args);
        }

        public IPartsIO_WriteBinaryResult WriteThumbnail(string thumbnail_file_path, ObjectKey key)
        {
            using (var tfs = File.OpenRead(thumbnail_file_path))
            {
                string name = Path.GetFileName(thumbnail_file_path);

                // Uses the same "compress" cache root as _extract_if_need, so Save packs the
                // thumbnail.
                var outPath = _uncompress_basedir + "\\compress";
                var TempPath = FileCache_v4_1.util.GetStairPath(outPath, name);
                string tmpDir = Path.GetDirectoryName(TempPath);
                if (!Directory.Exists(tmpDir))
                {
                    Directory.CreateDirectory(tmpDir);
                }

                // File.Copy does not overwrite, so it throws if the stair path already holds a
                // file.
                System.IO.File.Copy(thumbnail_file_path, TempPath);
            }
            // The given key is returned as it was passed in.
            return new IPartsIO_WriteBinaryResult
            {
                key = key,
            };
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
            version = null;
            try
            {
                // A relative path makes the Uri constructor throw; the catch below turns that into
                // false.
                System.Uri uri = new System.Uri(path);
                if (!uri.IsFile)
                {
                    return false;
                }
                if (!File.Exists(path))
                {
                    return false;
                }

                using (QFile qcom = new QFile(path))
                {
                    if (!qcom.IsSupportFile())
                    {
                        return false;
                    }
                    // Only the database is extracted, into a temporary writable store, and
                    // PartsDefaultIO.Supported decides; the version and compatibility rules are
                    // therefore those of the default container.
                    using (var tempBase = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.writable_file))
                    {
                        using (var stream = tempBase.CreateStreamWriter())
                        {
                            qcom.ExtractFile(__QDB_NAME, stream);
                        }
                        return PartsDefaultIO.Supported(tempBase.RawStoredPath, out version);
                    }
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
