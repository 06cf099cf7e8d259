/*
 * Sets a boolean on the selected symbols from a command that carries exactly one argument, and
 * exits early for the community role. ApplyVariationComponentToLibrary returns Success without any
 * change when ApplicationRole.IsCommunity() is true or when no symbol is selected. Otherwise it
 * calls SetIsVariationComponentToLibrary for each symbol ID inside one
 * CreateSection_SheetMultiEntryCommand section, then refreshes the view.
 * ExecuteAtUnitConsideration has no role check of its own and forwards the value to
 * SetSelectedObjectsIsVariationComponentToLibrary.
 */
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class VariationComponentToLibraryCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        // Exactly one parameter is accepted; if the count differs or ConvertArgs returns false,
        // BadSyntax is returned.
        int num = 1;
        if (parameters != num)
        {
            return OperationResult.BadSyntax;
        }
        bool isVariationComponentToLibrary;
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out isVariationComponentToLibrary))
        {
            return OperationResult.BadSyntax;
        }
        return this.ApplyVariationComponentToLibrary(window, isVariationComponentToLibrary, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return false;
        }
        bool isVariationComponentToLibrary;
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out isVariationComponentToLibrary))
        {
            return false;
        }
        window.CommandManager.Commands.SetSelectedObjectsIsVariationComponentToLibrary.Exucecute(isVariationComponentToLibrary);
        return true;
    }

    public OperationResult ApplyVariationComponentToLibrary(IDataCore window, bool isVariationComponentToLibrary, DetailCommandModeManager mgr)
    {
        // Under the community role, Success is returned with no section opened and no refresh, so
        // the result looks the same as when the change was applied.
        if (ApplicationRole.IsCommunity())
        {
            return OperationResult.Success;
        }
        // ToArray copies the IDs, and an empty selection returns Success early, again without a
        // refresh.
        int[] symbolIDs = Enumerable.ToArray<int>(window.TempDataManager.SelectedObjects.SymbolIDs);
        if (!symbolIDs.Any())
        {
            return OperationResult.Success;
        }
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int id in symbolIDs)
            {
                window.CommandManager.Commands.SetIsVariationComponentToLibrary.Exucecute(id, isVariationComponentToLibrary);
            }
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        // Entry is returned for every parameter list.
        return CommandEntryType.Entry;
    }

    public override string ToString()
    {
        return StringTable.gby(43993);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
