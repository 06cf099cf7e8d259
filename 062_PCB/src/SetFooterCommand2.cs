/*
 * Sets the shared footer text of one object picked by its id. Execute parses an id and a footer
 * string and applies them through SetFooterOnObject. ExecuteAtUnitConsideration parses the same
 * pair and hands it to the window's SetFooter command. Any parameter count other than two is
 * rejected.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetFooterCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string footer))
                    return SetFooterOnObject(window, id, footer, mgr);
                // Reached when the two parameters do not convert to an int and a string.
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string footer))
                    window.CommandManager.Commands.SetFooter.Exucecute(id, footer);
                else
                    return false;
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult SetFooterOnObject(IPCBDataCore c, int id, string footer, DetailCommandModeManager mgr)
    {
        // An id not found among all objects cancels before memorizing, so the history gets
        // nothing.
        if (!c.DataManager.DataDictionary.AllObjectsContainsKey(id))
            return OperationResult.Cancel;

        AbstractData data = c.DataManager.DataDictionary[id];
        // Memorizing runs before SharedFooter is assigned, so it is given the object before the
        // footer changes.
        data.BeginMemorizing(c, c.History);
        data.SharedFooter = footer;
        c.CommandManager.Commands.Refresh.Exucecute();
        // Returns OK once the footer is set and the refresh has run.
        return OperationResult.OK;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters mark a direct entry; every other count cancels.
        return anal.Parameters.Count == 2 ? CommandEntryType.Direct : CommandEntryType.Cancel;
    }

    public override string ToString()
    {
        return "FTR1";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
