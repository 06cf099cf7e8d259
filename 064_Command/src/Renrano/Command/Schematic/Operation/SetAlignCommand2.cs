/*
 * Sets one alignment value on both the current mode's settings and every temporary object, then
 * redraws. Execute and ExecuteAtUnitConsideration each parse a single argument as an Align.
 * Execute applies it through ApplyAlignToObjects, while ExecuteAtUnitConsideration forwards it
 * unchanged to the SetCreatingObjectsAlign command. No unit conversion is applied on either path.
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
    /*描画時オブジェクトアライメント変更*/
    sealed class SetAlignCommand2 : OperationCommand {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 1:
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Align deg)) {
                        return ApplyAlignToObjects(window, deg, mgr);
                    } else {
                        break;
                    }
                default:
                    break;
            }
            return OperationResult.Failed;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 1:
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Align deg)) {
                        window.CommandManager.Commands.SetCreatingObjectsAlign.Exucecute(deg);
                        return true;
                    } else {
                        return false;
                    }
                default:
                    break;
            }
            return false;
        }

        public OperationResult ApplyAlignToObjects(IDataCore core, Align s, DetailCommandModeManager mgr) {
            // The mode setting is looked up by the command manager's CurrentType. If none exists
            // for that type, the method fails before touching any temporary object and without
            // refreshing, so this call never leaves the mode setting and the objects with
            // different alignments.
            var currentModeSetting = core.SchematicEnvironment.GetModeSetting(core.CommandManager.CurrentType);
            switch(currentModeSetting) {
                case null:
                    return OperationResult.Failed;
                default:
                    currentModeSetting.SharedAlign = s;
                    break;
            }
            // Alignment is assigned, not combined: every object ends with exactly s, whatever it
            // had before, matching the value already stored in the mode setting.
            foreach(var id in core.TempDataManager.Objects.Keys) {
                core.TempDataManager.Objects[id].SharedAlign = s;
            }
            ViewRefreshCommand.GetInstance().Execute(core);
            return OperationResult.Succeeded;
        }

        /// <summary>
        /// One argument yields EnterLast; other counts yield EnterNothing.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 1:
                    return CommandEntryType.EnterLast;
                default:
                    return CommandEntryType.EnterNothing;
            }
        }
        public override string ToString()=>UTF8LM.STR33055;
        /// <summary>
        /// Enabled only when the current mode's DetailCmdExecuteType.EqualsAny() returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
