/*
 * Turns a port setting on or off for each selected object from a command that carries exactly one
 * boolean argument. Execute checks and converts the argument. ApplyPortAutoFitAlign then calls
 * SetPortIsAutoFitAlign for every ID in the selection's Keys inside one
 * CreateSection_SheetMultiEntryCommand section, and refreshes the view after that section is
 * disposed. ExecuteAtUnitConsideration sends the value to SetSelectedObjectsPortIsAutoFitAlign and
 * returns true, or returns false when the argument check fails.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PortAutoFitAlignCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only one parameter is accepted; any other count returns BadSyntax without trying
        // conversion.
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return OperationResult.BadSyntax;
        }
        bool isAutoFitAlign;
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out isAutoFitAlign))
        {
            return OperationResult.BadSyntax;
        }
        return this.ApplyPortAutoFitAlign(window, isAutoFitAlign, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return false;
        }
        bool isAutoFitAlign;
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out isAutoFitAlign))
        {
            return false;
        }
        window.CommandManager.Commands.SetSelectedObjectsPortIsAutoFitAlign.Exucecute(isAutoFitAlign);
        return true;
    }

    public OperationResult ApplyPortAutoFitAlign(IDataCore window, bool isAutoFitAlign, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Keys is enumerated directly without a copy, and each ID receives the same value.
            foreach (int id in window.TempDataManager.SelectedObjects.Keys)
            {
                window.CommandManager.Commands.SetPortIsAutoFitAlign.Exucecute(id, isAutoFitAlign);
            }
        }
        // The refresh sits outside the using block, so it also runs when nothing is selected.
        ViewRefreshCommand.GetInstance().Execute(window);
        // Returns Success once the change has been applied and the view refreshed.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Entry is returned for any parameter list.
        int parameters = anal.Parameters.Count;
        return CommandEntryType.Entry;
    }

    public override string ToString()
    {
        return StringTable.gby(43922);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
