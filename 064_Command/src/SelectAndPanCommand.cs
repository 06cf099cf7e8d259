/*
 * Moves the schematic view in one of three ways, chosen by the number of arguments. One int object
 * ID zooms to that object and selects it, two strings zoom to a frame point, and four numbers zoom
 * to an area. Each ApplyOperation overload creates a new ViewNavigator, ends with a view refresh
 * and reports Succeeded. ExecuteAtUnitConsideration forwards to the window's Pan command object
 * instead. For four arguments it reads doubles and converts each from the schematic environment's
 * unit, whereas Execute reads longs and passes them on unconverted. Other counts or failed
 * conversions give Failed or false.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static Renrano.Utility.Const.ApplicationRole;

/// <summary>
/// スキーマティック画面でのパンを行うコマンド
/// </summary>
sealed class SelectAndPanCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // A failed int conversion breaks out of the switch and reaches the same Failed as
                // an unsupported count.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
                    return ApplyOperation(window, id, mgr);
                break;
            case 2:
                // The two coordinates stay strings here and are handed to ZoomToFramePoint without
                // any numeric conversion.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string x, out string y))
                    return ApplyOperation(window, x, y, mgr);
                else return OperationResult.Failed;
            case 4:
                // All four values must convert to long. They are taken as they are, with no unit
                // conversion.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long viewLeft, out long viewTop, out long viewRight, out long viewBottom))
                    return ApplyOperation(window, viewLeft, viewTop, viewRight, viewBottom, mgr);
                else return OperationResult.Failed;
        }

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
                    window.CommandManager.Commands.Pan.Exucecute(id);
                else return false;
                break;
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string x, out string y))
                    window.CommandManager.Commands.Pan.Exucecute(x, y);
                else return false;
                break;
            case 4:
                // The four values are read as doubles and each is converted with the current
                // SchematicEnvironment.Unit before forwarding. The unit is read again for each
                // corner.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double viewLeft, out double viewTop, out double viewRight, out double viewBottom))
                    window.CommandManager.Commands.Pan.Exucecute(
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, viewLeft),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, viewTop),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, viewRight),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, viewBottom));
                else return false;
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ApplyOperation(IDataCore window, int objID, DetailCommandModeManager mgr)
    {
        // result is never reassigned, so every overload returns Succeeded whatever the navigator
        // does.
        var result = OperationResult.Succeeded;

        var pan = new ViewNavigator();
        // The zoom is applied before the selection changes, and the refresh comes last so the
        // redraw reflects both.
        pan.ZoomToObject(window, objID);

        // Select runs with no arguments before SelectObject picks objID, and this order is kept on
        // every call.
        window.CommandManager.Commands.Select.Exucecute();
        window.CommandManager.Commands.SelectObject.Exucecute(objID, true);

        ViewRefreshCommand.GetInstance().Execute(window);

        return result;
    }

    public OperationResult ApplyOperation(IDataCore window, string x, string y, DetailCommandModeManager mgr)
    {
        var result = OperationResult.Succeeded;

        var pan = new ViewNavigator();
        // The x and y strings are passed through unparsed, so how they are read is left to
        // ViewNavigator.
        pan.ZoomToFramePoint(window, x, y);

        ViewRefreshCommand.GetInstance().Execute(window);

        return result;
    }

    public OperationResult ApplyOperation(IDataCore window, long viewLeft, long viewTop, long viewRight, long viewBottom, DetailCommandModeManager mgr)
    {
        var result = OperationResult.Succeeded;

        var pan = new ViewNavigator();
        // ZoomToArea receives left, right, top, bottom. That differs from this method's parameter
        // order of left, top, right, bottom, so a swap here would mix up the axes.
        pan.ZoomToArea(window, viewLeft, viewRight, viewTop, viewBottom);

        ViewRefreshCommand.GetInstance().Execute(window);

        return result;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every branch falls through, so all counts report Enable, including those Execute
        // rejects.
        switch (anal.Parameters.Count)
        {
            case 1:
                break;
            case 2:
                break;
            case 4:
                break;
            default:
                break;
        }

        return CommandEntryType.Enable;
    }

    public override string ToString()
    {
        return "パン";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
