/*
 * Requests a port address update by relaying a project-level command. Execute accepts only a call
 * without arguments and sends CommandHeader.Project joined with a fixed command string through the
 * command manager. ExecuteAtUnitConsideration instead runs the UpdatePortAddress command directly.
 * Any argument makes both report failure.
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
using Renrano.Type;
using UTF8LM = System.LM.Schematic;

namespace Renrano.Command.Schematic.Operation {
    /*ポートアドレス更新*/
    sealed class UpdatePortAddressCommand : OperationCommand {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    return SendUpdatePortAddress(window, mgr);
                default:
                    break;
            }
            return OperationResult.Failed;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    window.CommandManager.Commands.UpdatePortAddress.Exucecute();
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// The command text is the Project header concatenated with the constant. Succeeded is
        /// returned without checking any outcome of Send.
        /// </summary>
        public OperationResult SendUpdatePortAddress(IDataCore core, DetailCommandModeManager mgr) {
            core.CommandManager.Send(CommandHeader.Project + UTF8LM.STR33075);
            return OperationResult.Succeeded;
        }

        /// <summary>
        /// Unlike the project-setting relay above, a call with no arguments reports EnterLast; any
        /// other count reports EnterNothing.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    return CommandEntryType.EnterLast;
                default:
                    break;
            }
            return CommandEntryType.EnterNothing;
        }
        public override string ToString()=>UTF8LM.STR33037;
        /// <summary>
        /// Enabled only when the current mode's DetailCmdExecuteType.EqualsAny() returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
