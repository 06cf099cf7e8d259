/*
 * Sets the height limit of one object picked by its id, and only acts when that object is a
 * height-limit area. Execute parses the limit as a long and calls SetHeightLimitOnObject.
 * ExecuteAtUnitConsideration parses it as a double in the environment's unit, converts it, and
 * hands it to the window's SetHeightLimit command.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetHeightLimitCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // The limit is taken as a long as it stands; only the unit-aware path below
                // converts units.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long heightLimit))
                    return SetHeightLimitOnObject(window, id, heightLimit, mgr);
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
                // The double is converted from the environment's unit by
                // UnitConverterD.SomeUnit2Du before the SetHeightLimit command receives it.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double heightLimit))
                    window.CommandManager.Commands.SetHeightLimit.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, heightLimit));
                else
                    return false;
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult SetHeightLimitOnObject(IPCBDataCore c, int id, long heightLimit, DetailCommandModeManager mgr)
    {
        // An id not found among all objects cancels before anything is memorized or refreshed.
        if (!c.DataManager.DataDictionary.AllObjectsContainsKey(id))
            return OperationResult.Cancel;

        AbstractData data = c.DataManager.DataDictionary[id];
        // Objects of any other item type are left unchanged, yet the refresh below still runs. For
        // example, an id that names a text item only triggers a refresh.
        if (data.ItemType.Equals(PCBItemType.HeightLimitArea))
        {
            ((AbstractData)(data as HeightLimitArea)).BeginMemorizing(c, c.History);
            (data as HeightLimitArea).HeightLimit = heightLimit;
        }
        // Runs whether or not a limit was set, once the id is known.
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
        return "AL1";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
