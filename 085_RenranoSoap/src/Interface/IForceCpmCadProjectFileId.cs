/*
 * CAD project file key that can report whether it is valid and convert itself to a plain file id.
 */
using Renrano.Soap.Force.CPM;

namespace Renrano.Soap.Interface
{
    /// <summary>
    /// CADプロジェクトを表すファイルIDに関するデータを保持したクラスです。
    /// </summary>
    public interface IForceCpmCadProjectFileId : ICpmCacheCadProjectFileKey
    {
        bool IsValid();

        /// <summary>
        /// IForceFileIdに変換します。
        /// </summary>
        /// <returns>IForceFileId変換したもの</returns>
        IForceCpmFileId ToFileId();
    }
}
