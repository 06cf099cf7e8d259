/*
 * Turns the JSON reply of the update check into lists of UpdateInfo grouped as parts, symbols and
 * footprints. CheckUpdateResponse lets the base class read the body first, then hands the same
 * token to CheckUpdate.CreateOrNull, which yields null for an empty body. CheckUpdate walks the
 * three sections in turn and builds one UpdateInfo per non-empty item. UpdateInfo copies each
 * field and falls back to a default when a key yields nothing.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// 更新チェック結果
    /// </summary>
    public class CheckUpdateResponse : BaseResponse
    {
        /// <summary>
        /// 更新チェック
        /// </summary>
        public CheckUpdate CheckUpdate;
        
        /// <summary>
        /// The base implementation runs first. Afterwards CheckUpdate is null when the body token
        /// is empty, so callers must check it before reading the lists.
        /// </summary>
        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
            CheckUpdate = CheckUpdate.CreateOrNull(body);
        }
    }

    /// <summary>
    /// 更新チェックの結果
    /// </summary>
    public class CheckUpdate
    {
        /// <summary>
        /// 部品
        /// </summary>
        public List<UpdateInfo> Parts = new List<UpdateInfo>();
        /// <summary>
        /// シンボル
        /// </summary>
        public List<UpdateInfo> Symbols = new List<UpdateInfo>();
        /// <summary>
        /// フットプリント
        /// </summary>
        public List<UpdateInfo> Footprints = new List<UpdateInfo>();

        public static CheckUpdate CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty())
            {
                return null;
            }

            return new CheckUpdate(token);
        }
        
        /// <summary>
        /// Each section is optional. A missing key leaves its list as the empty list created by the
        /// field initializer, so none of the three lists is null right after construction. Items
        /// keep the order in which ObjectTap yields them. An item for which UpdateInfo.CreateOrNull
        /// returns null is skipped rather than added as null.
        /// </summary>
        public CheckUpdate(Utf8JsonToken token)
        {
            // 部品
            var parts = token.In(StrTera.Get("parts"));
            if (parts != null)
            {
                foreach (var one in parts.ObjectTap())
                {
                    var item = UpdateInfo.CreateOrNull(one);
                    if (item != null)
                    {
                        Parts.Add(item);
                    }
                }
            }
            
            // シンボル
            var symbols = token.In(StrTera.Get("symbols"));
            if (symbols != null)
            {
                foreach (var one in symbols.ObjectTap())
                {
                    var item = UpdateInfo.CreateOrNull(one);
                    if (item != null)
                    {
                        Symbols.Add(item);
                    }
                }
            }
            
            // fp
            var footprints = token.In(StrTera.Get("footprints"));
            if (footprints != null)
            {
                foreach (var one in footprints.ObjectTap())
                {
                    var item = UpdateInfo.CreateOrNull(one);
                    if (item != null)
                    {
                        Footprints.Add(item);
                    }
                }
            } 
        }
    }
    
    /// <summary>
    /// 更新内容
    /// </summary>
    public class UpdateInfo
    {
        /// <summary>
        /// Qid
        /// </summary>
        public string Qid;
        /// <summary>
        /// qid変更時のrev
        /// </summary>
        public int? QidRev;
        /// <summary>
        /// QID更新日時
        /// </summary>
        public double? QidModifiedAt;
        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime? UpdateAt;
        /// <summary>
        /// 一番最新に更新されているpartのqid_rev
        /// </summary>
        public int? ApprovedLatestQidRev;
        /// <summary>
        /// 一番最新に更新されているpartのqid_modified_at
        /// </summary>
        public double? ApprovedLatestQidModifiedAt;
        /// <summary>
        /// 一番最新に更新されているpartのupdated_at
        /// </summary>
        public DateTime? ApprovedLatestUpdatedAt;
        public DateTime? DeletedAt;
        
        /// <summary>
        /// Returns null for an empty token, which lets CheckUpdate drop such entries instead of
        /// storing an UpdateInfo filled only with defaults.
        /// </summary>
        public static UpdateInfo CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty())
            {
                return null;
            }

            return new UpdateInfo(token);
        }

        /// <summary>
        /// Qid falls back to an empty string rather than null. Every other field falls back to
        /// null, which lets callers tell an absent value from zero or from a real date. The reply
        /// is read under the key qid, while the request's Check sends id.
        /// </summary>
        public UpdateInfo(Utf8JsonToken token)
        {
            Qid = token.In(StrTera.Get("qid")).OrDefault("");
            QidRev = token.In(StrTera.Get("qid_rev")).OrDefault((int?)null);
            QidModifiedAt = token.In(StrTera.Get("qid_modified_at")).OrDefault((double?)null);
            UpdateAt = token.In(StrTera.Get("updated_at")).OrDefault((DateTime?)null);
            ApprovedLatestQidRev = token.In(StrTera.Get("approved_latest_qid_rev")).OrDefault((int?)null);
            ApprovedLatestQidModifiedAt = token.In(StrTera.Get("approved_latest_qid_modified_at")).OrDefault((double?)null);
            ApprovedLatestUpdatedAt = token.In(StrTera.Get("approved_latest_updated_at")).OrDefault((DateTime?)null);
            // DeletedAt is read from deleted_at and stays null when that key yields nothing, the
            // same as the other nullable fields.
            DeletedAt = token.In(StrTera.Get("deleted_at")).OrDefault((DateTime?)null);
        }
    }
}
