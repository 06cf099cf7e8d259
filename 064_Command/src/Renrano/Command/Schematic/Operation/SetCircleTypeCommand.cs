/*
 * Sets the circle type of one schematic object, chosen by integer key, with the new value parsed
 * as a CircleType from the second of exactly two parameters. Execute parses through
 * ParameterConverter and applies the change through ApplyCircleType. ExecuteAtUnitConsideration
 * parses the same way but forwards to window.CommandManager.Commands.SetCircleType.Exucecute.
 * ApplyCircleType looks the key up in the data manager's full object set and calls BeginMemorizing
 * on the object. It then assigns SharedCircleType and refreshes the view. No check is made on the
 * object's type.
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
    internal sealed class SetCircleTypeCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return OperationResult.IllegalIndices;
            // ConvertArgs must produce both an int key and a CircleType value; otherwise the
            // result is IllegalIndices.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out CircleType val1)) return this.ApplyCircleType(window, val, val1, mgr);
            return OperationResult.IllegalIndices;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return false;
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out CircleType val1))
            {
                // True here means only that the two parameters parsed.
                window.CommandManager.Commands.SetCircleType.Exucecute(val, val1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 実行フロー
        /// </summary>
        public OperationResult ApplyCircleType(IDataCore window, int val, CircleType val1, DetailCommandModeManager mgr)
        {
            // A missing key returns IllegalIndices before BeginMemorizing runs, so the history is
            // left untouched.
            if (!window.DataManager.AllObjectsContainsKey(val)) return OperationResult.IllegalIndices;
            AbstractData targetObject = window.DataManager.AllObjectsGetObject(val);
            // Order matters here: this is called before the property changes, so what it records
            // is the earlier circle type.
            targetObject.BeginMemorizing(window, window.History);
            targetObject.SharedCircleType = val1;
            ViewRefreshCommand.GetInstance().Execute(window);
            return OperationResult.Done;
        }


        /// <summary>
        /// エントリ判定
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // This gate checks the count only; parse failures surface later, in Execute.
            if (anal.Parameters.Count != 2) return CommandEntryType.NotEnter;
            return CommandEntryType.RecordAndDetailCommand;
        }

        public override string ToString()
        {
            return "circle";
        }


        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The command is enabled only when EqualsAny on the current mode's
            // DetailCmdExecuteType returns false. Every command shown here uses this same test.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
    }
}
