/*
 * Handles the "setstartpoint" command, which moves the start point of either a whole object or one
 * vertex of an object's path. Three parameters select the object form and five select the vertex
 * form, and IsEntryCatetaker accepts the same two counts. Execute parses the coordinates as raw
 * longs and calls the matching Apply method. ExecuteAtUnitConsideration parses them as doubles in
 * the environment unit, converts them, and hands them to Commands.SetStartPoint. Each Apply method
 * calls BeginMemorizing on the object before changing it, then clears the selection's rotate point
 * and refreshes.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class SetStartPointCommand3 : OperationCommand
{
    /// <summary>
    /// The parameter count picks the form. A conversion failure in either form returns
    /// CommandFailed without touching any data.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //ここから引数解析を行います
        int argsCount = anal.Parameters.Count;
        switch (argsCount)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs<int, long, long>(anal.Parameters, out int index, out long x, out long y)) return OperationResult.CommandFailed;
                return ApplyObjectStartPoint(window, index, x, y, mgr);
            // The fifth, boolean parameter is named isFromLastPoint here but arrives in
            // ApplyPathVertexStartPoint as searchSameNet.
            case 5:
                if (!ParameterConverter.Instance.ConvertArgs<int, int, long, long, bool>(anal.Parameters, out int index2, out int vertexId, out long x2, out long y2, out bool isFromLastPoint)) return OperationResult.CommandFailed;
                return ApplyPathVertexStartPoint(window, index2, vertexId, x2, y2, isFromLastPoint, mgr);
            default:
                return OperationResult.CommandFailed;
        }
    }

    /// <summary>
    /// Accepts the same counts as Execute, but reads the coordinates as doubles in
    /// window.Environment.Unit. It converts them with UnitConverterD.SomeUnit2Du before passing
    /// them on. It returns false on a bad count or failed conversion, instead of an
    /// OperationResult.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //ここから引数解析を行います
        int argsCount = anal.Parameters.Count;
        switch (argsCount)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs<int, double, double>(anal.Parameters, out int index, out double x, out double y)) return false;
                window.CommandManager.Commands.SetStartPoint.Exucecute(index, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                return true;
            case 5:
                if (!ParameterConverter.Instance.ConvertArgs<int, int, double, double, bool>(anal.Parameters, out int index2, out int vertexId, out double x2, out double y2, out bool isFromLastPoint)) return false;
                window.CommandManager.Commands.SetStartPoint.Exucecute(index2, vertexId, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y2), isFromLastPoint);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// The guid must be a key in DataDictionary, otherwise CommandFailed is returned and nothing is
    /// memorized.
    /// </summary>
    public OperationResult ApplyObjectStartPoint(IPCBDataCore window, int guid, long x, long y, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(guid)) return OperationResult.CommandFailed;
        AbstractData selectedObject = window.DataManager.DataDictionary[guid];
        // Memorizing starts before any coordinate changes, so the history holds the object's state
        // from before the move.
        selectedObject.BeginMemorizing(window, window.History);
        {
            // For rat objects, the object is removed from NetMap.RecalcNetName before its start
            // point changes and added back afterwards. This keeps that removal and re-add around
            // the change, in that order.
            if (selectedObject.IsRatObject)
            {
                window.NetMap.RecalcNetName.Remove(selectedObject);
                selectedObject.SharedStartPointX = x;
                selectedObject.SharedStartPointY = y;
                window.NetMap.RecalcNetName.Add(selectedObject);
            }
            else
            {
                selectedObject.SharedStartPointX = x;
                selectedObject.SharedStartPointY = y;

                // Only objects that are not rat objects go through FixDimensionTargetsCommand,
                // after their new start point is set.
                FixDimensionTargetsCommand.Execute(window, selectedObject);
            }
        }
        window.TempDataManager.SelectedObjects.ClearRotatePoint();

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }


    /// <summary>
    /// 頂点に始点を移動します。<br/>
    /// window : window <br/>
    /// objectId : objectId <br/>
    /// vertexId : vertexId <br/>
    /// x : x座標<br/>
    /// y : y座標<br/>
    /// searchSameNet : 同じネット名の物理層オブジェクトが2つ以上ヒットした場合の挙動(ファイルインポート時の設定に依存する)<br/>
    /// mgr : mgr<br/>
    /// </summary>
    public OperationResult ApplyPathVertexStartPoint(IPCBDataCore window, int objectId, int vertexId, long x, long y, bool searchSameNet, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(objectId)) return OperationResult.CommandFailed;
        AbstractData data = window.DataManager.DataDictionary[objectId];

        {
            var vertexes = data.SharedPathVertexes;
            // A null vertex list, or a vertexId equal to or above Count, fails before
            // BeginMemorizing is called.
            if (vertexes == null) return OperationResult.CommandFailed;
            if (data.SharedPathVertexes.Count <= vertexId) return OperationResult.CommandFailed;
            data.BeginMemorizing(window, window.History);
            var target = data.SharedPathVertexes[vertexId];
            // The old start point is kept so it can be put back if the same-net search finds hits.
            long beforeDefaultX = target.SharedStartPointX;
            long beforeDefaultY = target.SharedStartPointY;
            target.SharedStartPointX = x;
            target.SharedStartPointY = y;

            if (searchSameNet)//同じネットオブジェクトを検索するフラグ
            {
                var verList = data.SharedPathVertexes.ToList();
                // The hit test runs on a copy of the vertex list that already holds the new start
                // point.
                var hits = PathVertexLogic.IsHitAllVertexes(verList, false);
                // With no hits, or with searchSameNet false, the new start point stays on the
                // vertex. With hits, it is only shown through navigation objects and the vertex is
                // restored.
                if (hits.Count > 0)
                {
                    var addNavigationObjects = new List<NavigationObject>();
                    // An arc vertex gets a navigation arc that uses its radius, center, end point
                    // and direction together with the new start point.
                    if (target is ArcPathVertex)
                    {
                        var ar = new Arc(target.SharedPointX, target.SharedPointY, target.SharedRadius,
                            target.SharedStartPointX, target.SharedStartPointY, target.SharedEndPointX, target.SharedEndPointY, LineType.Solid, 0, target.SharedIsClockwise, 0, null);
                        addNavigationObjects.Add(new NavigationObject(ar));
                    }
                    //接線用ナビゲーションオブジェクトを追加
                    var beforeIndex = vertexId > 0 ? vertexId - 1 : data.SharedPathVertexes.Count - 1;
                    // The previous vertex wraps around, so vertexId 0 in a 4-vertex path uses
                    // index 3. The navigation line runs from that vertex's end point to the new
                    // start point.
                    var beforeVertex = data.SharedPathVertexes[beforeIndex];
                    var ln = new Line(beforeVertex.SharedEndPointX, beforeVertex.SharedEndPointY,
                        target.SharedStartPointX, target.SharedStartPointY, LineType.Solid, 0, 0, null);
                    addNavigationObjects.Add(new NavigationObject(ln));

                    //本来の始点に戻しておく
                    target.SharedStartPointX = beforeDefaultX;
                    target.SharedStartPointY = beforeDefaultY;

                    // The selected ids are copied before Clear, then selected again through
                    // SelectObjects. The navigation objects are added only after that reselection.
                    var ids = window.TempDataManager.SelectedObjects.Keys.ToArray();
                    window.TempDataManager.SelectedObjects.Clear();
                    window.CommandManager.Commands.SelectObjects.Exucecute(ids);

                    window.TempDataManager.NavigationObjects.AddRange(addNavigationObjects);
                }
            }
        }

        // Runs on every successful path, whether or not the start point was kept.
        window.TempDataManager.SelectedObjects.ClearRotatePoint();

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    /// <summary>
    /// Accepts exactly the 3 and 5 parameter counts that Execute handles, and fails every other
    /// count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        long argsCount = anal.Parameters.Count;
        switch (argsCount)
        {
            case 3:
                return CommandEntryType.Catetaker;
            case 5:
                return CommandEntryType.Catetaker;
            default:
                return CommandEntryType.Fail;
        }
    }

    public override string ToString() => "setstartpoint";

    /// <summary>
    /// The command is enabled only when EqualsAny on the current mode's DetailCmdExecuteType
    /// returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
