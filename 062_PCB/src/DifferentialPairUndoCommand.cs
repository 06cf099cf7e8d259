/*
 * Steps differential-pair routing back by one stage, working on the pair info held in the
 * temporary environment. A via at the tail of the last axis node is removed on its own, from the
 * axis node and from both the left and right node lists, and nothing else changes. Otherwise, when
 * more than one direction is stacked, each child route's last segment is undone through
 * RouteUndoCommand. The axis start and pair points are then reset from the remaining node or the
 * origin object, two axis nodes and one direction are dropped, and the layer prompt and Refresh
 * follow. The single instance is created on the first GetInstance call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.Data;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Data.PCB;
using Renrano.Utility.Wpf;

/// <summary>
/// 差動ペア配線の作成を1ステップ戻すコマンド
/// </summary>
internal sealed class DifferentialPairUndoCommand
{
    #region インスタンス
    private static DifferentialPairUndoCommand instance;
    private DifferentialPairUndoCommand() { }
    public static DifferentialPairUndoCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new DifferentialPairUndoCommand();
        }
        return instance;
    }
    #endregion

    public CommandResult Execute(IPCBDataCore data)
    {
        DifferentialPairMultipleInfo info = data.Environment.TempEnv.RouteDifferentialPairInfo;

        // With no differential pair in progress there is nothing to undo, and OK is returned.
        if (info == null) { return CommandResult.OK; }

        //末端にビアがある時はビアだけを削除
        if (info.AxisRoutes.Nodes.Last().TailVia != null)
        {
            info.AxisRoutes.Nodes.Last().TailVia = null;
            // Each side's via is passed to Remove before its reference is nulled; nulling first
            // would hand Remove a null instead of the via object.
            data.TempDataManager.Objects.Remove(info.NodesL.Last().TailVia);
            info.NodesL.Last().TailVia = null;
            data.TempDataManager.Objects.Remove(info.NodesR.Last().TailVia);
            info.NodesR.Last().TailVia = null;
            return CommandResult.OK;
        }

        //方向スタックの数が1以下の時戻れないのでスキップ
        if (info.DirectionsStack.Count <= 1) { return CommandResult.OK; }

        // isFirst is true only for the first child route. That route drives the axis start point
        // and the left thickness, and later routes drive the pair point and the right thickness.
        bool isFirst = true;
        bool hasBeenRemovedVia = false;
        foreach (var right_or_left_array in info.AllChildRoutes)
        {
            RouteUndoCommand.GetInstance().UndoLastSegment(data, right_or_left_array.Type2);
            PCBTempDataManager.RouteNode last = right_or_left_array.Type2.Count == 0 ? null : right_or_left_array.Type2[right_or_left_array.Type2.Count - 1];
            if (last.TailVia != null)
            {
                data.TempDataManager.Objects.Remove(last.TailVia);
                last.TailVia = null;
                hasBeenRemovedVia = true;
            }
            // stock is the second-to-last node, for example index 1 when three nodes remain. With
            // fewer than two nodes it is null, and the origin object is used instead.
            PCBTempDataManager.RouteNode stock = right_or_left_array.Type2.Count < 2 ? null : right_or_left_array.Type2[right_or_left_array.Type2.Count - 2];
            if (stock != null)
            {
                if (isFirst)
                {
                    // The remaining node's tail object and first point become the new start point,
                    // and a Route tail also restores the line thickness for that side.
                    info.AxisRoutes.UpdateStartPoint(stock.TailObject, stock.FirstPoint);
                    if (stock.TailObject is Route)
                    {
                        info.LineThicknessL = (stock.TailObject as Route).SharedLineThickness;
                    }
                }
                else
                {
                    info.AxisRoutes.UpdatePairPoint(stock.TailObject, stock.FirstPoint);
                    if (stock.TailObject is Route)
                    {
                        info.LineThicknessR = (stock.TailObject as Route).SharedLineThickness;
                    }
                }
            }
            else
            {
                if (isFirst)
                {
                    AbstractData origin_object = info.AxisRoutes.SelectOriginObject;
                    // A PadStack origin snaps to its center point; any other origin uses its end
                    // point.
                    PointL origin_point = origin_object is PadStack ? origin_object.CenterPoint() : origin_object.GetEndPoint();
                    info.AxisRoutes.UpdateStartPoint(origin_object, origin_point);
                }
                else
                {
                    AbstractData origin_object = info.AxisRoutes.PairOriginObject;
                    PointL origin_point = origin_object is PadStack ? origin_object.CenterPoint() : origin_object.GetEndPoint();
                    info.AxisRoutes.UpdatePairPoint(origin_object, origin_point);
                }
            }

            // The last node's committed segments move back into its editing list, so they become
            // the segment being drawn again.
            last.EditingSegments.AddRange(last.Segments);
            last.Segments.Clear();
            isFirst = false;
        }

        //メインルートの方は最新切片を削除
        PCBTempDataManager.RouteNode remove_last = info.AxisRoutes.Nodes.Last();
        // Two axis nodes are removed in turn, and the layer of the second one removed sets the new
        // base point.
        info.AxisRoutes.Nodes.Remove(remove_last);

        remove_last = info.AxisRoutes.Nodes.Last();
        info.AxisRoutes.Nodes.Remove(remove_last);

        info.AxisRoutes.SetBasePoint(remove_last.Layer);

        //方向スタックに保存しておいたやつも最新切片を削除
        info.DirectionsStack.RemoveAt(info.DirectionsStack.Count - 1);
        // The earlier Count <= 1 check leaves at least one direction after this removal, so Last()
        // has an entry to return.
        info.NowPreDirection = info.DirectionsStack.Last();
        if (hasBeenRemovedVia)
        {
            // When a via was removed, the current layer follows the layer of the first tail point.
            data.CommandManager.Commands.SetCurrentLayer.Exucecute(info.AllTailPoints.First().Type2.Layer);
        }
        // One of two string-table messages is sent, depending on whether the axis route may change
        // layer.
        if (info.AxisRoutes.IsLayerCanBeChanged)
        {
            Messenger.Default.Send<GenericMessage<System.Collections.Generic.ICollection<string>>>(new GenericMessage<System.Collections.Generic.ICollection<string>>(this, StringTable.GetString(82592), null));
        }
        else
        {
            Messenger.Default.Send<GenericMessage<System.Collections.Generic.ICollection<string>>>(new GenericMessage<System.Collections.Generic.ICollection<string>>(this, StringTable.GetString(82589), null));
        }
        // Listeners are told the segments being created have changed before Refresh runs.
        data.Environment.RaiseCreatingRoteSegmentsChanged();

        data.CommandManager.Commands.Refresh.Exucecute();
        return CommandResult.OK;
    }
}
