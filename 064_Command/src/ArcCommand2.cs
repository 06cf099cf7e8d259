/*
 * Switches the editor into arc-drawing mode from a parsed command. Execute and IsEntryCatetaker
 * accept either no parameters or exactly six: circle type, fill type, line type, line colour, fill
 * colour and width. Any other count is refused. Execute puts the mode manager into CREATE_ARC and
 * refreshes the view. ExecuteAtUnitConsideration instead hands the work to the window's Arc
 * command, after converting the width out of the schematic's unit.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ArcCommand2 : OperationCommand
{
    /// <summary>
    /// Dispatches on the parameter count. Zero enters the mode directly. Six must all convert to
    /// their typed form, with the width as a raw long, or the call falls through to
    /// IllegalParameter; any other count, such as 3, ends there as well.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterArcMode(window, mgr);
            case 6:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<CircleType, FilledType, LineType, uint, uint, long>(anal.Parameters, out var circleType, out var filledType, out var lineType, out var lineColor, out var fillColor, out var lineWidth))
                {
                    return EnterArcMode(window, circleType, filledType, lineType, lineColor, fillColor, lineWidth, mgr);
                }

                break;
        }
        return OperationResult.IllegalParameter;
    }

    /// <summary>
    /// Unlike Execute, this reads the width as a double in the schematic environment's unit and
    /// converts it with SomeUnit2Du before calling the window's Arc command. It returns false, not
    /// a result code, when the count is not 0 or 6 or any argument fails to convert.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Arc.Exucecute();
                return true;
            case 6:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<CircleType, FilledType, LineType, uint, uint, double>(anal.Parameters, out var circleType, out var filledType, out var lineType, out var lineColor, out var fillColor, out var lineWidth))
                {
                    window.CommandManager.Commands.Arc.Exucecute(circleType, filledType, lineType, lineColor, fillColor, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineWidth));
                    return true;
                }

                break;
        }
        return false;
    }

    /// <summary>
    /// The mode is set before the refresh so the redraw already sees CREATE_ARC. This overload
    /// always reports Success.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterArcMode(IDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_ARC);
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Reached from Execute once all six parameters have converted. It performs the same mode
    /// switch and refresh as the parameterless overload and also reports Success.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterArcMode(IDataCore window, CircleType circleType, FilledType filledType, LineType lineType, uint lineColor, uint fillColor, long lineWidth, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_ARC);
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Only the six-parameter form counts as Input. The bare form and every other count give Not.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Not;
            case 6:
                return CommandEntryType.Input;
            default:
                return CommandEntryType.Not;
        }
    }

    /// <summary>
    /// The display name is looked up in the string table by a fixed id.
    /// </summary>
    public override string ToString()
    {
        return StringTable.gby(34591);
    }

    /// <summary>
    /// The command is enabled only while EqualsAny on the current mode's execute type returns
    /// false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit | ApplicationRole.LimitStateType.ViewerLimit | ApplicationRole.LimitStateType.ViewerLimit | ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
