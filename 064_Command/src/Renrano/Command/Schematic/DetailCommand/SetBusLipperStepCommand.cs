/*
 * Sets the bus lipper step for the bus or signal-wire mode and refreshes every bus in the sheet.
 * ExecuteAtUnitConsideration reads a value in the environment's display unit and converts it
 * before forwarding it. Execute takes a value already in internal long units. SetBusLipperStep
 * writes the value, clears the bus caches, updates the bus connection flags and redraws.
 */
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
sealed class SetBusLipperStepCommand : OperationCommand
{
  public override OperationResult Execute (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count) {
      case 1:
        long width;

        if (!ParameterConverter.Instance.ConvertArgs (anal.Parameters, out width))
          return OperationResult.FAILURED;

        return this.SetBusLipperStep (window, width, mgr);
      default:
        return OperationResult.FAILURED;
    }
  }
  public override bool ExecuteAtUnitConsideration (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count) {
      case 1:
        // Here the parameter is a double in window.SchematicEnvironment.Unit. SomeUnit2Du converts
        // it to the long form that Execute expects.
        double width;

        if (!ParameterConverter.Instance.ConvertArgs (anal.Parameters, out width))
          return false;

        window.CommandManager.Commands.SetBusLipperStep.Exucecute (UnitConverterD.SomeUnit2Du (window.SchematicEnvironment.Unit, width));
        return true;
      default:
        return false;
    }
  }
  public OperationResult SetBusLipperStep (IDataCore window, long width, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager sender)
  {
    DetailCmdExecuteType t = window.CommandManager.CurrentType;
    DetailCmdExecuteType dect = DetailCmdExecuteType.CREATE_BUS;
    AbstractModeSetting abs;

    // CREATE_BUS selects BusMode; every other current type, not only wire creation, writes to
    // SignalWireMode.
    if (t == dect) {
      abs = window.SchematicEnvironment.Mode.BusMode;
    } else {
      abs = window.SchematicEnvironment.Mode.SignalWireMode;
    }

    long aw = width;

    abs.SharedBusLipperStep = aw;

    // Every bus drops its cache, so the flag update and redraw that follow do not work from values
    // computed with the old step.
    foreach (int id in window.DataManager.Objects.BusIDs) {
      window.DataManager.Objects[id].ClearCache ();
    }

    BusWireOptimizer.GetInstance ().UpdateBusConnectionFlags (window);
    window.CommandManager.Commands.Refresh.Exucecute ();
    return OperationResult.FAILURED;
  }
  public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    // One-parameter calls are recorded as a toggle history entry.
    if (anal.Parameters.Count == 1)
      return Renrano.Data.Memento.CommandEntryType.ENTRY_TOGGLE;

    return Renrano.Data.Memento.CommandEntryType.NOT_ENTRY;
  }
  public override string ToString ()
  {
    return "SetBusLipperWidth_Detail";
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
