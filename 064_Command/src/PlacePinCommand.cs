/*
 * Runs the pin placement command in one of three forms, chosen by the number of parameters. With
 * no parameters it opens a dialog. With eight it places pins from the converted arguments, and
 * with twelve it also passes an angle, a position and a layer. Execute converts the parameters to
 * typed values and hands them to CommitPlacePin or CommitSizedPlacePin. Both of those delegate
 * creation to the PinPlacementCommand singleton, reset the creating-object snap index and refresh
 * the view. ExecuteAtUnitConsideration reissues the same forms through
 * window.CommandManager.Commands.Pin, and any other parameter count fails.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;
using LineType = Renrano.Type.LineType;
using Point = System.Drawing.Point;

internal sealed class PlacePinCommand : OperationCommand {

    /// <summary>
    /// Returns Failed when the count is not 0, 8 or 12, or when the parameters cannot be converted
    /// to the types below.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        var count = anal.Parameters.Count;
        switch (count) {
            case 0:
                {
                    return this.OpenPlacePinDialog(window, mgr);
                }

            case 8:
                {
                    // ConvertArgs returns false if any parameter cannot be turned into its out
                    // type, so the order of these out parameters fixes the order the eight command
                    // parameters must arrive in.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                            out string compName,
                            out string attachSymbol,
                            out string libName,
                            out bool isStockComp,
                            out string urlPath,
                            out bool attachSymbolMirror,
                            out ElectricType elecType,
                            out bool tempObjectFix)) {
                        return OperationResult.Failed;
                    }

                    return CommitPlacePin(window, compName, attachSymbol, libName, isStockComp, urlPath,
                        attachSymbolMirror, elecType, tempObjectFix, mgr);
                }

            case 12:
                {
                    // The first eight parameters are the same as in the eight-parameter form,
                    // followed by angle, x, y and layer number. Here x and y are read as long
                    // values, unlike ExecuteAtUnitConsideration, which reads them as double.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                            out string compName,
                            out string attachSymbol,
                            out string libName,
                            out bool isStockComp,
                            out string urlPath,
                            out bool attachSymbolMirror,
                            out ElectricType elecType,
                            out bool tempObjectFix,
                            out int angle,
                            out long x, out long y,
                            out int layerNo)) {
                        return OperationResult.Failed;
                    }

                    return CommitSizedPlacePin(window, compName, attachSymbol, libName, isStockComp, urlPath,
                        attachSymbolMirror, elecType, tempObjectFix, angle, x, y, layerNo, mgr);
                }

            default:
                return OperationResult.Failed;
        }
    }

    /// <summary>
    /// Returns true once a command has been dispatched through Commands.Pin, and false for a failed
    /// conversion or an unsupported count. The dispatched command's own outcome does not reach this
    /// return value.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 0:
                {
                    window.CommandManager.Commands.Pin.Exucecute();
                    return true;
                }

            case 8:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                            out string compName,
                            out string attachSymbol,
                            out string libName,
                            out bool isStockComp,
                            out string urlPath,
                            out bool attachSymbolMirror,
                            out ElectricType elecType,
                            out bool tempObjectFix)) {
                        window.CommandManager.Commands.Pin.Exucecute(compName, attachSymbol, libName, isStockComp, urlPath, attachSymbolMirror, elecType, tempObjectFix);
                        return true;
                    }

                    return false;
                }

            case 12:
                {
                    // In this form x and y arrive as doubles and are converted with SomeUnit2Du
                    // before dispatch. Angle, layer and the first eight values pass through as
                    // converted.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                            out string compName,
                            out string attachSymbol,
                            out string libName,
                            out bool isStockComp,
                            out string urlPath,
                            out bool attachSymbolMirror,
                            out ElectricType elecType,
                            out bool tempObjectFix,
                            out int angle,
                            out double x, out double y,
                            out int layerNo)) {
                        window.CommandManager.Commands.Pin.Exucecute(compName, attachSymbol, libName, isStockComp, urlPath, attachSymbolMirror, elecType, tempObjectFix, angle, window.SchematicEnvironment.Unit.SomeUnit2Du(x), window.SchematicEnvironment.Unit.SomeUnit2Du(y), layerNo);
                        return true;
                    }

                    return false;
                }

            default:
                return false;
        }
    }

    public OperationResult OpenPlacePinDialog(IDataCore window, DetailCommandModeManager mgr) {
        // Select runs before the dialog opens. The dialog, not this method, does the placing; this
        // method only maps the dialog result.
        window.CommandManager.Commands.Select.Exucecute();

        // ShowDialog is compared with true, so both false and a null result fall through to
        // Failed. The using block disposes the dialog on every path.
        using (var dialog = RenranoModule.UIDialog.CreatePlacePinDialog(window))
            if (dialog.ShowDialog() == true)
                return OperationResult.Succeeded;
        return OperationResult.Failed;
    }

    public OperationResult CommitPlacePin(IDataCore window, string compName, string attachSymbol, string libName, bool isStockComp, string urlPath, bool attachSymbolMirror, ElectricType elecType, bool tempObjectFix, DetailCommandModeManager mgr) {
        // CreatePins receives the eight values unchanged together with the mode manager.
        PinPlacementCommand.GetInstance().CreatePins(window, compName, attachSymbol, libName, isStockComp, urlPath, attachSymbolMirror, elecType, tempObjectFix, mgr);
        // The snap point index is set to -1 after creation and before the refresh, so the redraw
        // already sees the cleared index.
        window.DocConfig.CreatingObjectSnapPointIndex = -1;
        ViewRefreshCommand.GetInstance().Execute(window);
        // Succeeded is returned whenever CreatePins returns without throwing.
        return OperationResult.Succeeded;
    }

    /// <summary>
    /// Follows the same steps as CommitPlacePin, but passes angle, x, y and layer on to the
    /// positioned CreatePins overload.
    /// </summary>
    public OperationResult CommitSizedPlacePin(IDataCore window, string compName, string attachSymbol, string libName, bool isStockComp, string urlPath, bool attachSymbolMirror, ElectricType elecType, bool tempObjectFix, int angle, long x, long y, int layerNo, DetailCommandModeManager mgr) {
        PinPlacementCommand.GetInstance().CreatePins(window, compName, attachSymbol, libName, isStockComp, urlPath, attachSymbolMirror, elecType, tempObjectFix, angle, x, y, layerNo, mgr);
        window.DocConfig.CreatingObjectSnapPointIndex = -1;
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Succeeded;
    }

    /// <summary>
    /// Every parameter count, listed or not, yields NothingEntry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0: {
                return CommandEntryType.NothingEntry;
            }
            case 8: {
                return CommandEntryType.NothingEntry;
            }
            case 12: {
                return CommandEntryType.NothingEntry;
            }
            default: {
                return CommandEntryType.NothingEntry;
            }
        }
    }

    /// <summary>
    /// The command's display text is ResourceText.CreateNewElementCmd.
    /// </summary>
    public override string ToString() => ResourceText.CreateNewElementCmd;

    /// <summary>
    /// Enabled only when EqualsAny, called here with no arguments on the current mode's
    /// DetailCmdExecuteType, returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
