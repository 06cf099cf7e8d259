/*
 * Switches group snap points for objects being created, by way of the SwitchCreatingGroupSnapPoint
 * command. Only calls without arguments are accepted. ExecuteAtUnitConsideration runs that command
 * and reports true, while any argument makes both Execute and ExecuteAtUnitConsideration report
 * failure.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Type;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using UTF8LM = System.LM.Schematic;

namespace Renrano.Command.Schematic.Operation {
    /*描画時図形グループスナップ切替*/
    sealed class SwitchGroupSnapPointCommand : OperationCommand {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    return ThrowNotSupported(window, mgr);
                default:
                    break;
            }
            return OperationResult.Failed;
        }

        /// <summary>
        /// The command is run with no value, so the state it switches to is decided by
        /// SwitchCreatingGroupSnapPoint, not by this method.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    window.CommandManager.Commands.SwitchCreatingGroupSnapPoint.Exucecute();
                    return true;
                default:
                    break;
            }
            return false;
        }

        public OperationResult ThrowNotSupported(IDataCore core, DetailCommandModeManager mgr) {
            throw new Exception();
        }

        /// <summary>
        /// Every count returns EnterNothing, so the command never records an entry.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    return CommandEntryType.EnterNothing;
                default:
                    break;
            }
            return CommandEntryType.EnterNothing;
        }
        public override string ToString()=>UTF8LM.STR33507;
        /// <summary>
        /// Enabled only when the current mode's DetailCmdExecuteType.EqualsAny() returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
