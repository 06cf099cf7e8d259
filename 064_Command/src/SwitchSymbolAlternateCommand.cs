/*
 * Swaps a symbol for one of its alternates, in one of two ways picked by the bit type of the
 * current detail mode: for symbols being moved or created, or for a single selected symbol.
 * Execute and ExecuteAtUnitConsideration accept only a call with no parameters. The first runs
 * SwitchSymbolAlternate in place, and the second hands off to the SwitchSymbolAlternate command in
 * the window's command manager. Every path through SwitchSymbolAlternate returns
 * OperationResult.Rejected, so its effect comes only from the commands it issues.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Manager;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Type.DetailCmdExecuteType;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Header = Renrano.Data.IO.Parts.Header;

sealed class SwitchSymbolAlternateCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return SwitchSymbolAlternate(window, mgr);
        }
        else
        {
            return OperationResult.Rejected;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchSymbolAlternate.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult SwitchSymbolAlternate(IDataCore window, DetailCommandModeManager mgr)
    {
        // The bit type picks the branch. Move, CREATE_SYMBOL and CREATE_LIBRARY work on the
        // temporary objects being placed, Select works on the selection, and any other type falls
        // through to Rejected.
        var bitType = mgr.CurrentType.ToBitType();
        if (bitType == BitType.Move || bitType == BitType.CREATE_SYMBOL || bitType == BitType.CREATE_LIBRARY)
        {
            // In Move, the branch goes on only when the temporary Objects count equals its
            // SymbolIDs count. For example, 3 objects with 2 symbol IDs is rejected here.
            if (bitType == BitType.Move && window.TempDataManager.Objects.Objects.Count != window.TempDataManager.Objects.SymbolIDs.Count)
            {
                return OperationResult.Rejected;
            }
            var tempDataManager = window.TempDataManager;
            if (tempDataManager == null)
            {
                return OperationResult.Rejected;
            }
            try
            {
                // ToArray copies the symbols so the loop walks a fixed list while the command
                // inside runs. Only the first symbol that has any alternate is handled: its first
                // alternate's path is passed on, and the method returns at once.
                foreach (var creatingSymbol in tempDataManager.Objects.GetObjects<Symbol>().ToArray())
                {
                    var alternate = creatingSymbol.GetAlternateSymbols().FirstOrDefault();
                    if (alternate != null)
                    {
                        window.CommandManager.Commands.SetCreatingSymbolAlternate.Exucecute(alternate.Path);
                        return OperationResult.Rejected;
                    }
                }
            }
            catch
            {
                // Any exception while looking up alternates goes to the debug break hook, and then
                // control falls through to the view refresh.
                Renrano.Utility.Debug.Setting.Break();
            }
            // Reached when no temporary symbol had an alternate, or after a caught exception.
            ViewRefreshCommand.GetInstance().Execute(window);
            return OperationResult.Rejected;
        }
        if (bitType == BitType.Select)
        {
            // Both checks must pass: the object count must equal the symbol-ID count and must also
            // be exactly 1, so a lone selected symbol is required.
            if (window.TempDataManager.SelectedObjects.Objects.Count != window.TempDataManager.SelectedObjects.SymbolIDs.CountOrZero())
            {
                return OperationResult.Rejected;
            }
            if (window.TempDataManager.SelectedObjects.Objects.Count != 1)
            {
                return OperationResult.Rejected;
            }
            var symbol = window.TempDataManager.SelectedObjects.GetObjects<Symbol>().FirstOrDefault();
            if (symbol != null)
            {
                // Each zipped pair holds a path from the cycled alternate list and the path that
                // follows it. A pair (P, Q) acts only when Q differs from P and Path2ID(P) equals
                // the selected symbol's ID; then Q becomes the active symbol.
                var paths = symbol.GetAlternateSymbolPaths().ToArray().Cycle(2);
                var symbolId = Header.Path2ID(symbol.Path);
                foreach (var pair in paths.Zip(paths.Skip(1)))
                {
                    if (pair.Type1.Type1 == pair.Type2.Type1)
                    {
                        continue;
                    }
                    if (Header.Path2ID(pair.Type1.Type1) != symbolId)
                    {
                        continue;
                    }
                    // The loop has no break, so each matching pair sets the active symbol and then
                    // selects the last symbol in the window's data objects.
                    window.CommandManager.Commands.SetActiveSymbolIndexToLibrary.Exucecute(symbol.ID, pair.Type2.Type1);
                    var lastSymbol = window.DataManager.Objects.GetObjects<Symbol>().LastOrDefault();
                    if (lastSymbol != null)
                    {
                        window.CommandManager.Commands.SelectObject.Exucecute(lastSymbol.ID);
                    }
                }
            }
            return OperationResult.Rejected;
        }
        return OperationResult.Rejected;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count is read, but the result is Redundant for any count.
        var count = anal.Parameters.Count;
        return CommandEntryType.Redundant;
    }

    public override string ToString()
    {
        // The display text comes from StringTable through a fixed key.
        return StringTable.gby(49089);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny() on the current mode's execute type is false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
