/*
 * Flips the italic flag on each object in the core's temporary data, then redraws. Execute handles
 * a call with no arguments through ToggleItalicOnObjects, while ExecuteAtUnitConsideration instead
 * runs the SwitchItalic command. Calls that carry any argument fail on both paths.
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
    /*描画時テキスト斜体スイッチ*/
    sealed class ToggleItalicCommand : OperationCommand {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    return ToggleItalicOnObjects(window, mgr);
                default:
                    break;
            }
            return OperationResult.Failed;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    window.CommandManager.Commands.SwitchItalic.Exucecute();
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Each object is flipped on its own rather than set to one common value, so a mixed
        /// selection stays mixed: objects at true, false become false, true. Running the command
        /// twice restores every object's original state. With no temporary objects, only the
        /// refresh happens.
        /// </summary>
        public OperationResult ToggleItalicOnObjects(IDataCore core, DetailCommandModeManager mgr) {
            foreach(var id in core.TempDataManager.Objects.Keys) {
                var data = core.TempDataManager.Objects[id];
                data.SharedItalic = !data.SharedItalic;
            }
            ViewRefreshCommand.GetInstance().Execute(core);
            return OperationResult.Succeeded;
        }

        /// <summary>
        /// Zero and every other count alike return EnterNothing.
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
        public override string ToString()=>UTF8LM.STR33478;
        /// <summary>
        /// Enabled only when the current mode's DetailCmdExecuteType.EqualsAny() returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
