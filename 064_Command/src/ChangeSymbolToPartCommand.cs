/*
 * Converts schematic symbols into library parts chosen in a dialog. ReplaceSymbolsToParts shows
 * the dialog, and EnumerateSymbolReplacements turns each assignment into a cloned symbol bound to
 * a library gate, with its pin numbers remapped. The caller then updates each library and swaps
 * the symbol on its sheet. All swaps run inside a limit-off section and a project multi-entry
 * section, and every sheet is refreshed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Debug;
using Renrano.Data;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;

sealed class ChangeSymbolToPartCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a call with no parameters opens the dialog; any parameter cancels the command
        // without doing anything.
        if (anal.Parameters.Count == 0)
            return this.ReplaceSymbolsToParts(window, mgr);

        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The no-parameter case goes back through the window's command manager and reports
                // true as handled; other counts return false.
                window.CommandManager.Commands.ChangeSymbolToLibrary.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult ReplaceSymbolsToParts(IDataCore window, DetailCommandModeManager mgr)
    {
        var iProjectManager = window.ParentProject;
        if (iProjectManager == null)
            return OperationResult.Cancel;

        var iChangeSymbolToPartDialog = RenranoModule.UIDialog.CreateChangeSymbolToPartDialog(window);

        try
        {
            var abc = iChangeSymbolToPartDialog;
            abc.HiddenVisibleSearchType();
            // If the dialog does not return true, or it has no assignments, the command ends
            // before any sheet is touched.
            if (!(iChangeSymbolToPartDialog.ShowDialog() == true))
                return OperationResult.Cancel;
            if (iChangeSymbolToPartDialog.AssignedList.Count == 0)
                return OperationResult.Cancel;
            foreach (var childSheet in window.ParentProject.Sheets)
                childSheet.CommandManager.Commands.Select.Exucecute();

            // Both scopes are disposed before the Refresh loop below, so refreshing happens
            // outside these sections.
            using (var d = window.ParentWindow.LimitObserver.CreateSection_Off())
            using (window.CreateSection_ProjectMultiEntryCommand())
            {
                // Memorizing starts before the enumeration below renames the library gates, so
                // those changes are recorded in the window history too.
                foreach (var assignedLibrary in iChangeSymbolToPartDialog.AssignedList.Keys)
                    assignedLibrary.BeginMemorizing(window, window.History);
                // ToArray runs the whole enumeration first, so every clone is built and every
                // library gate updated before the first ReplaceSymbol call changes a sheet.
                foreach (var item in EnumerateSymbolReplacements(iChangeSymbolToPartDialog).ToArray())
                {
                    var library = item.Item5;
                    var otherSheet = item.Item1;
                    var symbol = item.Item2;
                    var newSymbol = item.Item3;
                    var phl = item.Item4;

                    library.BeginMemorizing(window, window.History);
                    // The as-cast gives null for groups that are not gate bundles, so only
                    // gate-bundle groups are split.
                    LibraryHasGateBundleSymbolGroup lhsg = library.GetLibraryHasSymbolGroup(newSymbol.SymbolGroupInstanceID) as LibraryHasGateBundleSymbolGroup;
                    if (lhsg != null)
                        lhsg.SplitGateBundlesFromGate();
                    library.AddMissingAttributesFromSymbolHasAttributes(newSymbol);
                    ReplaceLibraryCommand.Instance.ReplaceSymbol(otherSheet, symbol, newSymbol, phl);
                }
            }
            foreach (var otherSheet in window.ParentProject.Sheets)
                otherSheet.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Cancel;
        }
        finally
        {
            (iChangeSymbolToPartDialog as IDisposable)?.Dispose();
        }
    }

    /// <summary>
    /// Yields one tuple per dialog assignment, library by library: sheet, old symbol, prepared
    /// replacement, project-library entry and library. The caller reads them as Item1 to Item5.
    /// </summary>
    private static IEnumerable<(IDataCore, Symbol oldSymbol, Symbol newSymbol, ProjectHasLibrary phl, Library library)> EnumerateSymbolReplacements(IChangeSymbolToPartDialog dialog)
    {
        foreach (var library in dialog.AssignedList.Keys)
        {
            Dictionary<string, Pair<IDataCore, Symbol>> processed = dialog.AssignedList[library];
            foreach (var pair in processed)
            {
                // The key joins the gate name and the function name with a null character, so
                // "G\0F" gives gate "G" and function "F". A key without the separator gives the
                // whole key for both.
                var gateName = pair.Key.Split('\0').FirstOrDefault();
                var funcName = pair.Key.Split('\0').LastOrDefault();
                var otherSheet = pair.Value.Type1;
                var oldSymbol = pair.Value.Type2;
                var pairs = dialog.ReplacePinNumberDictionary[oldSymbol];

                // The clone takes the old symbol's InstanceID, so the replacement keeps the
                // identity of the symbol it replaces.
                var newSymbol = (Symbol)oldSymbol.Clone(true);
                newSymbol.InstanceID = oldSymbol.InstanceID;
                newSymbol.LibraryInstanceID = library.InstanceID;
                var lHG = library.GetLibraryHasGate(gateName, funcName);
                // When the library has a matching gate, the symbol is attached to it and the gate
                // takes the clone's name and path. Otherwise the raw names become the gate and
                // group IDs.
                if (lHG != null)
                {
                    newSymbol.SetParentLibrary(lHG, true);
                    lHG.SymbolName = newSymbol.Name;
                    lHG.SymbolPath = newSymbol.Path;
                }
                else
                {
                    newSymbol.GateInstanceID = funcName;
                    newSymbol.SymbolGroupInstanceID = gateName;
                    newSymbol.ParentLibrary = library;
                }
                // A pin whose SharedPinNo is a key in the old symbol's map gets the mapped number;
                // other pins and null entries are left unchanged.
                foreach (var id in newSymbol.InnerObjects.PinIDs)
                {
                    var pin = newSymbol.InnerObjects[id];
                    if (pin != null)
                        if (pairs.ContainsKey(pin.SharedPinNo))
                            pin.SharedPinNo = pairs[pin.SharedPinNo];
                }

                var projectHasLibrary = dialog.NewProjectHasLibraries.At(library);
                yield return (otherSheet, oldSymbol, newSymbol, projectHasLibrary, library);
            }
        }
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count falls to the default, so this command is never an entry command.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NotEntryCommand;
        }
    }
    public override string ToString()
    {
        return "ChangeSymbolToLibrary";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
