/*
 * Starts junction placement. With no parameters, Execute switches the detail mode to
 * CREATE_JUNCTION, adds a Junction at the last pointer position to TempDataManager and refreshes
 * the view; any parameter makes it fail. ExecuteAtUnitConsideration forwards only the
 * zero-parameter call to the Junction command entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ジャンクションを使用して配線を行うためのコマンドクラスです。
/// </summary>
sealed class PlaceJunctionCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return OperationResult.COMMAND_IS_FAULT;
            case 0:
                return PlaceJunction(window, mgr);
        }
    }

    /// <summary>
    /// Returns true only for zero parameters, after calling the Junction command; any other count
    /// returns false without a call.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Junction.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 配線ジャンクションモードで選択ツールを実行します。
    /// </summary>
    public OperationResult PlaceJunction(IDataCore window, DetailCommandModeManager mgr)
    {
        DetailCommandModeManager mgr0 = mgr;
        // The mode is set before the junction is added, and TempDataManager is not cleared first,
        // so objects already held there stay alongside the new junction.
        mgr0.SetCommandMode(DetailCmdExecuteType.CREATE_JUNCTION);
        {
            PointL location = window.GetOldPoint();
            window.TempDataManager.Objects.Add(new Junction(location.X, location.Y, string.Empty, 0));
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// Unlike the other placement commands, the zero-parameter form here reports Enter to the
    /// Catetaker; every other count reports ImmediatelyPost.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 0:
                return CommandEntryType.Enter;
            default:
                return CommandEntryType.ImmediatelyPost;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(34634);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
