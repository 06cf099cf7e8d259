/*
 * Switches which symbol group of a library is active and swaps placed symbols to the matching
 * gates of the new group. ApplySymbolGroupToLibrary looks up the library through the parent
 * project, starts undo recording and sets the active group ID. Then, inside nested net-logic,
 * project and sheet multi-entry sections, it replaces the placed symbol of each gate in the old
 * group. Windows changed by the replacement are refreshed, and windows holding a symbol of the
 * library are touched afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Type;

namespace Renrano.Command.Schematic.DetailCommand
{
sealed class SetActiveSymbolGroupCommand : OperationCommand
{
  /// <summary>
  /// Expects exactly two parameters, the library ID and the group instance ID; any other count, or
  /// a failed conversion, makes the command fail.
  /// </summary>
  public override OperationResult Execute (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count) {
      case 2:
        string libraryId;
        string groupInstanceId;

        if (!ParameterConverter.Instance.ConvertArgs (anal.Parameters, out libraryId, out groupInstanceId))
          return OperationResult.FAILURED;

        return this.ApplySymbolGroupToLibrary (window, libraryId, groupInstanceId, mgr);
      default:
        return OperationResult.FAILURED;
    }
  }
  /// <summary>
  /// Forwards the two converted IDs to the SetActiveSymbolGroupInstanceIDToLibrary command instead
  /// of applying them here.
  /// </summary>
  public override bool ExecuteAtUnitConsideration (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count) {
      case 2:
        string libraryId;
        string groupInstanceId;

        if (!ParameterConverter.Instance.ConvertArgs (anal.Parameters, out libraryId, out groupInstanceId))
          return false;

        window.CommandManager.Commands.SetActiveSymbolGroupInstanceIDToLibrary.Exucecute (libraryId, groupInstanceId);
        return true;
      default:
        return false;
    }
  }
  public OperationResult ApplySymbolGroupToLibrary (IDataCore window, string libraryId, string groupInstanceId, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager sender)
  {
    IDataCore c = window;

    if (c == null) {
      Renrano.Utility.Debug.Setting.Break ();
      return OperationResult.FAILURED;
    }

    IProjectManager pm = window.ParentProject;

    if (pm == null) {
      Renrano.Utility.Debug.Setting.Break ();
      return OperationResult.FAILURED;
    }

    ProjectHasLibrary ph = ((IProjectManagerData) pm).GetProjectHasLibrary (libraryId);

    // If the library ID is not found in the project, nothing changes and the method still reports
    // SUCCEEDED. The same happens when the requested group is already active.
    if (ph != null) {
      Library l = ph.Library;

      if (!(ph.Library.ActiveSymbolGroupInstanceID != groupInstanceId))
        return OperationResult.SUCCEEDED;

      // Undo recording for the library begins here, before the active ID is changed below.
      l.BeginMemorizing (window, window.History);
      LibraryHasSymbolGroup old = ph.Library.GetLibraryHasSymbolGroup (ph.Library.ActiveSymbolGroupInstanceID);
      LibraryHasSymbolGroup set = ph.Library.GetLibraryHasSymbolGroup (groupInstanceId);
      LibraryHasSymbolGroup first = ph.Library.SymbolGroups.FirstOrDefault ();
      LibraryHasSymbolGroup safeSymbolGroup = null;

      if (first == null)
        return OperationResult.FAILURED;

      if (set == null)
        return OperationResult.FAILURED;

      // At this point set is not null. So when the old active group cannot be found,
      // safeSymbolGroup becomes the requested group, the active ID is taken from its InstanceID,
      // and the per-gate replacement is skipped.
      if (old == null && set == null) {
        safeSymbolGroup = first;
      } else if (old == null) {
        safeSymbolGroup = set;
      }

      // SetActiveSymbolGroupToLibrary_Detail fills this set with the windows it changes, so those
      // windows can be refreshed after the sections close.
      HashSet<IDataCore> windows = new HashSet<IDataCore> ();

      if (safeSymbolGroup == null) {
        ph.Library.ActiveSymbolGroupInstanceID = groupInstanceId;
      } else {
        ph.Library.ActiveSymbolGroupInstanceID = safeSymbolGroup.InstanceID;
      }

      using (pm.CreateSection_NetLogic_ExcludeCrossWirePoint ()) {
        using (pm.CreateSection_MultiEntryCommand ()) {
          using (window.CreateSection_SheetMultiEntryCommand ()) {
            if (safeSymbolGroup == null) {
              // Gates are matched between the old and new group by GateNumber. Symbols with no
              // link, or not placed on a sheet, are left alone.
              foreach (LibraryHasGate gate in old.Gates) {
                Symbol symbol = gate.SymbolLink;

                if (symbol == null)
                  continue;

                if (!symbol.IsPlaced ())
                  continue;

                // Deletions and replacements run in the window that owns the symbol, falling back
                // to the current window.
                IDataCore beforeWindow = symbol.BelongDataCore as IDataCore ?? window;
                LibraryHasGate setGate = set.GetLibraryHasGate (gate.GateNumber);

                if (setGate == null) {
                  symbol.ParentLibrary = null;
                  beforeWindow.CommandManager.Commands.DeleteObject.Exucecute (symbol.ID, true, true);
                  continue;
                }

                Symbol setGateSymbol = setGate.SymbolLink;

                // A new gate with no linked symbol gets one loaded from its SymbolPath through
                // ph.GetSymbolFromPath. It is cloned with a fresh instance ID and stored as the
                // gate's link. If the path cannot be resolved, the placed symbol is deleted
                // instead.
                if (setGateSymbol == null) {
                  Symbol soap = ph.GetSymbolFromPath (setGate.SymbolPath);

                  if (soap != null) {
                    setGateSymbol = soap.Clone (false) as Symbol;
                    setGateSymbol.InstanceID = Renrano.Data.Web.AbstractHeader.GenerateNewId ();
                    setGate.SymbolLink = setGateSymbol;
                  } else {
                    beforeWindow.CommandManager.Commands.DeleteObject.Exucecute (symbol.ID, true, true);
                    continue;
                  }
                }
                setGateSymbol.SetParentLibrary (setGate, false);

                ReplaceLibraryCommand.SetActiveSymbolGroupToLibrary_Detail (beforeWindow, symbol, l, setGateSymbol, windows);
              }
            }
          }
        }
      }

      // Other windows changed by the replacement are refreshed. Then every window holding a symbol
      // of this library, found through GetSymbolsFromAllSheets and deduplicated, receives Touch,
      // again skipping the current window.
      foreach (IDataCore ic in windows) {
        if (ic != window) {
          ic.CommandManager.Commands.Refresh.Exucecute ();
        }
      }

      HashSet<IDataCore> windows2 = ((IProjectManagerData) pm).GetSymbolsFromAllSheets (libraryId).Type1s<IDataCoreInfo, Symbol> ().Distinct<IDataCoreInfo> ().OfType<IDataCore> ().ToHashSet ();

      foreach (IDataCore ic in windows2) {
        if (ic != window) {
          ic.CommandManager.Commands.Touch.Exucecute ();
        }
      }
    }

    return OperationResult.SUCCEEDED;
  }
  public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    // Only the two-parameter form is recorded as a single history entry.
    if (anal.Parameters.Count == 2)
      return Renrano.Data.Memento.CommandEntryType.ENTRY_SINGLE;

    return Renrano.Data.Memento.CommandEntryType.NOT_ENTRY;
  }
  public override string ToString ()
  {
    return "ReplaceLibraryCommand";
  }
  public override bool IsEnable (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    return (! mgr.CurrentMode.DetailCmdExecuteType.EqualsAny ());
  }
  public override ApplicationRole.LimitStateType LimitLevel {
    get {
      return ApplicationRole.LimitStateType.ViewerLimit;
    }
  }
}
}
