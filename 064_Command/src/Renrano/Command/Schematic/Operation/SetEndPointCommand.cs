/*
 * Moves the end point of one schematic object, chosen by integer key, to new X and Y coordinates
 * taken from exactly three parameters. Execute parses the coordinates as longs, and ApplyEndPoint
 * stores them unconverted. ExecuteAtUnitConsideration parses them as doubles and converts each one
 * with UnitConverterD.SomeUnit2Du using window.SchematicEnvironment.Unit. It then forwards them to
 * window.CommandManager.Commands.SetEndPoint.Exucecute. ApplyEndPoint calls BeginMemorizing once,
 * then writes both coordinates and refreshes the view.
 */
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class SetEndPointCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {

            // Three parameters are required: the key, followed by X and then Y.
            if (anal.Parameters.Count != 3) return OperationResult.IllegalIndices;
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out long val1, out long val2)) return this.ApplyEndPoint(window, val, val1, val2, mgr);
            return OperationResult.IllegalIndices;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 3) return false;
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int val, out double val1, out double val2))
            {
                // Both coordinates are converted with the same environment unit, which is read at
                // the time of the call.
                window.CommandManager.Commands.SetEndPoint.Exucecute(val, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, val1), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, val2));
                return true;
            }

            return false;
        }

        public OperationResult ApplyEndPoint(IDataCore window, int val, long val1, long val2, DetailCommandModeManager mgr)
        {
            if (!window.DataManager.AllObjectsContainsKey(val)) return OperationResult.IllegalIndices;
            AbstractData targetObject = window.DataManager.AllObjectsGetObject(val);
            // One BeginMemorizing call comes before both the X and the Y assignment, so anything
            // it records holds the old point.
            targetObject.BeginMemorizing(window, window.History);
            targetObject.SharedEndPointX = val1;
            targetObject.SharedEndPointY = val2;
            // The refresh follows both assignments, so the view is redrawn only once, with the
            // complete new point.
            ViewRefreshCommand.GetInstance().Execute(window);
            return OperationResult.Done;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The required count is three, matching Execute. Parse failures show up only when the
            // command executes.
            if (anal.Parameters.Count != 3) return CommandEntryType.NotEnter;
            return CommandEntryType.RecordAndDetailCommand;
        }

        public override string ToString()
        {
            return "set-end-point";
        }


        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
    }
}
