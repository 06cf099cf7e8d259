/*
 * Turns each object being created or pasted about its own centre point, using the Rotate overload
 * that takes only a point, so no angle is read or supplied here. It follows the same sequence as
 * the other rotations: an edit-state check, optional gathering of connected routes when
 * connections are kept, rotation of eligible temp objects, reconnection, a rats update and a
 * redraw. Only item types with an angle are rotated, and the moving angle in TempEnv is left
 * unchanged.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;
using Renrano.Data.PCB;

/// <summary>
/// Creating...中の個別回転処理。
/// </summary>
internal sealed class RotateIndividuallyCommand : OperationCommand
{
    /// <summary>
    /// コマンドの実行。
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="anal">コマンド解析クラス</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>操作結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
            DetailCommandModeManager mgr)
    {
        // Only the parameterless form runs; any argument makes it fail.
        if(anal.Parameters.Count == 0)
        {
            return RotateIndividually(window, mgr);
        }
        else
        {
            return OperationResult.FAILED;
        }
    }

    /// <summary>
    /// ユーザへの単位考慮を含めた実行
    /// </summary>
    /// <param name="window">対象PCBDataCore</param>
    /// <param name="anal">解析済みCommandAnalyzer</param>
    /// <param name="mgr">モードマネージャ</param>
    /// <returns>実行した場合はtrue一致しなかった場合はfalse</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Forwards to the registered RotateCreatingObjectsIndividually command and reports
                // the input as handled; other counts return false.
                window.CommandManager.Commands.RotateCreatingObjectsIndividually.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Creating...中の個別回転処理。
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>操作結果</returns>
    public OperationResult RotateIndividually(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Nothing changes when IsEditObject reports true.
        if (RotateCreatingObjectsCommand.Instance.IsEditObject(window))
        {
            return OperationResult.FAILED;
        }

        /* 配線連結処理 */
        bool isKeep = window.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
        List<Route> routesBuf1 = new List<Route>();
        List<PadStack> pads = new List<PadStack>();
        List<bool> isSurfaces = new List<bool>();
        List<int> devicesIDs = new List<int>();
        // When keeping connections is off, the lists stay empty, so no object is skipped and
        // reconnection receives empty lists.
        if (isKeep)
        {
            InterpolationRotateCommand.Instance.GetConnectedRouteInfoWithDevice(
                window, out routesBuf1, out pads, out isSurfaces, out devicesIDs);
        }

        /* temp上の回転処理 */
        foreach (AbstractData obj in window.TempDataManager.Objects.Objects)
        {
            bool isBreak = false;
            // An object listed in devicesIDs is skipped by this loop.
            for (int i = 0; i < devicesIDs.Count; i++)
            {
                if (obj.ID == devicesIDs[i])
                {
                    isBreak = true;
                    break;
                }
            }
            if (isBreak)
            {
                continue;
            }
            // IsHasAngle is checked first, so CanRotateObject is only asked about item types that
            // have an angle.
            if (obj.ItemType.IsHasAngle() &&
                RotateCreatingObjectsCommand.Instance.CanRotateObject(window, obj))
            {
                // The pivot is taken per object, so each one turns in place instead of about a
                // shared point.
                PointL centerPoint = obj.CenterPoint();
                obj.Rotate(centerPoint);
            }
        }

        /* 配線連結 */
        InterpolationRotateCommand.Instance.ConnectMovedRoutesWithDevPin(window,
            routesBuf1, pads, isSurfaces);

        // Rats are rebuilt only after all rotation and reconnection, then the view is refreshed.
        UpdateRatsCommand.Instance.UpdateTempRats(window);
        window.CommandManager.Commands.Refresh.Exucecute();
        // FAILED is returned on every path, including after a rotation has been applied.
        return OperationResult.FAILED;
    }

    /// <summary>
    /// オプションを指定する入力入口かどうか
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="anal">コマンド解析クラス</param>
    /// <param name="mgr">モードマネージャ</param>
    /// <returns>Memento処理の要否</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
       // DO_NOT_STORE is returned for every parameter count, so no memento is requested.
       switch (anal.Parameters.Count)
       {
           case 0:
                return CommandEntryType.DO_NOT_STORE;
           default:
                return CommandEntryType.DO_NOT_STORE;
        }

    }
    /// <summary>
    /// ToString
    /// </summary>
    /// <returns>Creating...中の個別回転処理</returns>
    public override string ToString()
    {
        return CommandString.RotateCreatingObjectsIndividually;
    }

    /// <summary>
    /// 指定なし
    /// </summary>
    /// <returns>指定なし</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny() on the current mode's execute type returns false.
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    #region ## Properties ##

    /// <summary>
    /// 制限レベル
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    #endregion

}
