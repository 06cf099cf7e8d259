/*
 * Sets a boolean on each selected symbol from a command that carries exactly one argument. Execute
 * validates and converts the argument, then calls ApplyUseBottomFootprint. That method calls
 * SetUseBottomFootprintToLibrary once per selected symbol ID inside a single
 * CreateSection_SheetMultiEntryCommand section and refreshes the view after the section closes.
 * ExecuteAtUnitConsideration forwards the value to SetSelectedObjectsUseBottomFootprint instead.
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

internal sealed class UseBottomFootprintCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A count other than one, such as none or two, returns BadSyntax before conversion is
        // tried.
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return OperationResult.BadSyntax;
        }
        bool useBottomFootprint;
        // If ConvertArgs returns false, BadSyntax is returned and nothing is changed.
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out useBottomFootprint))
        {
            return OperationResult.BadSyntax;
        }
        return this.ApplyUseBottomFootprint(window, useBottomFootprint, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return false;
        }
        bool useBottomFootprint;
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out useBottomFootprint))
        {
            return false;
        }
        window.CommandManager.Commands.SetSelectedObjectsUseBottomFootprint.Exucecute(useBottomFootprint);
        return true;
    }

    public OperationResult ApplyUseBottomFootprint(IDataCore window, bool useBottomFootprint, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Unlike the library-flag commands that copy SymbolIDs into an array first, this loop
            // enumerates SymbolIDs directly and opens the section even when there are no symbols.
            foreach (int id in window.TempDataManager.SelectedObjects.SymbolIDs)
            {
                window.CommandManager.Commands.SetUseBottomFootprintToLibrary.Exucecute(id, useBottomFootprint);
            }
        }
        // The refresh runs whether or not any symbol was selected.
        ViewRefreshCommand.GetInstance().Execute(window);
        // Returns Success once the change was applied.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        return CommandEntryType.Entry;
    }

    public override string ToString()
    {
        return StringTable.gby(43529);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
