/*
 * Turns following of routes on snap on or off in the mode setting for the current command type.
 * Execute takes one boolean parameter and calls SetRouteMultipleOnSnap. ExecuteAtUnitConsideration
 * parses the same value and dispatches through the command manager's SetRouteMultipleOnSnap
 * command. After the setting changes, the last mouse position is replayed as a mouse move and a
 * Mode property change is raised.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// スナップ時に配線を追従させるかを設定するコマンド
/// </summary>
internal sealed class RouteMultipleOnSnapOperation : OperationCommand
{
    /// <summary>
    /// コマンドを実行する
    /// </summary>
    /// <param name="window">情報取得先のインタフェース</param>
    /// <param name="anal">コマンドを分解したものが格納されるクラス</param>
    /// <param name="mgr">命令モード管理者</param>
    /// <returns>処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
                {
                    bool sharedType;
                    // ConvertArgs must yield a bool from the single parameter, and any other text
                    // fails the command.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out sharedType))
                    {
                        return SetRouteMultipleOnSnap(window, sharedType, mgr);
                    }
                    return OperationResult.Failure;
                }
            //不正なコマンド
            default:
                return OperationResult.Failure;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
                {
                    bool sharedType;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out sharedType))
                    {
                        window.CommandManager.Commands.SetRouteMultipleOnSnap.Exucecute(sharedType);
                        return true;
                    }
                    return false;
                }
            //不正なコマンド
            default:
                return false;
        }
    }
    /// <summary>
    /// 現在のモード設定にスナップ時の配線追従を設定する
    /// </summary>
    /// <param name="p">情報取得先のインタフェース</param>
    /// <returns>処理結果</returns>
    public OperationResult SetRouteMultipleOnSnap(IPCBDataCore p, bool sharedType, DetailCommandModeManager mgr)
    {
        // The setting is looked up by the command manager's CurrentType. If it is missing, or is
        // not an AbstractModeSetting, the as cast gives null and the method fails with nothing
        // changed.
        AbstractModeSetting setting = p.Environment.GetModeSetting((p.CommandManager.CurrentType)) as AbstractModeSetting;
        if (setting == null)
        {
            return OperationResult.Failure;
        }
        setting.SharedOnSnapFollowingRoutes = sharedType;

        // Replays a mouse move at the stored OldMousePoint with the flag set to true, so
        // mouse-move handling runs again under the new setting without the pointer moving.
        p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);

        // Raises a change notification for the Mode property once the setting and the mouse replay
        // are done, for anything bound to the mode.
        p.Environment.Mode.OnPropertyChanged("Mode");
        // This method returns Success once the setting has been changed, so callers can use the
        // result to tell success.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Always a local command, whatever the parameters are.
        return CommandEntryType.LocalCommand;
    }
    public override string ToString()
    {
        return "SetRouteMultipleOnSnap";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Disabled whenever EqualsAny() on the current mode's DetailCmdExecuteType returns true,
        // and enabled otherwise.
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
        {
            return false;
        }
        return true;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
