/*
 * Mutable metadata record for a file: its ID, two update timestamps, file and project names, and
 * optional lock and protection states. Constructors build a blank record for a file type, a copy
 * of another record, or a filled one; the four-argument form chains to the full one.
 */
using System;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.Account;

namespace Renrano.Data
{
    public class CpmFileInfo : ICpmFileInfo
    {
        public ICpmFileId FileId { get; set; }
        public DateTime UpdatedAt { get; set; }
        public DateTime RevisionUpdatedAt { get; set; }
        public string FileName { get; set; }
        public string CpmProjectName { get; set; }
        public ICpmFileLockState LockState { get; set; }
        public ICpmFileProtectionState ProtectionState { get; set; }

        public CpmFileInfo(CpmFileType type)
        {
            // A CpmFileId with Id -1 keeps FileId non-null without a real file ID; both timestamps
            // become DateTime.MinValue and every reference field is null.
            FileId = new CpmFileId(type, -1);
            UpdatedAt = new DateTime();
            RevisionUpdatedAt = new DateTime();
            FileName = null;
            CpmProjectName = null;
            LockState = null;
            ProtectionState = null;
        }

        public CpmFileInfo(ICpmFileInfo cpm_file_info)
        {
            // Builds a fresh CpmFileId from the source's type and ID; lock and protection states
            // are not copied and stay null.
            FileId = new CpmFileId(cpm_file_info.FileId.Type, cpm_file_info.FileId.Id);
            UpdatedAt = cpm_file_info.UpdatedAt;
            RevisionUpdatedAt = cpm_file_info.RevisionUpdatedAt;
            FileName = cpm_file_info.FileName;
            CpmProjectName = cpm_file_info.CpmProjectName;
            LockState = null;
            ProtectionState = null;
        }

        /// <summary>
        /// Sets CpmProjectName to an empty string, not null, and the lock and protection states to
        /// null.
        /// </summary>
        public CpmFileInfo(ICpmFileId cpm_file_id, DateTime updated_at, DateTime revision_updated_at, string file_name)
            : this(cpm_file_id, updated_at, revision_updated_at, file_name, string.Empty, null, null)
        {

        }

        public CpmFileInfo(ICpmFileId cpm_file_id, DateTime updated_at, DateTime revision_updated_at, string file_name, string cpm_project_name, ICpmFileLockState lock_state, ICpmFileProtectionState protection_state)
        {
            FileId = cpm_file_id;
            UpdatedAt = updated_at;
            RevisionUpdatedAt = revision_updated_at;
            FileName = file_name;
            CpmProjectName = cpm_project_name;
            LockState = lock_state;
            ProtectionState = protection_state;
        }
    }
}
