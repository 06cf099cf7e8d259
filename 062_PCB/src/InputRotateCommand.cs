/*
 * Rotates the objects being created or pasted by an angle the user types into a dialog, turning
 * them all about one shared pivot taken from GetOldPoint. Execute accepts only a call with no
 * parameters and passes it to InputRotate. InputRotate checks the edit state, asks for the angle,
 * gathers route and pad data when connections are kept, rotates each eligible temp object,
 * reconnects the routes, updates the stored moving angle when needed, then updates rats and
 * redraws. ExecuteAtUnitConsideration instead triggers the registered RotateCreatingObjectsInput
 * command, and no memento entry is requested for any form.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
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
/// Creating...中の指定値回転処理。
/// </summary>
internal sealed class InputRotateCommand : OperationCommand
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
        // Only the zero-parameter form is supported; any argument count makes the command fail
        // without showing the dialog.
        switch (anal.Parameters.Count)
        {
            case 0:
                return InputRotate(window, mgr);
            default:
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
                // Goes back through the command manager instead of calling InputRotate directly,
                // and reports true so the caller treats the input as handled; other counts return
                // false and do nothing.
                window.CommandManager.Commands.RotateCreatingObjectsInput.Exucecute();
                return true;
            default:
                return false;
        }
    }


    /// <summary>
    /// Creating...中の指定値回転処理。
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>操作結果</returns>
    public OperationResult InputRotate(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // When IsEditObject reports true, the dialog is never shown and nothing moves.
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
            // The dialog value is passed straight to Rotate below with no further conversion.
            long angle = dia.Value;

            // Every object turns about this single point, so the objects rotate as one group and
            // keep their layout relative to each other.
            PointL nowVertex = window.GetOldPoint();                    //回転軸点

            /* 配線連結処理 */
            bool isKeep = window.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
            List<Route> routesBuf1 = new List<Route>();
            List<PadStack> pads = new List<PadStack>();
            List<bool> isSurfaces = new List<bool>();
            List<int> devicesIDs = new List<int>();
            // With the keep-connection setting off, the four lists stay empty, so no object is
            // skipped below and the reconnect step receives empty lists; with it on, the out call
            // replaces all four lists.
            if (isKeep)
            {
                InterpolationRotateCommand.Instance.GetConnectedRouteInfoWithDevice(
                    window, out routesBuf1, out pads, out isSurfaces, out devicesIDs);
            }
            
            /* temp上の回転処理 */
            bool breaked = false;
            foreach (AbstractData obj in window.TempDataManager.Objects.Objects)
            {
                bool isBreak = false;
                // A linear search of the device IDs; an object whose ID is listed is left out of
                // this loop even if CanRotateObject would allow it.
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

                if (RotateCreatingObjectsCommand.Instance.CanRotateObject(window, obj))
                {
                    // All branches rotate by the same angle about the same pivot; the PASTE check
                    // only decides whether breaked is set, so only a void rotated outside paste
                    // mode makes the stored moving angle follow the turn.
                    if (obj is AbstractVoid)
                    {
                        if (mgr.CurrentType != PCBDetailCmdExecuteType.PASTE)
                        {
                            obj.Rotate(nowVertex, angle);
                            breaked = true;
                        }
                        else
                        {
                            obj.Rotate(nowVertex, angle);
                        }
                    }
                    else
                    {
                        obj.Rotate(nowVertex, angle);

                    }
                }
            }

            /* 配線連結 */
            InterpolationRotateCommand.Instance.ConnectMovedRoutesWithDevPin(window,
                routesBuf1, pads, isSurfaces);

            /* tempData&Rats */
            if (breaked)
            {
                // The sign depends on the two mirror flags: when they match the angle is added,
                // when they differ it is subtracted. For example, a stored 350 degrees plus a 20
                // degree turn gives 370 degrees in units, which is passed to NormalizeAngle before
                // being stored.
                long bufAngle2 = 0;
                if (window.Environment.TempEnv.MovingObjectsMirror ==
                    window.Environment.TempEnv.MovingObjectsMirrorVertical)
                {
                    bufAngle2 = Renrano.Utility.Math.Instance.NormalizeAngle(
                        window.Environment.TempEnv.MovingObjectsAngle + angle);
                }
                else
                {
                    bufAngle2 = Renrano.Utility.Math.Instance.NormalizeAngle(
                        window.Environment.TempEnv.MovingObjectsAngle - angle);
                }
                window.Environment.TempEnv.MovingObjectsAngle = bufAngle2;
            }
            // Rats are recalculated only after all objects and routes have moved, and only then is
            // the view refreshed, so the redraw shows the new positions.
            UpdateRatsCommand.Instance.UpdateTempRats(window);
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        // Every path, including a cancelled dialog, returns FAILED; the rotation itself is applied
        // directly to the temp data above.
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
        // Both branches return DO_NOT_STORE, so no memento is requested for any parameter count.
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
    /// <returns>Creating...中の指定値回転処理</returns>
    public override string ToString()
    {
        return CommandString.RotateCreatingObjectsInput;
    }

    /// <summary>
    /// 指定なし
    /// </summary>
    /// <returns>指定なし</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled exactly when EqualsAny() on the current mode's execute type
        // returns false.
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    #region ## Properties ##
    
    /// <summary>
    /// 制限レベル
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    #endregion

}
