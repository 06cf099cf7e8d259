using Renrano.Soap.Interface;
using System;

namespace Renrano.Soap.Force.CPM
{
    /// <summary>
    /// キャッシュ用のスキーマ
    /// </summary>
    public interface ICpmCacheCadItem : ICpmCacheCadItemInfo
    {
        /// <summary>
        /// File type stored with the cached item, so the item can be rebuilt into a file key.
        /// </summary>
        ForceCpmFileType Type { get; set; }
    }

    /// <summary>
    /// Cached metadata for one project file, kept so the cache can be compared with server times
    /// before content is fetched again.
    /// </summary>
    public interface ICpmCacheCadItemInfo
    {
        /// <summary>
        /// ファイルID
        /// </summary>
        IForceCpmFileId Id { get; }
        /// <summary>
        /// レスポンス取得時の同期時間
        /// </summary>
        DateTime UpdatedAt { get; set; }
        /// <summary>
        /// ファイルの取得してきたリビジョンの最終変更時間
        /// </summary>
        DateTime RevisionUpdatedAt { get; set; }
        /// <summary>
        /// ファイル名
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// プロジェクト名
        /// </summary>
        string CpmProjectName { get; set; }
        /// <summary>
        /// ファイルの名前
        /// </summary>
        string FileName { get; set; }
        /// <summary>
        /// ファイルがロックされているか
        /// </summary>
        bool Locked { get; set; }
        /// <summary>
        /// 最終ロック時間
        /// </summary>
        DateTime LockedAt { get; set; }
        /// <summary>
        /// ロックしているユーザーのID
        /// </summary>
        int LockedUserId { get; set; }
        /// <summary>
        /// プロテクトが掛かっているかどうか
        /// </summary>
        bool IsProtection { get; set; }
        /// <summary>
        /// プロテクトが最終変更された時間
        /// </summary>
        DateTime ProtectionAt { get; set; }
        /// <summary>
        /// キャッシュの最終更新時刻
        /// </summary>
        DateTime TouchedTime { get; set; }

        /// <summary>
        /// Parts-list update times are nullable and stay null until they have been fetched; null
        /// means the time is not known, not that the list is empty.
        /// </summary>
        DateTime? CadItemsUpdatedAt { get; set; }
        DateTime? CadItemsRevisionUpdatedAt { get; set; }
    }
}
