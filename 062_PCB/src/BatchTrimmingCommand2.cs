/*
 * Trims the corners of selected PCB objects in one batch inside a multi-entry command section,
 * using a trimming value passed as a command parameter. RunBatchTrimming indexes pad and via
 * stacks by center point, adds the junctions of selected objects to the selected vertices, then
 * asks a TrimmingObjectCommand for results for each selected void, polygon vertex group and route
 * vertex. A SegmentRequest result marks vertices the user must check, and any such request stops
 * the whole batch: the vertices are highlighted and nothing is applied. Otherwise each
 * RouteSegmentInfo is applied through ApplyTrimming. The selection lists in dataCore.Environment
 * and TempDataManager are the shared state; they are read first and cleared before anything is
 * applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using PourToCopperCommand = Renrano.Command.PCB.DetailCommand.PourToCopperCommand;
using Renrano.Data;
using NavigationObject = Renrano.Data.PCB.NavigationObject;

/// <summary>
/// The parameter count decides the path: Execute with no parameters opens the dialog and with one
/// runs the batch, while ExecuteAtUnitConsideration converts the value's unit first and then runs
/// the BatchTrimming command.
/// </summary>
internal sealed class BatchTrimmingCommand2 : Renrano.Command.PCB.Operation.OperationCommand
{
    /// <summary>
    /// Polygon vertex results come first, then route vertex results. AddRange enumerates both
    /// iterator methods here, so their work happens now and not when the caller reads the list.
    /// </summary>
    private IEnumerable<CommandDataBase> CollectTrimmings(IPCBDataCore dataCore, TrimmingObjectCommand trimmingCommand, Dictionary<PointL, List<PadStack>> padStacks)
    {
        List<CommandDataBase> results = new List<CommandDataBase>();
        results.AddRange(this.TrimSelectedPolygonVertices(dataCore, trimmingCommand));
        results.AddRange(this.TrimSelectedRouteVertices(dataCore, trimmingCommand, padStacks));
        return results;
    }

    private IEnumerable<CommandDataBase> TrimSelectedPolygonVertices(IPCBDataCore dataCore, TrimmingObjectCommand trimmingCommand)
    {
        // Vertices are grouped by the polygon they belong to, so each polygon is trimmed with one
        // call that covers all of its selected vertices.
        IGrouping<AbstractVoid, PolygonVertex>[] groups = dataCore.Environment.SelectedVertices.OfType<PolygonVertex>().ToArray()
            .GroupBy(vertex => vertex.TargetPolygon).ToArray();
        foreach (IGrouping<AbstractVoid, PolygonVertex> group in groups)
        {
            PolygonVertex[] vertices = group.ToArray();
            if (!this.CanTrimPolygonVertices(vertices))
            {
                yield return new SegmentRequest(SegmentRequest.SegmentMode.ConnectionCheck, vertices);
                continue;
            }

            yield return trimmingCommand.TrimPolygonVertices(vertices, group.Key);
        }
    }

    private bool CanTrimPolygonVertices(IEnumerable<PolygonVertex> vertices) => true;

    /// <summary>
    /// Yields route trimming results after settling conflicts between vertices that share a route.
    /// The connection-check requests from TrimRouteVertices come out first. Then the segments of
    /// each route ID are judged, and only segments that were never flagged are yielded, once per
    /// vertex.
    /// </summary>
    private IEnumerable<CommandDataBase> TrimSelectedRouteVertices(IPCBDataCore dataCore, TrimmingObjectCommand trimmingCommand, Dictionary<PointL, List<PadStack>> padStacks)
    {
        NonPolygonVertex[] vertices = dataCore.Environment.SelectedVertices.OfType<NonPolygonVertex>().ToArray();
        (IEnumerable<SegmentRequest> requests, Dictionary<int, List<RouteSegmentInfo>> segmentsByTarget) = this.TrimRouteVertices(trimmingCommand, padStacks, vertices);
        foreach (SegmentRequest request in requests)
        {
            yield return request;
        }

        // processedVertices holds flagged vertices and singleVertices holds the kept segment for
        // each vertex. Both are needed because a vertex can be kept through one of its routes and
        // flagged through the other.
        List<Vertex> processedVertices = new List<Vertex>();
        Dictionary<Vertex, RouteSegmentInfo> singleVertices = new Dictionary<Vertex, RouteSegmentInfo>();
        // A route touched by more than three trimmed vertices flags all of them. Exactly two are
        // kept only if their arc results line up. Any other count, one or three, falls to the last
        // branch and keeps just the first segment.
        foreach (KeyValuePair<int, List<RouteSegmentInfo>> pair in segmentsByTarget)
        {
            List<RouteSegmentInfo> segments = pair.Value;
            if (segments.Count > 3)
            {
                foreach (RouteSegmentInfo segment in segments)
                {
                    yield return new SegmentRequest(SegmentRequest.SegmentMode.ConnectionCheck, new Vertex[] { segment.GetVertex() });
                    processedVertices.Add(segment.GetVertex());
                }
            }
            else if (segments.Count == 2)
            {
                RouteSegmentInfo first = segments.First();
                RouteSegmentInfo last = segments.Last();
                ArcBuildResult firstArc = first.GetSegment().Current as ArcBuildResult;
                ArcBuildResult lastArc = last.GetSegment().Current as ArcBuildResult;
                // Both vertices on the same route are kept only when IsArcPairAligned agrees.
                // Otherwise both are flagged and recorded as processed, so no other route can
                // still emit them.
                if (!this.IsArcPairAligned(firstArc, lastArc, pair.Key))
                {
                    yield return new SegmentRequest(SegmentRequest.SegmentMode.ConnectionCheck, new Vertex[] { first.GetVertex() });
                    yield return new SegmentRequest(SegmentRequest.SegmentMode.ConnectionCheck, new Vertex[] { last.GetVertex() });
                    processedVertices.Add(first.GetVertex());
                    processedVertices.Add(last.GetVertex());
                }
                else
                {
                    // singleVertices is keyed by vertex, so a vertex reached through both of its
                    // routes is stored once and keeps whichever segment came first. Example: a
                    // vertex joining routes 1 and 2 appears in both lists but is stored and
                    // yielded once.
                    if (!singleVertices.ContainsKey(first.GetVertex()))
                    {
                        singleVertices[first.GetVertex()] = first;
                    }

                    if (!singleVertices.ContainsKey(last.GetVertex()))
                    {
                        singleVertices[last.GetVertex()] = last;
                    }
                }
            }
            else
            {
                RouteSegmentInfo only = segments.First();
                if (!singleVertices.ContainsKey(only.GetVertex()))
                {
                    singleVertices[only.GetVertex()] = only;
                }
            }
        }

        // A vertex flagged through one route is dropped here even if its other route kept it.
        foreach (KeyValuePair<Vertex, RouteSegmentInfo> pair in singleVertices)
        {
            if (processedVertices.Contains(pair.Key))
                continue;
            yield return pair.Value;
        }
    }

    /// <summary>
    /// Decides whether two trims on one route, one at its start point and one at its end point,
    /// leave the route at its line angle. A missing item, or two items of the same edit kind,
    /// counts as not aligned.
    /// </summary>
    private bool IsArcPairAligned(ArcBuildResult first, ArcBuildResult second, int targetId)
    {
        ArcBuildResult.ArcBuildItem firstItem = first.FindItem(targetId);
        ArcBuildResult.ArcBuildItem secondItem = second.FindItem(targetId);
        if (firstItem == null || secondItem == null)
            return false;
        if (firstItem.GetEditKind() == secondItem.GetEditKind())
            return false;

        long angle;
        // The argument order follows the edit kind, so the angle is always measured from the
        // StartPoint item toward the other one. The pair counts as aligned only when this angle
        // equals the line angle of the first item's route exactly.
        if (firstItem.GetEditKind() == ArcBuildResult.EditKind.StartPoint)
        {
            angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(firstItem.GetPoint(), secondItem.GetPoint());
        }
        else
        {
            angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(secondItem.GetPoint(), firstItem.GetPoint());
        }

        return angle == firstItem.GetData().GetLineAngle();
    }

    /// <summary>
    /// Trims each selected route vertex and returns the connection-check requests together with the
    /// resulting segments. Each segment is filed under both route IDs its vertex joins. Vertices
    /// whose first target is a PolyRoute are skipped and produce nothing.
    /// </summary>
    private (IEnumerable<SegmentRequest> requests, Dictionary<int, List<RouteSegmentInfo>> segmentsByTarget) TrimRouteVertices(TrimmingObjectCommand trimmingCommand, Dictionary<PointL, List<PadStack>> padStacks, NonPolygonVertex[] vertices)
    {
        List<SegmentRequest> requests = new List<SegmentRequest>();
        Dictionary<int, List<RouteSegmentInfo>> segmentsByTarget = new Dictionary<int, List<RouteSegmentInfo>>();
        foreach (NonPolygonVertex vertex in vertices)
        {
            if (this.IsPolyRoute(vertex.FirstTarget))
                continue;

            // A vertex sitting on a pad or via of the same net and layer is not trimmed. It is
            // flagged for checking instead.
            if (!this.CanTrimAtVertex(vertex, padStacks))
            {
                requests.Add(new SegmentRequest(SegmentRequest.SegmentMode.ConnectionCheck, new Vertex[] { vertex }));
                continue;
            }

            // Only a SegmentRequest or a RouteSegmentInfo result is kept; a result of any other
            // type adds nothing.
            CommandDataBase result = trimmingCommand.TrimVertex(vertex);
            SegmentRequest request = result as SegmentRequest;
            if (request != null)
            {
                requests.Add(request);
            }

            RouteSegmentInfo segment = result as RouteSegmentInfo;
            if (segment == null)
                continue;

            // The same segment object goes into both lists. This lets TrimSelectedRouteVertices
            // count how many trims touch each route.
            if (!segmentsByTarget.ContainsKey(vertex.FirstTarget.ID))
            {
                segmentsByTarget[vertex.FirstTarget.ID] = new List<RouteSegmentInfo>();
            }

            segmentsByTarget[vertex.FirstTarget.ID].Add(segment);
            if (!segmentsByTarget.ContainsKey(vertex.SecondTarget.ID))
            {
                segmentsByTarget[vertex.SecondTarget.ID] = new List<RouteSegmentInfo>();
            }

            segmentsByTarget[vertex.SecondTarget.ID].Add(segment);
        }

        return (requests, segmentsByTarget);
    }

    /// <summary>
    /// Returns false only for a route vertex whose cross point is the center of a pad or via stack
    /// that has the route's net name and contains the route's layer. Every other vertex may be
    /// trimmed, including vertices that are not on routes.
    /// </summary>
    private bool CanTrimAtVertex(Vertex vertex, Dictionary<PointL, List<PadStack>> padStacks)
    {
        NonPolygonVertex routeVertex = vertex as NonPolygonVertex;
        if (routeVertex != null && PCBItemType_.IsRoute(routeVertex.FirstTarget.ItemType) && padStacks.ContainsKey(routeVertex.CrossPoint))
        {
            foreach (PadStack padStack in padStacks[routeVertex.CrossPoint])
            {
                if (padStack.NetName != routeVertex.FirstTarget.SharedNetName)
                    continue;
                if (padStack.ContainsLayer(new ArgLayer(routeVertex.FirstTarget.SharedLayer, routeVertex.FirstTarget.SharedLayerType)))
                    return false;
            }
        }

        return true;
    }

    private bool IsPolyRoute(AbstractData data)
    {
        return data.ItemType.Equals(PCBItemType.PolyRoute);
    }

    /// <summary>
    /// Produces one TrimVoid result per selected void, in selection order; an empty selection gives
    /// an empty list.
    /// </summary>
    private IEnumerable<CommandDataBase> TrimSelectedVoids(IPCBDataCore dataCore, TrimmingObjectCommand trimmingCommand)
    {
        List<CommandDataBase> results = new List<CommandDataBase>();
        AbstractVoid[] voids = dataCore.TempDataManager.SelectedObjects.Objects.OfType<AbstractVoid>().ToArray();
        foreach (AbstractVoid target in voids)
        {
            results.Add(trimmingCommand.TrimVoid(target));
        }

        return results;
    }

    /// <summary>
    /// Finds points where selected non-void objects meet and yields a vertex for each pair that can
    /// be trimmed there. This is an iterator, so requests is filled only as the caller enumerates;
    /// the caller must enumerate before it reads requests.
    /// </summary>
    private IEnumerable<NonPolygonVertex> CollectJunctionVertices(IPCBDataCore dataCore, Dictionary<PointL, List<PadStack>> padStacks, List<SegmentRequest> requests)
    {
        AbstractData[] candidates = dataCore.TempDataManager.SelectedObjects.Objects.Where(data => !(data is AbstractVoid)).ToArray();
        // An endpoint with only one object, such as a route end that touches nothing, passes
        // CanTrimJunction but yields no pair.
        foreach (KeyValuePair<EndpointKey, List<AbstractData>> pair in this.GroupByEndpoint(candidates))
        {
            List<AbstractData> group = pair.Value;
            if (!group.Any())
                continue;

            if (!this.CanTrimJunction(group, pair.Key.GetPoint(), padStacks))
            {
                // For a junction that cannot be trimmed, the objects are chained into vertices and
                // sent as one connection-check request. Each vertex pairs group[i] with the object
                // at the index that Int_.GetLoopInc returns.
                List<Vertex> vertices = new List<Vertex>();
                for (int i = 0; group.Count > i; i++)
                {
                    vertices.Add(new NonPolygonVertex(group[i], group[Int_.GetLoopInc(i, group.Count)]));
                }

                requests.Add(new SegmentRequest(SegmentRequest.SegmentMode.ConnectionCheck, vertices.ToArray()));
                continue;
            }

            foreach (var (first, second) in this.GetTrimPairs(group))
            {
                yield return new NonPolygonVertex(first, second);
            }
        }
    }

    /// <summary>
    /// Each object is filed under the key of its start point and under the key of its end point. An
    /// object therefore shows up in two groups, or twice in one group when both ends give the same
    /// key. Example: on one layer, route A from (0,0) to (10,0) and route B from (10,0) to (10,5)
    /// give the groups (0,0):[A], (10,0):[A,B] and (10,5):[B].
    /// </summary>
    private Dictionary<EndpointKey, List<AbstractData>> GroupByEndpoint(IEnumerable<AbstractData> objects)
    {
        Dictionary<EndpointKey, List<AbstractData>> groups = new Dictionary<EndpointKey, List<AbstractData>>();
        AbstractData[] items = objects.ToArray();
        foreach (AbstractData item in items)
        {
            PointL startPoint = item.GetStartPoint();
            EndpointKey startKey = new EndpointKey(item.SharedLayer, item.SharedLayerType, startPoint);
            if (!groups.ContainsKey(startKey))
            {
                groups[startKey] = new List<AbstractData>();
            }

            groups[startKey].Add(item);
            PointL endPoint = item.GetEndPoint();
            EndpointKey endKey = new EndpointKey(item.SharedLayer, item.SharedLayerType, endPoint);
            if (!groups.ContainsKey(endKey))
            {
                groups[endKey] = new List<AbstractData>();
            }

            groups[endKey].Add(item);
        }

        return groups;
    }

    /// <summary>
    /// A junction is rejected when more than two non-PolyRoute routes meet there, when more than
    /// two non-route objects meet there, or when exactly two routes meet on a pad or via stack of
    /// the first route's net that contains its layer. The pad check uses only routes[0] for net and
    /// layer.
    /// </summary>
    private bool CanTrimJunction(List<AbstractData> group, PointL point, Dictionary<PointL, List<PadStack>> padStacks)
    {
        AbstractData[] routes = (from data in @group
                                 where PCBItemType_.IsRoute(data.ItemType) && !(data.ItemType == PCBItemType.PolyRoute)
                                 select data).ToArray();
        if (routes.Length > 2)
            return false;
        if (routes.Length == 2 && padStacks.ContainsKey(point))
        {
            foreach (PadStack padStack in padStacks[point])
            {
                if (padStack.NetName != routes[0].SharedNetName)
                    continue;
                if (padStack.ContainsLayer(new ArgLayer(routes[0].SharedLayer, routes[0].SharedLayerType)))
                    return false;
            }
        }

        AbstractData[] others = (from data in @group
                                 where !PCBItemType_.IsRoute(data.ItemType)
                                 select data).ToArray();
        if (others.Length > 2)
            return false;
        return true;
    }

    /// <summary>
    /// Pairs are formed only among objects of like kind. Two routes give one pair and two non-route
    /// objects give another, so a group yields zero, one or two pairs, and a route is never paired
    /// with a non-route object.
    /// </summary>
    private IEnumerable<(AbstractData data1, AbstractData data2)> GetTrimPairs(List<AbstractData> group)
    {
        AbstractData[] routes = group.Where(data => PCBItemType_.IsRoute(data.ItemType) && !(data.ItemType == PCBItemType.PolyRoute)).ToArray();
        if (routes.Length == 2)
        {
            yield return (routes[0], routes[1]);
        }

        AbstractData[] others = group.Where(data => !PCBItemType_.IsRoute(data.ItemType)).ToArray();
        if (others.Length == 2)
        {
            yield return (others[0], others[1]);
        }
    }

    /// <summary>
    /// Applies one trimming result according to its runtime type and highlights what it produced.
    /// The do-while(false) works as a block that can be left early: continue jumps to the false
    /// test and leaves just like break. A result of any other type does nothing beyond clearing the
    /// temp data.
    /// </summary>
    private void ApplyTrimming(IPCBDataCore dataCore, CandidateVertex candidate)
    {
        PCBTempDataManager tempDataManager = dataCore.TempDataManager;
        do
        {
            // Temp data is cleared before each result, so leftovers from an earlier result take no
            // part in this fix.
            tempDataManager.Clear(false);
            ArcBuildResult arcResult = candidate as ArcBuildResult;
            CandidateArc candidateArc = candidate as CandidateArc;
            PathSegment pathSegment = candidate as PathSegment;
            if (arcResult != null)
            {
                IEnumerable<int> ids = this.ApplyArcBuildResult(dataCore, arcResult);
                if (ids.Any())
                {
                    // Only the first ID returned by the fix is highlighted. When no ID is
                    // returned, nothing is highlighted.
                    this.HighlightObject(dataCore, ids.First());
                    return;
                }

                continue;
            }

            // For a candidate arc, every piece it produced is highlighted. When there are no
            // pieces, the block is left without highlighting.
            if (candidateArc != null)
            {
                this.ApplyCandidateArc(dataCore, candidateArc);
                var highlighted = candidateArc.GetAllPieces().ToArray();
                if (highlighted.Any())
                {
                    foreach (var data in highlighted)
                    {
                        dataCore.TempDataManager.NavigationObjects.Add(new NavigationObject(data));
                        dataCore.Environment.Highlite(data, dataCore);
                    }

                    break;
                }

                continue;
            }

            if (pathSegment != null)
            {
                this.ApplyPathSegment(dataCore, pathSegment);
                break;
            }

            break;
        } while (false);
    }

    /// <summary>
    /// Deletes the objects that the arc build removed. Targets still in the data manager get their
    /// start or end point moved to the new coordinates. Targets not yet present are handed to
    /// FixTempObjectsCommand as temp objects. The returned IDs come from that fix, and the temp
    /// objects are cleared afterwards.
    /// </summary>
    private IEnumerable<int> ApplyArcBuildResult(IPCBDataCore dataCore, ArcBuildResult result)
    {
        int[] deleteIds = result.GetRemovedObjectIds().ToArray();
        ((IPCBCommandsExpansion)dataCore.CommandManager.Commands).DeleteObjects.Exucecute(true, deleteIds);
        AbstractData[] objects = result.GetTargetObjects().ToArray();
        foreach (AbstractData data in objects)
        {
            if (dataCore.DataManager.Objects.ContainsKey(data.ID))
            {
                // FindItem(data.ID) is dereferenced directly, so every target that is still
                // present must have an item. Edit kinds other than StartPoint and EndPoint change
                // nothing.
                switch (result.FindItem(data.ID).GetEditKind())
                {
                    case ArcBuildResult.EditKind.StartPoint:
                        dataCore.CommandManager.Commands.SetStartPoint.Exucecute(data.ID, data.SharedStartPointX, data.SharedStartPointY);
                        continue;
                    case ArcBuildResult.EditKind.EndPoint:
                        dataCore.CommandManager.Commands.SetEndPoint.Exucecute(data.ID, data.SharedEndPointX, data.SharedEndPointY);
                        continue;
                }

                continue;
            }

            dataCore.TempDataManager.Objects.Add(data);
        }

        IEnumerable<int> fixedIds = FixTempObjectsCommand.Instance.Execute(dataCore);
        dataCore.TempDataManager.Objects.Clear();
        return fixedIds;
    }

    /// <summary>
    /// Rewrites the path of the void that is the arc's first target, then rebuilds its copper. The
    /// footprint parent is read before the path is cleared and fixed. It is written back afterwards
    /// when ParentData is then a footprint. The void is fetched again from DataDictionary by ID
    /// before RebuildCopper, so the rebuild works on the stored object.
    /// </summary>
    private void ApplyCandidateArc(IPCBDataCore dataCore, CandidateArc candidateArc)
    {
        AbstractVoid target = candidateArc.GetTargetObjects().First() as AbstractVoid;
        FootPrint footPrint = new FootPrint();
        FootPrint parent = target.ParentData as FootPrint;
        if (parent != null)
        {
            footPrint = parent;
        }

        dataCore.CommandManager.Commands.ClearPathVertix.Exucecute(target.ID);
        FixTempObjectsCommand.Instance.FixVoidVertexs(dataCore, target.ID, target.PathVertexes);
        if (target.ParentData is FootPrint)
        {
            target.ParentData = footPrint;
        }

        this.RebuildCopper(dataCore, dataCore.DataManager.DataDictionary[target.ID] as AbstractVoid);
        dataCore.TempDataManager.SelectedObjects.Clear();
    }

    private void HighlightObject(IPCBDataCore dataCore, int id)
    {
        AbstractData data = dataCore.DataManager.Objects[id];
        dataCore.TempDataManager.NavigationObjects.Add(new NavigationObject(data));
        dataCore.Environment.Highlite(data, dataCore);
    }

    /// <summary>
    /// Deletes the object and adds the trimmed object as a temp object, which FixTempObjectsCommand
    /// then commits. The IDs returned by the fix are not used.
    /// </summary>
    private void ApplyPathSegment(IPCBDataCore dataCore, PathSegment pathSegment)
    {
        AbstractData target = pathSegment.GetTargetObjects().First();
        dataCore.CommandManager.Commands.DeleteObject.Exucecute(target.ID);
        dataCore.TempDataManager.Objects.Add(target);

        FixTempObjectsCommand.Instance.Execute(dataCore);
    }

    /// <summary>
    /// A cutout is rebuilt through its parent void; when that parent is not an AbstractVoid,
    /// nothing is rebuilt. Otherwise the copper is merged with its cutouts, poured again if it is
    /// dynamic copper, and its cache is cleared last.
    /// </summary>
    private void RebuildCopper(IPCBDataCore dataCore, AbstractVoid target)
    {
        AbstractVoid copper = target;
        if (target.ItemTypeBit == PCBItemType.BitType.Cutout)
        {
            copper = target.ParentData as AbstractVoid;
        }

        if (copper == null)
            return;

        MergeCopperWithCutoutCommand.Instance.Execute(dataCore, copper);
        if (copper.ItemType == PCBItemType.DynamicCopper)
        {
            PourToCopperCommand.Instance.Excecute(dataCore, copper as AbstractCopper, default(bool?), true);
        }

        copper.ClearCache();
    }

    /// <summary>
    /// With no parameters the dialog opens. With one parameter the value must convert to a long,
    /// which becomes the trimming value. Any other count fails.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 0:
                return this.OpenBatchTrimmingDialog(window, mgr);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long value))
                    return this.RunBatchTrimming(window, value, mgr);
                else
                    return OperationResult.Failure;
            default:
                return OperationResult.Failure;
        }
    }

    /// <summary>
    /// With one parameter the value is read as a double and converted by
    /// UnitConverterD.SomeUnit2Du, using the unit string in StringTable entry 35111, before the
    /// BatchTrimming command runs. With no parameters the command runs without a value.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 0:
                window.CommandManager.Commands.BatchTrimming.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double value))
                {
                    window.CommandManager.Commands.BatchTrimming.Exucecute(UnitConverterD.SomeUnit2Du(StringTable.GetString(35111), value));
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// Switches to the batch trimming mode and opens the dialog only when that mode is not already
    /// active, so a second call does not open it again. Failure is returned in both cases.
    /// </summary>
    public OperationResult OpenBatchTrimmingDialog(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        if (!(modeManager.CurrentType == PCBDetailCmdExecuteType.BATCH_TRIMMING))
        {
            modeManager.SetCommandMode(PCBDetailCmdExecuteType.BATCH_TRIMMING);
            UIDialog.BatchTrimmingDialog_DoOpen(dataCore);
        }

        return OperationResult.Failure;
    }

    public OperationResult RunBatchTrimming(IPCBDataCore dataCore, long trimmingValue, DetailCommandModeManager modeManager)
    {
        try
        {
            // Pad and via stacks are indexed by center point, so the trim checks can find the
            // stacks at a vertex with one lookup. Several stacks can share a center.
            Dictionary<PointL, List<PadStack>> padStacks = new Dictionary<PointL, List<PadStack>>();
            foreach (AbstractData stack in dataCore.DataManager.DataDictionary.PadStacks.Concat(dataCore.DataManager.DataDictionary.ViaStacks))
            {
                PointL center = stack.CenterPoint();
                if (!padStacks.ContainsKey(center))
                {
                    padStacks[center] = new List<PadStack>();
                }

                padStacks[center].Add(stack as PadStack);
            }

            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                // The environment's trimming type and value are passed together with the value
                // taken from the parameter.
                TrimmingObjectCommand trimmingCommand = new TrimmingObjectCommand(dataCore, dataCore.Environment.TrimmingType, dataCore.Environment.TrimmingValue, trimmingValue);
                List<CommandDataBase> results = new List<CommandDataBase>();
                List<SegmentRequest> requests = new List<SegmentRequest>();
                // CollectJunctionVertices is lazy and fills requests as it is enumerated. The Any
                // and AddRange calls on it must therefore come before requests is read.
                IEnumerable<NonPolygonVertex> junctionVertices = this.CollectJunctionVertices(dataCore, padStacks, requests);
                if (junctionVertices.Any())
                {
                    // Junction vertices are added to the user's selected vertices, so
                    // CollectTrimmings below trims them along with the rest.
                    dataCore.Environment.SelectedVertices.AddRange(junctionVertices);
                }

                if (requests.Any())
                {
                    results.AddRange(requests);
                }

                IEnumerable<CommandDataBase> voidResults = this.TrimSelectedVoids(dataCore, trimmingCommand);
                if (voidResults != null)
                {
                    results.AddRange(voidResults);
                }

                IEnumerable<CommandDataBase> vertexResults = this.CollectTrimmings(dataCore, trimmingCommand, padStacks);
                if (vertexResults != null)
                {
                    results.AddRange(vertexResults);
                }

                // Both selections are cleared only after all results have been collected, because
                // the collectors read them.
                dataCore.Environment.SelectedVertices.Clear();
                dataCore.TempDataManager.SelectedObjects.Clear();
                var checkRequests = results.OfType<SegmentRequest>().ToArray();
                // A single SegmentRequest from any step blocks the whole batch. Its vertices get
                // cutting-triangle navigation markers and nothing is applied.
                if (!results.Any())
                {
                    dataCore.RaiseGeneralNotifyEvent(LanguageMessages.GetResource(LanguageMessages.Message.NoTrimmingTarget));
                }
                else if (checkRequests.Length != 0)
                {
                    Vertex[] checkVertices = checkRequests.SelectMany(request => request.GetVertices()).ToArray();
                    dataCore.Environment.NavigationVertices.AddRange(checkVertices.Select(vertex => new NavigationVertex(NavigationVertex.NavigationType.CuttingTriangle, vertex)));
                    dataCore.RaiseGeneralNotifyEvent(LanguageMessages.GetResource(LanguageMessages.Message.CheckHighlightedVertices));
                }
                else
                {
                    // Only RouteSegmentInfo results are applied here. ApplyTrimming dispatches the
                    // GetSegment().Current of each one.
                    foreach (var segment in results.OfType<RouteSegmentInfo>())
                    {
                        this.ApplyTrimming(dataCore, segment.GetSegment().Current);
                    }

                    dataCore.RaiseGeneralNormalEvent(LanguageMessages.GetResource(LanguageMessages.Message.TrimmingCompleted));
                }
            }

            // Refresh runs after the command section has been disposed. It is skipped when an
            // exception is trapped.
            dataCore.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Success;
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
            return OperationResult.Failure;
        }
    }

    /// <summary>
    /// Every parameter count gives CommandEntryType.None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 0:
            case 1:
                return CommandEntryType.None;
            case 2:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(35104);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel { get; } = LimitStateType.ViewerLimit;

    /// <summary>
    /// Dictionary key for one endpoint. Two keys are equal when layer, layer type and point all
    /// match. The hash is built from the same three values, so equal keys hash alike.
    /// </summary>
    private class EndpointKey
    {
        private readonly int layer;

        private readonly string layerType;

        private readonly PointL point;

        internal int GetLayer()
        {
            return layer;
        }

        internal string GetLayerType()
        {
            return layerType;
        }

        internal PointL GetPoint()
        {
            return point;
        }

        public EndpointKey(int layer, string layerType, PointL point)
        {
            this.layer = layer;
            this.layerType = layerType;
            this.point = point;
        }

        public override int GetHashCode()
        {
            return new ValueTuple<int, string, PointL>(GetLayer(), GetLayerType(), GetPoint()).GetHashCode();
        }

        public override bool Equals(object obj)
        {
            EndpointKey other = obj as EndpointKey;
            if (other == null)
                return false;
            if (GetLayer() != other.GetLayer())
                return false;
            // Layer types are compared as string values, so equal text held in different instances
            // matches.
            if (GetLayerType() != other.GetLayerType())
                return false;
            if (GetPoint() != other.GetPoint())
                return false;
            return true;
        }
    }
}
