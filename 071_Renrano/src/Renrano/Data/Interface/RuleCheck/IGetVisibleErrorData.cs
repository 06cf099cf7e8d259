/*
 * Adds to the visibility flags a query by approved status.
 */
using Renrano.Type;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IGetVisibleErrorData : IRcVisibleErrorData
    {
        bool GetVisibleErrroData(ApprovedStatusType status_type);
    }
}
