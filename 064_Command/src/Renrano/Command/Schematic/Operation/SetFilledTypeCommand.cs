/*
 * Sets the fill type of one schematic object, chosen by integer key, with the new value parsed as
 * a FilledType from the second of exactly two parameters. Execute applies the change through
 * ApplyFilledType. ExecuteAtUnitConsideration forwards the same parsed pair to
 * window.CommandManager.Commands.SetFilledType.Exucecute without converting it. ApplyFilledType
 * checks the key, calls BeginMemorizing, assigns SharedFilledType and refreshes the view. As with
 * the circle-type command, the object's type is not checked.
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
    internal sealed class SetFilledTypeCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return OperationResult.IllegalIndices;
            // ConvertArgs has to yield an int key and a FilledType; if either fails, the result is
            // IllegalIndices.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out FilledType val1)) return this.ApplyFilledType(window, val, val1, mgr);
            return OperationResult.IllegalIndices;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 2) return false;
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out FilledType val1))
            {
                // True reports only a successful parse of the two parameters.
                window.CommandManager.Commands.SetFilledType.Exucecute(val, val1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 実行フロー
        /// </summary>
        public OperationResult ApplyFilledType(IDataCore window, int val, FilledType val1, DetailCommandModeManager mgr)
        {
            // A missing key returns IllegalIndices before any recording or change, so a failed
            // call leaves the history as it was.
            if (!window.DataManager.AllObjectsContainsKey(val)) return OperationResult.IllegalIndices;
            AbstractData targetObject = window.DataManager.AllObjectsGetObject(val);
            // This is called first so that anything it records from the object still holds the old
            // fill type.
            targetObject.BeginMemorizing(window, window.History);
            targetObject.SharedFilledType = val1;
            ViewRefreshCommand.GetInstance().Execute(window);
            return OperationResult.Done;
        }


        /// <summary>
        /// エントリ判定
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // This checks the count only; whether the values parse is decided later, in Execute.
            if (anal.Parameters.Count != 2) return CommandEntryType.NotEnter;
            return CommandEntryType.RecordAndDetailCommand;
        }

        public override string ToString()
        {
            return "filled-type";
        }


        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
    }
}
