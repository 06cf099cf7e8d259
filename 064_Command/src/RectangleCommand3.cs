/*
 * Dispatches a rectangle command by its parameter count. With no parameters, or with five valid
 * ones, Execute switches the mode manager into rectangle creation and refreshes the view;
 * ExecuteAtUnitConsideration instead hands the same request to the window's command manager. The
 * five parameters are filled type, line type, line width, repeat length and height. Execute reads
 * height as a long, while the unit-aware path reads it as a double and converts it from the
 * schematic's current unit. IsEntryCatetaker marks only the five-parameter form for the stack.
 */
using System.Linq;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Type.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Data;

/// <summary>
/// 図形を描く
/// </summary>
internal sealed class RectangleCommand3 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return StartRectangle(window, mgr);
            // Five is the only accepted parameterised form. If any of the five values fails to
            // convert, the result is FAILED and the mode is left unchanged.
            case 5:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out FilledType filledType, out LineType lineStyle, out uint lineWidth, out uint repeatLength, out long height))
                {
                    return StartRectangle(window, filledType, lineStyle, lineWidth, repeatLength, height, mgr);
                }
                return OperationResult.FAILED;
            default:
                {
                    return OperationResult.FAILED;
                }
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Rectangle.Exucecute();
                return true;
            // Height is parsed as a double here, so a fractional value in the schematic's unit
            // survives until SomeUnit2Du converts it. The other four values are forwarded as
            // parsed.
            case 5:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out FilledType filledType, out LineType lineStyle, out uint lineWidth, out uint repeatLength, out double height))
                {
                    window.CommandManager.Commands.Rectangle.Exucecute(filledType, lineStyle, lineWidth, repeatLength, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, height));
                    return true;
                }
                return false;
            default:
                return false;
        }
    }
    /// <summary>
    /// Sets the mode before refreshing, so the redrawn view already reflects rectangle creation.
    /// The result is always SUCCEEDED.
    /// </summary>
    public OperationResult StartRectangle(IDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_RECTANGLE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCEEDED;
    }
    public OperationResult StartRectangle(IDataCore window, FilledType filledType, LineType lineStyle, uint lineWidth, uint repeatLength, long height, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_RECTANGLE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCEEDED;
    }
    /// <summary>
    /// Only the five-parameter form returns PUT_STACK; the bare command and every other count
    /// return IGNORE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.IGNORE;
            case 5:
                return CommandEntryType.PUT_STACK;
            default:
                return CommandEntryType.IGNORE;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(34711);
    }
    /// <summary>
    /// The enabled state depends only on the mode manager's current detail command type, not on the
    /// parsed parameters.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
