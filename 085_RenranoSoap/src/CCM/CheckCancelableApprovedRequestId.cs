/*
 * Holds a pair of optional integer ids, and either one may be unset.
 */
namespace Renrano.Soap.CCM
{
    public class CheckCancelableApprovedRequestId
    {
        #region Public Fields

        public int? Id;
        public int? RequestId;

        #endregion Public Fields
    }
}
