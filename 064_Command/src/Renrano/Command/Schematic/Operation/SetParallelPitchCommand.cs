/*
 * Lets the user change the parallel pitch through an input dialog, as a command that takes no
 * parameters. Execute shows the dialog directly, while ExecuteAtUnitConsideration routes the
 * zero-parameter case through the ChangeParallelPitch entry of the command manager. The dialog
 * starts from the signal wire mode's current pitch in the environment's unit. The pitch itself is
 * changed only through the separate SetParallelPitch command, which receives the entered value.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Type;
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
    /// 並列ピッチを変更するコマンド
    /// </summary>
    internal sealed class SetParallelPitchCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // A nonzero parameter count shows nothing and reports NotExecuted.
            if (anal.Parameters.Count == 0) return ShowParallelPitchDialog(window, mgr);
            else return OperationResult.NotExecuted;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    // Zero parameters report true after the registered command runs; other counts
                    // report false.
                    window.CommandManager.Commands.ChangeParallelPitch.Exucecute();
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
        public OperationResult ShowParallelPitchDialog(IDataCore core, DetailCommandModeManager mgr)
        {
            // The prompt and title come from message resources. The initial value is
            // core.SchematicEnvironment.Mode.SignalWireMode.ParallelPitch, shown in
            // core.SchematicEnvironment.Unit.
            var dialog = RenranoModule.UIDialog.CreateInputDuDialog(Renrano_.Message(LM.Message.Mes_PleaseInputSignalPitch), Renrano_.Message(LM.String.Str_ParallelPitch), core.SchematicEnvironment.Mode.SignalWireMode.ParallelPitch, core.SchematicEnvironment.Unit, false);
            // Only a result equal to true passes dialog.Value on; cancelling leaves the pitch
            // unchanged.
            if (dialog.ShowDialog() == true)
            {
                core.CommandManager.Commands.SetParallelPitch.Exucecute(dialog.Value);
            }
            // NotExecuted is returned in both cases, since any change is made by the
            // SetParallelPitch command rather than here.
            return OperationResult.NotExecuted;
        }
        
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.NoEntry;

        public override string ToString() => Properties.Resources.ModifyParallelPitch;

        /// <summary>
        /// The command is enabled only when EqualsAny() on the current mode's DetailCmdExecuteType
        /// returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
