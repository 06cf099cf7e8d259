/*
 * Adds a signed angle offset to every object held in the core's temporary data, then redraws the
 * view. Execute reads exactly one argument as a long and hands it to ApplyAngleOffset.
 * ExecuteAtUnitConsideration instead reads it as a double, passes it through
 * UnitConverterD.SomeUnit2Du and forwards the result to the SumCreatingObjectsAngle command,
 * without touching objects directly. Any other argument count, or an argument that fails
 * conversion, yields Failed or false.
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
    /*描画時図形傾き変更*/
    sealed class AdjustObjectAngleCommand : OperationCommand {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 1:
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long deg)) {
                        return ApplyAngleOffset(window, deg, mgr);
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
                        window.CommandManager.Commands.SumCreatingObjectsAngle.Exucecute(UnitConverterD.SomeUnit2Du(UTF8LM.STR33448, deg));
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
        /// The offset is relative: an object at SharedAngle 30 given s = 15 ends at 45, and s = -15
        /// brings it back to 15. With no temporary objects the loop does nothing, but the view is
        /// still refreshed and Succeeded is returned.
        /// </summary>
        public OperationResult ApplyAngleOffset(IDataCore core, long s, DetailCommandModeManager mgr) {
            foreach(var id in core.TempDataManager.Objects.Keys) {
                core.TempDataManager.Objects[id].SharedAngle += s;
            }
            ViewRefreshCommand.GetInstance().Execute(core);
            return OperationResult.Succeeded;
        }

        /// <summary>
        /// One argument marks the entry as EnterLast; every other count, including zero, gives
        /// EnterNothing.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 1:
                    return CommandEntryType.EnterLast;
                default:
                    return CommandEntryType.EnterNothing;
            }
        }
        public override string ToString()=>UTF8LM.STR33461;
        /// <summary>
        /// Enabled only while the current mode's DetailCmdExecuteType.EqualsAny() call with no
        /// arguments returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
