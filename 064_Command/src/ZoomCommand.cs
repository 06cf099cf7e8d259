/*
 * Zooms the view one fixed step around the point (x, y). Execute parses three ints and calls
 * ZoomByStep. ExecuteAtUnitConsideration passes the same three ints, unconverted, to the
 * MouseWheel command. ZoomByStep hands the new scale to SetScale and then runs CommitCommand at
 * the same point.
 */
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Commands = SchematicCommandTable;


class ZoomCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameters = anal.Parameters;
        if (parameters.Count == 3)
        {
            if (ParameterConverter.Instance.ConvertArgs(parameters, out int x, out int y, out int value))
            {
                return ZoomByStep(window, x, y, value, mgr);
            }
        }
        return OperationResult.IllegalArguments;
    }

    /// <summary>
    /// Unlike the point commands, this path applies no unit conversion. The three parsed ints go to
    /// MouseWheel unchanged, and false is returned if the count or conversion fails.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameters = anal.Parameters;
        if (parameters.Count == 3)
        {
            if (ParameterConverter.Instance.ConvertArgs(parameters, out int x, out int y, out int value))
            {
                window.CommandManager.Commands.MouseWheel.Exucecute(x, y, value);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Only the sign of value matters. Negative divides the scale by 1.3, and zero or positive
    /// multiplies it by 1.3, so each call is one step. For example, a converted scale of 2.0
    /// becomes about 1.538 for value -120, and 2.6 for value 120.
    /// </summary>
    public OperationResult ZoomByStep(IDataCore window, int x, int y, int value, DetailCommandModeManager mgr)
    {
        // The stored DocConfig.Scale is converted with ScaleOfDisplayPoint2Scale before the factor
        // is applied.
        double scale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(window.DocConfig.Scale);
        if (value < 0)
        {
            scale /= 1.3;
        }
        else
        {
            scale *= 1.3;
        }
        // The new scale is applied around (x, y) through SetScale, and CommitCommand then runs at
        // the same coordinates.
        window.CommandManager.Commands.SetScale.Exucecute(x, y, scale, true);
        CommitCommand.GetInstance().Execute(window, x, y);

        return OperationResult.Undone;
    }


    /// <summary>
    /// Always Unuseful.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Unuseful;
    }

    public override string ToString()
    {
        return Commands.Schematic_Command_MouseWheel;
    }


    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
