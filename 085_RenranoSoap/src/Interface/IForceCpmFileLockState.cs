/*
 * Lock state of a CPM file: whether and when it is locked, by which workspace user, and whether
 * that user is oneself.
 */
using Renrano.Soap.Account;
using System;

namespace Renrano.Soap.Interface
{
    /// <summary>
    /// CPMファイルのロック状態を保持したインターフェース
    /// </summary>
    public interface IForceCpmFileLockState
    {
        bool IsLocked { get; set; }
        /// <summary>
        /// 自身かどうか
        /// </summary>
        bool IsSelfLock { get; set; }
        DateTime? LockedAt { get; set; }
        WorkspaceUser LockedUser { get; set; }
    }
}
