/*
 * Sets the start angle of every selected schematic object from a single argument. Execute parses
 * an integer and applies it through ApplyStartAngle, which issues SetStartAngle for each selected
 * ID inside one multi-entry section before refreshing the view. ExecuteAtUnitConsideration parses
 * a decimal, converts it and hands it to the SetSelectedObjectsStartAngle command.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class SetStartAngleCommand : OperationCommand
{


    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one argument is accepted. Other counts, or a value that does not parse as long,
        // return FAILD without any change.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long r))
                    return OperationResult.FAILD;
                return this.ApplyStartAngle(window, r, mgr);

            default:
                return OperationResult.FAILD;

        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double r))
                    return false;
                // Unlike the length-based commands, the unit given to SomeUnit2Du is the fixed
                // string "deg" rather than the environment's unit. The input is therefore read as
                // degrees whatever unit the schematic uses.
                window.CommandManager.Commands.SetSelectedObjectsStartAngle.Exucecute(
                    UnitConverterD.SomeUnit2Du("deg", r));
                return true;

            default:
                return false;

        }
    }

    public OperationResult ApplyStartAngle(IDataCore dataCore, long r, DetailCommandModeManager detailCommadMode)
    {
        // All SetStartAngle calls share this section, and the refresh follows only after it is
        // disposed. An empty selection still returns COMPLETE.
        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var data in dataCore.TempDataManager.SelectedObjects.Keys)
                dataCore.CommandManager.Commands.SetStartAngle.Exucecute(data, r);
        }
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return OperationResult.COMPLETE;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // BEGIN_MULTI is returned only for the one-argument form that Execute accepts.
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.BEGIN_MULTI;
            default:
                return CommandEntryType.NONE;
        }
    }

    public override string ToString()
    {
        return Renrano.Resources.Renrano.Command.SchematicResource.EDIT_SET_START_ANGLE;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        // Disabled while the current detail mode is MOVE_OBJECT.
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT))
            return false;
        return true;
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
