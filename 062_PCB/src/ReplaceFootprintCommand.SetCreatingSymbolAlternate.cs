/*
 * Replaces the contents of the single footprint held in temporary data with a freshly loaded
 * footprint from another library path, while the footprint object itself stays in place. Execute
 * parses two path arguments and calls ReplaceFootprint. ReplaceFootprint picks which path to load,
 * then loads the new footprint and moves and mirrors it to match the current one. It then carries
 * net names and swap IDs across by pin number, moves the new inner objects into the current
 * footprint, and refreshes. ExecuteAtUnitConsideration only forwards the same two paths to the
 * SetCreatingSymbolAlternate command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class ReplaceFootprintCommand : OperationCommand
{
    /// <summary>
    /// Any parameter count other than two, or a failed conversion, ends here as success with
    /// nothing changed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 2) return OperationResult.Succeeded;
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string footPrintPath, out string alternatePath)) return OperationResult.Succeeded;
        return ReplaceFootprint(window, footPrintPath, alternatePath, mgr);
    }

    /// <summary>
    /// Returns false when the arguments are unusable, and true once the two paths have been handed
    /// to the other command; nothing is loaded here.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 2) return false;
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string footPrintPath, out string alternatePath)) return false;

        window.CommandManager.Commands.SetCreatingSymbolAlternate.Exucecute(footPrintPath, alternatePath);
        return true;
    }

    public OperationResult ReplaceFootprint(IPCBDataCore window, string footPrintPath, string alternatePath, DetailCommandModeManager mgr)
    {
        // Exactly one symbol must be in temporary data; zero or several leave everything
        // unchanged.
        int count = window.TempDataManager.Objects.SymbolIDs.Count();
        if (count != 1) return OperationResult.Succeeded;

        FootPrint footPrint = window.TempDataManager.Objects.FootPrints.FirstOrDefault(i => i is FootPrint) as FootPrint;
        if (footPrint == null) return OperationResult.Succeeded;

        FootPrint currentFootPrint = footPrint;
        string path_actual = footPrintPath;
        // The bottom variant counts as in use only when both the library setting and the footprint
        // itself allow it.
        bool noBottomFootprint = !window.Environment.PCBLibrarySetting.EnableBottomFootprint || !currentFootPrint.UseBottomFootprint;
        // Example: with both flags on and Layer equal to 255, the alternate path is loaded; with
        // either flag off, or any other layer, footPrintPath is loaded.
        if (!noBottomFootprint && currentFootPrint.Layer == 255)
        {
            path_actual = alternatePath;
        }
        // A failed load returns success without touching the current footprint.
        FootPrint newFootPrint = Parts.LoadPcbBodyToPlace(currentFootPrint.LibraryPath, path_actual, null, true, currentFootPrint.Layer == 1, noBottomFootprint) as FootPrint;
        if (newFootPrint == null) return OperationResult.Succeeded;
        if (noBottomFootprint)
        {
            newFootPrint.UseBottomFootprint = currentFootPrint.UseBottomFootprint;
        }
        // Both paths are recorded on the loaded footprint, and again on the current one below,
        // whichever of them was actually loaded.
        newFootPrint.SetActiveFootprintPath(Exception_.PathToPath(footPrintPath), Exception_.PathToPath(alternatePath));
        // Placement follows the current footprint: the same point, and mirrored about that point
        // when the current one is mirrored.
        newFootPrint.Move(currentFootPrint.PointX, currentFootPrint.PointY);
        if (currentFootPrint.SharedMirror)
        {
            newFootPrint.Mirror(new PointL(currentFootPrint.PointX, currentFootPrint.PointY), false, false);
        }

        // Keep NetName(SwapID) when chaing alternate.
        // Because we need to compare PadNo and id is no meaning.
        var oldPadDictionary = new Dictionary<string, PadStack>();
        // Pads without a pin number are skipped; if two pads share a pin number, the later one
        // overwrites the earlier in the dictionary.
        foreach (var it in currentFootPrint.SharedInnerObjects.PadStackIDs)
        {
            var stack = currentFootPrint.SharedInnerObjects[it] as PadStack;
            if (stack.SharedPinNo == null) continue;
            oldPadDictionary[stack.SharedPinNo] = stack;
        }
        // New pads whose pin number has no old match keep the values they were loaded with.
        foreach (var it in newFootPrint.SharedInnerObjects.PadStackIDs)
        {
            var stack = newFootPrint.SharedInnerObjects[it] as PadStack;
            if (stack.SharedPinNo == null || !oldPadDictionary.ContainsKey(stack.SharedPinNo)) continue;
            var old = oldPadDictionary[stack.SharedPinNo];
            stack.SharedNetName = old.SharedNetName;
            stack.SharedPadSwapID = old.SharedPadSwapID;
        }


        // The current footprint keeps its identity, so references to it stay valid; only its inner
        // objects, active paths and Path are taken from the loaded one, which is not kept itself.
        currentFootPrint.SharedInnerObjects.Clear();
        currentFootPrint.SharedInnerObjects.AddRange(newFootPrint.SharedInnerObjects.Objects);
        currentFootPrint.SetActiveFootprintPath(Exception_.PathToPath(footPrintPath), Exception_.PathToPath(alternatePath));
        currentFootPrint.Path = newFootPrint.Path;

        window.Environment.Mode.OnPropertyChanged(StringTable.GetString(54902));
        window.CommandManager.Commands.Refresh.Exucecute();


        return OperationResult.Succeeded;
    }

    /// <summary>
    /// Never reports an entry caretaker, whatever the parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        return CommandEntryType.NotEntryCatetaker;
    }

    public override string ToString()
    {
        return "シンボル代替パス変更コマンド";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
