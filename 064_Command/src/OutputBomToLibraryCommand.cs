/*
 * Sets a boolean on the selected symbols from a command that carries exactly one argument. Execute
 * checks the argument count and converts the argument, then ApplyOutputBomToLibrary copies the
 * selected symbol IDs and calls SetIsOutputBomToLibrary once per ID inside one section from
 * CreateSection_SheetMultiEntryCommand. It refreshes the view after that section closes.
 * ExecuteAtUnitConsideration runs the same checks but hands the value to one selection-wide
 * command and reports the outcome as a bool.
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

internal sealed class OutputBomToLibraryCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is accepted, so zero or two give BadSyntax before any conversion
        // is tried.
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return OperationResult.BadSyntax;
        }
        bool isOutputBomToLibrary;
        // When ConvertArgs returns false, BadSyntax is returned and nothing is changed.
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out isOutputBomToLibrary))
        {
            return OperationResult.BadSyntax;
        }
        return this.ApplyOutputBomToLibrary(window, isOutputBomToLibrary, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return false;
        }
        bool isOutputBomToLibrary;
        if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out isOutputBomToLibrary))
        {
            return false;
        }
        window.CommandManager.Commands.SetSelectedObjectsIsOutputBomToLibrary.Exucecute(isOutputBomToLibrary);
        return true;
    }

    public OperationResult ApplyOutputBomToLibrary(IDataCore window, bool isOutputBomToLibrary, DetailCommandModeManager mgr)
    {
        // ToArray copies the IDs first, so the loop works on the list as it stood when the method
        // began.
        int[] symbolIDs = Enumerable.ToArray<int>(window.TempDataManager.SelectedObjects.SymbolIDs);
        // With no selected symbols, no section is opened and the view is not refreshed, yet the
        // result is still Success.
        if (symbolIDs.Any())
        {
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                foreach (int num in symbolIDs)
                {
                    window.CommandManager.Commands.SetIsOutputBomToLibrary.Exucecute(num, isOutputBomToLibrary);
                }
            }
            ViewRefreshCommand.GetInstance().Execute(window);
        }
        return OperationResult.Success;
    }

    /// <summary>
    /// Entry is returned whatever the parameters are.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        return CommandEntryType.Entry;
    }

    public override string ToString()
    {
        return StringTable.gby(43891);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
