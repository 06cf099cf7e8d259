/*
 * Puts the editor into CREATE_CIRCLE drawing mode from a parsed command. It takes the same
 * parameter shapes as the three-point circle command: none, or five values for fill type, line
 * type, line colour, fill colour and line width. Execute switches the mode manager and refreshes
 * the view. ExecuteAtUnitConsideration passes the values to the window's Circle command, with the
 * width converted out of the schematic's unit.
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

internal sealed class CircleCommand : OperationCommand
{
    /// <summary>
    /// With no parameters the mode is entered at once. Five parameters must all convert, with the
    /// width as a raw long, or control reaches IllegalParameter. Counts other than 0 and 5 end
    /// there too.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCircleMode(window, mgr);
            case 5:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<FilledType, LineType, uint, uint, long>(anal.Parameters, out var filledType, out var lineType, out var lineColor, out var fillColor, out var lineWidth))
                {
                    return EnterCircleMode(window, filledType, lineType, lineColor, fillColor, lineWidth, mgr);
                }

                break;
        }
        return OperationResult.IllegalParameter;
    }

    /// <summary>
    /// Reads the width as a double in the schematic environment's unit and converts it with
    /// SomeUnit2Du before calling the window's Circle command. It reports failure as false rather
    /// than an OperationResult, for a wrong count or a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                            {
                                window.CommandManager.Commands.Circle.Exucecute();
                                return true;
                            }
            case 5:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<FilledType, LineType, uint, uint, double>(anal.Parameters, out var filledType, out var lineType, out var lineColor, out var fillColor, out var lineWidth))
                {
                    window.CommandManager.Commands.Circle.Exucecute(filledType, lineType, lineColor, fillColor, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineWidth));
                    return true;
                }

                break;
        }
        return false;
    }

    /// <summary>
    /// The mode is set ahead of the refresh so the redraw sees CREATE_CIRCLE. This overload always
    /// returns Success.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterCircleMode(IDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_CIRCLE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Reached from Execute once all five parameters have converted. It performs the same mode
    /// switch and refresh as the parameterless overload.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterCircleMode(IDataCore window, FilledType filledType, LineType lineType, uint lineColor, uint fillColor, long lineWidth, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_CIRCLE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Only the five-parameter form counts as Input. Zero parameters and every other count give
    /// Not.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Not;
            case 5:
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
        return StringTable.gby(34631);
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
