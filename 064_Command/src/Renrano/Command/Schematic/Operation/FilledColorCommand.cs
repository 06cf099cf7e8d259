/*
 * Sets the fill color of the selected schematic objects from a single unsigned integer argument.
 * Execute converts the argument and calls ApplyFilledColor. ApplyFilledColor runs SetFilledColor
 * for each selected id inside one sheet multi-entry section and refreshes the view after the
 * section closes. ExecuteAtUnitConsideration passes the value to SetSelectedObjectsFilledColor
 * instead. IsEntryCatetaker reports that section type only for the one-argument form.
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
    internal sealed class FilledColorCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            var argLen = anal.Parameters.Count;
            // Only a single argument is accepted; other counts return CommandFailed.
            switch (argLen)
            {
                case 1:
                    {
                        // The color must convert to uint; a failed conversion stops the command
                        // before any object changes.
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint arg1))
                        {
                            return OperationResult.CommandFailed;
                        }
                        return ApplyFilledColor(window, arg1, mgr);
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
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint arg1))
                        {
                            return false;
                        }

                        // The value goes to the selected-objects command unchanged, with no unit
                        // conversion and no refresh here.
                        window.CommandManager.Commands.SetSelectedObjectsFilledColor.Exucecute(arg1);
                        break;
                    }
                default:
                    {
                        return false;
                    }
            }
            return true;

        }

        public OperationResult ApplyFilledColor(IDataCore dataCore, uint filledColor, DetailCommandModeManager mgr)
        {
            // Every selected id receives the same color within this one section.
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                foreach (var pair in dataCore.TempDataManager.SelectedObjects)
                {
                    var id = pair.Key;

                    dataCore.CommandManager.Commands.SetFilledColor.Exucecute(id, filledColor);

                }
            }

            // Runs after the section is disposed, also for an empty selection, and Completion is
            // then returned.
            ViewRefreshCommand.GetInstance().Execute(dataCore);

            return OperationResult.Completion;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Matches the section ApplyFilledColor opens, for the one-argument count Execute
            // accepts.
            if (1 == anal.Parameters.Count)
            {
                return CommandEntryType.SheetMultiEntryCommand;
            }

            return CommandEntryType.None;
        }

        public override string ToString()
        {
            return "CmdParam_SetFilledColor_Help".GetMessageString();
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Disabled only while the current mode's execute type is MOVE_OBJECT.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
        }

        public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }
    }
}
