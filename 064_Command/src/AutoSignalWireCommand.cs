/*
 * Routes a signal wire automatically between two clicks. The first click, in StartMode, takes the
 * nearest pin or connection point, or else snaps onto a nearby wire or bus. It stores that start
 * in the active document's Route, draws a temporary preview wire and switches to GoalMode. The
 * second click picks the goal the same way, fills the Route with existing wires and with symbol,
 * pin and device-block obstacles, and runs the document's AutoRouterEngine. The returned points
 * become temporary signal wires that share one net name. While a click is handled, the environment
 * snap step is raised to a minimum, and it is put back before every return.
 */
using Renrano.AutoRouter.Engine;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

internal sealed partial class AutoSignalWireCommand : DetailCommandHandler
{
    /// <summary>
    /// snapAdjusted records whether the current click forced the snap step up; savedSnapStep holds
    /// the value RestoreSnapStep writes back.
    /// </summary>
    private bool IsSnapAdjusted()
    {
        return this.snapAdjusted;
    }

    private void SetSnapAdjusted(bool value)
    {
        this.snapAdjusted = value;
    }

    private long GetSavedSnapStep()
    {
        return this.savedSnapStep;
    }

    private void SetSavedSnapStep(long value)
    {
        this.savedSnapStep = value;
    }

    /// <summary>
    /// Caches the interpolation helper and starts with no snap override pending.
    /// </summary>
    private AutoSignalWireCommand()
    {
        this.wireInterpolation = WireInterpolationUtillity.Instance;
        this.SetSnapAdjusted(false);
    }

    /// <summary>
    /// The instance is shared, so snapAdjusted and savedSnapStep carry over between calls until
    /// RestoreSnapStep clears the flag.
    /// </summary>
    public static AutoSignalWireCommand GetInstance()
    {
        if (AutoSignalWireCommand.instance == null)
        {
            AutoSignalWireCommand.instance = new AutoSignalWireCommand();
        }
        return AutoSignalWireCommand.instance;
    }

