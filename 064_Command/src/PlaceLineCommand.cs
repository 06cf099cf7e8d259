/*
 * Enters line-drawing mode. Execute with no parameters calls BeginLineMode, and with four
 * parameters (line type, colour, thickness, broken type) it calls PlaceLine. Both methods set the
 * detail mode to CREATE_LINE, refresh the view and return SUCCESS. ExecuteAtUnitConsideration
 * reads the thickness as a double, converts it from the schematic environment's current unit with
 * SomeUnit2Du and forwards all four values to the Line command entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ラインを引くためのコマンドクラスです。
/// </summary>
sealed class PlaceLineCommand : OperationCommand
{
    /// <summary>
    /// Only 0 or 4 parameters are accepted; other counts return COMMAND_IS_FAULT, as does a failed
    /// conversion of the four values.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return OperationResult.COMMAND_IS_FAULT;
            case 0:
                return BeginLineMode(window, mgr);
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out
                    LineType lineType
                    , out uint lineColorType
                    , out long lineSize
                    , out LineBrokenType brokenType))
                    return PlaceLine(
                        window
                        , lineType
                        , lineColorType
                        , lineSize
                        , brokenType
                        , mgr);
                return OperationResult.COMMAND_IS_FAULT;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Line.Exucecute();
                return true;
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out
                    LineType lineType
                    , out uint lineColorType
                    , out double lineSize
                    , out LineBrokenType brokenType))
                {
                    // Unlike the label command, which takes its units from StringTable entries,
                    // this converts the thickness from window.SchematicEnvironment.Unit, so the
                    // same number gives a different size when that unit changes.
                    window.CommandManager.Commands.Line.Exucecute(
                        lineType
                        , lineColorType
                        , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineSize)
                        , brokenType);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// Sets the detail mode to CREATE_LINE and refreshes the view without adding any object to
    /// TempDataManager.
    /// </summary>
    public OperationResult BeginLineMode(IDataCore window, DetailCommandModeManager mgr)
    {
        DetailCommandModeManager mgr0 = mgr;
        mgr0.SetCommandMode(DetailCmdExecuteType.CREATE_LINE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }

    public OperationResult PlaceLine(IDataCore window, LineType type, uint color, long thickness, LineBrokenType brokenType, DetailCommandModeManager mgr)
    {
        DetailCommandModeManager mgr0 = mgr;
        mgr0.SetCommandMode(DetailCmdExecuteType.CREATE_LINE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// Four parameters report Enter to the Catetaker; zero and any other count report
    /// ImmediatelyPost.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.ImmediatelyPost;
            case 4:
                return CommandEntryType.Enter;
            default:
                return CommandEntryType.ImmediatelyPost;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(34741);
    }
    /// <summary>
    /// Enabled only while EqualsAny, called with no arguments on the current mode's
    /// DetailCmdExecuteType, returns false; the other placement commands use the same test.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
