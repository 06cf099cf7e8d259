/*
 * File info record holding an id, update and revision times, file and project names, and lock and
 * protection state. Lock state has a locked flag, a self-lock flag, a lock time and the locking
 * user; LockedAt is nullable while ProtectionAt is not.
 */
using System;
using Renrano.Soap.Account;

namespace Renrano.Data.Interface
{
    public interface ICpmFileInfo
    {
        ICpmFileId FileId { get; set; }
        DateTime UpdatedAt { get; set; }
        DateTime RevisionUpdatedAt { get; set; }
        string FileName { get; set; }
        string CpmProjectName { get; set; }
        ICpmFileLockState LockState { get; set; }
        ICpmFileProtectionState ProtectionState { get; set; }
    }

    public interface ICpmFileLockState
    {
        bool IsLocked { get; set; }
        bool IsSelfLock { get; set; }
        DateTime? LockedAt { get; set; }
        WorkspaceUser LockedUser { get; set; }
    }

    public interface ICpmFileProtectionState
    {
        bool IsProtection { get; set; }
        DateTime ProtectionAt { get; set; }
    }
}
