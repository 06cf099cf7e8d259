/*
 * Switches the active drawing into capture mode, as a command that takes no parameters. Execute
 * calls StartCapture directly, while ExecuteAtUnitConsideration routes the zero-parameter case
 * through the Capture entry of the command manager. StartCapture sets the CAPTURE mode on the mode
 * manager and then runs the Refresh command. Both steps are skipped when no document is active.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

namespace Renrano.Command.Schematic.Operation
{
    /// <summary>
    /// アクティブな図面でキャプチャモードを開始します。
    /// </summary>
    internal sealed class CaptureCommand3 : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // A nonzero parameter count does nothing and reports NotExecuted.
            if (anal.Parameters.Count == 0) return StartCapture(window, mgr);
            else return OperationResult.NotExecuted;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    // Zero parameters report true after the registered command runs; other counts
                    // report false.
                    window.CommandManager.Commands.Capture.Exucecute();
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
        public OperationResult StartCapture(IDataCore core, DetailCommandModeManager mgr)
        {
            ISchDrawingDocument document = core.ActiveDocument;
            // With no active document, the mode stays as it was and no refresh runs.
            if (document != null)
            {
                mgr.SetCommandMode(DetailCmdExecuteType.CAPTURE);
                // Refresh is invoked only after the mode has been set to CAPTURE, so keep this
                // order.
                core.CommandManager.Commands.Refresh.Exucecute();
            }
            // NotExecuted is returned whether or not capture mode was entered.
            return OperationResult.NotExecuted;
        }
        
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.NoEntry;

        public override string ToString() => Properties.Resources.Capture;

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
