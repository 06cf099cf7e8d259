/*
 * Handles a mouse move while nothing is selected. On the first move past the drag threshold after
 * a left press, it inspects the objects under the press point. On a schematic sheet, a draggable
 * pin point starts a net name wire from the nearest such pin point. Otherwise, when dragging is
 * allowed, the last picked object is selected and moved. If neither case applies, the pan, label
 * refresh, origin store and commit sequence runs. SelectedDetailCommand reuses
 * IsMovedBeyondThreshold.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData.Environment;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Math = System.Math;

internal sealed class NoneSelectDetailCommand : PointCommandBase
{
    private static NoneSelectDetailCommand instance;

    private NoneSelectDetailCommand()
    {
    }

    public static NoneSelectDetailCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new NoneSelectDetailCommand();
        }

        return instance;
    }

    /// <summary>
    /// 移動可能値か判定する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public static bool IsMovedBeyondThreshold(IDataCore window, int x, int y)
    {
        // Squared distances are compared, so no square root is needed. The move counts only when
        // it is strictly farther than ActivetedMoveDistance. Example: with a distance of 5, a move
        // of (3,4) gives 25 < 25, which is false; a move of (4,4) gives 32, which is true.
        var drawSetting = AbstractConfig.DrawSettingConfig;
        var downPoint = window.DocConfig.LeftMouseDownPoint;
        double dx = Math.Abs(x - downPoint.X);
        double dy = Math.Abs(y - downPoint.Y);
        double distance = drawSetting.ActivetedMoveDistance;
        return distance * distance < dx * dx + dy * dy;
    }

    /// <summary>
    /// x and y are the current mouse position, but picking below uses the stored press point, so
    /// the object under the start of the drag decides what happens.
    /// </summary>
    public override OperationResult Execute(IDataCore window, int x, int y, DetailCommandModeManager modeManager)
    {
        var drawSetting = AbstractConfig.DrawSettingConfig;
        // This check runs once per press: the flag is cleared as soon as the threshold is crossed,
        // so later moves go straight to the fall-through sequence, even when nothing was picked.
        if (window.DocConfig.IsUnCheck_StartArea2MoveObject)
        {
            var downPoint = window.DocConfig.LeftMouseDownPoint;
            if (IsMovedBeyondThreshold(window, x, y))
            {
                window.DocConfig.IsUnCheck_StartArea2MoveObject = false;
                // When IsMarkeyZoom is set, no pick is made and the move falls through.
                if (!window.DocConfig.IsMarkeyZoom)
                {
                    var pickedIds = window.ActiveDocument.GetPicIDs(window.SchematicEnvironment, window.DataManager, window.TempDataManager, downPoint.X, downPoint.Y, true);
                    if (0 < pickedIds.Count)
                    {
                        var pinPoints = new List<AbstractData>();
                        // Rejected IDs are gathered and removed after the loop, because removing
                        // from pickedIds while enumerating it would throw.
                        var invalidIds = new System.Collections.Generic.HashSet<int>();
                        foreach (var id in pickedIds)
                        {
                            // IDs with no object in the data manager, or rejected by
                            // MoveCommand.CanDragObject, are dropped from the later checks.
                            if (!window.DataManager.Objects.AllObjectsContainsKey(id))
                            {
                                invalidIds.Add(id);
                                continue;
                            }
                            var data = window.DataManager.Objects[id];
                            if (!MoveCommand.CanDragObject(window, data))
                            {
                                invalidIds.Add(id);
                                continue;
                            }
                            // In the Symbol edit type, a draggable pin point ends the handler at
                            // once with NONE. The threshold flag is already cleared, and the
                            // fall-through sequence is skipped. In edit types other than a
                            // schematic sheet or Symbol, pin points are ignored.
                            if (data.ObjectType == ItemType.PinPointItem)
                            {
                                if (EditType_.IsSchematicSheetType(window.CommandManager.EditType))
                                {
                                    pinPoints.Add(data);
                                }
                                else if (window.CommandManager.EditType == EditType.Symbol)
                                {
                                    return OperationResult.NONE;
                                }
                            }
                        }

                        foreach (var id in invalidIds)
                        {
                            pickedIds.Remove(id);
                        }

                        if (1 <= pinPoints.Count)
                        {
                            // Distances are measured from the logic form of OldMousePoint, not
                            // from the press point.
                            var logicPoint = window.GetLogicPoint(window.DocConfig.OldMousePoint);
                            var nearest = pinPoints.First();
                            // Each later pin point replaces the current nearest only if it is
                            // strictly closer, so ties keep the earlier one. Example: distances 5,
                            // 3 and 3 select the second pin point.
                            for (var i = 1; i < pinPoints.Count; i++)
                            {
                                var nearestDistance = GetDistance.PointToPoint(logicPoint, nearest.CenterPoint());
                                var distance = GetDistance.PointToPoint(logicPoint, pinPoints[i].CenterPoint());
                                if (nearestDistance > distance)
                                {
                                    nearest = pinPoints[i];
                                }
                            }

                            // Wiring starts from the chosen pin point's centre. The button is then
                            // released and the selection cleared, and the method returns without
                            // panning or committing.
                            window.CommandManager.Commands.SignalWire.Exucecute();
                            NetNameWireCommand.GetInstance().Execute(window, nearest.CenterPoint(), modeManager);
                            ReleaseLeftMouseCommand.GetInstance().Execute(window);
                            window.TempDataManager.SelectedObjects.Clear();
                            return OperationResult.NONE;
                        }

                        // When dragging is allowed, this branch returns NONE even if every pick
                        // was rejected, so the fall-through sequence is skipped. When dragging is
                        // not allowed, execution continues to the fall-through.
                        if (drawSetting.IsAllowDragObject)
                        {
                            if (pickedIds.Any())
                            {
                                // The selection is cleared so that only the last remaining pick is
                                // selected before MoveSelectedObjects starts.
                                ReleaseLeftMouseCommand.GetInstance().Execute(window);
                                window.TempDataManager.SelectedObjects.Clear();
                                SelectObjectCommand.GetInstance().Execute(window, pickedIds.Last(), false);
                                SelectDetailCommand.GetInstance().Execute(window, modeManager);
                                window.CommandManager.Commands.MoveSelectedObjects.Exucecute();
                            }

                            return OperationResult.NONE;
                        }
                    }
                }
            }
        }

        // Fall-through reached when the threshold is not yet crossed, the check has already run,
        // zoom is active, nothing was picked, or dragging is off.
        PanViewCommand.GetInstance().Execute(window, x, y);
        LabelRefresher.GetInstance().Execute(window, x, y);
        StoreMouseOriginCommand.GetInstance().Execute(window, x, y);
        CommitCommand.GetInstance().Execute(window, x, y);
        return OperationResult.NONE;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.NONE_SELECTED;
}
