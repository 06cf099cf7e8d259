/*
 * Sets whether the bus lipper is low for the mode setting of the current command type. Both entry
 * paths convert one boolean parameter. Execute writes it to the environment directly, while
 * ExecuteAtUnitConsideration forwards it through the SetBusLipperDirection command.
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
sealed class SetBusLipperDirectionCommand : OperationCommand
{
  public override OperationResult Execute (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count) {
      case 1:
        bool dir;

        // Any parameter count other than one, or a value that does not convert to bool, fails.
        if (!ParameterConverter.Instance.ConvertArgs (anal.Parameters, out dir))
          return OperationResult.FAILURED;

        return this.SetBusLipperDirection (window, dir, mgr);
      default:
        return OperationResult.FAILURED;
    }
  }
  public override bool ExecuteAtUnitConsideration (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count) {
      case 1:
        bool dir;

        if (!ParameterConverter.Instance.ConvertArgs (anal.Parameters, out dir))
          return false;

        window.CommandManager.Commands.SetBusLipperDirection.Exucecute (dir);
        return true;
      default:
        return false;
    }
  }
  public OperationResult SetBusLipperDirection (IDataCore window, bool dir, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager sender)
  {
    // The setting is picked by window.CommandManager.CurrentType, so the same call changes a
    // different mode setting depending on which command type is current. No memorizing or redraw
    // happens here.
    window.SchematicEnvironment.GetModeSetting (window.CommandManager.CurrentType).SharedBusLipperIsLow = dir;

    return OperationResult.FAILURED;
  }
  public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    // A one-parameter call is recorded as a toggle entry in history.
    if (anal.Parameters.Count == 1)
      return Renrano.Data.Memento.CommandEntryType.ENTRY_TOGGLE;

    return Renrano.Data.Memento.CommandEntryType.NOT_ENTRY;
  }
  public override string ToString ()
  {
    return "SetBusLipperDirection_Detail";
  }
  public override bool IsEnable (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    // The command is enabled only when EqualsAny on the current mode's execute type returns false.
    return (! mgr.CurrentMode.DetailCmdExecuteType.EqualsAny ());
  }
  public override ApplicationRole.LimitStateType LimitLevel {
    get {
      return ApplicationRole.LimitStateType.ViewerLimit;
    }
  }
}
}
