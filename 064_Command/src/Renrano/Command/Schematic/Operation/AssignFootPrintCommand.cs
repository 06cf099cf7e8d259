/*
 * Opens the footprint assignment dialog for the project that owns the given data core, as a
 * command that takes no parameters. Execute calls the dialog method directly.
 * ExecuteAtUnitConsideration instead hands the same zero-parameter case to the AssignFootPrint
 * entry of the core's command manager. Two drag-off sections are opened before the dialog and held
 * until it closes.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;
using Renrano.Interface;

namespace Renrano.Command.Schematic.Operation
{
    /// <summary>
    /// フットプリントの割り当てダイアログを表示します。
    /// </summary>
    internal sealed class AssignFootPrintCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Any parameter count other than zero leaves the dialog unshown and reports
            // NotExecuted.
            if (anal.Parameters.Count == 0) return ShowAssignFootPrintDialog(window, mgr);
            else return OperationResult.NotExecuted;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    // Zero parameters go through the registered AssignFootPrint command and report
                    // true; every other count reports false without invoking anything.
                    window.CommandManager.Commands.AssignFootPrint.Exucecute();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// コマンドを実行します。
        /// </summary>
        /// <param name="core">データコア</param>
        /// <param name="mgr">コマンドモード</param>
        public OperationResult ShowAssignFootPrintDialog(IDataCore core, DetailCommandModeManager mgr)
        {
            // The sections nest around the modal dialog, so both stay open while it is shown. They
            // are disposed, inner one first, when it closes or if ShowDialog throws.
            using (RenranoModule.UIDialog.SearchObjectsPanel_DragOff.CreateSection_Change(true))
            {
                using (RenranoModule.UIDialog.DirectoryImplPanel_DragOff.CreateSection_Change(true))
                {
                    using (var dlg = RenranoModule.UIDialog.CreateAssignFootPrintDialog(core.ParentProject))
                    {
                        dlg.ShowDialog();
                    }
                }
            }
            // The result is NotExecuted whatever the user did in the dialog.
            return OperationResult.NotExecuted;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.NoEntry;

        public override string ToString() => Properties.Resources.AssignFootPrint;

        /// <summary>
        /// The command is enabled only when EqualsAny() on the current mode's DetailCmdExecuteType
        /// returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
