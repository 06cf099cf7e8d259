/*
 * Dockable window listing rule check results. Rows are chosen by RuleCheckRowType flags for a
 * schematic or PCB core and can be exported as CSV.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using System;

namespace Renrano.Interface.UI.Window
{
    public interface IRuleCheckResultWindow : IDockableWindow
    {
        /// <summary>
        /// need_clear_filter defaults to true when omitted.
        /// </summary>
        void Refresh(bool need_clear_filter = true);

        void ExportCSV(IRuleCheckTargetSheet core, RuleCheckRowType type, string path);

        void SelectRowsOfSelectedMarks();
        void SelectRuleCheck(IDataCore core, RuleCheckRowType type);
        void SelectRuleCheck(IPCBDataCore core, RuleCheckRowType type);

        IDisposable CreateSectionDisableRefresh();
    }
}
