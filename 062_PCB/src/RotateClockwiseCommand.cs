/*
 * Rotates the objects being created or pasted clockwise, by 90 degrees by default or by a given
 * angle, about the shared pivot from GetOldPoint. Each turn is applied as FULL_ANGLE minus the
 * requested angle. The moving angle stored in TempEnv is updated by that same amount when a void
 * is rotated outside paste mode. In simple-drawing placement with paste mode on, only a rotation
 * state value is stepped and no temp object moves. Unlike the input-driven rotations, a memento
 * store is requested for the zero- and one-parameter forms.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;
using Renrano.Data.PCB;

/// <summary>
/// Creating...中の90度回転処理。
/// </summary>
internal sealed class RotateClockwiseCommand : OperationCommand
{
    /// <summary>
    /// 90度
    /// </summary>
    private const long RIGHT_ANGLE = 90000000000L;

    /// <summary>
    /// 360度
    /// </summary>
    private const long FULL_ANGLE = 360000000000L;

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
        // Zero parameters rotate by RIGHT_ANGLE; one parameter is read as a long that is passed on
        // as the angle without unit conversion; any other count fails.
        switch (anal.Parameters.Count)
        {
            case 0:
                return RotateClockwise(window, mgr);
            case 1:
                //角度指定コマンド
                long angle;
                // If the argument cannot be converted, nothing is rotated and FAILED is returned.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out angle))
                {
                    return RotateClockwise(window, angle, mgr);
                }
                else
                {
                    return OperationResult.FAILED;
                }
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
                window.CommandManager.Commands.RotateCreatingObjectsClockwise.Exucecute();
                return true;
            case 1:
                // Here the argument is read as a double in the user's units and converted to
                // internal units with SomeUnit2Du before it is passed to the registered command; a
                // parse failure returns false.
                double angle;
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out angle))
                {
                    window.CommandManager.Commands.RotateCreatingObjectsClockwise.Exucecute(UnitConverterD.SomeUnit2Du(CommandString.ANGLE, angle));
                    return true;
                }
                return false;
            default:
                return false;
        }
    }


    /// <summary>
    /// Creating...中の90度回転処理。
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>操作結果</returns>
    public OperationResult RotateClockwise(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The default turn is RIGHT_ANGLE, 90 degrees in units where FULL_ANGLE is 360 degrees, so
        // one degree is 1000000000 units.
        return RotateClockwise(window, RIGHT_ANGLE, mgr);
    }


    /// <summary>
    /// Creating...中の回転処理。角度指定。
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="angle">角度</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>操作結果</returns>
    public OperationResult RotateClockwise(IPCBDataCore window, long angle, DetailCommandModeManager mgr)
    {
        // Stops before any change when IsEditObject is true.
        if (RotateCreatingObjectsCommand.Instance.IsEditObject(window))
        {
            return OperationResult.FAILED;
        }
        // For simple-drawing placement with SimpleDrawingPasteMode on, ToRotate is applied three
        // times to the rotating state instead of moving temp objects. The view is then redrawn and
        // the method returns, so the angle argument, route handling and rats update are not used
        // on this path.
        if (mgr.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.SIMPLE_DRAWING_PLACEMENT)
        {
            bool b = window.Environment.TempEnv.SimpleDrawingPasteMode;
            if (b)
            {
                window.Environment.TempEnv.SimpleDrawingPasteModeRotating =
                    window.Environment.TempEnv.SimpleDrawingPasteModeRotating.ToRotate().ToRotate().ToRotate();
                window.CommandManager.Commands.Refresh.Exucecute();
                return OperationResult.FAILED;
            }
        }
        /* 配線連結処理 */
        PointL nowVertex = window.GetOldPoint();                    //回転軸点
        
        // With keep-connection off, the lists stay empty, so the skip check below never matches
        // and the reconnect step gets empty lists.
        bool isKeep = window.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
        List<Route> routesBuf1 = new List<Route>();
        List<PadStack> pads = new List<PadStack>();
        List<bool> isSurfaces = new List<bool>();
        List<int> devicesIDs = new List<int>();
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
            // Objects whose ID is in the gathered device list are not rotated by this loop.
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
                // Every branch turns by the same amount about the same pivot; the AbstractVoid and
                // PASTE checks only decide whether breaked is set.
                if (obj is AbstractVoid)
                {
                    if (mgr.CurrentType != PCBDetailCmdExecuteType.PASTE)
                    {
                        // Each object is turned by the complement FULL_ANGLE - angle; for the
                        // default step that is 360000000000 - 90000000000 = 270000000000, a
                        // three-quarter turn in Rotate's own direction, which comes to the same
                        // position as a quarter turn the other way.
                        obj.Rotate(nowVertex, FULL_ANGLE - angle);
                        breaked = true;
                    }
                    else
                    {
                        obj.Rotate(nowVertex, FULL_ANGLE - angle);
                    }
                }
                else
                {
                    obj.Rotate(nowVertex, FULL_ANGLE - angle);
                }
            }
        }

        /* 配線連結 */
        InterpolationRotateCommand.Instance.ConnectMovedRoutesWithDevPin(window,
            routesBuf1, pads, isSurfaces);

        /* tempData&Rats */
        if (breaked)
        {
            // The stored moving angle uses the same complement: when the mirror flags match,
            // FULL_ANGLE - angle is added, and when they differ it is subtracted. Starting from 0
            // with the default step, the value passed to NormalizeAngle is 270000000000.
            long bufAngle2 = 0;
            if (window.Environment.TempEnv.MovingObjectsMirror ==
                window.Environment.TempEnv.MovingObjectsMirrorVertical)
            {
                bufAngle2 = Renrano.Utility.Math.Instance.NormalizeAngle(
                    window.Environment.TempEnv.MovingObjectsAngle + (FULL_ANGLE - angle));
            }
            else
            {
                bufAngle2 = Renrano.Utility.Math.Instance.NormalizeAngle(
                    window.Environment.TempEnv.MovingObjectsAngle - (FULL_ANGLE - angle));
            }
            window.Environment.TempEnv.MovingObjectsAngle = bufAngle2;
        }
        // Rats are recomputed after objects and routes have moved, then the view is redrawn.
        UpdateRatsCommand.Instance.UpdateTempRats(window);
        window.CommandManager.Commands.Refresh.Exucecute();
        // FAILED is returned even after a rotation has been applied.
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
        // Both the default and the explicit-angle forms request a memento store; other parameter
        // counts do not.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.REQUEST_STORE;
            case 1:
                return CommandEntryType.REQUEST_STORE;
            default:
                return CommandEntryType.DO_NOT_STORE;
        }
    }
    /// <summary>
    /// ToString
    /// </summary>
    /// <returns>Creating...中の90度回転処理</returns>
    public override string ToString()
    {
        return CommandString.RotateCreatingObjectsClockwise;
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
