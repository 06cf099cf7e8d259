/*
 * Sets absolute positions from script or command arguments. With 3 arguments it moves a whole
 * object so that its reference point lands on (X, Y). With 5 arguments it moves one vertex of an
 * object's point list or path. ExecuteAtUnitConsideration parses the coordinates as doubles in the
 * environment unit, converts them, and re-issues the request through the SetPoint command. Both
 * movers record a memento via BeginMemorizing before changing anything. They take the affected
 * objects out of the net-name recalculation queue while they edit and put them back afterwards.
 * Both end by clearing the selection's rotate point and refreshing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.DetailCommand;


/// <summary>
/// 位置設定コマンドを表します。
/// このコマンドは、絶対値位置を入力して図形の位置または頂点位置を変更するコマンドです。
/// </summary>
sealed class SetPointCommand2 : OperationCommand
{
    /// <summary>
    ///  コマンドを実行します。
    /// </summary>
    /// <param name="anal"></param>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // The argument count chooses the overload: 3 means ID, X and Y, and 5 adds the vertex
        // index and the adjustHole flag. Every path, including a successful one, returns
        // OperationResult.NONE.
        switch (anal.Parameters.Count)
        {
            //オブジェクトのID、X座標、Y座標
            case 3:
                int id; long x, y;
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out x, out y)) { return OperationResult.NONE; }
                return MoveObjectToPoint(window, id, x, y, mgr);
            //オブジェクトのID、頂点Index、X座標、Y座標、点を移動するかどうか
            case 5:
                int index; bool adjustHole;
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out index, out x, out y, out adjustHole)) { return OperationResult.NONE; }
                return MovePathVertex(window, id, index, x, y, adjustHole, mgr);
            default: return OperationResult.NONE;
        }
    }
    /// <summary>
    /// スクリプトコマンドを実行します。
    /// </summary>
    /// <param name="anal"></param>
    /// <returns></returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //オブジェクトのID、X座標、Y座標
            case 3:
                int id; double x, y;
                // A conversion failure breaks out of the switch and the method returns false. The
                // method returns true only after SetPoint has been dispatched with coordinates
                // converted from window.Environment.Unit.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out x, out y)) { break; }
                window.CommandManager.Commands.SetPoint.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                return true;
            //オブジェクトのID、頂点Index、X座標、Y座標、点を移動するかどうか
            case 5:
                int index; bool adjustHole;
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out index, out x, out y, out adjustHole)) { break; }
                window.CommandManager.Commands.SetPoint.Exucecute(id, index, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), adjustHole);
                return true;
        }
        return false;
    }

    /// <summary>
    /// 指定した図形の位置を指定位置に設定します
    /// </summary>
    /// <param name="id"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public OperationResult MoveObjectToPoint(IPCBDataCore window, int id, long x, long y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.NONE;

        AbstractData data = window.DataManager.DataDictionary[id];
        // Locked objects are left untouched, and no memento is recorded for them.
        if (data.SharedIsLocked) return OperationResult.NONE;
        var dx = x - data.SharedPointX;
        var dy = y - data.SharedPointY;
        // The offset is taken from the current reference point. If the target equals the current
        // point, for example (100, 200) while the point is already at (100, 200), the method
        // returns before BeginMemorizing, so no history entry is created.
        if (dx == 0 && dy == 0) return OperationResult.NONE;
        data.BeginMemorizing(window, window.History);
        // Rat-drill and connection-point objects are removed from the net-name recalculation queue
        // before the move. After the coordinates change they are added back in the loop below.
        foreach (var d in data.EnumObjects())
        {
            if (d.IsRatDrillObject || d.ItemType == PCBItemType.ConnectionPoint) { window.NetMap.RecalcNetName.Remove(d); }
        }
        // For arcs, the start and end points are shifted by the same offset as the reference
        // point, so the arc keeps its shape. The offset must be read before SharedPointX and
        // SharedPointY are overwritten below. For example, moving from (0, 0) to (10, 5) shifts
        // both end points by (10, 5).
        if (data.ItemType.EqualsAny(PCBItemType.Arc, PCBItemType.ArcRoute))
        {
            long diffX = x - data.SharedPointX, diffY = y - data.SharedPointY;
            data.SharedStartPointX += diffX;
            data.SharedEndPointX += diffX;
            data.SharedStartPointY += diffY;
            data.SharedEndPointY += diffY;
        }
        data.SharedPointX = x;
        data.SharedPointY = y;
        FixDimensionTargetsCommand.Execute(window, data);


        // Only rat-drill and connection-point objects are queued again for net-name recalculation.
        // Other enumerated objects are not queued here.
        foreach (var d in data.EnumObjects())
        {
            if (d.IsRatDrillObject)
            {
                window.NetMap.RecalcNetName.Add(d);
            }
            else if (d.ItemType == PCBItemType.ConnectionPoint)
            {
                var lengthRound = d.GetLayerLength();
                window.NetMap.RecalcNetName.Add(d);
            }
        }

        window.TempDataManager.SelectedObjects.ClearRotatePoint();

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.NONE;
    }
    /// <summary>
    /// 指定図形の頂点を移動する
    /// </summary>
    /// <param name="id"></param>
    /// <param name="index"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public OperationResult MovePathVertex(IPCBDataCore window, int id, int index, long x, long y, bool adjustHole, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.NONE;
        }
        AbstractData od = window.DataManager.DataDictionary[id];
        // Objects that expose a point list are edited directly by index, and the object is
        // re-queued for net-name recalculation around the edit. The path-vertex branch below is
        // used only when SharedPointXs is null.
        if (od.SharedPointXs != null)
        {
            window.NetMap.RecalcNetName.Remove(od);
            od.BeginMemorizing(window, window.History);
            od.SharedPointXs[index] = x;
            od.SharedPointYs[index] = y;
            window.NetMap.RecalcNetName.Add(od);
        }
        else
        {
            // If there is no path, or the index is at or past the vertex count, the method returns
            // before any memento is taken. For example, with 4 vertexes and an index of 4, it
            // returns NONE.
            if (od.SharedPathVertexes == null || od.SharedPathVertexes.Count <= index) return OperationResult.NONE;
            if (od.SharedIsLocked) return OperationResult.NONE;
            od.BeginMemorizing(window, window.History);
            var vertex = od.SharedPathVertexes[index];
            var oldX = vertex.SharedPointX; var oldY = vertex.SharedPointY;
            vertex.SharedPointX = x; vertex.SharedPointY = y ;

            // When adjustHole is set and IsHitAllVertexes reports any hit for the path, the move
            // is not kept. Instead, guide shapes are built from the moved vertex: its arc, if it
            // is an ArcPathVertex, plus lines that join it to its neighbours. These guides are
            // shown as navigation objects.
            if (adjustHole && PathVertexLogic.IsHitAllVertexes(od.SharedPathVertexes.ToList(), false).Count > 0)
            {
                List<NavigationObject> newNav = new List<NavigationObject>();
                if (vertex is ArcPathVertex)
                {
                    var oldline = new Arc(
                        vertex.SharedPointX,
                        vertex.SharedPointY,
                        vertex.SharedRadius,
                        vertex.SharedStartPointX,
                        vertex.SharedStartPointY,
                        vertex.SharedEndPointX,
                        vertex.SharedEndPointY,
                        LineType.Solid, 0,
                        vertex.SharedIsClockwise, 0, null);
                    newNav.Add(new NavigationObject(oldline));
                }

                // Neighbour indexes wrap around the closed path. With 4 vertexes, index 0 gives a
                // previous index of 3 and a next index of 1, and index 3 gives 2 and 0.
                int preindex = (index > 0) ? index - 1 : od.SharedPathVertexes.Count - 1;
                int backindex = (index + 1 < od.SharedPathVertexes.Count) ? index + 1 : 0;

                var backvertex = od.SharedPathVertexes[backindex];
                var newline = new Line(
                            vertex.SharedEndPointX,
                            vertex.SharedEndPointY,
                            backvertex.SharedStartPointX,
                            backvertex.SharedStartPointY,
                            LineType.Solid, 0, 0, null);
                newNav.Add(new NavigationObject(newline));

                var prevVertex = od.SharedPathVertexes[preindex];
                var newline2 = new Line(
                            prevVertex.SharedEndPointX,
                            prevVertex.SharedEndPointY,
                            vertex.SharedStartPointX,
                            vertex.SharedStartPointY,
                            LineType.Solid, 0, 0, null);
                newNav.Add(new NavigationObject(newline2));

                // The vertex is restored to its old coordinates only after the guide lines have
                // been computed from the new position, so the guides show the attempted move.
                vertex.SharedPointX = oldX;
                vertex.SharedPointY = oldY;
                // The selected keys are copied to an array before Clear. The same objects are then
                // re-selected through the SelectObjects command.
                var oldSelecteds = window.TempDataManager.SelectedObjects.Keys.ToArray();
                window.TempDataManager.SelectedObjects.Clear();
                window.CommandManager.Commands.SelectObjects.Exucecute(oldSelecteds);
                window.TempDataManager.NavigationObjects.AddRange(newNav);
            }
        }
        // The object's cache is cleared in both branches, and also when the adjustHole branch has
        // restored the vertex.
        od.ClearCache();
        window.TempDataManager.SelectedObjects.ClearRotatePoint();
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.NONE;
    }

    /// <summary>
    /// このコマンドを履歴に登録するかどうかを返します。
    /// </summary>
    /// <param name="anal"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // Only the 3- and 5-argument forms, which Execute handles, are recorded in history.
        switch (anal.Parameters.Count)
        {
            case 3: return CommandEntryType.ENTRY;
            case 5: return CommandEntryType.ENTRY;
            default: return CommandEntryType.NO_ENTRY;
        }
    }
    /// <summary>
    /// 文字列に変換する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.GetString(52966);
    }
    /// <summary>
    /// コマンドが実行可能かどうかを返します。
    /// </summary>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    ///  コマンドの制限数値を返します。
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
