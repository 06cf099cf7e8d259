/*
 * Gives every object in the core's temporary data the same absolute angle and redraws the view.
 * Execute reads one argument as a long and calls ApplyAngleToObjects. ExecuteAtUnitConsideration
 * reads it as a double, passes it through UnitConverterD.SomeUnit2Du and forwards it to the
 * SetCreatingObjectsAngle command. Calls with another argument count, or whose argument fails to
 * convert, fail.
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
    /*描画時オブジェクト角度変更*/
    sealed class SetAngleCommand2 : OperationCommand {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 1:
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long deg)) {
                        return ApplyAngleToObjects(window, deg, mgr);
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
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double deg)) {
                        window.CommandManager.Commands.SetCreatingObjectsAngle.Exucecute(UnitConverterD.SomeUnit2Du(UTF8LM.STR33143, deg));
                        return true;
                    } else {
                        return false;
                    }
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// The angle replaces the old one instead of being added: objects at 30 and 90 given s = 15
        /// both end at 15. An empty set of temporary objects still triggers a refresh and returns
        /// Succeeded.
        /// </summary>
        public OperationResult ApplyAngleToObjects(IDataCore core, long s, DetailCommandModeManager mgr) {
            foreach(var id in core.TempDataManager.Objects.Keys) {
                core.TempDataManager.Objects[id].SharedAngle = s;
            }
            ViewRefreshCommand.GetInstance().Execute(core);
            return OperationResult.Succeeded;
        }

        /// <summary>
        /// Exactly one argument gives EnterLast; every other count gives EnterNothing.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 1:
                    return CommandEntryType.EnterLast;
                default:
                    return CommandEntryType.EnterNothing;
            }
        }
        public override string ToString()=>UTF8LM.STR33148;
        /// <summary>
        /// Enabled only when the current mode's DetailCmdExecuteType.EqualsAny() returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
