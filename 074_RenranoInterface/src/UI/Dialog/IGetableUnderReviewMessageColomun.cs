using static Renrano.Data.IO.Parts.Header;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Supplies the name, approval request ID and subtype of an item under review. GetType hides
    /// object.GetType, so callers through this interface get SubTypes.
    /// </summary>
    public interface IGetableUnderReviewMessageColomun
    {
        /// <summary>
        /// 表示用の名前を返します。
        /// </summary>
        /// <returns></returns>
        string GetName();

        /// <summary>
        /// 承認申請を出した際に出力される承認IDを返却します。
        /// </summary>
        /// <returns></returns>
        int GetApprovedRequestId();

        /// <summary>
        /// 対象のタイプを返却します。
        /// </summary>
        /// <returns></returns>
        SubTypes GetType();
    }
}
