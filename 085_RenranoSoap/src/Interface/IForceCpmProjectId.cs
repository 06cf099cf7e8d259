namespace Renrano.Soap.Interface
{
    /// <summary>
    /// 部品表ファイルに関するデータを保持したクラスです。
    /// </summary>
    public interface IForceCpmProjectId
    {
        /// <summary>
        /// 内部IDを取得します。
        /// </summary>
        /// <returns>内部ID</returns>
        int Id { get; }

        /// <summary>
        /// Id of the CAD project that contains this item; ToCadProjectFileId uses it to build the
        /// project key.
        /// </summary>
        int CadProjectId { get; }

        /// <summary>
        /// IForceCpmCadProjectFileIdに変換します。
        /// </summary>
        /// <returns>IForceCpmCadProjectFileId変換したもの</returns>
        IForceCpmCadProjectFileId ToCadProjectFileId();

        /// <summary>
        /// IForceCpmFileIdに変換します。
        /// </summary>
        /// <returns>IForceCpmFile変換したもの</returns>
        IForceCpmFileId ToFileId();
    }
}
