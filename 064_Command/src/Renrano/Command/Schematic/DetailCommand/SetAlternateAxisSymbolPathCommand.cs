/*
 * Sets the alternate-axis symbol path of one symbol in the current sheet. Execute and
 * ExecuteAtUnitConsideration both parse a symbol ID and a path string. Execute applies the change
 * directly, while ExecuteAtUnitConsideration forwards it through the SetAlternateAxisSymbolPath
 * command in the command manager.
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
sealed class SetAlternateAxisSymbolPathCommand : OperationCommand
{
  /// <summary>
  /// Needs exactly two parameters, an int symbol ID followed by a path string; anything else fails.
  /// </summary>
  public override OperationResult Execute (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count) {
      case 2:
        int symbolId;
        string axisPath;

        if (!ParameterConverter.Instance.ConvertArgs (anal.Parameters, out symbolId, out axisPath))
          return OperationResult.FAILURED;

        return this.SetAlternateAxisSymbolPath (window, symbolId, axisPath, mgr);
      default:
        return OperationResult.FAILURED;
    }
  }
  public override bool ExecuteAtUnitConsideration (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count) {
      case 2:
        int symbolId;
        string axisPath;

        if (!ParameterConverter.Instance.ConvertArgs (anal.Parameters, out symbolId, out axisPath))
          return false;

        window.CommandManager.Commands.SetAlternateAxisSymbolPath.Exucecute (symbolId, axisPath);
        return true;
      default:
        return false;
    }
  }
  public OperationResult SetAlternateAxisSymbolPath (IDataCore window, int symbolId, string axisPath, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager sender)
  {
    // An ID that is not among the sheet's symbol IDs fails before any lookup. An object under that
    // ID that is not a Symbol is left unchanged.
    if (!window.DataManager.Objects.SymbolIDs.Contains (symbolId))
      return OperationResult.FAILURED;

    Symbol s = window.DataManager.Objects[symbolId] as Symbol;

    if (s != null) {
      // Undo state is memorized before the path is assigned, matching the single history entry
      // that IsEntryCatetaker reports for the two-parameter form.
      s.BeginMemorizing (window, window.History);
      s.AlternateAxisSymbolPath = axisPath;
    }
    return OperationResult.FAILURED;
  }
  public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker (IDataCore window, CommandAnalyzer anal, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
  {
    // The entry type depends only on the parameter count, not on whether the symbol exists.
    if (anal.Parameters.Count == 2)
      return Renrano.Data.Memento.CommandEntryType.ENTRY_SINGLE;

    return Renrano.Data.Memento.CommandEntryType.NOT_ENTRY;
  }
  public override string ToString ()
  {
    return "SetAlternateAxisSymbol_Detail";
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
