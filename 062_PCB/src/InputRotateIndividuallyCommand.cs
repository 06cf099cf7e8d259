/*
 * Rotates each object being created or pasted by a user-entered angle about its own centre, so
 * objects turn in place instead of as a group. The flow matches the grouped input rotation: an
 * edit-state check, an angle dialog, optional collection of connected routes, per-object rotation
 * of temp data, reconnection, then a rats update and redraw. Only objects whose item type has an
 * angle are turned. Unlike the grouped version, the moving angle stored in TempEnv is never
 * changed here.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Message = System.LM.Message;
using Menus = System.LM.Menus;

/// <summary>
/// Creating...中の個別指定値回転処理。
/// </summary>
internal sealed class InputRotateIndividuallyCommand : OperationCommand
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
        // Any parameter makes the command fail; only the bare form opens the dialog.
        if (anal.Parameters.Count == 0)
        {
            return InputRotateIndividually(window, mgr);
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
                // Runs the registered RotateCreatingObjectsInputIndividually command and reports
                // the input as handled; other parameter counts return false without acting.
                window.CommandManager.Commands.RotateCreatingObjectsInputIndividually.Exucecute();
                return true;
            default:
                return false;
        }
    }


    /// <summary>
    /// Creating...中の個別指定値回転処理。
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>操作結果</returns>
    public OperationResult InputRotateIndividually(IPCBDataCore window, DetailCommandModeManager mgr)
    {

        // Returns before the dialog is shown when IsEditObject is true.
        if (RotateCreatingObjectsCommand.Instance.IsEditObject(window))
        {
            return OperationResult.FAILED;
        }

        /* 角度入力 */
        IInputDuDialog dia = RenranoModule.UIDialog.CreateInputDuDialog(
                    Renrano_.Message(Message._00942), Renrano_.Message(Menus._00460), 0, window.Environment.Unit, false);

        //「OK」ボタンが押されている場合は処理実行
        if (dia.ShowDialog() == true)
        {
            // The dialog value is used directly as the Rotate angle for every eligible object.
            long angle = dia.Value;

            /* 配線連結処理 */
            bool isKeep = window.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
            List<Route> routesBuf1 = new List<Route>();
            List<PadStack> pads = new List<PadStack>();
            List<bool> isSurfaces = new List<bool>();
            List<int> devicesIDs = new List<int>();
            // If keeping connections is off, devicesIDs stays empty, so no object is skipped and
            // the reconnect call receives empty lists.
            if(isKeep)
            {
                InterpolationRotateCommand.Instance.GetConnectedRouteInfoWithDevice(
                    window, out routesBuf1, out pads, out isSurfaces, out devicesIDs);
            }

            /* temp上の回転処理 */
            foreach (AbstractData obj in window.TempDataManager.Objects.Objects)
            {
                bool isBreak = false;
                // Objects matched by ID against the gathered device list are skipped by this loop.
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
                // IsHasAngle is tested first, so CanRotateObject is not consulted for item types
                // without an angle.
                if (obj.ItemType.IsHasAngle() && 
                    RotateCreatingObjectsCommand.Instance.CanRotateObject(window, obj))
               {
                    // The pivot is taken per object, so each one turns about its own point instead
                    // of the shared GetOldPoint pivot used by the grouped rotation.
                    PointL centerPoint = obj.CenterPoint();
                    obj.Rotate(centerPoint, angle);
                }
            }

            /* 配線連結 */
            InterpolationRotateCommand.Instance.ConnectMovedRoutesWithDevPin(window,
                routesBuf1, pads, isSurfaces);

            // Rats are rebuilt after rotation and reconnection are complete, and only then is the
            // view refreshed.
            UpdateRatsCommand.Instance.UpdateTempRats(window);
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        // FAILED is returned whether the dialog was confirmed or cancelled.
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
        // No memento is requested for any parameter count.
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
    /// <returns>Creating...中の個別指定値回転処理</returns>
    public override string ToString()
    {
        return CommandString.RotateCreatingObjectsInputIndividually;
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
