/*
 * Puts the detail command mode manager into the triangle-polygon creation mode and refreshes the
 * view, called either with no arguments or with five (fill type, line type, line style, line
 * color, radius). Execute parses the five arguments with a long radius and returns an
 * OperationResult. ExecuteAtUnitConsideration parses the radius as a double, converts it from the
 * schematic environment's unit and forwards all values to the window's TrianglePolygon command
 * entry, returning a bool. IsEntryCatetaker classifies the same two argument counts for history
 * recording.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.IO;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Data.Memento;

using Renrano.Type;
using Renrano.Utility.Const;

/// <summary>
/// 三角形多角形コマンド
/// </summary>
sealed class CreateTrianglePolygonCommand : OperationCommand
{
    #region Execution of Operation

    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the exact counts 0 and 5 are accepted; any other count fails without touching the
        // mode.
        switch (anal.Parameters.Count)
        {
            case 0:
                { return EnterTrianglePolygonMode(window, mgr); }

            case 5:
                {
                    // All five values must convert in this order; on any conversion failure no
                    // mode change happens.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out FilledType filledType, out LineType lineType, out uint lineStyle, out uint lineColor, out long radius))
                    {
                        return OperationResult.EXE_FAILED;
                    }

                    return EnterTrianglePolygonModeWithArgs(window, filledType, lineType, lineStyle, lineColor, radius, mgr);
                }

            default:
                { return OperationResult.EXE_FAILED; }
        }
    }

    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Mirrors Execute's argument counts but delegates to the window's own command entry
        // instead of switching the mode here.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    window.CommandManager.Commands.TrianglePolygon.Exucecute();
                    return true;
                }

            case 5:
                {
                    // The radius is read as a double rather than a long so that it can be
                    // converted: a radius given in the environment's unit goes through SomeUnit2Du
                    // before it reaches Exucecute.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out FilledType filledType, out LineType lineType, out uint lineStyle, out uint lineColor, out double radius))
                    {
                        return false;
                    }

                    window.CommandManager.Commands.TrianglePolygon.Exucecute(
                        filledType, lineType, lineStyle, lineColor,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, radius));
                    return true;
                }

            default:
                { return false; }
        }
    }

    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public OperationResult EnterTrianglePolygonMode(IDataCore window, DetailCommandModeManager mgr)
    {
        // Switches to the triangle-polygon mode, then refreshes the window's view; the result is
        // always EXE_END.
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_TRIANGLE_POLYGON);
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.EXE_END;
    }

    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public OperationResult EnterTrianglePolygonModeWithArgs(
        IDataCore window,
        FilledType filledType, LineType lineType, uint lineStyle, uint lineColor, long radius,
        DetailCommandModeManager mgr)
    {
        // Takes the same steps as EnterTrianglePolygonMode: mode switch, view refresh, EXE_END.
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_TRIANGLE_POLYGON);
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.EXE_END;
    }

    #endregion

    #region Method of ICommandEntryCatetaker

    /// <summary>
    /// 記憶対象か否か
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The zero-argument form is passed THROUGH and the five-argument form is classed as
        // MULTI_COMMAND_MEMENTO; other counts, which Execute rejects, are also THROUGH.
        switch (anal.Parameters.Count)
        {
            case 0:
                { return CommandEntryType.THROUGH; }

            case 5:
                { return CommandEntryType.MULTI_COMMAND_MEMENTO; }
            default:
                { return CommandEntryType.THROUGH; }
        }
    }

    #endregion

    #region String change

    /// <summary>
    /// ToString.
    /// </summary>
    public override string ToString()
    {
        return @"TrianglePolygon";
    }

    #endregion

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Negates EqualsAny called on the current mode's execute type with no candidate types
        // listed.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Uses the ViewerLimit level from ApplicationRole.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