    /// <summary>
    /// RouteSignalWire's result is ignored; every click returns None, and the temporary connection
    /// lines are updated whether or not a route was made.
    /// </summary>
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager modeManager)
    {
        this.RouteSignalWire(dataCore, x, y, modeManager);
        new UpdateConnectionLineCommand().UpdateTempConnectionLinesForCreateSignalWireMode(dataCore);
        return OperationResult.None;
    }

    public override DetailCmdExecuteType CommandType
    {
        get
        {
            return DetailCmdExecuteType.CREATE_AUTOSIGNALWIRE;
        }
    }

    /// <summary>
    /// Returns true only when a route was found and TryExtendWireAtPoint or Execute28 accepted it.
    /// The first click and every rejected click return false.
    /// </summary>
    private bool RouteSignalWire(IDataCore dataCore, int x, int y, DetailCommandModeManager modeManager)
    {
        long minimumSnapStep = 254000000L;
        // A snap step below the minimum is raised to it for this click only.
        if (dataCore.SchematicEnvironment.SnapStep < minimumSnapStep)
        {
            // The original step is saved only when no override is pending, so a repeated forced
            // call never saves the raised value over the real one.
            if (!this.IsSnapAdjusted())
            {
                this.SetSavedSnapStep(dataCore.SchematicEnvironment.SnapStep);
                // A saved value of 1 or less is stored as 0, and that 0 is what RestoreSnapStep
                // later writes back.
                if (this.GetSavedSnapStep() <= 1L)
                {
                    this.SetSavedSnapStep(0L);
                }
            }
            dataCore.SchematicEnvironment.SnapStep = minimumSnapStep;
            this.SetSnapAdjusted(true);
        }
        PointL point = dataCore.GetLogicPoint(new Point(x, y));
        AbstractModeSetting modeSetting = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);
        string netName = string.Empty;
        // Starts from the mode's shared thickness; SnapToWireOrBus may replace it with the
        // thickness of the wire it lands on.
        long thickness = modeSetting.SharedThickness;
        if (dataCore.DocConfig.CreatingMode == CreatingMode.StartMode)
        {
            bool isStartVal = false;
            AbstractData startData = this.FindNearestConnectable(dataCore, point);
            if (startData != null)
            {
                // For an object with a parent, the ID tested is the top-most parent's (ignoring
                // library), so a pin is rejected when its owning object has a negative ID.
                if (((startData.Parent != null) ? startData.GetMostParentObjectWithoutLibrary().ID : startData.ID) < 0)
                {
                    this.RestoreSnapStep(dataCore);
                    return false;
                }
                if (!startData.SharedVisible)
                {
                    this.RestoreSnapStep(dataCore);
                    return false;
                }
                ISchematicDocument pinDocument = dataCore.ActiveDocument as ISchematicDocument;
                pinDocument.Route.RealStart = startData.CenterPoint();
                // GetDrawerPoint also reports through isStartVal, which is kept in the Route next
                // to the logic start.
                pinDocument.Route.LogicStart = this.wireInterpolation.GetDrawerPoint(dataCore, startData, out isStartVal);
                pinDocument.Route.IsStartVal = isStartVal;
                pinDocument.Route.IsStartPinObj = true;
                pinDocument.Route.StartNetName = startData.SharedNetName;
                pinDocument.Route.SigLineWidth = thickness;
                // Switching to GoalMode makes the next click take the goal branch below.
                dataCore.DocConfig.CreatingMode = CreatingMode.GoalMode;
            }
            else if (this.SnapToWireOrBus(dataCore, ref point, ref thickness, out isStartVal, out netName))
            {
                ISchematicDocument wireDocument = dataCore.ActiveDocument as ISchematicDocument;
                wireDocument.Route.RealStart = point;
                wireDocument.Route.LogicStart = this.wireInterpolation.ToSnapPoint(dataCore, point);
                wireDocument.Route.IsStartVal = isStartVal;
                wireDocument.Route.IsStartPinObj = false;
                wireDocument.Route.StartNetName = netName;
                wireDocument.Route.SigLineWidth = thickness;
                dataCore.DocConfig.CreatingMode = CreatingMode.GoalMode;
            }
            else
            {
                this.RestoreSnapStep(dataCore);
                return false;
            }
            ISchematicDocument startDocument = dataCore.ActiveDocument as ISchematicDocument;
            // The preview runs from RealStart to point. In the pin case point is the raw click,
            // and in the wire case it equals RealStart, giving a zero-length preview.
            SignalWire previewWire = new SignalWire(modeSetting.SharedLineType, dataCore.DocConfig.SharedTempLineColor, thickness, startDocument.Route.RealStart.X, startDocument.Route.RealStart.Y, point.X, point.Y, string.Empty);
            dataCore.TempDataManager.Objects.Add(previewWire);
            ViewRefreshCommand.GetInstance().Execute(dataCore);
            this.RestoreSnapStep(dataCore);
            // The first click never reports success; routing happens only on the goal click.
            return false;
        }
        // Any mode other than StartMode or GoalMode makes no change beyond restoring the snap
        // step.
        if (dataCore.DocConfig.CreatingMode != CreatingMode.GoalMode)
        {
            this.RestoreSnapStep(dataCore);
            return false;
        }
        ISchematicDocument schematicDocument = dataCore.ActiveDocument as ISchematicDocument;
        AbstractData startWire = null;
        AbstractData goalWire = null;
        bool isGoalVal = false;
        // Goal selection follows the same pin-first, then wire-or-bus order and the same rejection
        // rules as the start.
        AbstractData goalData = this.FindNearestConnectable(dataCore, point);
        if (goalData != null)
        {
            if (((goalData.Parent != null) ? goalData.GetMostParentObjectWithoutLibrary().ID : goalData.ID) < 0)
            {
                this.RestoreSnapStep(dataCore);
                return false;
            }
            if (!goalData.SharedVisible)
            {
                this.RestoreSnapStep(dataCore);
                return false;
            }
            schematicDocument.Route.RealGoal = goalData.CenterPoint();
            schematicDocument.Route.LogicGoal = this.wireInterpolation.GetDrawerPoint(dataCore, goalData, out isGoalVal);
            schematicDocument.Route.IsGoalVal = isGoalVal;
            schematicDocument.Route.IsGoalPinObj = true;
            schematicDocument.Route.GoalNetName = goalData.SharedNetName;
        }
        else if (this.SnapToWireOrBus(dataCore, ref point, ref thickness, out isGoalVal, out netName))
        {
            schematicDocument.Route.RealGoal = point;
            schematicDocument.Route.LogicGoal = this.wireInterpolation.ToSnapPoint(dataCore, point);
            schematicDocument.Route.IsGoalVal = isGoalVal;
            schematicDocument.Route.IsGoalPinObj = false;
            schematicDocument.Route.GoalNetName = netName;
            // startWire keeps the object found at RealStart only if it is not a SignalWireItem,
            // and goalWire stays null. GetMapRectangle therefore uses AutoRouterArea only for such
            // a start object and LogicGoal for the goal side.
            startWire = NetLogic.Instance.GetSignalWire(dataCore.DataManager, schematicDocument.Route.RealStart);
            if (startWire?.ObjectType == ItemType.SignalWireItem)
            {
                startWire = null;
            }
            goalWire = null;
        }
        else
        {
            this.RestoreSnapStep(dataCore);
            return false;
        }
        // The wire width comes from SigLineWidth set on the first click, so a goal snapped onto a
        // thicker wire does not change it.
        thickness = schematicDocument.Route.SigLineWidth;
        schematicDocument.Route.SnapStart = this.wireInterpolation.ToSnapPoint(dataCore, schematicDocument.Route.RealStart);
        schematicDocument.Route.SnapGoal = this.wireInterpolation.ToSnapPoint(dataCore, schematicDocument.Route.RealGoal);
        // Twice the mode thickness; it pads symbol pin barricades and, times three, sets the wide
        // margin for endpoint pins.
        long margin = modeSetting.SharedThickness * 2L;
        long routeSnapStep = schematicDocument.Route.SnapStep;
        long currentSnapStep = dataCore.SchematicEnvironment.SnapStep;
        // When the Route's step differs from the environment's, the logic endpoints are converted
        // from the old step to the new one.
        if (routeSnapStep != currentSnapStep)
        {
            PointL logicStart = schematicDocument.Route.LogicStart;
            PointL logicGoal = schematicDocument.Route.LogicGoal;
            schematicDocument.Route.SnapStep = currentSnapStep;
            // The value is read back from the Route so the conversion uses whatever the Route
            // actually stored.
            currentSnapStep = schematicDocument.Route.SnapStep;
            schematicDocument.Route.LogicStart = this.wireInterpolation.GetDrawerPoint(dataCore, routeSnapStep, currentSnapStep, schematicDocument.Route.RealStart, logicStart);
            schematicDocument.Route.LogicGoal = this.wireInterpolation.GetDrawerPoint(dataCore, routeSnapStep, currentSnapStep, schematicDocument.Route.RealGoal, logicGoal);
        }
        // Extra snap steps added to each side of the routing map on a retry.
        int extraSteps = 0;
        PointL realStart = schematicDocument.Route.RealStart;
        PointL realGoal = schematicDocument.Route.RealGoal;
        // Cleared first so wires and obstacles from an earlier goal click do not pile up.
        schematicDocument.Route.Wires.Clear();
        schematicDocument.Route.Barricades.Clear();
        foreach (SignalWire signalWire in dataCore.DataManager.Objects.GetObjects<SignalWire>())
        {
            long startX = signalWire.SharedStartPointX;
            long startY = signalWire.SharedStartPointY;
            long endX = signalWire.SharedEndPointX;
            long endY = signalWire.SharedEndPointY;
            schematicDocument.Route.Wires.Add(new LineF(startX, startY, endX, endY));
        }
        foreach (Bus bus in dataCore.DataManager.Objects.GetObjects<Bus>())
        {
            schematicDocument.Route.Wires.Add(new LineF(bus.SharedStartPointX, bus.SharedStartPointY, bus.SharedEndPointX, bus.SharedEndPointY));
        }
        // Each symbol adds its body rectangle plus one barricade per pin.
        foreach (Symbol symbol in dataCore.DataManager.Objects.GetObjects<Symbol>())
        {
            RectangleL symbolArea = symbol.GetJustSymbolArea();
            schematicDocument.Route.Barricades.Add(symbolArea);
            foreach (AbstractPin pin in symbol.GetPins())
            {
                RectangleL pinArea = pin.GetJustShapeArea();
                long snapStep = dataCore.SchematicEnvironment.SnapStep;
                // A tall pin with no grid column inside it is widened to one step from its left
                // edge, or else inflated by margin. With step 100, Left 130 and Right 170,
                // 170/100*100 = 100 < 130, so it becomes 130..230 and covers the column at 200.
                // Wide pins get the same treatment on rows.
                if (pinArea.Width < pinArea.Height)
                {
                    if (pinArea.Right / snapStep * snapStep < pinArea.Left)
                    {
                        pinArea.X = pinArea.Left;
                        pinArea.Width = snapStep;
                    }
                    else
                    {
                        pinArea.Inflate(margin, margin);
                    }
                }
                else
                {
                    long snappedBottom = pinArea.Bottom / snapStep * snapStep;
                    if (snappedBottom < pinArea.Top)
                    {
                        pinArea.Y = pinArea.Top;
                        pinArea.Height = snapStep;
                    }
                    else
                    {
                        pinArea.Inflate(margin, margin);
                    }
                }
                schematicDocument.Route.Barricades.Add(pinArea);
            }
        }
        // Second pass over all pins. pinMargin is a quarter route step, so a step of 100 gives 25,
        // and the window around an endpoint is then ±75.
        long pinMargin = schematicDocument.Route.SnapStep / 4L;
        long wideMargin = 3L * margin;
        foreach (AbstractPin pin in dataCore.DataManager.Objects.GetObjects<AbstractPin>())
        {
            RectangleL pinArea = pin.GetJustShapeArea();
            RectangleL inflatedArea = pinArea;
            inflatedArea.Inflate(pinMargin, pinMargin);
            bool containsStart = inflatedArea.Contains(realStart);
            bool containsGoal = inflatedArea.Contains(realGoal);
            // A pin whose pinMargin-inflated area holds the real start or goal is reshaped against
            // a ±3·pinMargin window around that endpoint (start preferred) before being added.
            if (containsStart || containsGoal)
            {
                PointL endPoint = containsStart ? realStart : realGoal;
                long minX = endPoint.X - 3L * pinMargin;
                long maxX = endPoint.X + 3L * pinMargin;
                long minY = endPoint.Y - 3L * pinMargin;
                long maxY = endPoint.Y + 3L * pinMargin;
                long areaLeft = pinArea.Left;
                long areaRight = pinArea.Right;
                long areaLow = pinArea.Bottom;
                long areaHigh = pinArea.Top;
                // Swapped so areaLow is not greater than areaHigh, whichever way Top and Bottom
                // are ordered.
                if (areaLow > areaHigh)
                {
                    areaLow = pinArea.Top;
                    areaHigh = pinArea.Bottom;
                }
                if (maxX > areaRight)
                {
                    pinArea.Width = areaRight - minX;
                }
                if (minX < areaLeft)
                {
                    pinArea.X = maxX;
                    pinArea.Width = areaRight - maxX;
                }
                if (maxY > areaHigh)
                {
                    pinArea.Y = minY;
                    pinArea.Height = areaHigh - minY;
                }
                if (minY < areaLow)
                {
                    pinArea.Height = areaHigh - maxY;
                }
                // The reshaped area is inflated by the larger of pinMargin and wideMargin.
                if (pinMargin > wideMargin)
                {
                    pinArea.Inflate(pinMargin, pinMargin);
                }
                else
                {
                    pinArea.Inflate(wideMargin, wideMargin);
                }
                schematicDocument.Route.Barricades.Add(pinArea);
            }
            else
            {
                // Pins away from both endpoints are added inflated by pinMargin.
                schematicDocument.Route.Barricades.Add(inflatedArea);
            }
        }
        foreach (DeviceBlock deviceBlock in dataCore.DataManager.Objects.GetObjects<DeviceBlock>())
        {
            schematicDocument.Route.Barricades.Add(deviceBlock.GetArea());
        }
        IList<PointL> routePoints;
        // At most two attempts are made. The first pads the map by 10 steps per side; if no points
        // come back, extraSteps becomes 20 and the second pads by 30. After that the loop exits
        // even with an empty result.
        while (true)
        {
            schematicDocument.Route.MapRectangle = this.GetMapRectangle(dataCore, schematicDocument.Route, startWire, goalWire, extraSteps);
            schematicDocument.Route.UpdateLink();
            schematicDocument.Route.SetStartTargetNode(schematicDocument.Route.LogicStart, schematicDocument.Route.LogicGoal);
            routePoints = schematicDocument.AutoRouterEngine.Excecute(schematicDocument.Route, schematicDocument.Route.LogicStart, schematicDocument.Route.LogicGoal);
            if (routePoints.Count != 0 || extraSteps >= 20)
            {
                break;
            }
            extraSteps += 20;
        }
        ISchDrawingDocument activeDocument = dataCore.ActiveDocument;
        // Removes the preview wires; the IDs are copied to an array first so removal does not
        // change the sequence being enumerated.
        foreach (int wireId in dataCore.TempDataManager.Objects.SignalWireIDs.ToArray<int>())
        {
            dataCore.TempDataManager.Objects.Remove(wireId);
        }
        // At least two points are needed for a segment; zero or one point falls through to the
        // not-found message.
        if (routePoints.Count > 1)
        {
            // The engine's points are used in reverse order, and each adjacent pair becomes one
            // temporary wire, so 4 points give 3 wires.
            List<PointL> orderedPoints = routePoints.Reverse<PointL>().ToList<PointL>();
            for (int i = 0; i < orderedPoints.Count - 1; i++)
            {
                SignalWire routedWire = new SignalWire(modeSetting.SharedLineType, dataCore.DocConfig.SharedTempLineColor, thickness, orderedPoints[i].X, orderedPoints[i].Y, orderedPoints[i + 1].X, orderedPoints[i + 1].Y, string.Empty);
                activeDocument.TempDataManager.Objects.Add(routedWire);
            }
            HashSet<PointL> connectionPoints = new HashSet<PointL>();
            foreach (int id in dataCore.DataManager.Objects.ConnectionPointIDs)
            {
                connectionPoints.Add(dataCore.DataManager.Objects[id].CenterPoint());
            }
            // If both endpoints sit on existing connection points, a new unique net name is used.
            // Otherwise the net names at the first endpoint that is not a connection point (start
            // before goal) are looked up; the first one wins, or a unique name is made when there
            // are none.
            if (!connectionPoints.Contains(schematicDocument.Route.RealStart) || !connectionPoints.Contains(schematicDocument.Route.RealGoal))
            {
                IEnumerable<string> pointNetNames = ((NetNameLogic)dataCore.NetNameLogic).GetPointNetNames((!connectionPoints.Contains(schematicDocument.Route.RealStart)) ? schematicDocument.Route.RealStart : schematicDocument.Route.RealGoal, false);
                if (pointNetNames.Count<string>() > 0)
                {
                    netName = pointNetNames.First<string>();
                }
                else
                {
                    netName = dataCore.GetUniqeNetName(null);
                }
            }
            else
            {
                netName = dataCore.GetUniqeNetName(null);
            }
            // Every temporary signal wire is renamed to the chosen net, so the whole route shares
            // one name.
            foreach (int id in dataCore.TempDataManager.Objects.AllSignalWireIDs.ToArray<int>())
            {
                AbstractData tempWire = dataCore.TempDataManager.Objects[id];
                dataCore.TempDataManager.Objects.ResetNetName(tempWire, tempWire.SharedNetName, netName);
            }
            // If TryExtendWireAtPoint succeeds at the goal, TempObjectFixCommand runs. Otherwise
            // Execute28 handles the temporary wires, and a Cancel from it runs the cancel command
            // and ends the click with false.
            if (WireBusAligner.Instance().TryExtendWireAtPoint(dataCore, schematicDocument.Route.RealGoal))
            {
                TempObjectFixCommand.Instance().Execute(dataCore, true, true, true, null);
            }
            else if (SignalWireHandler.Instance().Execute28(dataCore, modeManager) == OperationResult.Cancel)
            {
                dataCore.CommandManager.Commands.Cancel.Exucecute();
                this.RestoreSnapStep(dataCore);
                return false;
            }
            dataCore.TempDataManager.Clear();
            ViewRefreshCommand.GetInstance().Execute(dataCore);
            this.RestoreSnapStep(dataCore);
            return true;
        }
        // No usable route: the message is shown, temporary data is cleared, the Route endpoints
        // are emptied and the mode returns to StartMode, so the next click starts a new route.
        UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message.Mes_AutoRouter_NotFoundRoute), MessageDialog_CaptionType.ErrorOK);
        dataCore.TempDataManager.Clear();
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        schematicDocument.Route.LogicStart = PointL.Empty;
        schematicDocument.Route.LogicGoal = PointL.Empty;
        schematicDocument.Route.RealStart = PointL.Empty;
        schematicDocument.Route.RealGoal = PointL.Empty;
        dataCore.DocConfig.CreatingMode = CreatingMode.StartMode;
        this.RestoreSnapStep(dataCore);
        return false;
    }

    /// <summary>
    /// Writes the saved step back only when this command raised it, then clears the flag so further
    /// calls do nothing.
    /// </summary>
    private void RestoreSnapStep(IDataCore dataCore)
    {
        if (this.IsSnapAdjusted())
        {
            dataCore.SchematicEnvironment.SnapStep = this.GetSavedSnapStep();
            this.SetSnapAdjusted(false);
        }
    }

    /// <summary>
    /// Builds the routing map. It starts from the box of the logic endpoints, using AutoRouterArea
    /// for any non-null start or goal object. It grows the box to cover symbols whose
    /// AutoRouterArea meets it, then pads it by route snap steps.
    /// </summary>
    private RectangleL GetMapRectangle(IDataCore dataCore, Route route, AbstractData startData, AbstractData goalData, int extraSteps)
    {
        long left;
        long right;
        long top;
        long bottom;
        if (startData == null && goalData == null)
        {
            left = System.Math.Min(route.LogicStart.X, route.LogicGoal.X);
            right = System.Math.Max(route.LogicStart.X, route.LogicGoal.X);
            top = System.Math.Min(route.LogicStart.Y, route.LogicGoal.Y);
            bottom = System.Math.Max(route.LogicStart.Y, route.LogicGoal.Y);
        }
        else if (startData == null)
        {
            RectangleLClass goalArea = goalData.AutoRouterArea;
            left = System.Math.Min(route.LogicStart.X, goalArea.Left);
            right = System.Math.Max(route.LogicStart.X, goalArea.Right);
            top = System.Math.Min(route.LogicStart.Y, goalArea.Top);
            bottom = System.Math.Max(route.LogicStart.Y, goalArea.Bottom);
        }
        else if (goalData == null)
        {
            RectangleLClass startArea = startData.AutoRouterArea;
            left = System.Math.Min(startArea.Left, route.LogicGoal.X);
            right = System.Math.Max(startArea.Right, route.LogicGoal.X);
            top = System.Math.Min(startArea.Top, route.LogicGoal.Y);
            bottom = System.Math.Max(startArea.Bottom, route.LogicGoal.Y);
        }
        else
        {
            RectangleLClass startArea = startData.AutoRouterArea;
            RectangleLClass goalArea = goalData.AutoRouterArea;
            left = System.Math.Min(startArea.Left, goalArea.Left);
            right = System.Math.Max(startArea.Right, goalArea.Right);
            top = System.Math.Min(startArea.Top, goalArea.Top);
            bottom = System.Math.Max(startArea.Bottom, goalArea.Bottom);
        }
        // routeArea is fixed before the loop, so each symbol is tested against the initial box,
        // not against the box grown by earlier symbols.
        RectangleL routeArea = new RectangleL(left, top, right - left, bottom - top);
        foreach (Symbol symbol in dataCore.DataManager.Objects.GetObjects<Symbol>())
        {
            RectangleLClass symbolArea = symbol.AutoRouterArea;
            if (routeArea.IntersectsWith(symbolArea))
            {
                if (left > symbolArea.Left)
                {
                    left = symbolArea.Left;
                }
                if (right < symbolArea.Right)
                {
                    right = symbolArea.Right;
                }
                if (bottom < symbolArea.Bottom)
                {
                    bottom = symbolArea.Bottom;
                }
                if (top > symbolArea.Top)
                {
                    top = symbolArea.Top;
                }
            }
            // Negative left and top are clamped to zero after each symbol is examined.
            if (left < 0L)
            {
                left = 0L;
            }
            if (top < 0L)
            {
                top = 0L;
            }
        }
        // Pads each side by SnapStep·(10 + extraSteps). With step 100 and extraSteps 0, left moves
        // out by 1000 and the width grows by 2000; with extraSteps 20, by 3000 and 6000.
        return new RectangleL(left - route.SnapStep * (10 + extraSteps), top - route.SnapStep * (10 + extraSteps), right - left + route.SnapStep * (20 + extraSteps * 2), bottom - top + route.SnapStep * (20 + extraSteps * 2));
    }

    /// <summary>
    /// Returns the pin point or connection point whose center is closest to point inside a square
    /// search area. Pins are scanned first, and the strict comparison keeps the earlier one on a
    /// tie. Returns null when none lies in the area.
    /// </summary>
    private AbstractData FindNearestConnectable(IDataCore dataCore, PointL point)
    {
        long searchSize = 1016000000L;
        int nearestId = -1;
        long nearestDistance = long.MaxValue;
        // Square of side searchSize centered on the click.
        RectangleL searchArea = new RectangleL(point.X - searchSize / 2L, point.Y - searchSize / 2L, searchSize, searchSize);
        foreach (int id in dataCore.DataManager.Objects.AllPinPointIDs)
        {
            PointL pinPoint = dataCore.DataManager.Objects[id].CenterPoint();
            if (searchArea.Contains(pinPoint))
            {
                long distance = GetDistance.PointToPoint(point, pinPoint);
                if (distance < nearestDistance)
                {
                    nearestId = id;
                    nearestDistance = distance;
                }
            }
        }
        foreach (int id in dataCore.DataManager.Objects.ConnectionPointIDs)
        {
            PointL connectionPoint = dataCore.DataManager.Objects[id].CenterPoint();
            if (searchArea.Contains(connectionPoint))
            {
                long distance = GetDistance.PointToPoint(point, connectionPoint);
                if (distance < nearestDistance)
                {
                    nearestId = id;
                    nearestDistance = distance;
                }
            }
        }
        if (nearestId < 0)
        {
            return null;
        }
        return dataCore.DataManager.Objects[nearestId];
    }

    /// <summary>
    /// Snaps point onto a vertical or horizontal signal wire or bus within half a snap step. It
    /// returns the net name, the line's direction and, at a line endpoint, its thickness. A second
    /// hit stops the scan and restores the incoming thickness, but the point, net name and found
    /// flag keep the values from the first hit.
    /// </summary>
    private bool SnapToWireOrBus(IDataCore dataCore, ref PointL point, ref long thickness, out bool isHorizontal, out string netName)
    {
        string foundNetName = string.Empty;
        bool found = false;
        bool horizontal = false;
        // Union drops duplicate IDs, so an ID in both lists is visited once.
        IEnumerable<AbstractData> lines = from id in dataCore.DataManager.Objects.SignalWireIDs.Union(dataCore.DataManager.Objects.BusIDs)
                                          select dataCore.DataManager.Objects[id];
        long snapStep = dataCore.SchematicEnvironment.SnapStep;
        // The search window is ±half a snap step around the point on each axis.
        long halfStep = snapStep / 2L;
        long pointX = point.X;
        long pointY = point.Y;
        long minX = pointX - halfStep;
        long maxX = pointX + halfStep;
        long minY = pointY - halfStep;
        long maxY = pointY + halfStep;
        int hitCount = 0;
        long originalThickness = thickness;
        foreach (AbstractData line in lines)
        {
            // Vertical line: its X must fall inside the window and its Y span must overlap it.
            if (line.SharedStartPointX == line.SharedEndPointX)
            {
                if (line.SharedStartPointX < minX || line.SharedStartPointX > maxX)
                {
                    continue;
                }
                long lowY = line.SharedStartPointY;
                long highY = line.SharedEndPointY;
                if (lowY > highY)
                {
                    highY = line.SharedStartPointY;
                    lowY = line.SharedEndPointY;
                }
                if (lowY > maxY || highY < minY)
                {
                    continue;
                }
                hitCount++;
                if (hitCount > 1)
                {
                    thickness = originalThickness;
                    break;
                }
                // Floors Y to the grid and clamps it to the line span. With step 100, a Y of 457
                // gives 400; on a line spanning 420..900 it becomes 420.
                long snappedY = pointY / snapStep * snapStep;
                if (snappedY < lowY)
                {
                    snappedY = lowY;
                }
                if (snappedY > highY)
                {
                    snappedY = highY;
                }
                point.Y = snappedY;
                found = true;
                foundNetName = line.SharedNetName;
                horizontal = false;
                point.X = line.SharedStartPointX;
                // The line's thickness is taken only when the snapped point lands exactly on one
                // of its endpoints.
                if (point.Y == line.SharedStartPointY || point.Y == line.SharedEndPointY)
                {
                    thickness = line.SharedThickness;
                }
            }
            // Horizontal line: its Y must fall inside the window and its X span must overlap it; X
            // is snapped and clamped the same way as Y above.
            if (line.SharedStartPointY == line.SharedEndPointY && line.SharedStartPointY >= minY && line.SharedStartPointY <= maxY)
            {
                long lowX = line.SharedStartPointX;
                long highX = line.SharedEndPointX;
                if (lowX > highX)
                {
                    highX = line.SharedStartPointX;
                    lowX = line.SharedEndPointX;
                }
                if (lowX <= maxX && highX >= minX)
                {
                    hitCount++;
                    if (hitCount > 1)
                    {
                        thickness = originalThickness;
                        break;
                    }
                    long snappedX = pointX / snapStep * snapStep;
                    if (snappedX < lowX)
                    {
                        snappedX = lowX;
                    }
                    if (snappedX > highX)
                    {
                        snappedX = highX;
                    }
                    point.X = snappedX;
                    found = true;
                    foundNetName = line.SharedNetName;
                    horizontal = true;
                    point.Y = line.SharedStartPointY;
                    if (point.X == line.SharedStartPointX || point.X == line.SharedEndPointX)
                    {
                        thickness = line.SharedThickness;
                    }
                }
            }
        }
        // netName stays empty and isHorizontal false when no line was hit.
        isHorizontal = horizontal;
        netName = foundNetName;
        return found;
    }
}
