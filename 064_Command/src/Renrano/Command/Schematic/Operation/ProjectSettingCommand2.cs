/*
 * Opens project settings by relaying a project-level command. Execute accepts only a call with no
 * arguments and sends CommandHeader.Project joined with a fixed command string to the command
 * manager. ExecuteAtUnitConsideration instead runs the ProjectSetting command directly. Any
 * argument makes both report failure.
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
    /*プロジェクト設定*/
    sealed class ProjectSettingCommand2 : OperationCommand {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    return SendProjectCommand(window, mgr);
                default:
                    break;
            }
            return OperationResult.Failed;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    window.CommandManager.Commands.ProjectSetting.Exucecute();
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// The text is built by plain string concatenation of the Project header and the constant.
        /// Succeeded is returned without looking at any outcome of Send, so the result only tells
        /// that the message was dispatched.
        /// </summary>
        public OperationResult SendProjectCommand(IDataCore core, DetailCommandModeManager mgr) {
            core.CommandManager.Send(CommandHeader.Project + UTF8LM.STR33501);
            return OperationResult.Succeeded;
        }

        /// <summary>
        /// All argument counts give EnterNothing, so this command never asks for an entry.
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
        public override string ToString()=>UTF8LM.STR33058;
        /// <summary>
        /// Enabled only while DetailCmdExecuteType.EqualsAny() returns false for the current mode.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
