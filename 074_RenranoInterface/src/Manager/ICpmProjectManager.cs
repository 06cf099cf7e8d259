/*
 * Manages a project's files through sheet, lock, protection, save and rename calls. Most queries
 * come as overload pairs keyed either by a string qid or by an AbstractDataIdentifier, so both
 * forms must stay consistent. Lock results arrive through an Action<bool> callback rather than a
 * return value, while Unlock takes no callback. Saving is split into single-file, updated-files,
 * settings-file and save-as calls.
 */
using System;
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.Interface.Manager
{
    public interface ICpmProjectManager
    {
        bool AddSheetFile(FileIdentifier identifier);

        bool ChangeSheetOrder();
        void CheckSymbolReferences();
        bool DeleteFile(string file_id);
        void WaitLockFinishUntil();
        /// <summary>
        /// The outcome is passed to result_callback, so follow-up work that depends on the lock
        /// belongs inside the callback.
        /// </summary>
        void Lock(AbstractDataIdentifier file_id, Action<bool> result_callback);
        void Lock(string qid, Action<bool> result_callback);
        void Unlock(AbstractDataIdentifier file_id);
        void Unlock(string qid);
        /// <summary>
        /// IsOtherLock and IsSelfLock are separate queries, so a caller can tell a lock held
        /// elsewhere from one held here.
        /// </summary>
        bool IsOtherLock(string qid);
        bool IsOtherLock(AbstractDataIdentifier identifier);
        bool IsSelfLock(string qid);
        bool IsSelfLock(AbstractDataIdentifier identifier);
        /// <summary>
        /// GetLockState returns an ICpmFileLockState object, which is the richer counterpart of the
        /// IsOtherLock and IsSelfLock booleans.
        /// </summary>
        ICpmFileLockState GetLockState(AbstractDataIdentifier identifier);
        ICpmFileLockState GetLockState(string qid);

        bool IsProtection(string qid);
        bool IsProtection(AbstractDataIdentifier identifier);
        ICpmFileProtectionState GetProtectionState(AbstractDataIdentifier identifier);
        ICpmFileProtectionState GetProtectionState(string qid);
        void ReloadSheet(FileIdentifier identifier);

        bool RenameFile(string file_id, string new_name);
        /// <summary>
        /// need_conflict_check is forwarded per call, and SaveUpdatedFiles takes the same flag for
        /// its batch.
        /// </summary>
        void SaveFile(string file_id, bool need_conflict_check);
        void SaveSettingsFile();
        string GetSettingsFileName();
        /// <summary>
        /// SaveProjectAs takes an int id rather than a path.
        /// </summary>
        void SaveProjectAs(int cpm_id);
        void SaveUpdatedFiles(bool need_conflict_check);
    }
}
