/*
 * Applies a footprint's symbol alternate, taken from one of two places. If the temporary objects
 * hold exactly one symbol, that footprint's alternated path pair goes to
 * SetCreatingSymbolAlternate. Otherwise, if exactly one selected symbol is a footprint, its ID and
 * pair go to SetActiveFootprintToLibrary. ExecuteAtUnitConsideration only forwards to
 * SwitchSymbolAlternate, and any parameters cancel both paths.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Holds no fields; each call reads everything it needs from the window passed in.
/// </summary>
internal sealed class SymbolAlternateCommand: OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ApplySymbolAlternate(window, mgr);
            default: return OperationResult.Cancel;
        }
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // True means the switch was dispatched; a parameter count other than zero returns
                // false and dispatches nothing.
                window.CommandManager.Commands.SwitchSymbolAlternate.Exucecute();
                return true;
            default: return false;
        }
    }

    public OperationResult ApplySymbolAlternate(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Temporary objects are checked before the selection, so a single temporary symbol takes
        // precedence over whatever is selected.
        var selCount = window.TempDataManager.Objects.SymbolIDs.Count();
        if (selCount == 1)
        {
            // A lone temporary symbol that is not a FootPrint ends the call here. It does not fall
            // through to the selection branch.
            if (window.TempDataManager.Objects[window.TempDataManager.Objects.SymbolIDs.First()] is not FootPrint ft)
                return OperationResult.Cancel;

            var value = ft.GetSymbolAlternatedPathPair();
            // Both tuple items are cast to string before being passed on, and the same casts are
            // used in the selection branch.
            window.CommandManager.Commands.SetCreatingSymbolAlternate.Exucecute((string)value.Item1, (string)value.Item2);
        }
        else if (window.TempDataManager.SelectedObjects.SymbolIDs.Count == 1 &&
            window.TempDataManager.SelectedObjects[window.TempDataManager.SelectedObjects.SymbolIDs.First()] is FootPrint ft2)
        {
            var value = ft2.GetSymbolAlternatedPathPair();
            // Example: with zero or two temporary symbols and one selected footprint, this branch
            // runs and passes that footprint's ID with its pair.
            window.CommandManager.Commands.SetActiveFootprintToLibrary.Exucecute(ft2.ID, (string)value.Item1, (string)value.Item2);
        }

        // Reached after either dispatch and also when neither branch applies, such as with two
        // selected symbols. The result is Cancel in every case.
        return OperationResult.Cancel;
    }
    /// <inheritdoc/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns None for every parameter count.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    /// <inheritdoc/>
    public override string ToString()
        => Strings.Get("SwitchSymbolAlternateCommand");

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

/// <inheritdoc/>
    public override LimitStateType LimitLevel
    {
        // Reports ViewerLimit as its limit level.
        get
            => LimitStateType.ViewerLimit;
    }
}
