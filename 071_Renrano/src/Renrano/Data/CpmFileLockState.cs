/*
 * Mutable lock status of a file: whether it is locked, whether it is a self lock, when it was
 * locked, and by which workspace user.
 */
using Renrano.Data.Interface;
using Renrano.Soap.Account;
using System;

namespace Renrano.Data
{
    public class CpmFileLockState : ICpmFileLockState
    {
        public bool IsLocked { get; set; }
        public bool IsSelfLock { get; set; }
        public DateTime? LockedAt { get; set; }
        public WorkspaceUser LockedUser { get; set; }

        /// <summary>
        /// Sets only IsLocked; IsSelfLock stays false and LockedAt and LockedUser stay null.
        /// </summary>
        public CpmFileLockState(bool is_locked)
        {
            IsLocked = is_locked;
        }

        public CpmFileLockState(bool is_locked, bool is_self_lock, DateTime? locked_at, WorkspaceUser locked_user)
        {
            IsLocked = is_locked;
            IsSelfLock = is_self_lock;
            LockedAt = locked_at;
            LockedUser = locked_user;
        }
    }
}
