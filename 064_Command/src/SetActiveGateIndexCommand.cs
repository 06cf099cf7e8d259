/*
 * Switches a placed symbol to another gate of its library, given the symbol's object id and an
 * integer gate index. SetActiveGateIndex walks from the object to its parent library, then to the
 * library's symbol group, then to the gate keyed by a footer string built from the index, failing
 * with EXE_FAILED at the first missing link. The gate's linked symbol is used, or a fresh clone is
 * made from the project's library, and ReplaceLibraryCommand.SetActiveGateIndexToLibrary_Detail
 * does the replacement inside a multi-entry section while collecting the windows it affects. Other
 * affected windows are refreshed through their own Refresh command and this window through
 * ViewRefreshCommand.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Utility.IO;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Data;
using Renrano.Data.Web;

using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using System.Collections.Generic;
using Symbol = Renrano.Data.Symbol;
using Library = Renrano.Data.Library;

/// <summary>
/// SetActiveGateIndexToLibraryオペレーションを実行するコマンド。
/// </summary>
sealed class SetActiveGateIndexCommand : OperationCommand
{

    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // Both the id and the gate index must convert as ints; otherwise the command
                    // fails.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int gateIndex))
                    {
                        return OperationResult.EXE_FAILED;
                    }

                    return SetActiveGateIndex(window, id, gateIndex, mgr);
                }
            default:
                { return OperationResult.EXE_FAILED; }
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // Forwards the parsed values to the window's SetActiveGateIndexToLibrary
                    // entry, returning false only on a count or conversion mismatch.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int gateIndex))
                    {
                        window.CommandManager.Commands.SetActiveGateIndexToLibrary.Exucecute(id, gateIndex);
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
            default:
                { return false; }
        }
    }


    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public OperationResult SetActiveGateIndex(IDataCore window, int id, int gateIndex, DetailCommandModeManager mgr)
    {
        if (window.DataManager.Objects.ContainsKey(id) == false)
        {
            return OperationResult.EXE_FAILED;
        }

        // The as cast yields null for non-Symbol objects, and the null-conditional then leaves pl
        // null, so such ids fail at the check below.
        Symbol rop = (window.DataManager.Objects[id] as Symbol);
        Library pl = rop?.ParentLibrary;

        if (pl == null)
        {
            return OperationResult.EXE_FAILED;
        }

        LibraryHasSymbolGroup lg = pl.GetLibraryHasSymbolGroup(rop.SymbolGroupInstanceID);

        if (lg == null)
        {
            return OperationResult.EXE_FAILED;
        }

        // GateFooterConverter turns the gate index into a footer string, and that string is the
        // key for the gate lookup.
        string sGateIndex = GateFooterConverter.ToGateFooterWithOutDiagonal(gateIndex);

        LibraryHasGate ng = lg.GetLibraryHasGate(sGateIndex);
        if (ng == null)
        {
            return OperationResult.EXE_FAILED;
        }

        Symbol io = ng.SymbolLink;

        // With no linked symbol, one is built: the symbol at the gate's SymbolPath is taken from
        // the project's library with the same SharedInstanceID, cloned with Clone(false), given a
        // new id from GenerateNewId and attached to the gate with SetParentLibrary.
        if (io == null)
        {
            Symbol rs = window.ParentProject.GetProjectHasLibrary(pl.SharedInstanceID).GetSymbolFromPath(ng.SymbolPath);
            if (rs == null)
            {
                return OperationResult.EXE_FAILED;
            }
            io = rs.Clone(false) as Symbol;
            io.InstanceID = AbstractHeader.GenerateNewId();
            io.SetParentLibrary(ng, true);
        }

        // The detail call fills vss with the windows the replacement affects; the HashSet keeps
        // each window only once.
        HashSet<IDataCore> vss = new HashSet<IDataCore>();
        // The replacement runs inside the section from CreateSection_SheetMultiEntryCommand, and
        // refreshing starts only after that section is disposed.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            ReplaceLibraryCommand.SetActiveGateIndexToLibrary_Detail(window, rop, pl, io, vss);
        }

        foreach (IDataCore ic in vss)
        {
            // This window is skipped here because ViewRefreshCommand refreshes it right after the
            // loop.
            if (ic != window)
            {
                ic.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.EXE_END;
    }


    #region Method of ICommandEntryCatetaker

    /// <summary>
    /// 記憶対象か否か
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the two-argument form is recorded, as BASIC_COMMAND_MEMENTO; other counts are
        // THROUGH.
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.BASIC_COMMAND_MEMENTO;
        }
        else
        {
            return CommandEntryType.THROUGH;
        }
    }

    #endregion

    #region String change

    /// <summary>
    /// ToString.
    /// </summary>
    public override string ToString()
    {
        return @"SetActiveGateIndexToLibrary";
    }

    #endregion

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Negates EqualsAny called on the current mode's execute type with no candidate types
        // listed.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
