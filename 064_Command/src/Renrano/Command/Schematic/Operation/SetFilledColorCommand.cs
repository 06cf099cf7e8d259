/*
 * Sets the fill color of one schematic object, chosen by integer key, with the color parsed as a
 * uint from the second of exactly two parameters. Execute parses with ParameterConverter and
 * applies the change through ApplyFilledColor. ExecuteAtUnitConsideration parses identically and
 * forwards the values unchanged to window.CommandManager.Commands.SetFilledColor.Exucecute.
 * ApplyFilledColor rejects unknown keys, calls BeginMemorizing on the object, assigns
 * SharedFilledColor and refreshes the view.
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
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class SetFilledColorCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return OperationResult.IllegalIndices;
            // Both the key and the uint color must convert; any failure returns IllegalIndices and
            // changes nothing.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out uint val1)) return this.ApplyFilledColor(window, val, val1, mgr);
            return OperationResult.IllegalIndices;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return false;
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out uint val1))
            {
                // No unit conversion is applied on this path; the parsed uint is forwarded as is,
                // and true means only that parsing succeeded.
                window.CommandManager.Commands.SetFilledColor.Exucecute(val, val1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 実行フロー
        /// </summary>
        public OperationResult ApplyFilledColor(IDataCore window, int val, uint val1, DetailCommandModeManager mgr)
        {
            // An unknown key exits here, before BeginMemorizing, so no history entry is started.
            if (!window.DataManager.AllObjectsContainsKey(val)) return OperationResult.IllegalIndices;
            AbstractData targetObject = window.DataManager.AllObjectsGetObject(val);
            // This runs before the assignment, so anything it records from the object is the
            // previous fill color.
            targetObject.BeginMemorizing(window, window.History);
            targetObject.SharedFilledColor = val1;
            ViewRefreshCommand.GetInstance().Execute(window);
            return OperationResult.Done;
        }


        /// <summary>
        /// エントリ判定
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Only the count is tested, so a color that later fails to parse still gives
            // RecordAndDetailCommand.
            if (anal.Parameters.Count != 2) return CommandEntryType.NotEnter;
            return CommandEntryType.RecordAndDetailCommand;
        }

        public override string ToString()
        {
            return "filled-color";
        }


        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
        /// <summary>
        /// CommunityLimit is the level returned by all seven commands shown here.
        /// </summary>
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
    }
}
