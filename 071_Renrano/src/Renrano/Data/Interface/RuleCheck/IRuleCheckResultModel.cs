/*
 * Holds the panel setting and the target sheet. Error data is read through GetErrorData, added one
 * item at a time and cleared, and ErrorMarksCount gives its count.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckResultModel
    {
        IRuleCheckPanelSetting  Setting { get; }

        IRuleCheckTargetSheet TarggetSheet { get; }

        IEnumerable<IRuleCheckErrorData>GetErrorData();

        int ErrorMarksCount { get; }
        void AddErrorData(IRuleCheckErrorData mark);
        void ClearErrorData();
    }
}
