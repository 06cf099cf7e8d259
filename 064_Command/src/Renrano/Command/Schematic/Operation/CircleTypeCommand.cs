/*
 * Applies a CircleType value, parsed from a single argument, to each selected schematic object.
 * Execute converts the argument and calls ApplyCircleType. ApplyCircleType runs SetCircleType for
 * every selected id inside one sheet multi-entry section and refreshes the view afterwards.
 * ExecuteAtUnitConsideration gives the value to SetSelectedObjectsCircleType instead.
 * IsEntryCatetaker reports that section type only for the one-argument form.
 */
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class CircleTypeCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            var argLen = anal.Parameters.Count;
            // Exactly one argument is required; any other count returns CommandFailed.
            switch (argLen)
            {
                case 1:
                    {
                        // The argument must convert to a CircleType value, otherwise the command
                        // fails before any object changes.
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out CircleType arg1))
                        {
                            return OperationResult.CommandFailed;
                        }
                        return ApplyCircleType(window, arg1, mgr);
                    }
                default:
                    {
                        return OperationResult.CommandFailed;
                    }
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            var argLen = anal.Parameters.Count;
            switch (argLen)
            {
                case 1:
                    {
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out CircleType arg1))
                        {
                            return false;
                        }
                        // This path delegates the whole selection to one command and does not
                        // refresh the view itself.
                        window.CommandManager.Commands.SetSelectedObjectsCircleType.Exucecute(arg1);
                        break;
                    }
                default:
                    {
                        return false;
                    }
            }
            return true;

        }

        public OperationResult ApplyCircleType(IDataCore dataCore, CircleType circleType, DetailCommandModeManager mgr)
        {
            // All per-object SetCircleType calls are grouped in this one section.
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                foreach (var pair in dataCore.TempDataManager.SelectedObjects)
                {
                    var id = pair.Key;

                    dataCore.CommandManager.Commands.SetCircleType.Exucecute(id, circleType);
                }
            }

            // The refresh follows the closed section and also runs when the selection is empty.
            ViewRefreshCommand.GetInstance().Execute(dataCore);

            return OperationResult.Completion;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Matches the section ApplyCircleType opens, for the same argument count Execute
            // accepts.
            if (1 == anal.Parameters.Count)
            {
                return CommandEntryType.SheetMultiEntryCommand;
            }

            return CommandEntryType.None;
        }

        public override string ToString()
        {
            return "CmdParam_SetCircleType_Help".GetMessageString();
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Blocked only while the current mode's execute type is MOVE_OBJECT.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
        }

        public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }
    }
}
