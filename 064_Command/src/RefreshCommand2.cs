/*
 * Redraws the schematic view, either with no arguments or with one boolean argument. A true
 * argument first clears the object caches through ClearObjectCacheCommand; false behaves exactly
 * like the parameterless form. Execute does the work directly and reports Finished, while
 * ExecuteAtUnitConsideration converts the same argument and forwards it to the window's Refresh
 * command object. Two or more arguments, or a single argument that ParameterConverter cannot
 * convert to bool, give Failed or false.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static Renrano.Utility.Const.ApplicationRole;

sealed class RefreshCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ApplyRefresh(window, mgr);
            case 1:
                // If the one argument does not convert to bool, neither overload runs and the
                // command fails.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isActiveSheetOnly))
                    return ApplyRefresh(window, isActiveSheetOnly, mgr);
                else
                    return OperationResult.Failed;
        }

        // Reached only for two or more parameters, because counts 0 and 1 return inside the
        // switch.
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Refresh.Exucecute();
                break;
            case 1:
                // The converted flag is passed on as is, so the Refresh command object receives
                // the same true or false that Execute would use.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isActiveSheetOnly))
                    window.CommandManager.Commands.Refresh.Exucecute(isActiveSheetOnly);
                else return false;
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ApplyRefresh(IDataCore window, DetailCommandModeManager mgr)
    {
        ViewRefreshCommand.GetInstance().Execute(window);
        // Both overloads report Finished, and the refresh's own outcome is not checked.
        return OperationResult.Finished;
    }

    public OperationResult ApplyRefresh(IDataCore window, bool isActiveSheetOnly, DetailCommandModeManager mgr)
    {
        // The caches are cleared before the redraw, so the refresh runs after them. For example, a
        // true argument clears the caches then refreshes, and a false argument only refreshes.
        if (isActiveSheetOnly)
            ClearObjectCacheCommand.GetInstance().ClearCaches(window);
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Finished;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every argument count, including unsupported ones, reports Enable.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Enable;
            case 1:
                return CommandEntryType.Enable;
        }

        return CommandEntryType.Enable;
    }

    public override string ToString()
    {
        return "再表示";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
