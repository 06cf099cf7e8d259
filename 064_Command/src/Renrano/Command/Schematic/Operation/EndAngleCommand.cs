/*
 * Sets the end angle of the selected objects. Execute parses the single argument as a long and
 * passes it unchanged to ApplyEndAngle. ApplyEndAngle issues SetEndAngle for each selected id in
 * one sheet multi-entry section and then refreshes the view. ExecuteAtUnitConsideration parses a
 * double instead and converts it with UnitConverterD before handing it to
 * SetSelectedObjectsEndAngle.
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
    internal sealed class EndAngleCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            var argLen = anal.Parameters.Count;
            switch (argLen)
            {
                case 1:
                    {
                        // The value is converted to long here and reaches SetEndAngle without any
                        // unit conversion.
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long arg1))
                        {
                            return OperationResult.CommandFailed;
                        }
                        return ApplyEndAngle(window, arg1, mgr);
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
                        // Unlike Execute, this path accepts a double and converts it through
                        // UnitConverterD.SomeUnit2Du keyed by "EndAngle", not by the schematic
                        // environment's unit.
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double arg1))
                        {
                            return false;
                        }

                        var varg1 = UnitConverterD.SomeUnit2Du("EndAngle", arg1);
                        window.CommandManager.Commands.SetSelectedObjectsEndAngle.Exucecute(varg1);
                        break;
                    }
                default:
                    {
                        return false;
                    }
            }
            return true;

        }

        public OperationResult ApplyEndAngle(IDataCore dataCore, long endAngle, DetailCommandModeManager mgr)
        {
            // Each selected id receives the same angle inside this single section.
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                foreach (var pair in dataCore.TempDataManager.SelectedObjects)
                {
                    var id = pair.Key;
                    dataCore.CommandManager.Commands.SetEndAngle.Exucecute(id, endAngle);
                }
            }

            // Runs after the section closes, even for an empty selection, and Completion follows.
            ViewRefreshCommand.GetInstance().Execute(dataCore);

            return OperationResult.Completion;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The single-argument form is the only one tied to the multi-entry section; any other
            // count gives None.
            if (1 == anal.Parameters.Count)
            {
                return CommandEntryType.SheetMultiEntryCommand;
            }

            return CommandEntryType.None;
        }

        public override string ToString()
        {
            return "CmdParam_SetEndAngle_Help".GetMessageString();
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Disabled only while the current mode's execute type is MOVE_OBJECT.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
        }

        public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }
    }
}
