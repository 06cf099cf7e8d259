/*
 * Sets the bold flag of one schematic object, chosen by its integer key, from exactly two command
 * parameters. Execute and ExecuteAtUnitConsideration both parse the parameters with
 * ParameterConverter into a key and a bool. Execute makes the change itself through ApplyBold.
 * ExecuteAtUnitConsideration instead hands the parsed values to
 * window.CommandManager.Commands.SetBold.Exucecute. ApplyBold calls BeginMemorizing on the target
 * before assigning SharedBold, and then refreshes the view.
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
    internal sealed class SetBoldCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // A count other than two is rejected before any parsing, and a failed parse on the
            // next line gives the same IllegalIndices result.
            if (anal.Parameters.Count != 2) return OperationResult.IllegalIndices;
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out bool val1)) return this.ApplyBold(window, val, val1, mgr);
            return OperationResult.IllegalIndices;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return false;
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out bool val1))
            {
                // The true result only reports that parsing succeeded; the outcome of Exucecute is
                // not examined.
                window.CommandManager.Commands.SetBold.Exucecute(val, val1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 実行フロー
        /// </summary>
        public OperationResult ApplyBold(IDataCore window, int val, bool val1, DetailCommandModeManager mgr)
        {
            // An unknown key stops here with IllegalIndices, and nothing is recorded or changed.
            // If key 12 exists and the value parses to true, object 12 ends up with SharedBold
            // true.
            if (!window.DataManager.AllObjectsContainsKey(val)) return OperationResult.IllegalIndices;
            AbstractData targetObject = window.DataManager.AllObjectsGetObject(val);
            // This runs before the assignment, so anything it stores from the object still holds
            // the bold value from before this command.
            targetObject.BeginMemorizing(window, window.History);
            targetObject.SharedBold = val1;
            ViewRefreshCommand.GetInstance().Execute(window);

            return OperationResult.Done;
        }

        /// <summary>
        /// エントリ判定
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Only the parameter count is checked here, so two parameters that later fail to parse
            // still give RecordAndDetailCommand.
            if (anal.Parameters.Count != 2) return CommandEntryType.NotEnter;
            return CommandEntryType.RecordAndDetailCommand;
        }

        public override string ToString()
        {
            return "bold";
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
    }
}
