/*
 * Records whether a CPM file is locked, when it was locked, by whom, and whether the current user
 * holds the lock. It is built either from explicit values or from cached CAD item info.
 */
using Renrano.Soap.Account;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using System;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPMファイルのロックステータス
    /// </summary>
    public class ForceCpmFileLockState : IForceCpmFileLockState
    {
        /// <summary>
        /// ロック状態
        /// </summary>
        public bool IsLocked { get; set; }

        /// <summary>
        /// 自分がロックをかけたかどうか
        /// </summary>
        public bool IsSelfLock { get; set; }
        
        /// <summary>
        /// ロックが掛かった場合の日時
        /// </summary>
        public DateTime? LockedAt { get; set; }

        /// <summary>
        /// ロックをかけたユーザー
        /// </summary>
        public WorkspaceUser LockedUser { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="is_locked"></param>
        public ForceCpmFileLockState(bool is_locked)
        {
            // Only the lock flag is set here, so IsSelfLock stays false and LockedAt and
            // LockedUser stay null.
            IsLocked = is_locked;
        }

        public ForceCpmFileLockState(ICpmCacheCadItemInfo file_info, WorkspaceUser self_user, WorkspaceUser locked_user)
        {
            IsLocked = file_info.Locked;

            // LockedAt is copied only when the cached item is locked, so an unlocked item gets no
            // lock time from this constructor.
            LockedAt = null;
            if (IsLocked)
            {
                LockedAt = file_info.LockedAt;
            }

            // Without a current user, IsSelfLock stays false. Otherwise it is true when that
            // user's ID matches the cached locker ID, for example user 12 and LockedUserId 12.
            if (self_user != null)
            {
                IsSelfLock = self_user.ID == file_info.LockedUserId;
            }
            
            LockedUser = locked_user;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="is_locked"></param>
        /// <param name="is_self_lock"></param>
        /// <param name="locked_at"></param>
        public ForceCpmFileLockState(bool is_locked, bool is_self_lock, DateTime? locked_at, WorkspaceUser locked_user)
        {
            IsLocked = is_locked;
            
            LockedAt = locked_at;

            IsSelfLock = is_self_lock;

            LockedUser = locked_user;
        }
    }
}
