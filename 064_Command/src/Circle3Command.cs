/*
 * Puts the editor into CREATE_CIRCLE3 drawing mode from a parsed command. It accepts either no
 * parameters or exactly five: fill type, line type, line colour, fill colour and line width. Any
 * other count is rejected. Execute changes the mode and refreshes the view.
 * ExecuteAtUnitConsideration forwards to the window's Circle3 command, with the width converted
 * out of the schematic's unit.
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

internal sealed class Circle3Command : OperationCommand
{
    /// <summary>
    /// Zero parameters enter the mode directly. Five must all convert, with the width as a raw
    /// long, or the call falls through to IllegalParameter. Any other count, such as 6, also
    /// returns IllegalParameter.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCircle3Mode(window, mgr);
            case 5:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<FilledType, LineType, uint, uint, long>(anal.Parameters, out var filledType, out var lineType, out var lineColor, out var fillColor, out var lineWidth))
                {
                    return EnterCircle3Mode(window, filledType, lineType, lineColor, fillColor, lineWidth, mgr);
                }

                break;
        }
        return OperationResult.IllegalParameter;
    }

    /// <summary>
    /// The width is taken as a double in the schematic environment's unit and converted with
    /// SomeUnit2Du before the window's Circle3 command is called. Returns false when the count is
    /// neither 0 nor 5 or any argument fails to convert.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                            {
                                window.CommandManager.Commands.Circle3.Exucecute();
                                return true;
                            }
            case 5:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<FilledType, LineType, uint, uint, double>(anal.Parameters, out var filledType, out var lineType, out var lineColor, out var fillColor, out var lineWidth))
                {
                    window.CommandManager.Commands.Circle3.Exucecute(filledType, lineType, lineColor, fillColor, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineWidth));
                    return true;
                }

                break;
        }
        return false;
    }

    /// <summary>
    /// The mode is set before the refresh so the redraw reflects CREATE_CIRCLE3. This overload
    /// always returns Success.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterCircle3Mode(IDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_CIRCLE3);
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Reached from Execute once all five parameters have converted. It performs the same mode
    /// switch and refresh as the parameterless overload and also returns Success.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterCircle3Mode(IDataCore window, FilledType filledType, LineType lineType, uint lineColor, uint fillColor, long lineWidth, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_CIRCLE3);
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Only the five-parameter form counts as Input. The bare form and any other count give Not.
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
        return StringTable.gby(34687);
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
