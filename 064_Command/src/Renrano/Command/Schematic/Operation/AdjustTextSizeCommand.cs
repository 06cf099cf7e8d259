/*
 * Grows or shrinks the shared text size of every object in the core's temporary data, then redraws
 * the view. Execute converts its single argument to a long and passes it to ApplyTextSizeOffset.
 * ExecuteAtUnitConsideration converts it to a double, runs it through UnitConverterD.SomeUnit2Du
 * and forwards it to the SumCreatingObjectsTextSize command instead. Wrong argument counts or
 * failed conversions end in Failed or false.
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
    /*描画時テキストサイズ変更*/
    sealed class AdjustTextSizeCommand : OperationCommand {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 1:
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long deg)) {
                        return ApplyTextSizeOffset(window, deg, mgr);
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
                        window.CommandManager.Commands.SumCreatingObjectsTextSize.Exucecute(UnitConverterD.SomeUnit2Du(UTF8LM.STR33421, deg));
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
        /// The raw value s is not added as it is. It first goes through UnitConverterD.Pt2Du, and
        /// that converted amount is added on top of each object's current SharedTextSize, so
        /// repeated calls accumulate. The conversion runs once per object inside the loop.
        /// </summary>
        public OperationResult ApplyTextSizeOffset(IDataCore core, long s, DetailCommandModeManager mgr) {
            foreach(var id in core.TempDataManager.Objects.Keys) {
                core.TempDataManager.Objects[id].SharedTextSize += UnitConverterD.Pt2Du(s);
            }
            ViewRefreshCommand.GetInstance().Execute(core);
            return OperationResult.Succeeded;
        }

        /// <summary>
        /// Only a one-argument call reports EnterLast; any other count reports EnterNothing.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 1:
                    return CommandEntryType.EnterLast;
                default:
                    return CommandEntryType.EnterNothing;
            }
        }
        public override string ToString()=>UTF8LM.STR33422;
        /// <summary>
        /// Enabled only when the current mode's DetailCmdExecuteType.EqualsAny() returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
