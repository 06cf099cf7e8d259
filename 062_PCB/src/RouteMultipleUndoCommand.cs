/*
 * Steps multiple-route creation back by one stage, using the RouteMultipleInfo in the temporary
 * environment. Each child route has its last segment undone twice and loses one pitch entry, and
 * two entries are popped from the shared direction stack. If any child lost nodes, a via pattern
 * and an opposite-side entry are popped too; if any undo changed layer, the current layer follows
 * the first child's tail node. The method returns Cancel when there is no info, or when one
 * direction or fewer is stacked.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.Data;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Data.PCB;
using Renrano.Utility.Wpf;

/// <summary>
/// 複数配線の作成を1ステップ戻すコマンド
/// </summary>
internal sealed class RouteMultipleUndoCommand
{
    #region インスタンス
    private static RouteMultipleUndoCommand instance;
    private RouteMultipleUndoCommand() { }
    public static RouteMultipleUndoCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new RouteMultipleUndoCommand();
        }
        return instance;
    }
    #endregion

    public CommandResult Execute(IPCBDataCore data)
    {
        RouteMultipleInfo info = data.Environment.TempEnv.RouteMultipleInfo;

        if (info == null) { return CommandResult.Cancel; }

        //方向スタックの数が1以下の時戻れないのでスキップ
        if (info.DirectionsStack.Count <= 1) { return CommandResult.Cancel; }

        bool hasBeenRemovedVia = false;
        bool isLayerChanged = false;
        foreach (RouteMultipleInfo.ChildRouteInfo child_info in info.AllChildRoutes)
        {
            // Records the node count before undoing; a lower count afterwards marks a removed via.
            int prev_info_nodes_count = child_info.Nodes.Count;

            // Undo runs twice for each child, and a LayerChanged result from either call sets the
            // flag.
            if (RouteUndoCommand.GetInstance().UndoLastSegment(data, child_info.Nodes) == RouteUndoCommand.UndoResult.LayerChanged) { isLayerChanged = true; }
            if (RouteUndoCommand.GetInstance().UndoLastSegment(data, child_info.Nodes) == RouteUndoCommand.UndoResult.LayerChanged) { isLayerChanged = true; }
            child_info.PitchStacks.RemoveAt(child_info.PitchStacks.Count - 1);

            if (prev_info_nodes_count > child_info.Nodes.Count)
            {
                hasBeenRemovedVia = true;
            }
        }

        // Two direction entries are popped, one for each undo call made per child above.
        info.DirectionsStack.RemoveAt(info.DirectionsStack.Count - 1);
        info.DirectionsStack.RemoveAt(info.DirectionsStack.Count - 1);
        if (hasBeenRemovedVia)
        {
            //最新切片は削除
            info.ViaPattensStack.RemoveAt(info.ViaPattensStack.Count - 1);
            // The newest opposite-side entry becomes the current side before it is popped from the
            // stack.
            info.NowOppositeSide = info.OppositeSidesStack[info.OppositeSidesStack.Count - 1];
            info.OppositeSidesStack.RemoveAt(info.OppositeSidesStack.Count - 1);
        }
        if (isLayerChanged)
        {
            //今の線の一番端を現在のレイヤーに
            data.CommandManager.Commands.SetCurrentLayer.Exucecute(info.AllChildRoutes.First().TailNode.Layer);
        }
        // Listeners are told the segments being created have changed, and Refresh then runs before
        // OK is returned.
        data.Environment.RaiseCreatingRoteSegmentsChanged();

        data.CommandManager.Commands.Refresh.Exucecute();
        return CommandResult.OK;
    }
}
