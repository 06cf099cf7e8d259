/*
 * Sets one electric type on every selected object. Execute parses a single ElectricType and calls
 * ApplyElectricType. That method issues SetElectricType for each key in the selection inside one
 * multi-entry command section, then runs the Refresh command and returns Accept.
 * ExecuteAtUnitConsideration parses the same value and forwards it to the
 * SetSelectedObjectsElectricType command.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.Operation;
using CommandMode = Renrano.Command.Schematic.CommandMode;

sealed class SetElectricTypeCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // Exactly one parameter is required; any other count returns Unsuccess.
        if(count == 1)
        {
            if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ElectricType type))
            {
                return ApplyElectricType(window, type, mgr);
            }else
            {
                return OperationResult.Unsuccess;
            }
        }
        return OperationResult.Unsuccess;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ElectricType type))
            {
                // The per-object loop is not run here; the selected-objects command receives only
                // the parsed type.
                window.CommandManager.Commands.SetSelectedObjectsElectricType.Exucecute(type);
                return true;
            }
            else
            {
                return false;
            }
        }
        return false;
    }

    public OperationResult ApplyElectricType(IDataCore _window, ElectricType _electricType, CommandMode.DetailCommandModeManager _detailCommandModeManager)
    {
        using (_window.CreateSection_SheetMultiEntryCommand())
        {
            // This visits every selected object key, whatever its kind, and not just the symbol or
            // device block id lists.
            foreach (var id in _window.TempDataManager.SelectedObjects.Keys)
            {
                _window.CommandManager.Commands.SetElectricType.Exucecute(id, _electricType);
            }
        }

        //再描写
        _window.CommandManager.Commands.Refresh.Exucecute();
        // Accept is returned once the loop and refresh finish, including for an empty selection.
        return OperationResult.Accept;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // RequireTrigger is returned whatever the parameter count is.
        var count = anal.Parameters.Count;
        return CommandEntryType.RequireTrigger;
    }

    public override string ToString()
    {
        return "SetSelectedObjectsElectricType";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // Unlike the commands that call EqualsAny with no arguments, this one tests the current
        // mode's execute type against MOVE_OBJECT.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
