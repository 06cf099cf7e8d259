using Renrano.Soap.Interface;
using System;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPMのファイル情報: id, names, update times and the lock and protection state of a CPM file.
    /// </summary>
    public class ForceCpmFileInfo : IForceCpmFileInfo
    {
        public IForceCpmFileId FileId { get; set; }
        public string FileName { get; set; }
        public string CpmProjectName { get; set; }
        public DateTime UpdatedAt { get; set; }
        public DateTime RevisionUpdatedAt { get; set; }
        public DateTime? CadItemsUpdatedAt { get; set; }
        public DateTime? CadItemsRevisionUpdatedAt { get; set; }
        public DateTime? TouchedTime { get; set; }
        public IForceCpmFileLockState LockState { get; set; }
        public IForceCpmFileProtectionState ProtectionState { get; set; }

        /// <summary>
        /// The file information as the server reports it; the CAD item times stay null until fetched.
        /// </summary>
        public ForceCpmFileInfo(IForceCpmFileId fileId, DateTime updatedAt, DateTime revisionUpdatedAt, string fileName, string cpmProjectName,
            IForceCpmFileLockState lockState, IForceCpmFileProtectionState protectionState)
            : this(fileId, updatedAt, revisionUpdatedAt, null, null, null, fileName, cpmProjectName, lockState, protectionState)
        {
        }

        /// <summary>
        /// The file information as the local CAD item cache holds it.
        /// </summary>
        public ForceCpmFileInfo(IForceCpmFileId fileId, DateTime updatedAt, DateTime revisionUpdatedAt, DateTime? cadItemsUpdatedAt, DateTime? cadItemsRevisionUpdatedAt,
            DateTime? touchedTime, string fileName, string cpmProjectName, IForceCpmFileLockState lockState, IForceCpmFileProtectionState protectionState)
        {
            FileId = fileId;
            UpdatedAt = updatedAt;
            RevisionUpdatedAt = revisionUpdatedAt;
            CadItemsUpdatedAt = cadItemsUpdatedAt;
            CadItemsRevisionUpdatedAt = cadItemsRevisionUpdatedAt;
            TouchedTime = touchedTime;
            FileName = fileName;
            CpmProjectName = cpmProjectName;
            LockState = lockState;
            ProtectionState = protectionState;
        }

        /// <summary>
        /// Stale when the CAD items have not been fetched yet, or were fetched before the file's last update.
        /// </summary>
        public bool IsNeedUpdate()
        {
            return CadItemsUpdatedAt == null || CadItemsUpdatedAt.Value < UpdatedAt;
        }
    }
}
