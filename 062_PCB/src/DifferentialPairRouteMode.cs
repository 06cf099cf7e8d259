/*
 * Lets the user draw a differential pair, two routes on paired nets at once, by pressing the
 * mouse. The first press, in the Wait state, picks a net object, finds the object of its pair net
 * within pitch, and starts a zero-length route on each side. It stores the pair state in
 * p.Environment.TempEnv.RouteDifferentialPairInfo and switches to the Add state. Later presses go
 * to CompleteRouting, which reads that state. It either ends the route through the DoubleClick
 * command, or fixes the current segments and opens new nodes on both sides, changing layer when
 * the tail ends on a via.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Wpf;
using Renrano.Command.PCB.DetailCommand;
using TemporaryEnvironment = Renrano.Data.PCB.TemporaryEnvironment;

/// <summary>
/// One shared mode object for the whole program; the private constructor makes callers go through
/// Instance.
/// </summary>
internal sealed class DifferentialPairRouteMode : PressModeBase
{
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE;
        }
    }

    private DifferentialPairRouteMode()
    {
    }

    /// <summary>
    /// Creates the instance on the first call and returns that same object on every later call.
    /// </summary>
    public static DifferentialPairRouteMode Instance()
    {
        if (DifferentialPairRouteMode.instance == null)
        {
            DifferentialPairRouteMode.instance = new DifferentialPairRouteMode();
        }
        return DifferentialPairRouteMode.instance;
    }

    /// <summary>
    /// Branches on CreatingMode: Wait starts a new pair, and Add commits the current segments
    /// through CompleteRouting. Any other mode only refreshes. Every path returns CONTINUE, so the
    /// mode stays active whatever the press did.
    /// </summary>
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
    {
        // The Wait branch casts this setting to AbstractRouteModeSetting with an as-cast, so it
        // relies on the current command type giving a route mode setting.
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        PointL oldPoint = p.GetOldPoint();
        switch(p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.Wait:
                IPCBDrawingDocument ipcbdrawingDocument = p.ActiveDocument;
                PCBEnvironment environment = p.Environment;
                PCBObjects dataManager = p.DataManager;
                PCBTempDataManager tempDataManager = p.TempDataManager;
                // Objects are hit-tested at the stored OldMousePoint, not at the x and y passed
                // in; x and y are used only by the snap lookup below.
                Point point = p.Environment.OldMousePoint;
                int key = point.X;
                point = p.Environment.OldMousePoint;
                List<AbstractData> sortedPicObjects = ipcbdrawingDocument.GetSortedPicObjects(environment, dataManager, tempDataManager, key, point.Y);
                if(sortedPicObjects.Count > 0)
                {
                    int itemIDBuf = -1;
                    AbstractData data = null;
                    // Skips objects with no net name and all copper and filling shapes. A
                    // candidate replaces the chosen one only when its item type differs from the
                    // chosen one's, and a pad stack or via stack ends the search. Example: Route
                    // A, Route B, PadStack C gives A, then skips B, then picks C and stops.
                    foreach(AbstractData candidate in sortedPicObjects)
                    {
                        if(!string.IsNullOrEmpty(candidate.SharedNetName) && candidate.ItemType != PCBItemType.DynamicCopper && candidate.ItemType != PCBItemType.StaticCopper && candidate.ItemType != PCBItemType.FillingShape)
                        {
                            if(data == null || data.ItemType != candidate.ItemType)
                            {
                                data = candidate;
                                itemIDBuf = candidate.ID;
                                if(data.ItemType == PCBItemType.PadStack)
                                {
                                    break;
                                }
                                if(data.ItemType == PCBItemType.ViaStack)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // No eligible object was under the point, so nothing starts.
                    if(itemIDBuf < 0)
                    {
                        return OperationResult.CONTINUE;
                    }
                    // The snap may replace both the picked object and the start point. A null
                    // result, or a null object inside it, leaves the mode in Wait.
                    Pair<AbstractData, PointL> snapResult = CreateRouteCommand.GetInstance().GetRouteSnapPoint(p, data, oldPoint, x, y);
                    if(snapResult == null)
                    {
                        return OperationResult.CONTINUE;
                    }
                    data = snapResult.Type1;
                    PointL selectPoint = snapResult.Type2;
                    if(data == null)
                    {
                        p.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.CONTINUE;
                    }
                    string sharedNetName = data.SharedNetName;
                    // Design rules list the nets that can pair with this one. Only the first is
                    // used; with none, the user is notified and no route starts.
                    string[] candidateNetNames = p.Environment.DesignRule.GetDifferentialPairCandidateNetNames(sharedNetName).ToArray<string>();
                    if(candidateNetNames.Length == 0)
                    {
                        p.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.ExistSNIfAllReferredSNIsNoPair));
                        return OperationResult.CONTINUE;
                    }
                    // An SMD object pins the layer to the first layer of its layer span; otherwise
                    // the current layer is used.
                    int layer = data.GetLayerLength().IsSMD ? data.GetLayerLength().Type1 : p.Environment.CurrentLayer;
                    string pairNetName = candidateNetNames.First<string>();
                    DifferentialPairSettingLayerSetting differentialPairSetting = p.Environment.DesignRule.GetDifferentialPairSetting(p.DesignRuleMap, sharedNetName, pairNetName, layer);
                    // The pair-net object must lie within pitch of the start point on that layer;
                    // without one nothing starts, and no state has been changed yet.
                    Pair<AbstractData, PointL> pairResult = RouteLogicThuningInfo.FindPairObjectWithinPitch(p, data, layer, selectPoint, pairNetName, false);
                    if(pairResult == null)
                    {
                        return OperationResult.CONTINUE;
                    }
                    AbstractData pairData = pairResult.Type1;
                    PointL pairPoint = pairResult.Type2;
                    // The pair object is hidden from normal drawing while the pair is being
                    // routed.
                    p.Environment.IgnoreObjectIdsFromDrawing.Add(pairData.ID);
                    // Must run before the gap lookup below, because GetGap is called on the
                    // TempEnv.DifferentialPairSetting stored by this call.
                    DifferentialPairRouteMode.ApplyDifferentialPairSetting(p, sharedNetName, pairData);
                    p.CommandManager.Commands.SetCurrentLayer.Exucecute(layer);
                    string[] netNames = new string[]
                    {
                        sharedNetName,
                        pairNetName
                    };
                    // The distance between the two start points, plus the angle of the line from
                    // the select point to the pair point offset by a fixed constant and
                    // normalized, seed the pair info.
                    long length = Renrano.Utility.Math.Instance.Diagonal(selectPoint, pairPoint);
                    DifferentialPairMultipleInfo differentialPairMultipleInfo = new DifferentialPairMultipleInfo(Renrano.Utility.Math.Instance.NormalizeAngle(Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(selectPoint, pairPoint) + 90000000000L), length);
                    differentialPairMultipleInfo.NodesL.Add(new PCBTempDataManager.RouteNode(layer));
                    differentialPairMultipleInfo.NodesR.Add(new PCBTempDataManager.RouteNode(layer));
                    p.Environment.TempEnv.EditingNetName = sharedNetName;
                    (modeSetting as AbstractRouteModeSetting).ExtractThicknessSetting(p, new string[]
                    {
                        data.SharedNetName,
                        pairData.SharedNetName
                    });
                    // AxisRoutes ties both start objects and points together. Gap and base point
                    // are set only after it exists.
                    differentialPairMultipleInfo.AxisRoutes = new DifferentialPairMultipleInfo.AxisRouteInfo(data, selectPoint, pairData, pairPoint);
                    differentialPairMultipleInfo.LineThicknessL = (modeSetting as AbstractRouteModeSetting).SetThicknessForStartRouting(p, data);
                    differentialPairMultipleInfo.LineThicknessR = (modeSetting as AbstractRouteModeSetting).SetThicknessForStartRouting(p, pairData);
                    // Gap uses both the net-pair setting in TempEnv and the layer-specific setting
                    // looked up above.
                    differentialPairMultipleInfo.AxisRoutes.Gap = p.Environment.TempEnv.DifferentialPairSetting.GetGap(p, differentialPairSetting);
                    differentialPairMultipleInfo.AxisRoutes.SetBasePoint(layer);
                    differentialPairMultipleInfo.SetReferenceLineType(DifferentialPairReferenceLineType.Center);
                    // Each side starts as a zero-length route at its own start point and is
                    // stretched later by mouse moves. Each segment goes into the node of its own
                    // side, and both go into the temp data so they are drawn at once.
                    PCBTempDataManager.RouteSegment routeSegment = new PCBTempDataManager.RouteSegment(new Route(sharedNetName, selectPoint.X, selectPoint.Y, selectPoint.X, selectPoint.Y, differentialPairMultipleInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    differentialPairMultipleInfo.NodesL.Last<PCBTempDataManager.RouteNode>().EditingSegments.Add(routeSegment);
                    p.TempDataManager.Objects.Add(routeSegment.First<AbstractData>());
                    PCBTempDataManager.RouteSegment routeSegment2 = new PCBTempDataManager.RouteSegment(new Route(pairNetName, pairPoint.X, pairPoint.Y, pairPoint.X, pairPoint.Y, differentialPairMultipleInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                    differentialPairMultipleInfo.NodesR.Last<PCBTempDataManager.RouteNode>().EditingSegments.Add(routeSegment2);
                    p.TempDataManager.Objects.Add(routeSegment2.First<AbstractData>());
                    // Current route lengths of both nets are saved. A net with no objects is
                    // measured as an empty list.
                    long length2 = RouteLogic.CalcRouteLength(p.DataManager.Objects.NetObjects.At(data.SharedNetName) ?? new List<AbstractData>());
                    p.Environment.TempEnv.ExistNetRouteLengths = length2;
                    long length3 = RouteLogic.CalcRouteLength(p.DataManager.Objects.NetObjects.At(pairData.SharedNetName) ?? new List<AbstractData>());
                    p.Environment.TempEnv.ExistNetRouteLengths2 = length3;
                    // Publishes the pair info; CompleteRouting and later presses read it from
                    // here.
                    p.Environment.TempEnv.RouteDifferentialPairInfo = differentialPairMultipleInfo;
                    CreateRouteCommand.GetInstance().CollectNetSnapPoints(p, data, selectPoint, differentialPairMultipleInfo.TargetSameNetPoints, differentialPairMultipleInfo.TargetSameNetPadPoints);
                    CreateRouteCommand.GetInstance().CollectNetSnapPoints(p, pairData, pairPoint, differentialPairMultipleInfo.PairSameNetPoints, differentialPairMultipleInfo.PairSameNetPadPoints);
                    differentialPairMultipleInfo.TargetNetName = data.SharedNetName;
                    differentialPairMultipleInfo.PairNetName = pairData.SharedNetName;
                    // From now on presses go to CompleteRouting. Snapping and highlighting are
                    // limited to the two pair nets.
                    p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Add;
                    p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.SING;
                    // CompleteRouting casts CustomSnap to CreateRouteSnap, so this assignment must
                    // stay a CreateRouteSnap.
                    p.Environment.CustomSnap = new CreateRouteSnap(p, netNames);
                    p.Environment.ColorFilter = new MultiColorFilter(new AbstractColorFilter[]
                    {
                        new NetHighLightFilter(p, netNames)
                    });
                    // The status text shown depends on whether the axis allows a layer change.
                    if(differentialPairMultipleInfo.AxisRoutes.IsLayerCanBeChanged)
                    {
                        Messenger.Default.Send<GenericMessage<ICollection<string>>>(new GenericMessage<ICollection<string>>(this, StringTable.GetString(82548), null));
                    }
                    else
                    {
                        Messenger.Default.Send<GenericMessage<ICollection<string>>>(new GenericMessage<ICollection<string>>(this, StringTable.GetString(82529), null));
                    }
                    // A net name not yet among the existing net keys is reserved for this pair.
                    differentialPairMultipleInfo.UniqNetName = Renrano.Utility.Converter.StringConverter.Instance.GetUniqeNetName(new HashSet<string>(p.DataManager.Objects.NetObjects.Keys), 0, "");
                    p.Environment.Mode.OnPropertyChanged(StringTable.GetString(82525));
                    p.Environment.Mode.OnPropertyChanged(StringTable.GetString(82521));
                }
                break;
            case PCBEnvironment.PCBCreatingMode.Add:
                this.CompleteRouting(p);
                break;
        }
        // Runs after both branches, including when nothing was hit or no pair was found.
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.CONTINUE;
    }

    /// <summary>
    /// Looks up the net-pair setting without a layer, stores it in TempEnv for later gap queries,
    /// and raises two property-changed notifications.
    /// </summary>
    private static void ApplyDifferentialPairSetting(IPCBDataCore p, string editNetNameR, AbstractData dataR)
    {
        TemporaryEnvironment tempEnv = p.Environment.TempEnv;
        DifferentialPairSetting differentialPairSetting = p.Environment.DesignRule.GetDifferentialPairSetting(p.DesignRuleMap, editNetNameR, dataR.SharedNetName);
        tempEnv.DifferentialPairSetting = differentialPairSetting;
        p.Environment.Mode.OnPropertyChanged(StringTable.GetString(82511));
        p.Environment.Mode.OnPropertyChanged(StringTable.GetString(82507));
    }

    /// <summary>
    /// Checks run in order, and the first that applies wins. An online DRC check returning true
    /// only refreshes, and snapping onto an object ends the route via DoubleClick. An empty axis
    /// tail restarts the side tails, and any empty tail does nothing. A tail resting on a matching
    /// object ends the route; otherwise segments are fixed and new nodes open.
    /// </summary>
    public void CompleteRouting(IPCBDataCore p)
    {
        AbstractModeSetting abstractModeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        // When this check returns true, nothing is committed; the view is only refreshed.
        if(Renrano.Command.PCB.DetailCommand.DRC2._OnlineDRC.EnableEmulateTeadorop(new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(p)).Check())
        {
            p.CommandManager.Commands.Refresh.Exucecute();
            return;
        }
        DifferentialPairMultipleInfo routeDifferentialPairInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        // Last nodes are cleaned before any node or segment count below is read.
        routeDifferentialPairInfo.CleanLastNodes();
        // A positive SnappingID means the cursor snapped onto an object, so the route is finished
        // instead of extended.
        if((p.Environment.CustomSnap as CreateRouteSnap).SnappingID > 0)
        {
            p.CommandManager.Commands.DoubleClick.Exucecute();
            return;
        }
        // The axis tail has no segment being edited. With more than two axis nodes, each side's
        // last node restarts from the end of the previous node's last fixed segment, using that
        // segment's thickness. With two or fewer nodes nothing changes.
        if(routeDifferentialPairInfo.AxisRoutes.Nodes.Last<PCBTempDataManager.RouteNode>().EditingSegments.Count == 0)
        {
            if(routeDifferentialPairInfo.AxisRoutes.Nodes.Count > 2)
            {
                PCBTempDataManager.RouteNode routeNode = routeDifferentialPairInfo.NodesL.Last<PCBTempDataManager.RouteNode>();
                // Reads the second-to-last left node, so this relies on the left side having at
                // least two nodes whenever the axis has more than two.
                AbstractData data = routeDifferentialPairInfo.NodesL[routeDifferentialPairInfo.NodesL.Count - 2].Segments.Last<PCBTempDataManager.RouteSegment>().Last<AbstractData>();
                routeNode.FirstPoint = data.GetEndPoint();
                routeNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route(routeDifferentialPairInfo.NetNameL, routeNode.FirstPoint.X, routeNode.FirstPoint.Y, routeNode.FirstPoint.X, routeNode.FirstPoint.Y, data.SharedLineThickness, LineCapType.Circle, p.Environment.CurrentLayer)));
                PCBTempDataManager.RouteNode routeNode2 = routeDifferentialPairInfo.NodesR.Last<PCBTempDataManager.RouteNode>();
                AbstractData data2 = routeDifferentialPairInfo.NodesR[routeDifferentialPairInfo.NodesR.Count - 2].Segments.Last<PCBTempDataManager.RouteSegment>().Last<AbstractData>();
                routeNode2.FirstPoint = data2.GetEndPoint();
                routeNode2.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route(routeDifferentialPairInfo.NetNameR, routeNode2.FirstPoint.X, routeNode2.FirstPoint.Y, routeNode2.FirstPoint.X, routeNode2.FirstPoint.Y, data2.SharedLineThickness, LineCapType.Circle, p.Environment.CurrentLayer)));
                routeDifferentialPairInfo.AxisRoutes.UpdateBasePoints(data, data2);
            }
            return;
        }
        // Any side tail without an editing segment means there is nothing to commit.
        foreach(Pair<string, PCBTempDataManager.RouteNode> tailPoint in routeDifferentialPairInfo.AllTailPoints)
        {
            if(tailPoint.Type2.EditingSegments.IsEmpty<PCBTempDataManager.RouteSegment>())
            {
                return;
            }
        }
        // For each tail point, hits are tested as finish targets. Rats are ignored, and an object
        // without a net counts only if it is a via stack. An object with a net counts only if it
        // is on the tail's net and spans the current layer.
        foreach(Pair<string, PCBTempDataManager.RouteNode> current in routeDifferentialPairInfo.AllTailPoints)
        {
            PointL pointL = current.Type2.TailPoint;
            List<AbstractData> picObjectsLogic = p.ActiveDocument.GetPicObjectsLogic(p.Environment, p.DataManager, p.TempDataManager, pointL.X, pointL.Y);
            string tail = current.Type1;
            foreach(AbstractData hitData in picObjectsLogic)
            {
                if(!(hitData is Rat))
                {
                    if(string.IsNullOrEmpty(hitData.SharedNetName))
                    {
                        if(hitData.ItemType != PCBItemType.ViaStack)
                        {
                            continue;
                        }
                    }
                    else if(hitData.SharedNetName != tail)
                    {
                        continue;
                    }
                    if(hitData.GetLayerLength().In(p.Environment.CurrentLayer))
                    {
                        bool hitAndCanFinishRoute = false;
                        PadStack padStack = hitData as PadStack;
                        if(padStack != null)
                        {
                            // A pad stack ends the route only if the tail sits exactly on its
                            // center. Otherwise the break leaves this tail's hits, and the next
                            // tail is tested.
                            if(pointL != padStack.CenterPoint())
                            {
                                break;
                            }
                            hitAndCanFinishRoute = true;
                        }
                        else if(hitData.IsLineShape)
                        {
                            // A line shape ends the route only if the tail lies on it. Objects
                            // that are neither a pad stack nor a line shape end nothing.
                            if(!CrossTest.Instance.CheckOnLine(hitData.GetStartPoint(), hitData.GetEndPoint(), pointL))
                            {
                                break;
                            }
                            hitAndCanFinishRoute = true;
                        }
                        if(hitAndCanFinishRoute)
                        {
                            p.CommandManager.Commands.DoubleClick.Exucecute();
                            return;
                        }
                    }
                }
            }
        }
        // The axis tail is fixed first, then each side below.
        routeDifferentialPairInfo.AxisRoutes.Nodes.Last<PCBTempDataManager.RouteNode>().FixEditingSegment();
        bool isFirst = true;
        // AllChildRoutes order matters: the first entry updates the axis start point, and every
        // later one updates the pair point.
        foreach(Pair<string, List<PCBTempDataManager.RouteNode>> childRoute in routeDifferentialPairInfo.AllChildRoutes)
        {
            PCBTempDataManager.RouteNode tailNode = childRoute.Type2[childRoute.Type2.Count - 1];
            // Read before FixEditingSegment; the tail node needs at least one backward route here,
            // or GetEndPoint is called on null.
            AbstractData backwardRoute = tailNode.RoutesBackward.FirstOrDefault<AbstractData>();
            PointL endPoint = backwardRoute.GetEndPoint();
            tailNode.FixEditingSegment();
            tailNode.FirstPoint = endPoint;
            // Each side restarts with a zero-length segment at the end of its last route. It keeps
            // that route's thickness and is added to temp data so it is drawn.
            tailNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route(childRoute.Type1, endPoint.X, endPoint.Y, endPoint.X, endPoint.Y, backwardRoute.SharedLineThickness, LineCapType.Circle, p.Environment.CurrentLayer)));
            foreach(PCBTempDataManager.RouteSegment routeSegment in tailNode.EditingSegments)
            {
                foreach(AbstractData segmentData in routeSegment)
                {
                    p.TempDataManager.Objects.Add(segmentData);
                }
            }
            if(isFirst)
            {
                routeDifferentialPairInfo.AxisRoutes.UpdateStartPoint(tailNode.TailObject, endPoint);
            }
            else
            {
                routeDifferentialPairInfo.AxisRoutes.UpdatePairPoint(tailNode.TailObject, endPoint);
            }
            isFirst = false;
        }
        // Ending on a via moves routing to the via's other end layer. Example: a via spanning
        // layers 1 and 4, current layer 1, gives 4; current 4 gives 1; current 2 stays 2.
        int layer = p.Environment.CurrentLayer;
        if(routeDifferentialPairInfo.AxisRoutes.TailNode.TailVia != null)
        {
            LayerLength layerLength = routeDifferentialPairInfo.AxisRoutes.TailNode.TailVia.GetLayerLength();
            if(layerLength.Type1 == layer)
            {
                layer = layerLength.Type2;
            }
            else if(layerLength.Type2 == layer)
            {
                layer = layerLength.Type1;
            }
        }
        // The axis's last direction becomes the previous direction, and the current direction is
        // pushed onto the direction stack.
        routeDifferentialPairInfo.NowPreDirection = routeDifferentialPairInfo.AxisRoutes.LastDirection;
        routeDifferentialPairInfo.DirectionsStack.Add(routeDifferentialPairInfo.NowDirection);
        // The base point and both new nodes use the layer chosen above. Thickness is then looked
        // up per net at each side's point on that layer.
        routeDifferentialPairInfo.AxisRoutes.SetBasePoint(layer);
        routeDifferentialPairInfo.AddNodeL(layer);
        routeDifferentialPairInfo.AddNodeR(layer);
        routeDifferentialPairInfo.LineThicknessL = abstractModeSetting.GetThickness(p, routeDifferentialPairInfo.NetNameL, routeDifferentialPairInfo.AxisRoutes.SelectPoint, layer);
        routeDifferentialPairInfo.LineThicknessR = abstractModeSetting.GetThickness(p, routeDifferentialPairInfo.NetNameR, routeDifferentialPairInfo.AxisRoutes.PairPoint, layer);
        // The current layer is switched only after the new nodes exist on it.
        p.CommandManager.Commands.SetCurrentLayer.Exucecute(layer);
        if(routeDifferentialPairInfo.AxisRoutes.IsLayerCanBeChanged)
        {
            Messenger.Default.Send<GenericMessage<ICollection<string>>>(new GenericMessage<ICollection<string>>(this, StringTable.GetString(85425), null));
        }
        else
        {
            Messenger.Default.Send<GenericMessage<ICollection<string>>>(new GenericMessage<ICollection<string>>(this, StringTable.GetString(85422), null));
        }
        // Tells listeners that the route segments being created have changed.
        p.Environment.RaiseCreatingRoteSegmentsChanged();
    }

    /// <summary>
    /// Backing field for Instance; null until the first call.
    /// </summary>
    private static DifferentialPairRouteMode instance;
}
