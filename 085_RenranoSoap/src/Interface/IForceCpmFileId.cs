using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;

namespace Renrano.Soap.Interface
{
    /// <summary>
    /// 部品表ファイルIDに関するデータを保持したクラスです。
    /// </summary>
    public interface IForceCpmFileId : ICpmCacheFileKey
    {
        /// <summary>
        /// 内部IDを取得します。
        /// </summary>
        /// <returns>内部ID</returns>
        int Id { get; }

        /// <summary>
        /// ファイル種類風のタイプを取得します。
        /// </summary>
        /// <returns>ファイル種類風タイプ</returns>
        ForceCpmFileType Type { get; }

        /// <summary>
        /// Returns whether the id refers to a real file; it should be checked before the id is used
        /// as a cache key.
        /// </summary>
        bool IsValid();
    }
}
