/*
 * Places the not-yet-placed gates of the libraries behind the selected symbols. PlaceUnplacedGates
 * first maps each qualifying library to the gate numbers it has not placed. If nothing is found it
 * reports that; otherwise it shows an options dialog and runs one CreateLibraryDetailCommand per
 * library inside the sheet multi-entry and lazy library GC sections. Failed libraries are
 * collected with message, reference and name and shown in one message-list dialog at the end, and
 * the view is fitted and refreshed only if some library was created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class AddUnplacedGateCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return PlaceUnplacedGates(window, mgr);
        }
        return OperationResult.OtherError;
    }

    /// <summary>
    /// Zero parameters forward to the window's AddUnplacedGate command; any other count returns
    /// false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.AddUnplacedGate.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult PlaceUnplacedGates(IDataCore current, DetailCommandModeManager manager)
    {
        var dictionary = new Dictionary<Library, List<string>>();
        // A library enters the map at most once. After it is added, later selected symbols of the
        // same library are skipped, even when they point to a different symbol group.
        foreach (Symbol symbol in current.TempDataManager.SelectedObjects.GetObjects<Symbol>())
        {
            if (symbol.ParentLibrary == null)
            {
                continue;
            }
            Library library = symbol.ParentLibrary;
            if (dictionary.ContainsKey(library))
            {
                continue;
            }
            LibraryHasSymbolGroup libraryHasSymbolGroup = library.GetLibraryHasSymbolGroup(symbol.SymbolGroupInstanceID);
            // Groups with fewer than two gates are skipped without adding the library, so a later
            // symbol of the same library can still add it. Example: a one-gate group is ignored; a
            // four-gate group whose gates "2" and "3" lack a placed link maps the library to ["2",
            // "3"].
            if (libraryHasSymbolGroup == null || libraryHasSymbolGroup.Gates.Count < 2)
            {
                continue;
            }
            // The list is created before any gate is checked, so a library can sit in the map with
            // an empty list when all of its gates are placed.
            dictionary[library] = new List<string>();
            foreach (LibraryHasGate gate in libraryHasSymbolGroup.Gates)
            {
                // A gate counts as unplaced when it has no symbol link or its link reports that it
                // is not placed.
                if (gate.SymbolLink == null || !gate.SymbolLink.IsPlaced())
                {
                    dictionary[library].Add(gate.GateNumber);
                }
            }
        }
        var topMessage = Renrano_.Message(LM.Message.Mes_UnplacedGateNotFound);
        var failures = new List<(string NotTargetLibrarySheetName, string Reference, string LibraryName)>();
        // When no list holds a gate, including an empty map, no options dialog opens. Each mapped
        // library is listed with the not-found reason, and an empty map shows nothing at all.
        if (!dictionary.Any((KeyValuePair<Library, List<string>> a) => a.Value.Any()))
        {
            var reason = Renrano_.Message(LM.Message.Mes_UnplacedGateNotFound);
            foreach (Library key in dictionary.Keys)
            {
                var reference = key.Reference;
                var libraryName = ((AbstractEditData)key).Name;
                var item = (NotTargetLibrarySheetName: reason, Reference: reference, LibraryName: libraryName);
                failures.Add(item);
            }
        }
        else
        {
            var created = false;
            using (var addUnplacedGateDialog = RenranoModule.UIDialog.CreateAddUnplacedGateDialog())
            {
                // A cancelled or null dialog result returns at once, before any library is changed
                // or any failure is shown.
                if (!addUnplacedGateDialog.ShowDialog().GetValueOrDefault())
                {
                    return OperationResult.OtherError;
                }
                // The options are read once and shared by every library's create command.
                var fourWayType = addUnplacedGateDialog.FourWayType;
                var isGateRowLimitEnabled = addUnplacedGateDialog.IsGateRowLimitEnabled;
                var gateRowLimit = addUnplacedGateDialog.GateRowLimit;
                // Both sections wrap the whole loop, so all creations run inside one sheet
                // multi-entry section and one lazy library GC section. They are disposed in
                // reverse order after the loop.
                using (((IDataCoreBase)current).CreateSection_SheetMultiEntryCommand())
                {
                    using (((IProjectManagerData)current.ParentProject).CreateSection_LazyLibrariesGC())
                    {
                        foreach (KeyValuePair<Library, List<string>> pair in dictionary)
                        {
                            var key2 = pair.Key;
                            var value = pair.Value;
                            // Libraries whose list is empty still reach this point whenever
                            // another library has unplaced gates. AddAllGate is false, and the
                            // target gates come from this library's own list.
                            var optionContainer = new CreateLibraryDetailCommand.OptionContainer
                            {
                                LibraryInstanceID = ((AbstractData)key2).InstanceID,
                                LibraryName = ((AbstractEditData)key2).Name,
                                Reference = key2.Reference,
                                ReferenceVisible = key2.ReferenceVisible,
                                ActiveSymbolGroupInstanceId = key2.ActiveSymbolGroupInstanceID,
                                IsGateRowLimitEnabled = isGateRowLimitEnabled,
                                GateRowLimit = gateRowLimit,
                                AddAllGate = false,
                                FourWayType = fourWayType
                            };
                            optionContainer.AddRangeTargetGates(value);
                            var createLibraryDetailCommand = new CreateLibraryDetailCommand(current, manager, optionContainer);
                            // One success is enough to set created. Each failure is recorded with
                            // that command's own failure message.
                            if (createLibraryDetailCommand.Execute())
                            {
                                created = true;
                            }
                            else
                            {
                                var failedMessage = createLibraryDetailCommand.GetFailedMessage();
                                var reference = key2.Reference;
                                var libraryName = ((AbstractEditData)key2).Name;
                                var item = (NotTargetLibrarySheetName: failedMessage, Reference: reference, LibraryName: libraryName);
                                failures.Add(item);
                            }
                        }
                    }
                }
            }
            // Fit and refresh run after the dialog and sections are disposed, and only when at
            // least one library was created.
            if (created)
            {
                FitViewCommand.GetInstance().Execute(current);
                ViewRefreshCommand.GetInstance().Execute(current);
            }
            // If any library failed, the top message changes from the not-found text to the
            // RegisteredLibraryAlreadyHasGateLink text.
            if (failures.Any())
            {
                topMessage = Renrano_.Message(LM.Message.RegisteredLibraryAlreadyHasGateLink);
            }
        }
        // Failures from both branches share this dialog, with one row per library and columns for
        // message, reference and name.
        if (failures.Any())
        {
            using (var messageListDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Information))
            {
                messageListDialog.TopMessage = topMessage;
                messageListDialog.ResetColumns();
                messageListDialog.AddColumn(LM.GetResource("CommonResource.NotTargetLibrary_SheetName"), double.NaN);
                messageListDialog.AddColumn(LM.GetResource("LibraryHasSymbol.ReferenceMultiLines"), double.NaN);
                messageListDialog.AddColumn(LM.GetResource("AbstractEditData.Name"), double.NaN);
                foreach (var failure in failures)
                {
                    messageListDialog.AddMessage(MessageCaptionType.Information, failure.NotTargetLibrarySheetName, failure.Reference, failure.LibraryName);
                }
                messageListDialog.ShowDialog();
            }
        }
        return OperationResult.OtherError;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.NotAffected;
    }

    public override string ToString()
    {
        return "AddUnplacedGate";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
