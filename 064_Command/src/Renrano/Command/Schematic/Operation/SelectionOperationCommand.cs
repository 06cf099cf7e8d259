/*
 * Runs UndoRedoCommand.UndoOrRedo with false, then selects again or refreshes the view, depending
 * on the command mode's current execute type. Execute accepts only the parameterless form.
 * ExecuteAtUnitConsideration sends a parameterless call to the Redo command.
 */
namespace Renrano.Command.Schematic.Operation
{
    using Renrano.Command.Schematic.CommandMode;
    using Renrano.Data;
    using Renrano.Data.Memento;
    using Renrano.Interface.Manager;
    using Renrano.Type;
    using Renrano.Utility.Command;
    using Renrano.Utility.Const;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Type;
    using System;
    using System.Linq;

    internal sealed class SelectionOperationCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count == 0)
                return this.ExecuteWithSelection(window, mgr);

            return OperationResult.Argment;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    window.CommandManager.Commands.Redo.Exucecute();
                    return true;
            }
            return false;
        }

        /// <summary>
        /// For SELECTED, runs UndoOrRedo and then the Select command, whose result is discarded.
        /// For NONE_SELECTED, runs it and then refreshes the view. Any other type first refuses
        /// while temporary objects or library projects are pending. In every branch, a failed
        /// UndoOrRedo returns Argment.
        /// </summary>
        public OperationResult ExecuteWithSelection(Interface.Manager.IDataCore window, DetailCommandModeManager mgr)
        {
            if (mgr.CurrentType.Equals(DetailCmdExecuteType.SELECTED))
            {
                var success = UndoRedoCommand.UndoOrRedo(window, false);
                if (!success)
                    return OperationResult.Argment;

                var r = window.CommandManager.Commands.Select.Exucecute();
            }
            else if (mgr.CurrentType.Equals(DetailCmdExecuteType.NONE_SELECTED))
            {
                if (!UndoRedoCommand.UndoOrRedo(window, false))
                    return OperationResult.Argment;

                ViewRefreshCommand.GetInstance().Execute(window);
                return OperationResult.Success;
            }
            else
            {
                // Example: two temporary objects and zero projects sum to 2, so the step is
                // refused. Only a total of zero lets it proceed.
                if(window.TempDataManager.Objects.AllObjectIDs.Count() + window.TempDataManager.ProjectHasLibraries.Count != 0)
                    return OperationResult.Argment;

                if (!UndoRedoCommand.UndoOrRedo(window, false))
                    return OperationResult.Argment;

                ViewRefreshCommand.GetInstance().Execute(window);
            }
            return OperationResult.Success;
        }

        /// <summary>
        /// Only the parameterless form reports Void. Every other count reports Nothing.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    return CommandEntryType.Void;
            }
            return CommandEntryType.Nothing;
        }

        public override string ToString()
        {
            return $"Probe";
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    }
}
