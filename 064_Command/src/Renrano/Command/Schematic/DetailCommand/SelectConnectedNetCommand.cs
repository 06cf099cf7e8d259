/*
 * Extends the current selection in a schematic sheet to the wiring connected to it. Selected
 * lines, signal wires and arcs seed a work set. Selected buses are first resolved through a bus
 * chunk, and are then either added with their whole group or treated as seeds. Each seed is
 * queried through NetLogic at one point, and the objects found are selected inside one sheet
 * multi-entry section, followed by a redraw.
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
sealed class SelectConnectedNetCommand : OperationCommand
{
  /// <summary>
  /// Runs the connected-net selection only when no parameters are given; any parameter makes the
  /// command fail.
  /// </summary>
  public override OperationResult Execute (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    if (anal.Parameters.Count == 0)
      return this.SelectConnectedNetObjects (window, mgr);

    return OperationResult.FAILURED;
  }
  /// <summary>
  /// With no parameters this path hands off to the SelectSpreadObjects command through the command
  /// manager and reports the call as handled; with parameters it declines.
  /// </summary>
  public override bool ExecuteAtUnitConsideration (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    if (anal.Parameters.Count == 0) {
      window.CommandManager.Commands.SelectSpreadObjects.Exucecute ();
      return true;
    }
    return false;
  }
  public OperationResult SelectConnectedNetObjects (IDataCore window, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager sender)
  {
    // pending holds the objects still to be queried and found collects everything to select. Both
    // are sets, so an object reached twice is stored once.
    HashSet<AbstractData> pending = new HashSet<AbstractData> ();
    HashSet<AbstractData> found = new HashSet<AbstractData> ();

    pending.AddRange (window.TempDataManager.SelectedObjects.LineValues);
    pending.AddRange (window.TempDataManager.SelectedObjects.SignalWireValues);
    pending.AddRange (window.TempDataManager.SelectedObjects.ArcValues);

    if (window.TempDataManager.SelectedObjects.BusValues.Any ()) {
      // Built once from every bus in the sheet so that each selected bus can look up the buses
      // joined to it.
      Bus.BusChunk chunk = new Bus.BusChunk (window.DataManager.Objects.GetObjects<Bus>());

      foreach (Bus bus in window.TempDataManager.SelectedObjects.BusValues) {
        // A bus counts as isolated unless some other bus joined to it has HandleType NONE.
        // Example: if bus A is joined to B with HandleType NONE, every bus GetConnectedLines
        // returns for A goes into found. If A is joined only to buses with other handle types, A
        // goes to pending instead.
        bool isolated = true;
        HashSet<Bus> connectedBuses = chunk.GetConnectedLines (bus);

        foreach (Bus other in connectedBuses) {
          if (!ReferenceEquals (bus, other) && other.HandleType == ItemHandleType.NONE) {
            isolated = false;
            break;
          }
        }

        if (isolated) {
          pending.Add (bus);
        } else {
          foreach (Bus other in connectedBuses) {
            found.Add (other);
          }
        }
      }
    }

    // Only the seeds are processed: query results go into found but are not pushed back to
    // pending. Removing them from pending skips any seed that an earlier query already reached.
    while (pending.Count > 0) {
      AbstractData current = pending.First ();
      pending.Remove (current);

      switch (current.ObjectType.ToBitType ()) {
        case ItemType.BitType.LineItem:
        case ItemType.BitType.BusItem:
          foreach (AbstractData ad in NetLogic.Instance.GetLineObjectsConnectedPoint (window.DataManager.Objects, current.GetStartPoint ())) {
            found.Add (ad);
            pending.Remove (ad);
          }
          break;
        case ItemType.BitType.SignalWireItem:
          foreach (AbstractData ad in NetLogic.Instance.GetNetObjectsConnectedPoint (window.DataManager.Objects, current.SharedNetName, current.GetStartPoint (), false, false)) {
            found.Add (ad);
            pending.Remove (ad);
          }
          break;
        case ItemType.BitType.ArcItem:
          // Arcs are queried at their start-angle point rather than at GetStartPoint.
          foreach (AbstractData ad in NetLogic.Instance.GetLineObjectsConnectedPoint (window.DataManager.Objects, ((Arc) current).GetStartAnglePoint ())) {
            found.Add (ad);
            pending.Remove (ad);
          }
          break;
      }
    }

    // All selections share one sheet multi-entry section. Objects already selected, and found
    // objects outside the four wiring types, are skipped.
    using (window.CreateSection_SheetMultiEntryCommand ()) {
      foreach (AbstractData ad in found) {
        if (window.TempDataManager.SelectedObjects.Keys.Contains (ad.ID))
          continue;

        if (ad.ObjectType.EqualsAny (ItemType.SignalWireItem, ItemType.LineItem, ItemType.ArcItem, ItemType.BusItem))
          window.CommandManager.Commands.SelectObject.Exucecute (ad.ID);
      }
    }

    window.CommandManager.Commands.Refresh.Exucecute ();
    return OperationResult.FAILURED;
  }
  public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    return Renrano.Data.Memento.CommandEntryType.NOT_ENTRY;
  }
  public override string ToString ()
  {
    return StringTable.GetString (46170);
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
