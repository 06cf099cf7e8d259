/*
 * Answers visibility for a row type combined with an approved status.
 */
using Renrano.Type;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IGetVisibleErrorDataWithRowType
    {
        bool GetVisibleErrroData(RuleCheckPanelRowType row_type, ApprovedStatusType status_type);
    }
}
