/*
 * Sets the shared height of one object picked by its id. Execute parses the height as a long and
 * applies it through SetHeightOnObject. ExecuteAtUnitConsideration parses it as a double in the
 * environment's current unit, converts it, and passes the result to the window's SetHeight
 * command. After the height changes, FixDimensionTargetsCommand runs on the same object.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetHeightCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Here the height is parsed directly as a long with no unit conversion, unlike the
                // unit-aware path below.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long height))
                    return SetHeightOnObject(window, id, height, mgr);
                else
                    return OperationResult.Cancel;
            default:
                return OperationResult.Cancel;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // The value typed in the environment's unit is converted by
                // UnitConverterD.SomeUnit2Du before the SetHeight command receives it.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double height))
                    window.CommandManager.Commands.SetHeight.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, height));
                else
                    return false;
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult SetHeightOnObject(IPCBDataCore c, int id, long height, DetailCommandModeManager mgr)
    {
        // An unknown id cancels before memorizing, leaving the history untouched.
        if (!c.DataManager.DataDictionary.AllObjectsContainsKey(id))
            return OperationResult.Cancel;

        AbstractData data = c.DataManager.DataDictionary[id];
        // Memorizing starts before SharedHeight is assigned, so it is given the object with its
        // old height.
        data.BeginMemorizing(c, c.History);
        data.SharedHeight = height;
        // Runs after the new height is stored, so it works on the updated object, and before the
        // refresh, so the refresh shows its result.
        FixDimensionTargetsCommand.Execute(c, data);
        c.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters mark a direct entry; any other count cancels.
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.Direct;
            default:
                return CommandEntryType.Cancel;
        }
    }

    public override string ToString()
    {
        return "H";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
