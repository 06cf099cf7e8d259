/*
 * Finishes PCB editor gestures. It assigns a net to selected objects, commits temporary polygons,
 * lines, coppers and routes to the design data, creates restricted areas, and ends a selection.
 * Each class keeps one lazily created instance, returned by its Get method, because its
 * constructor is private. Each ExecuteCreate follows the same pattern. It reads the selection or
 * the temporary objects in p and stops early when they do not fit. It often runs OnlineDRC first.
 * It then writes through p.CommandManager commands inside a CreateSection_SheetMultiEntryCommand
 * scope, clears temporary state and refreshes. Every ExecuteCreate shown returns
 * OperationResult.DONOT, apart from the restricted-area one, which returns whatever its base class
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Command.PCB.DetailCommand.DummyNet;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Message = System.LM.Message;
using MultiTimerSection = Renrano.Utility.Debug.MeasureProcessingTime;

internal sealed class CreateNetCommand : CreateModeBase
{
    /// <summary>
    /// Created on the first GetCreateNetCommand call; every later call returns this same object.
    /// </summary>
    private static CreateNetCommand instance;

    private CreateNetCommand()
    {
    }

    public static CreateNetCommand GetCreateNetCommand()
    {
        if (instance == null)
        {
            instance = new CreateNetCommand();
        }
        return instance;
    }

    /// <summary>
    /// Merges the selected objects into one net. It collects their real net names, chooses one
    /// target name (asking the user when needed), assigns that name, and then renames the other
    /// nets.
    /// </summary>
    public override OperationResult ExecuteCreate(IPCBDataCore p, DetailCommandModeManager x)
    {
        int count = p.Environment.SelectNetTargetObjectIDs.Count;
        // With no selected target there is nothing to join, so it returns before any dialog is
        // shown.
        if (count < 1)
        {
            return OperationResult.DONOT;
        }

        // lst1 groups connection points by net name and lst2 groups all other objects. The split
        // matters later: only names found in lst2 are renamed, and a single lst2 name is chosen
        // without asking.
        SafetyNewDictionary<string, List<AbstractData>> lst1 = new SafetyNewDictionary<string, List<AbstractData>>();
        SafetyNewDictionary<string, List<AbstractData>> lst2 = new SafetyNewDictionary<string, List<AbstractData>>();
        foreach (int id in p.Environment.SelectNetTargetObjectIDs)
        {
            AbstractData obj = p.DataManager.Objects[id];
            SafetyNewDictionary<string, List<AbstractData>> item = ((obj.ItemType == PCBItemType.ConnectionPoint) ? lst1 : lst2);
            foreach (string netName in obj.AllNetNames)
            {
                // Dummy and empty net names are skipped, so they never count as an existing net.
                if (!netName.IsDummyNetOrEmptyNet())
                {
                    item[netName].Add(obj);
                }
            }
        }
        // Holds each real net name once, from both groups.
        string[] array = lst1.Keys.Concat(lst2.Keys).Distinct().ToArray();
        string text;
        switch (array.Length)
        {
            // No real net exists yet, so the user is asked for a name, prefilled with
            // GetUniqeNetName.
            case 0:
                {
                    IPCBSelectNewNetNameDialog iPCBSelectNewNetNameDialog = RenranoModule.UIDialog.CreatePCBSelectNewNetNameDialog(p);
                    iPCBSelectNewNetNameDialog.NetName = (p.DataManager.Objects as DataDictionary).GetUniqeNetName();
                    bool? flag = iPCBSelectNewNetNameDialog.ShowDialog();
                    // Only an explicit false result aborts; a null result falls through and uses
                    // the dialog's NetName.
                    if (flag.GetValueOrDefault() == false && flag.HasValue)
                    {
                        return OperationResult.DONOT;
                    }
                    text = iPCBSelectNewNetNameDialog.NetName;
                    break;
                }
            // Exactly one existing name is reused with no prompt.
            case 1:
                text = array.First();
                break;
            default:
                {
                    // With several names but only one held by non-connection-point objects, that
                    // name wins. For example, lst1 keys {A, B} and lst2 keys {B} give array {A,
                    // B}, and B is chosen.
                    if (lst2.Keys.Count == 1)
                    {
                        text = lst2.Keys.First();
                        break;
                    }
                    // Otherwise it warns with every name joined by a string-table separator; any
                    // answer other than OK aborts.
                    if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.Warning_NetAlreadyExist).F(string.Join(StringTable.GetString(85999), array)), MessageDialog_CaptionType.StandardMessage, System.Windows.MessageBoxButton.OKCancel) != System.Windows.MessageBoxResult.OK)
                    {
                        return OperationResult.DONOT;
                    }
                    // After OK, the user picks the final name, prefilled with the first existing
                    // name.
                    IPCBSelectNewNetNameDialog iPCBSelectNewNetNameDialog2 = RenranoModule.UIDialog.CreatePCBSelectNewNetNameDialog(p);
                    iPCBSelectNewNetNameDialog2.NetName = array.First();
                    bool? flag = iPCBSelectNewNetNameDialog2.ShowDialog();
                    if (flag.GetValueOrDefault() == false && flag.HasValue)
                    {
                        return OperationResult.DONOT;
                    }
                    text = iPCBSelectNewNetNameDialog2.NetName;
                    break;
                }
        }
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int id2 in p.Environment.SelectNetTargetObjectIDs)
            {
                AbstractData abstractData = p.DataManager.Objects[id2];
                // Connection points can hold several net names. The target name is added only if
                // it is missing, and their other names stay.
                if (abstractData.ItemType == PCBItemType.ConnectionPoint)
                {
                    if (!abstractData.SharedNetNames.Contains(text))
                    {
                        p.CommandManager.Commands.AddNetNames.Exucecute(id2, new string[1] { text });
                    }
                    continue;
                }
                // Other objects receive the name only when they have no real net. Objects already
                // on a net are handled by the rename loop below.
                if (abstractData.SharedNetName.IsDummyNetOrEmptyNet())
                {
                    p.CommandManager.Commands.SetNetName.Exucecute(id2, text);
                }
            }
            // Each name held by a non-connection-point object is passed to ResetNetName with the
            // chosen name. Names found only on connection points are not renamed.
            string[] array2 = array;
            foreach (string net in array2)
            {
                if (lst2.ContainsKey(net))
                {
                    p.CommandManager.Commands.ResetNetName.Exucecute(net, text);
                }
            }
        }
        // Net and Refresh run after the edit section has closed.
        p.CommandManager.Commands.Net.Exucecute();
        p.CommandManager.Commands.Refresh.Exucecute();
        // DONOT is returned on success as well as on cancel.
        return OperationResult.DONOT;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_NET;
        }
    }
}

internal sealed class CreatePolygonCommand : CreateModeBase
{
    /// <summary>
    /// Created on the first GetCreatePolygonCommand call and shared by later calls.
    /// </summary>
    private static CreatePolygonCommand instance;

    private CreatePolygonCommand()
    {
    }

    public static CreatePolygonCommand GetCreatePolygonCommand()
    {
        if (instance == null)
        {
            instance = new CreatePolygonCommand();
        }
        return instance;
    }

    /// <summary>
    /// Commits the one temporary polygon being drawn, split into as many polygons as its clearance
    /// outline yields.
    /// </summary>
    public override OperationResult ExecuteCreate(IPCBDataCore p, DetailCommandModeManager x)
    {
        int num = 1;
        // Exactly one temporary polygon is required; zero or several abort with no change.
        if (p.TempDataManager.Objects.PolygonIDs.Count() != num)
        {
            return OperationResult.DONOT;
        }
        // When Check returns true, nothing is committed, but the view is still refreshed.
        if (new OnlineDRC(p).Check())
        {
            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.DONOT;
        }
        p.GetOldPoint();
        AbstractData abstractData = p.TempDataManager.Objects[p.TempDataManager.Objects.PolygonIDs.First()];
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        // The path is revised with the current mode setting and navigation objects. A result that
        // is not a Polygon aborts.
        if (!(PathVertexLogic.ToRevisionedPath(p, abstractData, modeSetting, p.TempDataManager.NavigationObjects) is Polygon polygon))
        {
            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.DONOT;
        }
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            // Each optimized clearance loop becomes its own Polygon on the original layer.
            // FixObject, called with -1, stores it, and the stored object then gets a handle in
            // the temporary manager.
            foreach (Vectors removedShadowVector in polygon.GetClearanceVectors().ToOptimizedVectors())
            {
                Polygon item = new Polygon(polygon.SharedLayer, polygon.SharedLayerType);
                item.SharedPathVertexes.AddRange(removedShadowVector.ToPathVertex());
                int objectId = FixTempObjectsCommand.Instance.FixObject(p, -1, item);
                p.TempDataManager.AddHandle(p.DataManager.Objects[objectId]);
            }
        }
        // Clearing the temporary objects and resetting CreatingMode to NONE lets the next gesture
        // start from scratch.
        p.TempDataManager.Objects.Clear();
        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.NONE;
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.DONOT;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_POLYGON;
        }
    }
}

internal sealed class CreateLineCommand : CreateModeBase
{
    /// <summary>
    /// Created on the first GetCreateLineCommand call and shared by later calls.
    /// </summary>
    private static CreateLineCommand instance;

    private CreateLineCommand()
    {
    }

    public static CreateLineCommand GetCreateLineCommand()
    {
        if (instance == null)
        {
            instance = new CreateLineCommand();
        }
        return instance;
    }

    public override OperationResult ExecuteCreate(IPCBDataCore p, DetailCommandModeManager x)
    {
        // The DRC runs before anything is changed, so a violation leaves the temporary lines
        // intact.
        OnlineDRC onlineDRC = new OnlineDRC(p);
        if (onlineDRC.Check())
        {
            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.DONOT;
        }
        List<AbstractData> list = p.TempDataManager.Objects.Lines.ToList<AbstractData>();
        // The temporary lines are copied to a list, which CombineRoute receives with an empty
        // second list and false. The temporary line entries are then replaced by that list's
        // contents, so FixTempObjectsCommand commits the processed result.
        NetLogic.Instance.CombineRoute(p, list, new List<AbstractData>(), false);
        p.TempDataManager.Objects.RemoveRange(p.TempDataManager.Objects.Lines.ToArray());
        p.TempDataManager.Objects.AddRange(list);
        // Times the commit and the cleanup below as one measured section.
        using (new MultiTimerSection())
        {
            using (p.CreateSection_SheetMultiEntryCommand())
            {
                FixTempObjectsCommand.Instance.Execute(p);
            }
            // Route nodes and temporary objects are cleared only after FixTempObjectsCommand has
            // run inside the edit section.
            p.TempDataManager.RouteNodes.Clear();
            p.TempDataManager.Objects.Clear();
            p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.NONE;
            p.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.DONOT;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_LINE;
        }
    }
}

internal sealed class CreateCopperCommand : CreateModeBase
{
    /// <summary>
    /// Created on the first GetCreateCopperCommand call and shared by later calls.
    /// </summary>
    private static CreateCopperCommand instance;

    private CreateCopperCommand()
    {
    }

    public static CreateCopperCommand GetCreateCopperCommand()
    {
        if (instance == null)
        {
            instance = new CreateCopperCommand();
        }
        return instance;
    }

    /// <summary>
    /// Commits the one temporary dynamic copper. It rebuilds the copper as one new DynamicCopper
    /// per clearance outline loop, using the current mode setting.
    /// </summary>
    public override OperationResult ExecuteCreate(IPCBDataCore p, DetailCommandModeManager x)
    {
        int num = 1;
        // Exactly one temporary dynamic copper is required; any other count aborts.
        if (p.TempDataManager.Objects.DynamicCopperIDs.Count() != num)
        {
            return OperationResult.DONOT;
        }
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        p.GetOldPoint();
        // Net naming and path revision below work on the value returned by Clone(false).
        AbstractData abstractData = p.TempDataManager.Objects[p.TempDataManager.Objects.DynamicCopperIDs.First()].Clone(false);
        // An empty net name is replaced by a fresh dummy net, so the new coppers always carry a
        // net name.
        if (abstractData.SharedNetName.IsEmpty())
        {
            abstractData.SharedNetName = OptimizeDummyNetCommand.GetNewDummyNet(p);
        }
        // A revised result that is not an AbstractCopper aborts with a refresh.
        if (!(PathVertexLogic.ToRevisionedPath(p, abstractData, modeSetting, p.TempDataManager.NavigationObjects) is AbstractCopper copper))
        {
            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.DONOT;
        }
        string sharedNetName = copper.SharedNetName;
        List<AbstractData> fixedObjects = new List<AbstractData>();
        foreach (Vectors removedShadowVector in copper.GetClearanceVectors().ToOptimizedVectors())
        {
            // Every pour parameter comes from the mode setting; the net comes from the revised
            // copper and the layer from the current layer.
            DynamicCopper dynamicCopper = new DynamicCopper(sharedNetName, modeSetting.SharedOuterThickness, modeSetting.SharedInnerThickness, 0L, modeSetting.SharedIsStatic, modeSetting.SharedUseMesh, modeSetting.SharedPlaneFilledType, modeSetting.SharedPlaneGridType, modeSetting.SharedGridPitch, modeSetting.SharedPlanePatternType, modeSetting.SharedPatternDiameter, modeSetting.SharedIsHoundstoothCheckPattern, modeSetting.SharedPatternPitch, modeSetting.SharedPatternOffsetX, modeSetting.SharedPatternOffsetY, p.Environment.CurrentLayer);
            // Records the selected pin number on each new copper.
            dynamicCopper.AssingPad = p.Environment.SelectedPinNumber;
            dynamicCopper.SharedPathVertexes.AddRange(removedShadowVector.ToPathVertex());
            fixedObjects.Add(dynamicCopper);
        }
        // The DRC checks only the new coppers, via Target. A violation aborts before the temporary
        // objects are replaced.
        if (new OnlineDRC(p).Target(fixedObjects).Check())
        {
            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.DONOT;
        }
        if (modeSetting.SharedIsStatic)
        {
            AbstractData[] array = copper.SharedInnerObjects.FillingShapes.ToArray();
            if (array.Length >= 2)
            {
                double[] array2 = new double[array.Length];
                for (int i = 0; i < array.Length; i++)
                {
                    RectangleLClass area = array[i].GetArea();
                    double num2 = (double)area.Width * (double)area.Height;
                    array2[i] = num2;
                }
            }
        }
        // The temporary objects are replaced by the new coppers, so FixTempObjectsCommand commits
        // exactly them.
        p.TempDataManager.Objects.Clear();
        p.TempDataManager.Objects.AddRange(fixedObjects);
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            FixTempObjectsCommand.Instance.Execute(p);
        }
        // After the commit, the selection, temporary objects, creating mode and selected net name
        // are reset.
        p.TempDataManager.SelectedObjects.Clear();
        p.TempDataManager.Objects.Clear();
        p.CommandManager.Commands.Refresh.Exucecute();
        p.TempDataManager.Objects.Clear();
        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.NONE;
        p.Environment.SelectedNetName = string.Empty;
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.DONOT;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_COPPER;
        }
    }
}

/// <summary>
/// Adds only singleton access and its own CommandType; creation itself is done by
/// RestrictedAreaCreationCommand.
/// </summary>
internal sealed class CreateRestrictedAreaCommand2 : RestrictedAreaCreationCommand
{
    private static CreateRestrictedAreaCommand2 instance;

    private CreateRestrictedAreaCommand2()
    {
    }

    public static CreateRestrictedAreaCommand2 GetCreateRestrictedAreaCommand()
    {
        if (instance == null)
        {
            instance = new CreateRestrictedAreaCommand2();
        }
        return instance;
    }

    public override OperationResult ExecuteCreate(IPCBDataCore p, DetailCommandModeManager x)
    {
        // Passes straight to the base class, so its result is the base result.
        return base.ExecuteCreate(p, x);
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA;
        }
    }
}

internal sealed class CreateRouteCommand2 : CreateModeBase
{
    private static CreateRouteCommand2 instance;

    private CreateRouteCommand2()
    {
    }

    public static CreateRouteCommand2 GetCreateRouteCommand()
    {
        if (instance == null)
        {
            instance = new CreateRouteCommand2();
        }
        return instance;
    }

    /// <summary>
    /// Commits the route being drawn. It may snap the route end to a nearby same-net point and may
    /// switch the current layer to match what lies under the end. It then fixes the route nodes.
    /// </summary>
    public override OperationResult ExecuteCreate(IPCBDataCore p, DetailCommandModeManager x)
    {
        // The navigation net is cleared first, so this happens even when a later check returns
        // early.
        OptimizeDummyNetCommand.ClearNavigationNet(p);
        // Everything below runs inside this section; each early return disposes it.
        using (Section.CreateSectionConnectioInfoWhenRoute(p))
        {
            IPCBDrawingDocument activeDocument = p.ActiveDocument;
            IDocument ideal = ((IRenranoService)p.ParentWindow).DocumentManager.ActiveDocument;
            // Proceeds only when p's document is the window's active document.
            if (activeDocument != ideal)
            {
                return OperationResult.DONOT;
            }
            if (p.TempDataManager.Objects.Keys.IsEmpty())
            {
                return OperationResult.DONOT;
            }
            List<AbstractData> list = new List<AbstractData>();
            // Only objects for which IsHaveLengthLine is true are kept, as clones; if none are
            // kept, it aborts.
            foreach (AbstractData obj in p.TempDataManager.Objects.Objects)
            {
                if (obj.IsHaveLengthLine())
                {
                    list.Add(obj.Clone(false));
                }
            }
            if (list.IsEmpty())
            {
                return OperationResult.DONOT;
            }
            // The route's net is taken from the first kept object. Snapping and picking below
            // match against this name.
            string netName = list.First().SharedNetName;
            // With online DRC ON and a violation already recorded in the temporary environment,
            // the route is not committed.
            if (p.Environment.DesignRule.RuleCheck.OnlineDRCType == OnlineDRCType.ON && p.Environment.TempEnv.ViolatingOnlineDRC)
            {
                p.CommandManager.Commands.Refresh.Exucecute();
                return OperationResult.DONOT;
            }
            // Expects at least one route node. The last node's tail point is where the route will
            // end.
            PCBTempDataManager.RouteNode routeNode = p.TempDataManager.RouteNodes[p.TempDataManager.RouteNodes.Count - 1];
            PointL pointL = routeNode.TailPoint;
            // Aborts when the last node holds exactly two routes and the first one starts at the
            // tail point.
            if (routeNode.Routes.Count() == 2 && routeNode.Routes.First().GetStartPoint() == pointL)
            {
                return OperationResult.DONOT;
            }
            // Snapping needs auto-connect on, a tail that is not the routing start point, and at
            // least one same-net point.
            if (p.Environment.PCBRouteSetting.IsAutoConnectRouteToSnapedNetPoint && p.Environment.RoutingStartPoint != pointL && p.Environment.SameNetPoints.Any())
            {
                PointL pointL2 = pointL.GetMostNearPoint(p.Environment.SameNetPoints);
                // Snaps only in a straight line: the tail (100,50) with the nearest point (100,80)
                // shares X and qualifies, while (120,80) does not.
                if (!pointL2.IsEmpty && pointL != pointL2 && (pointL.X == pointL2.X || pointL.Y == pointL2.Y))
                {
                    // Set when a same-net object at the snap point covers the current layer.
                    bool flag = false;
                    foreach (AbstractData netObjectsOnThePoint in NetLogic.GetNetObjectsOnThePoint(p, netName, pointL2))
                    {
                        if (netObjectsOnThePoint.GetLayerLength().In(p.Environment.CurrentLayer))
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (flag)
                    {
                        // Optimizes the via stack toward the snap point using the last mouse
                        // position, moves the end there, and rechecks the DRC with teardrop
                        // emulation.
                        OptimizeViaStackToCreatingRouteCommand.Instance.Execute(p, pointL2, p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y);
                        pointL = pointL2;
                        if (new OnlineDRC(p).EnableEmulateTeadorop().Check())
                        {
                            p.CommandManager.Commands.Refresh.Exucecute();
                            return OperationResult.DONOT;
                        }
                    }
                }
            }
            // Only same-net objects picked at the end point count. flag3 marks one that covers the
            // current layer. flag2 marks a pad stack on the current layer, which stops the scan.
            // num takes the layer of an SMD track on another layer whose segment passes through
            // the end. abstractData keeps the last same-net signal track seen.
            List<AbstractData> picObjectsLogic = p.ActiveDocument.GetPicObjectsLogic(p.Environment, p.DataManager, p.TempDataManager, pointL.X, pointL.Y);
            bool flag2 = false;
            int num = -1;
            bool flag3 = false;
            AbstractData abstractData = null;
            foreach (AbstractData item in picObjectsLogic)
            {
                if (item.SharedNetName != netName)
                {
                    continue;
                }
                LayerLength layerLength = item.GetLayerLength();
                if (layerLength.In(p.Environment.CurrentLayer))
                {
                    flag3 = true;
                }
                if (item.IsSignalTrack)
                {
                    abstractData = item;
                    foreach (Pair<PointL, PointL> item2 in item.EnumLineSegments())
                    {
                        if (CrossTest.Instance.CheckOnLine(((Pair<PointL>)item2).Type1, item2.Type2, pointL) && layerLength.IsSMD && layerLength.Type1 != p.Environment.CurrentLayer)
                        {
                            num = layerLength.Type1;
                        }
                    }
                    continue;
                }
                if (item is PadStack && layerLength.In(p.Environment.CurrentLayer))
                {
                    flag2 = true;
                    break;
                }
            }
            // Switches to the SMD track's layer only when nothing at the end matched the current
            // layer.
            if (!flag3 && !flag2 && num >= 0)
            {
                p.CommandManager.Commands.SetCurrentLayer.Exucecute(num);
            }
            // When the route ends on a track without a pad stack, the end is adjusted against that
            // track; pointL is passed by ref and may change.
            if (abstractData != null && !flag2)
            {
                PCBTempDataManager.RouteNode node = new PCBTempDataManager.RouteNode(abstractData.SharedLayer);
                AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
                RouteLogic.UpdateTempNodePoint(p, abstractData, ref pointL, ref node, modeSetting.SharedLineCapType, false);
            }
            // A final DRC with teardrop emulation runs before anything is committed.
            if (new OnlineDRC(p).EnableEmulateTeadorop().Check())
            {
                p.CommandManager.Commands.Refresh.Exucecute();
                return OperationResult.DONOT;
            }
            // Rat updates are deferred while the main route nodes and any opposite route nodes are
            // fixed. Both end at pointL and use the routing start layer length.
            using (UpdateRatsCommand.Instance.CreateSectionLazyUpdateRats())
            {
                using (p.CreateSection_SheetMultiEntryCommand())
                {
                    FixRouteCommand.Instance.Execute(p, p.TempDataManager.RouteNodes.ToArray(), pointL, p.Environment.RoutingStartLayerLength);
                    if (p.Environment.TempEnv.OppositeRouteNodes != null)
                    {
                        FixRouteCommand.Instance.Execute(p, p.Environment.TempEnv.OppositeRouteNodes.ToArray(), pointL, p.Environment.RoutingStartLayerLength);
                    }
                    // Route mode settings reset their thickness for auto-release mode after the
                    // route is fixed.
                    if (p.Environment.GetModeSetting(p.CommandManager.CurrentType) is AbstractRouteModeSetting abstractRouteModeSetting)
                    {
                        abstractRouteModeSetting.ResetThicknessWithAutoReleaseMode(p);
                    }
                }
            }
            // Temporary route state is cleared after both sections have closed.
            p.Environment.ClearTemp();
            p.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.DONOT;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_ROUTE;
        }
    }
}

internal sealed class SelectCommand : CreateModeBase
{
    /// <summary>
    /// Created on the first GetSelectCommand call and shared by later calls.
    /// </summary>
    private static SelectCommand instance;

    private SelectCommand()
    {
    }

    public static SelectCommand GetSelectCommand()
    {
        if (instance == null)
        {
            instance = new SelectCommand();
        }
        return instance;
    }

    /// <summary>
    /// Ends a left-button gesture in select mode.
    /// </summary>
    public override OperationResult ExecuteCreate(IPCBDataCore p, DetailCommandModeManager x)
    {
        Point point = p.Environment.OldMousePoint;
        // A drag beyond the threshold from OldMousePoint finishes as a mouse-up area selection;
        // anything shorter edits the selected object.
        if (SelectCommand2.IsMouseDragBeyondThreshold(p, point.X, point.Y))
        {
            MouseUpSelectCommand.Instance.Execute(p, point.X, point.Y);
        }
        else
        {
            p.CommandManager.Commands.EditSelectedObject.Exucecute();
        }
        // The mouse flags and the selection rectangle are reset on both paths, and then SetDevice
        // is called.
        p.Environment.IsLeftMouseDown = false;
        p.Environment.IsUnCheck_StartArea2MoveObject = false;
        p.ActiveDocument.ClearSelectedArea();
        p.ActiveDocument.SetDevice();
        return OperationResult.DONOT;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.SELECT;
        }
    }
}
