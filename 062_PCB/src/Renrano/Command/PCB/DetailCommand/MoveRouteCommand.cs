/*
 * Moves routes in three press stages chosen by the creating mode. With no mode, a press records
 * the left mouse down state and the press point in screen and board coordinates. In moving route
 * start mode it runs the online check and, if that passes, switches to moving route editing with
 * active end point snapping. In any other mode it pastes the moving objects for a route move. It
 * then stays in the moving state when continuous move is set, or otherwise resets the move state
 * and clears the temp data and the temp stack via routes.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Type;
using System;
using System.Drawing;

namespace Renrano.Command.PCB.DetailCommand
{
    internal sealed class MoveRouteCommand : PressModeBase
    {
        private static MoveRouteCommand _instance;

        private MoveRouteCommand()
        {
        }

        public static MoveRouteCommand GetInstance()
        {
            if (_instance == null)
            {
                _instance = new MoveRouteCommand();
            }
            return _instance;
        }

        /// <summary>
        /// 配線を移動する時の詳細処理
        /// </summary>
        public override OperationResult HandleMouseDown(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            // The mode is read once, and the switch uses this value even though the start case
            // changes CreatingMode.
            PCBEnvironment.PCBCreatingMode old = core.Environment.CreatingMode;
            switch (old)                                                                                                        //左クリックされるモード
            {
                case PCBEnvironment.PCBCreatingMode.None:                   //なし
                    core.Environment.IsLeftMouseDown = true;
                    core.Environment.IsUnCheck_StartArea2MoveObject = true; //フラグ
                    core.Environment.LeftMouseDownPoint = new Point(x, y);
                    core.Environment.LeftMouseDownDuPoint = new PointL(PCBCoordinatesConverter.Instance.ScreenToPoint(x, core.Environment.OffsetX, core.Environment.Scale, core.Environment.GetFlipX()), PCBCoordinatesConverter.Instance.ScreenToPoint(core.ActiveDocument.DrawHeight - y, -core.Environment.OffsetY, core.Environment.Scale, core.Environment.GetFlipY()));
                    break;
                case PCBEnvironment.PCBCreatingMode.MovingRouteStart:        //オブジェクト移動

                    // When the check returns true, the press only refreshes and the mode stays at
                    // moving route start, so the next press runs the check again.
                    if (new OnlineDRC(core).Check())                        //オンラインDRCに引っかかる場合は処理を中断
                    {
                        core.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.OK;
                    }

                    core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.MovingRouteEditing;   //移動モードに
                    core.Environment.SnapMode = PCBEnvironment.PCBSnapMode.ActiveEndPoint;               //移動時はアクティブなものにスナップ

                    core.CommandManager.Commands.Refresh.Exucecute();
                    break;
                default:      //移動中

                    // With continuous move, the select command runs and the method returns early,
                    // so the mouse point updates below are skipped.
                    if (CommandSettingsHelper.GetInstance().IsContinuousMove())
                    {
                        //移動を継続する設定の場合は移動中のモードを継続
                        MoveObjectCommand.Instance.PasteMovingObjects(core, PCBDetailCmdExecuteType.MOVE_ROUTE, Manager);
                        core.CommandManager.Commands.Select.Exucecute();
                        return OperationResult.OK;
                    }
                    else
                    {
                        //それ以外は貼り付けし終えたら移動中のモードを解除する
                        MoveObjectCommand.Instance.PasteMovingObjects(core, PCBDetailCmdExecuteType.MOVE_ROUTE, Manager);
                        // Without continuous move, the move state is reset, temp data and the temp
                        // stack via routes are cleared, and left mouse down is set again.
                        CommandSettingsHelper.GetInstance().ResetMoveState();
                        core.TempDataManager.Clear(true);
                        ((IPCBDataCoreInfo)core).StackViaMap.TempStackViaRoute.Clear();
                        core.Environment.IsLeftMouseDown = true;
                    }

                    core.Environment.IsUnCheck_StartArea2MoveObject = true;     //フラグ

                    // The up and down points are both set to the press point, and the board
                    // coordinate is recomputed the same way as in the no mode case.
                    core.Environment.LeftMouseUpPoint = core.Environment.LeftMouseDownPoint = new Point(x, y);
                    core.Environment.LeftMouseDownDuPoint = new PointL(PCBCoordinatesConverter.Instance.ScreenToPoint                                                                                           //相対座標登録
                        (x, core.Environment.OffsetX, core.Environment.Scale, core.Environment.GetFlipX()),

                        PCBCoordinatesConverter.Instance.ScreenToPoint
                        (core.ActiveDocument.DrawHeight - y, -core.Environment.OffsetY, core.Environment.Scale, core.Environment.GetFlipY()));

                    break;
            }
            // Every path returns OK; the no mode case and the non-continuous paste path do not
            // refresh here.
            return OperationResult.OK;
        }

        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.MOVE_ROUTE;
            }
        }
    }
}
