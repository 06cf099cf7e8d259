/*
 * Sets the end angle of one schematic object, chosen by integer key, from exactly two parameters.
 * Execute reads the angle as a long and ApplyEndAngle assigns it without any conversion.
 * ExecuteAtUnitConsideration reads the angle as a double and converts it with
 * UnitConverterD.SomeUnit2Du using the fixed unit "deg". It then forwards the key and the
 * converted value to window.CommandManager.Commands.SetEndAngle.Exucecute. Before changing the
 * object, ApplyEndAngle calls BeginMemorizing on it, then assigns SharedEndAngle and refreshes the
 * view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Data.Interface;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class SetEndAngleCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return OperationResult.IllegalIndices;
            // On this path the angle is parsed as a long and stored exactly as given.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out long val1)) return this.ApplyEndAngle(window, val, val1, mgr);
            return OperationResult.IllegalIndices;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return false;
            // This path parses a double rather than a long, unlike Execute, so the value can be
            // fractional before conversion.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out double val1))
            {
                // The source unit is always "deg" here, whatever unit the schematic environment
                // holds; the end-point command uses the environment unit instead.
                window.CommandManager.Commands.SetEndAngle.Exucecute(val, UnitConverterD.SomeUnit2Du("deg", val1));
                return true;
            }
            return false;
        }

        /// <summary>
        /// 実行フロー
        /// </summary>
        public OperationResult ApplyEndAngle(IDataCore window, int val, long val1, DetailCommandModeManager mgr)
        {
            if (!window.DataManager.AllObjectsContainsKey(val)) return OperationResult.IllegalIndices;
            AbstractData targetObject = window.DataManager.AllObjectsGetObject(val);
            // This runs before SharedEndAngle changes, so any state it records is the angle from
            // before this command.
            targetObject.BeginMemorizing(window, window.History);
            targetObject.SharedEndAngle = val1;
            ViewRefreshCommand.GetInstance().Execute(window);
            return OperationResult.Done;
        }

        /// <summary>
        /// エントリ判定
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The count of two matches Execute and ExecuteAtUnitConsideration; a parse failure is
            // not detected here.
            if (anal.Parameters.Count != 2) return CommandEntryType.NotEnter;
            return CommandEntryType.RecordAndDetailCommand;
        }

        public override string ToString()
        {
            return "end-angle";
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
    }
}
