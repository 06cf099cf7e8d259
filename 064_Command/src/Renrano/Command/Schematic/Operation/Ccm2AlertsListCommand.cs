/*
 * Shows the layout mismatch information list dialog for the given data core, as a command that
 * takes no parameters. Execute calls the dialog method directly. ExecuteAtUnitConsideration routes
 * the same case through the Ccm2AlertsList entry of the command manager. The drawing is refreshed
 * only when the dialog closes with a true result.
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
    /// レイアウト不整合情報一覧表のダイアログを表示します。
    /// </summary>
    internal sealed class Ccm2AlertsListCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // A nonzero parameter count skips the dialog and reports NotExecuted.
            if (anal.Parameters.Count == 0) return ShowCcm2AlertsList(window, mgr);
            else return OperationResult.NotExecuted;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    // Zero parameters report true after the registered command runs; other counts
                    // report false.
                    window.CommandManager.Commands.Ccm2AlertsList.Exucecute();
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
        public OperationResult ShowCcm2AlertsList(IDataCore core, DetailCommandModeManager mgr)
        {
            using (var dialog = RenranoModule.UIDialog.CreateCcm2AlertsListDialog(core))
            {
                // Only a result equal to true triggers Refresh; any other result closes the dialog
                // without refreshing.
                if (dialog.ShowDialog() == true)
                    core.CommandManager.Commands.Refresh.Exucecute();
            }
            
            // NotExecuted is returned even when a refresh ran.
            return OperationResult.NotExecuted;
        }
        
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.NoEntry;

        public override string ToString() => Properties.Resources.Ccm2AlertsList;

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
