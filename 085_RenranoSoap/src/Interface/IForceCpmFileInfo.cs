/*
 * Mutable metadata for one CPM file. It combines the file id and names with the project and CAD
 * item timestamps and the lock and protection state.
 */
using System;

namespace Renrano.Soap.Interface
{
    /// <summary>
    /// CPMファイルの属性を保持するインターフェースです。
    /// </summary>
    public interface IForceCpmFileInfo
    {
        IForceCpmFileId FileId { get; set; }
        string FileName { get; set; }
        string CpmProjectName { get; set; }
        /// <summary>
        /// プロジェクトの最終更新時間
        /// </summary>
        DateTime UpdatedAt { get; set; }
        /// <summary>
        /// 編集しているファイルの最後に更新された時間
        /// </summary>
        DateTime RevisionUpdatedAt { get; set; }
        /// <summary>
        /// CADアイテムの最終更新時間
        /// </summary>
        DateTime? CadItemsUpdatedAt { get; set; }
        /// <summary>
        /// CADアイテムの最後に更新された時間
        /// </summary>
        DateTime? CadItemsRevisionUpdatedAt { get; set; }
        /// <summary>
        /// Nullable, so unlike UpdatedAt it can hold no time at all.
        /// </summary>
        DateTime? TouchedTime { get; set; }

        IForceCpmFileLockState LockState { get; set; }
        IForceCpmFileProtectionState ProtectionState { get; set; }
        /// <summary>
        /// The same check also exists on IForceCpmFile, so a caller can ask either the file or only
        /// its info.
        /// </summary>
        bool IsNeedUpdate();
    }
}
