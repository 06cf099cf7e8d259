/*
 * Empties the project's record of placed component instance IDs and then refreshes the view.
 * Execute accepts only a call with no parameters, and ExecuteAtUnitConsideration likewise takes
 * none. Instead of calling ClearPlacedComponents directly, ExecuteAtUnitConsideration dispatches
 * the ClearPlacedMark command entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class ClearPlacedComponentsCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Any parameter at all, even a single one, makes the call a parameter error, and
            // nothing is cleared.
            if (anal.Parameters.Count == 0)
            {
                return ClearPlacedComponents(window, mgr);
            }
            else {
                return OperationResult.PARAMATERROR;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    window.CommandManager.Commands.ClearPlacedMark.Exucecute();
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult ClearPlacedComponents(
            IDataCore core,
            DetailCommandModeManager mgr)
        {
            // Without a parent project there is no ProjectEnvironment to clear, so the method
            // returns before touching anything.
            var proj = core.ParentProject;
            if (proj == null)
            {
                return OperationResult.PARAMATERROR;
            }
            // The clear runs before Refresh so that the refresh sees the emptied set. Unlike the
            // add commands, the set is cleared directly, without passing core.History.
            core.ParentProject.ProjectEnvironment.PlacedComponentInstanceIDs.Clear();
            core.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.PARAMATERROR;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Always Nothing, for any parameter count.
            return CommandEntryType.Nothing;
        }

        public override string ToString() => StringTable.Value(42655);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    }
}
