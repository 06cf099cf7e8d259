/*
 * Keeps the cached footprint records of one workspace in a Ccm2FootprintList and routes every
 * change through that list. Update overloads build records from service responses, merge a
 * one-sided response with the record already cached under the same Qid, or set peek times and the
 * binary-update flag on a cached record, while At and Exsits only read. Each change sets
 * has_changed, which SaveIfChanged checks and clears. Save is the only route by which data reaches
 * disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Local cache of footprint records for one workspace, loaded from disk on construction and
    /// written back by Save only when an Update or Remove call has marked it changed.
    /// </summary>
    public class Ccm2FootprintCache
    {
        public const string CACHE_FILE_NAME = "Footprints";

        /// <summary>シリアライズ情報</summary>
        private Serializer<Ccm2FootprintList> footprint_cache = null;
        /// <summary>情報</summary>
        private Ccm2FootprintList footprint_list = null;
        /// <summary>ワークスペースID</summary>
        private string workspace = null;
        /// <summary>変更フラグ</summary>
        private bool has_changed = false;

        public Ccm2FootprintCache(string workspace_id)
        {
            // workspace is set first because CachePath builds the path from it, and the serializer
            // must exist before Read uses it.
            this.workspace = workspace_id;
            this.footprint_cache = Serializer<Ccm2FootprintList>.Create(this.CachePath());
            this.Read();
        }
        
        public void Update(Footprints footprints_response, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            // A null response is ignored; an empty one loops zero times and leaves has_changed
            // unset, so Save then writes nothing.
            if (footprints_response == null) {
                return;
            }
            foreach(Footprint footprint in footprints_response) {
                this.footprint_list.Update(new Ccm2Footprint(footprint, peek_updated_at, peek_category_updated_at));
                this.has_changed = true;
            }
        }

        /// <summary>
        /// フットプリント情報をキャッシュに追加する
        /// フットプリントキャッシュに存在しない場合は、そのまま追加する。
        /// 存在する場合、取得されていない側(LatestまたはApproveLatest)を既存の情報で補う。
        /// </summary>
        /// <param name="footprint"></param>
        public void Update(Footprint footprint, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            Ccm2Footprint new_footprint_2 = new Ccm2Footprint(footprint, peek_updated_at, peek_category_updated_at);
            // A response carrying only one side would otherwise overwrite the cached record and
            // lose the other side. Example: cached Q has ApprovedLatest A; a LatestOnlyFootprint
            // for Q yields a record holding the new Latest and A.
            if(footprint is LatestOnlyFootprint)
            {
                // releaseのみ取得したfootprintの場合はapproveは取得しない
                Ccm2Footprint old_footprint = this.footprint_list.At(footprint.Qid);
                if (old_footprint != null)
                {
                    new_footprint_2.UpdateApprovedLatest(old_footprint);
                }
            }
            else if(footprint is ApprovedOnlyFootprint)
            {
                // approveのみ取得したfootprintの場合はlatestは取得しない
                Ccm2Footprint old_footprint = this.footprint_list.At(footprint.Qid);
                if (old_footprint != null)
                {
                    new_footprint_2.UpdateLatest(old_footprint);
                }
            }
            // Without a cached record, the new one is stored as built, with whatever sides the
            // response carried.
            this.footprint_list.Update(new_footprint_2);
            this.has_changed = true;
        }

        public void Update(Ccm2Footprint new_footprint)
        {
            this.footprint_list.Update(new_footprint);
            this.has_changed = true;
        }

        public void Update(string id, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            Ccm2Footprint old_footprint = this.footprint_list.At(id);
            if (old_footprint != null)
            {
                // Only the peek times change; the cached models are kept.
                old_footprint.PeekTime = peek_updated_at;
                old_footprint.CategoryPeekTime = peek_category_updated_at;
            }
            // The flag is set whether or not a record matched id, so the next Save writes the file
            // in either case.
            this.has_changed = true;
        }

        public void Update(string qid, bool need_bainary_update)
        {
            Ccm2Footprint old_footprint = this.footprint_list.At(qid);
            if (old_footprint != null)
            {
                // The flag is set below even when qid has no record, as in the peek-time overload.
                old_footprint.NeedBinaryUpdate = need_bainary_update;
            }
            this.has_changed = true;
        }

        public void Remove(string qid)
        {
            // Sets the changed flag, so a removal alone is persisted by the next Save.
            this.footprint_list.Remove(qid);
            this.has_changed = true;
        }

        public Ccm2Footprint At(string qid)
        {
            return this.footprint_list.At(qid);
        }

        /// <summary>
        /// Looks up by numeric id instead of Qid; both overloads defer to the list.
        /// </summary>
        public Ccm2Footprint At(int? id)
        {
            return this.footprint_list.At(id);
        }

        public bool Exsits(string qid)
        {
            return this.footprint_list.Exsits(qid);
        }

        /// <summary>
        /// データに変更があった場合に、ファイルに保存する
        /// </summary>
        public void Save()
        {
            this.SaveIfChanged();
        }

        /// <summary>
        /// データに変更があった場合に、ファイルに保存する
        /// </summary>
        private void SaveIfChanged()
        {
            if (!this.has_changed)
            {
                return;
            }
            // The list's cfd is called before each write, as cfe is after each read.
            this.footprint_list.cfd();
            this.footprint_cache.Save(this.footprint_list, Resources.Message.save_failed_s);
            // Cleared only after Save returns, so if Save throws, the changes stay marked and a
            // later Save tries again.
            this.has_changed = false;
        }

        /// <summary>
        /// キャッシュファイルから情報を読み込む
        /// </summary>
        private void Read()
        {
            Ccm2FootprintList data = footprint_cache.Read(Resources.Message.read_cache_failed_s);
            if (data == null)
            {
                // A null result becomes an empty list, so footprint_list is not null after
                // construction and the other methods need no null check.
                data = new Ccm2FootprintList();
            }
            this.footprint_list = data;
            this.footprint_list.cfe();
        }

        /// <summary>
        /// フットプリント情報の保存ファイルのパスを生成して返却する
        /// </summary>
        /// <returns></returns>
        private string CachePath()
        {
            string cache_dir_path = Helper.GetCacheBaseDir();
            // The path is the cache base directory joined with the workspace id, giving each
            // workspace its own file.
            return String_.PathCombine(cache_dir_path, this.workspace);
        }
    }
}
