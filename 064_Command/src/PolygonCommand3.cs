/*
 * Switches the editor into polygon creation mode with either no parameters or six. Execute
 * converts the six-parameter form before calling EnterPolygonModeWithArgs, and the bare form calls
 * EnterPolygonMode. Both set CREATE_POLYGON as the command mode, refresh the view and return
 * Continue rather than Succeeded. ExecuteAtUnitConsideration reissues the forms through
 * Commands.Polygon, and IsEntryCatetaker reports ParametersEntry only for the six-parameter form.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using LineType = Renrano.Type.LineType;

internal sealed class PolygonCommand3 : OperationCommand {

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        var count = anal.Parameters.Count;
        switch (count) {
            case 0: {
                    return this.EnterPolygonMode(window, mgr);
                }
            case 6: {
                    // The expected order is fill, line type, width, angle, edge radii and broken
                    // type. A failed conversion returns Failed before the mode changes.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                            out FilledType filled,
                            out LineType linetype,
                            out uint linewidth,
                            out uint angle,
                            out long edgeRadii,
                            out LineBrokenType brokenType)) {
                        return OperationResult.Failed;
                    }
                    return EnterPolygonModeWithArgs(window, filled, linetype, linewidth, angle, edgeRadii, brokenType, mgr);
                }
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 0: {
                    window.CommandManager.Commands.Polygon.Exucecute();
                    return true;
                }
            case 6: {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                            out FilledType filled,
                            out LineType linetype,
                            out uint linewidth,
                            out uint angle,
                            out double edgeRadii,
                            out LineBrokenType brokenType)) {
                        // Only edgeRadii is read as a double and converted with SomeUnit2Du. Width
                        // and angle are uint values passed unchanged.
                        window.CommandManager.Commands.Polygon.Exucecute(filled, linetype, linewidth, angle, window.SchematicEnvironment.Unit.SomeUnit2Du(edgeRadii), brokenType);
                        return true;
                    }
                    return false;
                }
            default:
                return false;
        }
    }

    public OperationResult EnterPolygonMode(IDataCore window, DetailCommandModeManager mgr) {
        // The mode is set before the refresh, so the redraw reflects polygon creation mode.
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_POLYGON);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Continue;
    }
    public OperationResult EnterPolygonModeWithArgs(IDataCore window, FilledType filled, LineType linetype, uint linewidth, uint angle, long edgeRadii, LineBrokenType brokenType, DetailCommandModeManager mgr) {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_POLYGON);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Continue;
    }


    /// <summary>
    /// Only the six-parameter form reports ParametersEntry; every other count, including zero,
    /// reports NothingEntry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0: {
                return CommandEntryType.NothingEntry;
            }
            case 6: {
                return CommandEntryType.ParametersEntry;
            }
            default: {
                return CommandEntryType.NothingEntry;
            }
        }
    }

    public override string ToString() => ResourceText.CreatePolygonCmd;

    /// <summary>
    /// Enabled only when EqualsAny on the current mode's execute type returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// Like the other placement commands, this one reports ViewerLimit as its limit level.
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
