/*
 * Keeps one workspace's parts list in memory, backed by a file in a per-workspace cache directory.
 * The constructor reads that file through the serializer, falls back to an empty list when nothing
 * is read, and builds the list's index. The Update overloads and Remove change the list and set a
 * dirty flag. Save writes the list only while that flag is set, after rebuilding its cached data,
 * and then clears the flag. At and Exsits read the in-memory list and never touch the flag.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// 大規模サーバ部品リストキャッシュ
    /// </summary>
    public class Ccm2PartsCache
    {
        /// <summary>
        /// 部品のキャッシュファイル名
        /// </summary>
        public const string CACHE_FILE_NAME = "Parts";
        /// <summary>
        /// Created once in the constructor for this workspace's directory and used by both Load and
        /// save, so one cache object reads and writes the same place.
        /// </summary>
        private Serializer<Ccm2PartList> seriarizer;
        private Ccm2PartList parts;
        private string workspaceId;
        /// <summary>
        /// Starts false after loading, so a cache that is only read is never written back by Save.
        /// </summary>
        private bool isDirty = false;


        /// <summary>
        /// 大規模サーバ部品リストキャッシュコンストラクタ
        /// </summary>
        /// <param name="workspace_id">ワークスペースID</param>
        public Ccm2PartsCache(string workspace_id)
        {
            // Must be set before the serializer is created, because getCacheDirName builds the
            // directory from this id.
            this.workspaceId = workspace_id;
            this.seriarizer = Serializer<Ccm2PartList>.Create(getCacheDirName(), default(Serializer.SlicingModes), false);
            // Runs last because it reads through the serializer created on the line above.
            Load();
        }

        /// <summary>
        /// CCM2サーバから取得した部品情報を更新する
        /// </summary>
        ///
        /// <param name="parts_response">サーバから取得した部品情報</param>
        /// <param name="peek_updated_at">PEEKの部品情報の更新日時</param>
        /// <param name="peek_category_updated_at">PEEKの部品カテゴリ情報の更新日時</param>
        public void Update(Parts parts_response, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            // A null response leaves both the list and the dirty flag unchanged. An empty response
            // does the same, because the flag is only set inside the loop.
            if (parts_response == null)
            {
                return;
            }

            foreach (Part part in parts_response)
            {
                // Each server part is wrapped with the same two peek times before it is handed to
                // the list.
                this.parts.Update(new Ccm2Part(part, peek_updated_at, peek_category_updated_at));
                this.isDirty = true;
            }
        }

        /// <summary>
        /// CCM2サーバから取得した部品情報を更新する
        /// 部品がシンボルを持つ場合、シンボルの情報を取り出して保持する。
        /// </summary>
        ///
        /// <param name="part">サーバから取得した部品情報</param>
        /// <param name="peek_updated_at">PEEKの部品情報の更新日時</param>
        /// <param name="peek_category_updated_at">PEEKの部品カテゴリ情報の更新日時</param>
        public void Update(Part part, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            this.parts.Update(new Ccm2Part(part, peek_updated_at, peek_category_updated_at));
            this.isDirty = true;
        }

        /// <summary>
        /// CCM2サーバから取得した部品情報を更新する
        /// </summary>
        ///
        /// <param name="new_part">サーバから取得した部品情報</param>
        public void Update(Ccm2Part new_part)
        {
            this.parts.Update(new_part);
            this.isDirty = true;
        }

        /// <summary>
        /// CCM2サーバからPEEK日時を更新する
        /// </summary>
        ///
        /// <param name="id">Qid</param>
        /// <param name="peek_updated_at">PEEKの部品情報の更新日時</param>
        /// <param name="peek_category_updated_at">PEEKの部品カテゴリ情報の更新日時</param>
        public void Update(string id, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            var part = this.parts.At(id);
            if (part != null)
            {
                part.PeekTime = peek_updated_at;
                part.CategoryPeekTime = peek_category_updated_at;
            }
            // The flag is set even when no part matches the id, so the next Save still rewrites
            // the file.
            this.isDirty = true;
        }

        /// <summary>
        /// バイナリ取り込み状態を更新する
        /// </summary>
        ///
        /// <param name="qid">QID</param>
        /// <param name="need_bainary_update">バイナリ更新が必要かどうか</param>
        public void Update(string qid, bool need_bainary_update)
        {
            var part = this.parts.At(qid);
            if (part != null)
            {
                part.NeedBinaryUpdate = need_bainary_update;
            }
            // As in the peek-time overload, a missing QID changes no part but still marks the
            // cache dirty.
            this.isDirty = true;
        }

        /// <summary>
        /// CCM2サーバの部品情報を、現ローカルキャッシュ上から削除する
        /// </summary>
        ///
        /// <param name="qid">削除する部品のQID</param>
        public void Remove(string qid)
        {
            // Marks the cache as changed, so the next save writes the removal to the file.
            this.parts.Remove(qid);
            this.isDirty = true;
        }

        /// <summary>
        /// CCM2サーバから取得した部品情報を取り出す
        /// </summary>
        ///
        /// <param name="qid">取り出す部品のQID</param>
        /// <returns>取得した部品情報。現ローカルキャッシュ上に存在しない場合nullを返す。</returns>
        public Ccm2Part At(string qid)
        {
            return this.parts.At(qid);
        }

        /// <summary>
        /// CCM2サーバから取得した部品情報を取り出す
        /// </summary>
        ///
        /// <param name="id">取り出す部品のID</param>
        /// <returns>取得した部品情報。現ローカルキャッシュ上に存在しない場合nullを返す。</returns>
        public Ccm2Part At(int? id)
        {
            return this.parts.At(id);
        }

        /// <summary>
        /// idで指定された部品がキャッシュに存在するか
        /// </summary>
        /// <param name="qid">部品リストから探す部品のQID</param>
        /// <returns>存在するかどうか。</returns>
        public bool Exsits(string qid)
        {
            return this.parts.Exsits(qid);
        }

        /// <summary>
        /// ローカルキャッシュファイルとして保存する
        /// </summary>
        public void Save()
        {
            this.save();
        }

        /// <summary>
        /// カテゴリの関連情報を再作成してから保存する
        /// </summary>
        private void save()
        {
            // Skips the write when nothing has changed since the last load or save, so two Save
            // calls in a row write the file at most once.
            if (this.isDirty)
            {
                // BuildCached runs once per actual write rather than on every Update, so a batch
                // of updates pays for it only when saved.
                this.parts.BuildCached();
                this.seriarizer.Save(this.parts, "SaveCcm2PartListCache");
                // Cleared only after the serializer returns; if writing throws, the flag stays set
                // and a later Save tries again.
                this.isDirty = false;
            }
        }

        /// <summary>
        /// ローカルキャッシュファイルから読み出す
        /// </summary>
        private void Load()
        {
            var parts = this.seriarizer.Read("LoadCcm2PartListCache");
            // When Read gives null, the cache starts from an empty list, so parts is never null
            // after construction.
            if (parts == null)
            {
            	parts = new Ccm2PartList();
            }
            this.parts = parts;
            // BuildIndex is called on either the loaded list or the new empty one before any
            // lookup can run.
            this.parts.BuildIndex();
        }

        /// <summary>
        /// キャッシュが保存されているフォルダ名取得
        /// </summary>
        /// <returns>キャッシュが保存されているフォルダ名</returns>
        private string getCacheDirName()
        {
            var allParts = Helper.GetCacheBaseDir();
            // Joins the workspace id onto the shared cache base directory, giving each workspace
            // its own folder.
            return allParts.PathCombine(this.workspaceId);
        }
    }
}
