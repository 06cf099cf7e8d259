/*
 * Sets the visibility flag of one object that must be a Bus, chosen by integer key from exactly
 * two parameters parsed as a key and a bool. Execute applies the change through
 * ApplyBusRuleVisible. ExecuteAtUnitConsideration passes the parsed values to
 * window.CommandManager.Commands.SetBusRuleVisible.Exucecute. ApplyBusRuleVisible checks the key
 * with AllObjectsContainsKey and reads the object from DataManager.Objects. It then casts the
 * object to Bus, calls BeginMemorizing, assigns SharedVisible and refreshes the view.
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
    internal sealed class SetBusRuleVisibleCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return OperationResult.IllegalIndices;
            // Both values must convert: an int key and a bool visibility. Any other outcome
            // returns IllegalIndices without touching the data.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out bool val1)) return this.ApplyBusRuleVisible(window, val, val1, mgr);
            return OperationResult.IllegalIndices;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return false;
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out bool val1))
            {
                // Parsing success alone decides the true result; what Exucecute does with the
                // values is not checked here.
                window.CommandManager.Commands.SetBusRuleVisible.Exucecute(val, val1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 実行フロー
        /// </summary>
        public OperationResult ApplyBusRuleVisible(IDataCore window, int val, bool val1, DetailCommandModeManager mgr)
        {
            if (!window.DataManager.AllObjectsContainsKey(val)) return OperationResult.IllegalIndices;
            // The "as" cast yields null when the object is not a Bus. The next line turns that
            // into IllegalIndices before any history or state change.
            AbstractData targetObject = window.DataManager.Objects[val] as Bus;
            if (targetObject == null) return OperationResult.IllegalIndices;
            // This is called before the assignment, so whatever it records from the bus is the
            // visibility from before this command.
            targetObject.BeginMemorizing(window, window.History);
            targetObject.SharedVisible = val1;
            ViewRefreshCommand.GetInstance().Execute(window);
            return OperationResult.Done;
        }

        /// <summary>
        /// エントリ判定
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Only the count is checked, so parameters that would fail to parse still give
            // RecordAndDetailCommand.
            if (anal.Parameters.Count != 2) return CommandEntryType.NotEnter;
            return CommandEntryType.RecordAndDetailCommand;
        }

        public override string ToString()
        {
            return "bus-rule-visible";
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
    }
}
