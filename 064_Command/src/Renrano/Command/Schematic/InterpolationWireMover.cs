/*
 * Moves schematic signal wires and buses while items are dragged, by re-routing them into
 * temporary preview objects. MoveWiresToPoint clears the previous preview wires, buses, labels and
 * lock objects from TempDataManager, then calls BuildMovedWires. BuildMovedWires clones the locked
 * objects at the offset, routes each interpolation group recursively through WireRouter and
 * rebuilds datas.ConnectionPoints. CreateMoveAction and CreateWireDragHandler use the same build
 * for a pin, pin point or symbol, and apply the result through MoveWireSyncCommand. The static
 * flag isHandleDrag is set by CreateWireDragHandler, cleared by MoveWiresToPoint and read by
 * AdjustRoutePoints. The private helpers work on point lists: direction tests, collinear
 * alignment, duplicate removal, smoothing and orthogonal break points.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Data.SchemaData.Environment.InterpolationWire;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Data.Helper;
using Renrano.AutoRouter.Engine;
using static Renrano.Utility.Extension.Object_;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// Single shared instance reached through GetInstance; the constructor is private, so no other
    /// instance can be made.
    /// </summary>
    internal sealed class InterpolationWireMover
    {
        private static InterpolationWireMover instance;
        /// <summary>
        /// Static, so it is shared by every caller. It is true from the moment a drag handler is
        /// created until the next MoveWiresToPoint call, and AdjustRoutePoints reads it to decide
        /// whether to skip the start-vector adjustment and whether to shift the tail point.
        /// </summary>
        private static bool isHandleDrag;

        private InterpolationWireMover()
        {
            // Every new instance starts with a plain move rather than a handle drag.
            isHandleDrag = false;
        }

        /// <summary>
        /// Creates the instance on the first call without any locking and returns the same object
        /// on every later call.
        /// </summary>
        public static InterpolationWireMover GetInstance()
        {
            if (instance == null)
            {
                instance = new InterpolationWireMover();
            }

            return instance;
        }

        public bool MoveWiresByPixelOffset(IDataCore dataCore, MoveWireInterpolationDatas datas, int x, int y)
        {
            // Converts the screen pixel to logic coordinates through dataCore, then follows
            // exactly the same path as a call with a logic point.
            PointL point = dataCore.GetLogicPoint(new System.Drawing.Point(x, y));
            return this.MoveWiresToPoint(dataCore, datas, point);
        }

        /// <summary>
        /// Returns false without touching the preview when the edit type is neither Schematic nor
        /// DeviceBlock, when datas is null, or when there are no groups and no lock objects.
        /// Otherwise it replaces the whole preview and returns true.
        /// </summary>
        public bool MoveWiresToPoint(IDataCore dataCore, MoveWireInterpolationDatas datas, PointL movePoint)
        {
            if (!((((IDataCoreInfo)dataCore).EditType).EqualsAny(EditType.Schematic, EditType.DeviceBlock)))
            {
                return false;
            }

            if (datas == null)
            {
                return false;
            }

            if (datas.InterpolationGroups.Count == 0 && datas.LockObjects.Count == 0)
            {
                return false;
            }

            // The count is captured once. Each pass reads index 0 again, because the previous
            // removal takes the front ID out of the list, so the loop clears as many wires as
            // there were when it started.
            int signalWireCount = dataCore.TempDataManager.Objects.SignalWireIDs.Count;
            for (int i = 0; i < signalWireCount; i++)
            {
                AbstractData signalWire = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.SignalWireIDs[0]];
                dataCore.TempDataManager.Objects.Remove(signalWire.ID);
            }

            // Buses are removed until the ID list is empty, rather than by a precomputed count.
            while (dataCore.TempDataManager.Objects.BusIDs.Count > 0)
            {
                dataCore.TempDataManager.Objects.Remove(dataCore.TempDataManager.Objects.BusIDs.First());
            }

            bool snapEnabled = dataCore.SchematicEnvironment?.SnapEnabled ?? false;
            dataCore.DocConfig.GetSnapMode(snapEnabled);

            // Declared as null first so that the lambda can call itself for nested InnerGroups at
            // any depth.
            Action<MoveWireInterpolationGroup> removeLabelsAndInner = null;
            removeLabelsAndInner = group =>
            {
                foreach (var labelData in group.Labels)
                {
                    dataCore.TempDataManager.Objects.Remove(labelData.Label.ID);
                }

                foreach (MoveWireInterpolationGroup innerGroup in group.InnerGroups)
                {
                    removeLabelsAndInner(innerGroup);
                }
            };

            foreach (MoveWireInterpolationGroup interpolationGroup in datas.InterpolationGroups)
            {
                removeLabelsAndInner(interpolationGroup);
            }

            // Removes the old previews of the locked objects, because BuildMovedWires adds freshly
            // moved clones of them.
            foreach (AbstractData lockObject in datas.LockObjects)
            {
                dataCore.TempDataManager.Objects.Remove(lockObject.ID);
            }

            // A preview move is never a handle drag, so the flag is cleared before routing.
            // Without this, a flag left over from an earlier CreateWireDragHandler call would
            // change how AdjustRoutePoints treats the start and tail of each route.
            isHandleDrag = false;
            List<AbstractData> movedWires = BuildMovedWires(dataCore, datas, movePoint);
            // BuildMovedWires has already placed the lock-object clones into TempDataManager
            // itself. This call adds only what it returns, which is the labels and the routed
            // wires and buses.
            dataCore.TempDataManager.Objects.AddRange(movedWires);
            return true;
        }

        /// <summary>
        /// Limits a target point against MoveStartPoint. Example: start X 1000, point X 1500,
        /// DxPlusCap 300, so deltaX is 500 and x becomes 1300. A null cap means no limit on that
        /// side, and a disabled axis keeps the start coordinate.
        /// </summary>
        public PointL ClampMovePoint(IDataCore dataCore, MoveWireInterpolationDatas datas, PointL point)
        {
            long x = point.X;
            long y = point.Y;

            if (datas.DisableToMoveX)
            {
                x = dataCore.DocConfig.MoveStartPoint.X;
            }
            else
            {
                long deltaX = x - dataCore.DocConfig.MoveStartPoint.X;
                if (deltaX > 0)
                {
                    if (datas.DxPlusCap != null && deltaX > datas.DxPlusCap)
                    {
                        x = dataCore.DocConfig.MoveStartPoint.X + (long)datas.DxPlusCap;
                    }
                }
                else if (deltaX < 0)
                {
                    // DxMinusCap is compared against a negative delta, so it holds a negative
                    // bound. Example: cap -200, start X 1000, point X 500, so deltaX is -500 and x
                    // becomes 800.
                    if (datas.DxMinusCap != null && deltaX < datas.DxMinusCap)
                    {
                        x = dataCore.DocConfig.MoveStartPoint.X + (long)datas.DxMinusCap;
                    }
                }
            }

            if (datas.DisableToMoveY)
            {
                y = dataCore.DocConfig.MoveStartPoint.Y;
            }
            else
            {
                long deltaY = y - dataCore.DocConfig.MoveStartPoint.Y;
                if (deltaY > 0)
                {
                    if (datas.DyPlusCap != null && deltaY > datas.DyPlusCap)
                    {
                        y = dataCore.DocConfig.MoveStartPoint.Y + (long)datas.DyPlusCap;
                    }
                }
                else if (deltaY < 0)
                {
                    if (datas.DyMinusCap != null && deltaY < datas.DyMinusCap)
                    {
                        y = dataCore.DocConfig.MoveStartPoint.Y + (long)datas.DyMinusCap;
                    }
                }
            }

            return new PointL(x, y);
        }

        /// <summary>
        /// Returns an empty list under the same guards as MoveWiresToPoint. The offset is measured
        /// from datas.InterpolationStartPoint, not from DocConfig.MoveStartPoint. The list holds
        /// all cloned labels first and then the routed wires; moved lock objects go straight into
        /// TempDataManager.
        /// </summary>
        public List<AbstractData> BuildMovedWires(IDataCore dataCore, MoveWireInterpolationDatas datas, PointL movePoint)
        {
            List<AbstractData> result = new List<AbstractData>();

            if (!(((IDataCoreInfo)dataCore).EditType).EqualsAny(EditType.Schematic, EditType.DeviceBlock))
            {
                return result;
            }

            if (datas == null)
            {
                return result;
            }

            if (datas.InterpolationGroups.Count == 0 && datas.LockObjects.Count == 0)
            {
                return result;
            }

            long offsetX = movePoint.X - datas.InterpolationStartPoint.X;
            long offsetY = movePoint.Y - datas.InterpolationStartPoint.Y;

            // An environment snap of 1 or less is replaced by GetDefaultSnap while routing runs,
            // and it is set to 0 again at the end.
            long originalSnap = dataCore.SchematicEnvironment.Snap;
            if (originalSnap <= 1)
            {
                dataCore.SchematicEnvironment.Snap = GetDefaultSnap();
            }

            IsRotating(datas);
            IsHandleDrag();
            // Counts how often each signal-wire endpoint occurs among the moved lock objects. An
            // endpoint that occurs only once is a loose end of the moved wiring.
            Dictionary<PointL, int> endPointCounts = new Dictionary<PointL, int>();

            foreach (AbstractData lockObject in datas.LockObjects)
            {
                // Each lock object is cloned, shifted by the same offset and passed to
                // datas.OptimizePoint with the target point before it joins the preview.
                AbstractData moved = lockObject.Clone(false);
                moved.Move(offsetX, offsetY);
                datas.OptimizePoint(movePoint, moved);
                dataCore.TempDataManager.Objects.Add(moved);

                if (moved.ObjectType.Equals(ItemType.SignalWireItem))
                {
                    // Example: locked wires (0,0)-(10,0) and (10,0)-(10,10) give the counts
                    // (0,0)=1, (10,0)=2 and (10,10)=1. Buses and other item types are not counted.
                    foreach (PointL endPoint in new PointL[] { new PointL(moved.SharedStartPointX, moved.SharedStartPointY), new PointL(moved.SharedEndPointX, moved.SharedEndPointY) })
                    {
                        if (!endPointCounts.ContainsKey(endPoint))
                        {
                            endPointCounts.Add(endPoint, 1);
                        }
                        else
                        {
                            endPointCounts[endPoint]++;
                        }
                    }
                }
            }

            var wires = new List<AbstractData>();
            // Maps a segment start to its end and then to a net name, so that a segment the same
            // net already produced, in either direction, is not created twice.
            var netPointCache = new Dictionary<PointL, Dictionary<PointL, string>>();
            // Rebuilt from scratch on each call, so connection points from an earlier preview do
            // not accumulate.
            datas.ConnectionPoints = new List<PointL>();

            // parentPoints is null for top-level groups. An inner group receives its parent's
            // finished route, so inner groups are always routed after their parent.
            Action<MoveWireInterpolationGroup, List<PointL>> routeGroup = null;
            routeGroup = (group, parentPoints) =>
            {
                // The router's points go through PathOptimization.BondPoint, and each pair of
                // consecutive points then becomes one segment.
                List<PointL> route = PathOptimization.BondPoint(WireRouter.GetInstance().RouteMoveWire(dataCore, dataCore.SchematicEnvironment.SnapStep, datas, group, parentPoints, movePoint, offsetX, offsetY), true);

                for (int i = 0; i < route.Count - 1; i++)
                {
                    int next = i + 1;
                    AbstractData wire = null;

                    switch (group.InterpolationType)
                    {
                        case InterpolationType.Wire:
                            wire = CreateSignalWire(group, route[i].X, route[i].Y, route[next].X, route[next].Y);
                            if (wire != null)
                            {
                                PointL wireStart = wire.GetStartPoint();
                                PointL wireEnd = wire.GetEndPoint();

                                // Example: net A first records (0,0)-(0,10). A later (0,10)-(0,0)
                                // on net A misses as a start key, finds (0,0) as an end key whose
                                // entry maps (0,10) to A, and is dropped. A segment whose start or
                                // end is already a key but does not match is kept and is not
                                // recorded.
                                if (netPointCache.ContainsKey(wireStart))
                                {
                                    if (netPointCache[wireStart].ContainsKey(wireEnd) && netPointCache[wireStart][wireEnd].Equals(group.NetName))
                                    {
                                        wire = null;
                                    }
                                }
                                else if (netPointCache.ContainsKey(wireEnd))
                                {
                                    if (netPointCache[wireEnd].ContainsKey(wireStart) && netPointCache[wireEnd][wireStart].Equals(group.NetName))
                                    {
                                        wire = null;
                                    }
                                }
                                else
                                {
                                    netPointCache[wireStart] = new Dictionary<PointL, string>();
                                    netPointCache[wireStart][wireEnd] = group.NetName;
                                }
                            }
                            break;
                        // Bus segments skip the net-point cache, so duplicate bus segments are not
                        // filtered here.
                        case InterpolationType.Bus:
                            wire = CreateBus(group, route[i].X, route[i].Y, route[next].X, route[next].Y);
                            break;
                    }

                    if (wire != null)
                    {
                        wires.Add(wire);
                        // The net name is set after the add; the list holds the same object, so
                        // the wire in the list carries the name.
                        wire.SharedNetName = group.NetName;
                    }

                    // A connection point is recorded only for top-level groups and only at the
                    // final route point. It is skipped when the tail is a pin point, and each
                    // point is listed at most once.
                    if (parentPoints == null
                        && next == route.Count - 1
                        && !(group.TailObject != null && group.TailObject.ObjectType.Equals(ItemType.PinPointItem))
                        && !datas.ConnectionPoints.Contains(route[next]))
                    {
                        datas.ConnectionPoints.Add(route[next]);
                    }
                }

                foreach (var labelData in group.Labels)
                {
                    // Each label is cloned and its anchor is moved to the route point that
                    // WirePointFinder picks from the label's center and its connection line point.
                    // The original label is left unchanged.
                    AbstractData label = labelData.Label.Clone(false);
                    PointL nearest = WirePointFinder.GetInstance().FindNearestPoint(route, labelData.Label.CenterPoint(), labelData.ConnectionLinePoint);
                    label.SharedPointX = nearest.X;
                    label.SharedPointY = nearest.Y;
                    result.Add(label);
                }

                foreach (MoveWireInterpolationGroup innerGroup in group.InnerGroups)
                {
                    routeGroup(innerGroup, route);
                }
            };

            foreach (MoveWireInterpolationGroup interpolationGroup in datas.InterpolationGroups)
            {
                routeGroup(interpolationGroup, null);
            }

            // Toggles loose ends. A point counted more than once, or already listed by a route
            // end, is removed, and a single unlisted end is added. Example: (10,0) with count 2 is
            // removed and (0,0) with count 1 is added, unless a route also ended at (0,0), in
            // which case it is removed.
            foreach (PointL endPoint in endPointCounts.Keys)
            {
                if (endPointCounts[endPoint] != 1 || datas.ConnectionPoints.Contains(endPoint))
                {
                    datas.ConnectionPoints.Remove(endPoint);
                }
                else
                {
                    datas.ConnectionPoints.Add(endPoint);
                }
            }

            // Lock objects are looked up in TempDataManager by ID. A connected pin point, or a
            // connected bus end, is not a free connection, so its point is taken out of the list.
            foreach (int lockObjectId in datas.LockObjectIds)
            {
                if (dataCore.TempDataManager.Objects.AllObjectsContainsKey(lockObjectId))
                {
                    AbstractData lockObject = dataCore.TempDataManager.Objects[lockObjectId];

                    if (lockObject.ObjectType.Equals(ItemType.PinPointItem))
                    {
                        if ((lockObject as PinPoint).IsConnected)
                        {
                            datas.ConnectionPoints.Remove(lockObject.CenterPoint());
                        }
                    }
                    else if (lockObject.ObjectType.Equals(ItemType.BusItem))
                    {
                        Bus bus = lockObject as Bus;

                        if (bus.IsStartPointConnected)
                        {
                            datas.ConnectionPoints.Remove(bus.GetStartPoint());
                        }

                        if (bus.IsEndPointConnected)
                        {
                            datas.ConnectionPoints.Remove(bus.GetEndPoint());
                        }
                    }
                }
            }

            // Wires are appended only after every label from every group, so the labels always
            // come first in the result.
            foreach (AbstractData wire in wires)
            {
                result.Add(wire);
            }

            if (originalSnap <= 1)
            {
                dataCore.SchematicEnvironment.Snap = 0;
            }

            return result;
        }

        /// <summary>
        /// The handler is built immediately, so its move data reflects the current state. Only the
        /// call with the fixed end point is deferred.
        /// </summary>
        public Action CreateWireDragAction(IDataCore dataCore, AbstractData wire, PointL startPoint, PointL endPoint)
        {
            Action<PointL> dragHandler = this.CreateWireDragHandler(dataCore, wire, startPoint);
            return () => dragHandler(endPoint);
        }

        /// <summary>
        /// Sets isHandleDrag when the handler is created, not when it runs. The wire gets
        /// HandleType None and is then added to a fresh TempDataManager with an R handle, so
        /// BuildMoveData receives it as the selection.
        /// </summary>
        public Action<PointL> CreateWireDragHandler(IDataCore dataCore, AbstractData wire, PointL startPoint)
        {
            isHandleDrag = true;

            TempDataManager handleManager = new TempDataManager();
            wire.HandleType = ItemHandleType.None;
            handleManager.AddHandle(wire, ItemHandleType.R);

            // The move data is built once and captured, so every call of the returned handler
            // reuses the same groups and start point.
            MoveWireInterpolationDatas datas = WireMoveInterpolator.GetInstance().BuildMoveData(dataCore, handleManager.SelectedObjects.Objects, startPoint, false);

            return point =>
            {
                // A drop on the start point changes no geometry. Instead, each grouped object is
                // given its group's net name inside one multi-entry command section with cached
                // net points, and both sections are disposed when the loop ends.
                if (startPoint.Equals(point))
                {
                    using (dataCore.CreateSection_SheetMultiEntryCommand())
                    {
                        using (((NetNameLogic)dataCore.NetNameLogic).CreateSection_CachedNetPoints())
                        {
                            foreach (MoveWireInterpolationGroup group in datas.InterpolationGroups)
                            {
                                foreach (AbstractData groupedObject in group.GroupedObjects)
                                {
                                    dataCore.CommandManager.Commands.SetNetName.Exucecute(groupedObject.ID, group.NetName);
                                }
                            }
                        }
                    }

                    return;
                }

                // For any other point, the wires are rebuilt against the captured data and applied
                // as a real change instead of a temp preview.
                List<AbstractData> movedWires = GetInstance().BuildMovedWires(dataCore, datas, point);
                MoveWireSyncCommand.GetInstance().ApplyMoveWireInterpolation(dataCore, new DataDictionary(movedWires), datas);
            };
        }

        /// <summary>
        /// Pins and pin points get one drag action, a symbol gets one action per pin run in
        /// sequence, and any other item gets an action that does nothing.
        /// </summary>
        public Action CreateMoveAction(IDataCore dataCore, AbstractData item, PointL point)
        {
            if (ObjectChecker.IsPinObject(item) || item.ObjectType.Equals(ItemType.PinPointItem))
            {
                PointL center = item.CenterPoint();

                // When the pin has a pin point, the drag starts from the first pin point and the
                // target shifts by the same amount, so the displacement stays the same. Example:
                // center (100,100), pin point (120,100), target (300,100): the shift is (20,0),
                // the start becomes (120,100) and the target becomes (320,100).
                if (ObjectChecker.IsPinObject(item) && item.SharedInnerObjects.PinPointIDs.Count > 0)
                {
                    PointL pinPoint = item.SharedInnerObjects[item.SharedInnerObjects.PinPointIDs.First()].CenterPoint();

                    if (center != pinPoint)
                    {
                        PointL shift = pinPoint - center;
                        center += shift;
                        point += shift;
                    }
                }

                return GetInstance().CreateWireDragAction(dataCore, item, center, point);
            }
            else if (item.ObjectType.Equals(ItemType.SymbolItem))
            {
                Symbol symbol = item as Symbol;
                // Every pin moves by the same offset from the symbol's anchor point to the
                // requested point.
                PointL offset = new PointL(point.X - symbol.SharedPointX, point.Y - symbol.SharedPointY);
                List<Action> actions = new List<Action>();

                foreach (int pinId in symbol.SharedInnerObjects.AllPinIDs)
                {
                    AbstractPin pin = symbol[pinId] as AbstractPin;
                    PointL pinCenter = pin.CenterPoint();

                    if (pin.SharedInnerObjects.PinPointIDs.Count > 0)
                    {
                        pinCenter = pin.SharedInnerObjects[pin.SharedInnerObjects.PinPointIDs.First()].CenterPoint();
                    }

                    // Each action is built now, and each build runs CreateWireDragHandler, which
                    // sets isHandleDrag.
                    actions.Add(GetInstance().CreateWireDragAction(dataCore, pin, pinCenter, pinCenter + offset));
                }

                return () =>
                {
                    foreach (Action action in actions)
                    {
                        action();
                    }
                };
            }
            else
            {
                return () => { };
            }
        }

        /// <summary>
        /// Returns null for a zero-length segment, and BuildMovedWires skips null results.
        /// </summary>
        private SignalWire CreateSignalWire(MoveWireInterpolationGroup group, long startX, long startY, long endX, long endY)
        {
            if (startX == endX && startY == endY)
            {
                return null;
            }

            return new SignalWire()
            {
                SharedStartPointX = startX,
                SharedStartPointY = startY,
                SharedEndPointX = endX,
                SharedEndPointY = endY,
                SharedThickness = group.Thickness,
                SharedLineType = group.LineType,
                SharedLineColor = group.LineColor
            };
        }

        private Bus CreateBus(MoveWireInterpolationGroup group, long startX, long startY, long endX, long endY)
        {
            if (startX == endX && startY == endY)
            {
                return null;
            }

            return new Bus()
            {
                SharedStartPointX = startX,
                SharedStartPointY = startY,
                SharedEndPointX = endX,
                SharedEndPointY = endY,
                SharedThickness = group.Thickness,
                SharedLineType = group.LineType,
                SharedLineColor = group.LineColor
            };
        }

        /// <summary>
        /// Returns false for fewer than two points. When the first three points lie on one vertical
        /// or horizontal line, point 0 is compared with point 2, so a short first step does not
        /// decide the direction.
        /// </summary>
        private bool IsStartAlongVector(VectorType vector, List<PointL> points)
        {
            int count = points.Count;

            if (count < 2)
            {
                return false;
            }

            if (count > 2 && points[0].X == points[1].X && points[1].X == points[2].X)
            {
                return IsAlongVector(vector, points[0], points[2]);
            }

            if (count > 2 && points[0].Y == points[1].Y && points[1].Y == points[2].Y)
            {
                return IsAlongVector(vector, points[0], points[2]);
            }

            return IsAlongVector(vector, points[0], points[1]);
        }

        /// <summary>
        /// Tests the direction from the last point back to the one before it, which points into the
        /// route rather than out of it.
        /// </summary>
        private bool IsEndAlongVector(VectorType vector, List<PointL> points)
        {
            int count = points.Count;

            if (count < 2)
            {
                return false;
            }

            return IsAlongVector(vector, points[count - 1], points[count - 2]);
        }

        /// <summary>
        /// ToBottom is negative Y and ToTop is positive Y. Any other vector leaves the direction at
        /// (0,0), which IsSameDirection accepts for any nonzero delta.
        /// </summary>
        private bool IsAlongVector(VectorType vector, PointL from, PointL to)
        {
            PointL direction = new PointL(0, 0);
            PointL delta = new PointL(to.X - from.X, to.Y - from.Y);

            if (vector == VectorType.ToLeft)
            {
                direction.X = -1000;
            }
            else if (vector == VectorType.ToRight)
            {
                direction.X = 1000;
            }
            else if (vector == VectorType.ToBottom)
            {
                direction.Y = -1000;
            }
            else if (vector == VectorType.ToTop)
            {
                direction.Y = 1000;
            }

            return IsSameDirection(direction, delta);
        }

        /// <summary>
        /// A zero delta is never accepted. For an axis direction, the delta must lie on that axis
        /// and must not point the opposite way. Example: direction (1000,0) accepts (50,0) and
        /// rejects (-50,0) and (50,5). The products are taken in double so that long values cannot
        /// overflow.
        /// </summary>
        private bool IsSameDirection(PointL direction, PointL delta)
        {
            if (delta.X == 0 && delta.Y == 0)
            {
                return false;
            }

            if (direction.X == 0)
            {
                if (direction.Y == 0)
                {
                    return true;
                }

                if (delta.X != 0)
                {
                    return false;
                }

                if ((double)direction.Y * (double)delta.Y < 0)
                {
                    return false;
                }

                return true;
            }

            if (direction.Y == 0)
            {
                if (delta.Y != 0)
                {
                    return false;
                }

                if ((double)direction.X * (double)delta.X < 0)
                {
                    return false;
                }

                return true;
            }

            return true;
        }

        /// <summary>
        /// Chains wires into one polyline. Each wire is reversed when needed so that it continues
        /// from the last point, and a wire that touches neither end of the last point is left out.
        /// </summary>
        private List<PointL> ToPointList(List<AbstractData> wires)
        {
            List<PointL> points = new List<PointL>();

            for (int i = 0; i < wires.Count; i++)
            {
                AbstractData wire = wires[i];
                long startX = wire.SharedStartPointX;
                long endX = wire.SharedEndPointX;
                long startY = wire.SharedStartPointY;
                long endY = wire.SharedEndPointY;

                if (i == 0)
                {
                    points.Add(new PointL(startX, startY));
                    points.Add(new PointL(endX, endY));
                    continue;
                }

                PointL last = points[points.Count - 1];

                if (last.X == startX && last.Y == startY)
                {
                    points.Add(new PointL(endX, endY));
                }
                else if (last.X == endX && last.Y == endY)
                {
                    points.Add(new PointL(startX, startY));
                }
            }

            return points;
        }

        /// <summary>
        /// A middle point on a straight run takes its predecessor's coordinate and becomes a
        /// duplicate, which the second pass removes. Example: (0,0),(5,0),(10,0) becomes
        /// (0,0),(0,0),(10,0) and then (0,0),(10,0).
        /// </summary>
        private void AlignCollinearPoints(ref List<PointL> points)
        {
            int count = points.Count;

            for (int i = 1; i < count - 1; i++)
            {
                PointL previous = points[i - 1];
                PointL current = points[i];
                PointL next = points[i + 1];

                if (previous.Y == current.Y && current.Y == next.Y)
                {
                    current.X = previous.X;
                    points[i] = current;
                }
                else if (previous.X == current.X && current.X == next.X)
                {
                    current.Y = previous.Y;
                    points[i] = current;
                }
            }

            int index = 1;

            while (index < points.Count)
            {
                if (points[index - 1] == points[index])
                {
                    points.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }
        }

        /// <summary>
        /// Chains the wires into points and accepts them when the start already runs along the
        /// vector; otherwise the decision is left to AdjustWireList.
        /// </summary>
        private bool IsWireListAlongVector(VectorType vector, ref List<AbstractData> wires, long length)
        {
            List<PointL> points = this.ToPointList(wires);

            if (this.IsStartAlongVector(vector, points))
            {
                return true;
            }

            return this.AdjustWireList(vector, ref wires, points, length);
        }

        private bool AdjustWireList(VectorType vector, ref List<AbstractData> wires, List<PointL> points, long length)
        {
            int count = wires.Count;

            if (count < 1)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Returns a vector of the given length along the direction, with ToBottom giving negative
        /// Y. A zero length, or any other vector, gives (0,0).
        /// </summary>
        private PointL GetVectorOffset(VectorType vector, long length)
        {
            PointL offset = new PointL(0, 0);

            if (length == 0)
            {
                return offset;
            }

            if (vector == VectorType.ToLeft)
            {
                offset.X = -length;
            }
            else if (vector == VectorType.ToRight)
            {
                offset.X = length;
            }
            else if (vector == VectorType.ToBottom)
            {
                offset.Y = -length;
            }
            else if (vector == VectorType.ToTop)
            {
                offset.Y = length;
            }

            return offset;
        }

        public int RemoveCollinearPoints(ref List<PointL> points)
        {
            return RemoveCollinearFrom(0, ref points);
        }

        /// <summary>
        /// Removes consecutive equal points and returns the new count. After each removal the
        /// recursion restarts one index back, so [A,A,A,B] collapses to [A,B].
        /// </summary>
        public int RemoveCollinearFrom(int start, ref List<PointL> points)
        {
            for (int i = start + 1; i < points.Count; i++)
            {
                if (points[i - 1] == points[i])
                {
                    points.RemoveAt(i);
                    this.RemoveCollinearFrom(i - 1, ref points);
                }
            }

            return points.Count;
        }

        /// <summary>
        /// Flattens U-shaped detours of an axis segment. Example: (0,0),(0,10),(5,10),(5,2): the
        /// segment at Y 10 has both neighbors below it, so it moves to the higher neighbor Y,
        /// giving (0,2),(5,2). A window of fewer than four points is left as it is.
        /// </summary>
        public int SmoothSegments(int start, int end, ref List<PointL> points)
        {
            int count = points.Count;

            if (end > count - 1)
            {
                end = count - 1;
            }

            if (end - start < 3)
            {
                return count;
            }

            for (int i = start + 1; i < end - 1; i++)
            {
                PointL before = points[i - 1];
                PointL first = points[i];
                PointL second = points[i + 1];
                PointL after = points[i + 2];

                if (first.Y == second.Y)
                {
                    long lineY = first.Y;
                    long newY;

                    if (before.Y < lineY && after.Y < lineY)
                    {
                        if (before.Y < after.Y)
                        {
                            newY = after.Y;
                        }
                        else
                        {
                            newY = before.Y;
                        }

                        first.Y = newY;
                        second.Y = newY;
                        points[i] = first;
                        points[i + 1] = second;
                    }
                    else if (before.Y > lineY && after.Y > lineY)
                    {
                        if (before.Y < after.Y)
                        {
                            newY = before.Y;
                        }
                        else
                        {
                            newY = after.Y;
                        }

                        first.Y = newY;
                        second.Y = newY;
                        points[i] = first;
                        points[i + 1] = second;
                    }
                }
                else if (first.X == second.X)
                {
                    long lineX = first.X;
                    long newX;

                    if (before.X < lineX && after.X < lineX)
                    {
                        if (before.X < after.X)
                        {
                            newX = after.X;
                        }
                        else
                        {
                            newX = before.X;
                        }

                        first.X = newX;
                        second.X = newX;
                        points[i] = first;
                        points[i + 1] = second;
                    }
                    else if (before.X > lineX && after.X > lineX)
                    {
                        if (before.X < after.X)
                        {
                            newX = before.X;
                        }
                        else
                        {
                            newX = after.X;
                        }

                        first.X = newX;
                        second.X = newX;
                        points[i] = first;
                        points[i + 1] = second;
                    }
                }
            }

            return points.Count;
        }

        /// <summary>
        /// Replaces each diagonal segment with a three-part orthogonal path through two break
        /// points. Example: (0,0) to (10,20) split at the middle X gives (5,0),(5,20); split at the
        /// middle Y it gives (0,10),(10,10). The middle is computed with integer division.
        /// </summary>
        public bool AddBreakPoints(ref List<PointL> points)
        {
            if (points == null)
            {
                return false;
            }

            int count = points.Count;

            if (count < 2)
            {
                return false;
            }

            bool result = false;
            bool splitAtMiddleY = false;

            for (int i = 1; i < count; i++)
            {
                long previousX = points[i - 1].X;
                long currentX = points[i].X;
                long previousY = points[i - 1].Y;
                long currentY = points[i].Y;

                if (previousX == currentX || previousY == currentY)
                {
                    continue;
                }

                // The split is chosen to turn away from the neighboring segment. When the incoming
                // segment is vertical, the split is at the middle X, so the first new piece is
                // horizontal. At index 1, the outgoing segment is checked instead, and with no
                // axis neighbor the previous choice is kept.
                if (i > 1)
                {
                    if (previousX == points[i - 2].X)
                    {
                        splitAtMiddleY = false;
                    }
                    else if (previousY == points[i - 2].Y)
                    {
                        splitAtMiddleY = true;
                    }
                }
                else if (i < count - 1)
                {
                    if (currentX == points[i + 1].X)
                    {
                        splitAtMiddleY = false;
                    }
                    else if (currentY == points[i + 1].Y)
                    {
                        splitAtMiddleY = true;
                    }
                }

                PointL firstBreak, secondBreak;

                if (splitAtMiddleY)
                {
                    long middleY = (previousY + currentY) / 2;
                    firstBreak = new PointL(previousX, middleY);
                    secondBreak = new PointL(currentX, middleY);
                    points.Insert(i, secondBreak);
                    points.Insert(i, firstBreak);
                    // Steps past the two inserted points, so the loop's own increment lands on the
                    // already orthogonal segment from the second break to the current point.
                    i++;
                }
                else
                {
                    long middleX = (previousX + currentX) / 2;
                    firstBreak = new PointL(middleX, previousY);
                    secondBreak = new PointL(middleX, currentY);
                    points.Insert(i, secondBreak);
                    points.Insert(i, firstBreak);
                    i++;
                }

                // The loop bound is refreshed because two points were inserted.
                count = points.Count;
            }

            return result;
        }

        /// <summary>
        /// Counts only top-level groups, and the group itself is included, so true means at least
        /// one other top-level group has the same net name.
        /// </summary>
        private bool HasSharedNetName(MoveWireInterpolationGroup group, MoveWireInterpolationDatas datas)
        {
            string netName = group.NetName;
            int matchCount = 0;

            for (int i = 0; i < datas.InterpolationGroups.Count; i++)
            {
                if (datas.InterpolationGroups[i].NetName == netName)
                {
                    matchCount++;
                }
            }

            return matchCount > 1;
        }

        /// <summary>
        /// A null tail fails the type test and counts as not a pin point.
        /// </summary>
        private bool IsTailPinPoint(MoveWireInterpolationGroup group)
        {
            if (!(group.TailObject is PinPoint))
            {
                return false;
            }

            return true;
        }

        private bool IsRotating(MoveWireInterpolationDatas datas)
        {
            return datas != null && datas.InterpolatingRotateAngle != 0;
        }

        private bool IsHandleDrag()
        {
            return isHandleDrag;
        }

        /// <summary>
        /// Fixed snap that BuildMovedWires uses while the environment snap is 1 or less.
        /// </summary>
        private long GetDefaultSnap()
        {
            return 254000000;
        }

        /// <summary>
        /// Reshapes one group's route. It optionally pushes the first bends away from the start
        /// object along the start vector, then appends the moved tail pin point, redoes the start
        /// when it does not leave in the start vector's direction, and finally makes every
        /// remaining diagonal orthogonal.
        /// </summary>
        private bool AdjustRoutePoints(IDataCore dataCore, MoveWireInterpolationDatas datas, MoveWireInterpolationGroup group, ref List<PointL> points, long offsetX, long offsetY, long brokenLength)
        {
            // The start adjustment is skipped while the move rotates or while a handle drag is
            // active.
            bool skipStart = IsRotating(datas);

            if (IsHandleDrag())
            {
                skipStart = true;
            }

            // A copy of the route is kept so that it can be restored later when the start check
            // fails for a parallel group.
            List<PointL> originalPoints = new List<PointL>();

            for (int i = 0; i < points.Count; i++)
            {
                originalPoints.Add(points[i]);
            }

            bool tailIsPin = IsTailPinPoint(group);
            VectorType startVector = group.StartVector;
            PointL startOffset = GetVectorOffset(startVector, brokenLength);

            // No start offset is applied at a junction. The type is read from the live DataManager
            // when the object is there, and otherwise from the group's own start object.
            if (group.StartObject == null || !dataCore.DataManager.Objects.ContainsKey(group.StartObject.ID))
            {
                if (group.StartObject != null && group.StartObject.ObjectType.Equals(ItemType.JunctionItem))
                {
                    startOffset.Y = 0;
                    startOffset.X = 0;
                }
            }
            else if (dataCore.DataManager.Objects[group.StartObject.ID].ObjectType.Equals(ItemType.JunctionItem))
            {
                startOffset.Y = 0;
                startOffset.X = 0;
            }

            if (!skipStart)
            {
                if (startOffset.X != 0 || startOffset.Y != 0)
                {
                    bool keepShape = true;

                    // This only applies to a group that is alone on its net. Its first two segment
                    // deltas are compared with the new route's. Example: group steps
                    // (0,100),(50,0) against route steps (0,100),(60,0) differ, so keepShape
                    // becomes false.
                    if (!HasSharedNetName(group, datas))
                    {
                        int groupPointCount = group.Points.Count;

                        if (groupPointCount > 3 && points.Count > 3)
                        {
                            for (int i = 1; i < 3; i++)
                            {
                                long groupDeltaX = group.Points[i].X - group.Points[i - 1].X;
                                long routeDeltaX = points[i].X - points[i - 1].X;

                                if (groupDeltaX != routeDeltaX)
                                {
                                    keepShape = false;
                                    break;
                                }

                                long groupDeltaY = group.Points[i].Y - group.Points[i - 1].Y;
                                long routeDeltaY = points[i].Y - points[i - 1].Y;

                                if (groupDeltaY != routeDeltaY)
                                {
                                    keepShape = false;
                                    break;
                                }
                            }
                        }
                        else if (groupPointCount == 2 && points.Count == 3)
                        {
                            PointL firstPoint = points[0];

                            long groupDeltaX = group.Points[1].X - group.Points[0].X;
                            long routeDeltaX = points[1].X - firstPoint.X;

                            long groupDeltaY = group.Points[1].Y - group.Points[0].Y;
                            long routeDeltaY = points[1].Y - firstPoint.Y;

                            if (groupDeltaX != routeDeltaX || groupDeltaY != routeDeltaY)
                            {
                                // For a two-point group against a three-point route whose first
                                // step changed, the first point is duplicated, and the bends that
                                // are shifted below then start from that copy.
                                points.Insert(0, firstPoint);
                                keepShape = false;
                            }
                        }
                        else if (groupPointCount < 3 && points.Count > 3)
                        {
                            keepShape = false;
                        }
                    }

                    // Only routes that end at a pin point are ever reshaped here; every other
                    // route keeps its shape.
                    if (!tailIsPin)
                    {
                        keepShape = true;
                    }

                    if (!keepShape)
                    {
                        // Shifts points 1 and 2 when the segment between them lies across the
                        // offset. Example: offset (0,100) and a horizontal (0,50)-(40,50) become
                        // (0,150)-(40,150).
                        if ((startOffset.X == 0 && points[1].Y == points[2].Y) || (startOffset.Y == 0 && points[1].X == points[2].X))
                        {
                            int brokenLevel = 1;

                            for (int i = 1; i < 3; i++)
                            {
                                PointL shifted = points[i];
                                shifted.X += startOffset.X * brokenLevel;
                                shifted.Y += startOffset.Y * brokenLevel;
                                points[i] = shifted;
                            }
                        }
                    }
                }
            }

            // The flag no longer blocks the tail handling below, because a handle drag still has
            // to end at its pin point.
            if (IsHandleDrag())
            {
                skipStart = false;
            }

            if (skipStart || !tailIsPin || points.Count <= 1)
            {
                return true;
            }

            PointL tailPoint = group.TailObject.CenterPoint();

            // In a normal move the tail pin moves with everything else, so its center is shifted
            // by the move offset. In a handle drag the pin's center is used as it is.
            if (!IsHandleDrag())
            {
                tailPoint.X += offsetX;
                tailPoint.Y += offsetY;
            }

            int count = points.Count;

            if (points[count - 1] != tailPoint)
            {
                points.Add(tailPoint);
            }

            count = points.Count;
            WireInterpolationUtillity utility = WireInterpolationUtillity.Instance;
            bool aligned = true;

            if (count > 2)
            {
                aligned = this.IsStartAlongVector(startVector, points);
            }

            // A group with a start parallel index above 1 gets back its unmodified route, without
            // the appended tail, rather than being realigned.
            if (!aligned && group.StartParallelIndex > 1)
            {
                aligned = true;
                points.Clear();

                for (int i = 0; i < originalPoints.Count; i++)
                {
                    points.Add(originalPoints[i]);
                }
            }

            originalPoints.Clear();

            // Routes that share their net with another top-level group are accepted as they are.
            if (!aligned && this.HasSharedNetName(group, datas))
            {
                aligned = true;
            }

            if (!aligned)
            {
                this.AlignCollinearPoints(ref points);
                int brokenLevel = group.StartPointBrokenLebel;

                if (brokenLevel < 1)
                {
                    brokenLevel = 1;
                }

                // The start point is pushed by brokenLength times a level of at least 1, and the
                // next point follows on the same axis so that the first segment stays straight.
                startOffset = this.GetVectorOffset(startVector, brokenLength);

                PointL startPoint = points[0];
                PointL nextPoint = points[1];
                PointL shiftedStart = startPoint;
                PointL shiftedNext = nextPoint;
                shiftedStart.X = startPoint.X + startOffset.X * brokenLevel;
                shiftedStart.Y = startPoint.Y + startOffset.Y * brokenLevel;

                if (startPoint.X == nextPoint.X)
                {
                    shiftedNext.X = shiftedStart.X;
                }
                else if (startPoint.Y == nextPoint.Y)
                {
                    shiftedNext.Y = shiftedStart.Y;
                }

                // When the push makes the route turn back on itself, a detour is inserted.
                // Example: start (0,0), next (0,-200), following (40,-200), offset (0,100) gives
                // (0,0),(0,100),(20,100),(20,-200),(40,-200), with the middle X 20 snapped. The
                // guard that requires more than two points is what makes index 3 exist after the
                // insert.
                if (startPoint.X == shiftedStart.X && shiftedStart.X == shiftedNext.X)
                {
                    if ((double)(shiftedStart.Y - startPoint.Y) * (double)(shiftedNext.Y - shiftedStart.Y) < 0 && points.Count > 2)
                    {
                        points[1] = shiftedNext;
                        points.Insert(1, shiftedStart);
                        PointL following = points[3];
                        PointL middle = shiftedNext;
                        middle.X = (shiftedStart.X + following.X) / 2;
                        middle = utility.ToSnapPoint(dataCore, middle);
                        points[2] = middle;
                        middle.Y = shiftedStart.Y;
                        points.Insert(2, middle);
                    }
                }
                else if (startPoint.Y == shiftedStart.Y && shiftedStart.Y == shiftedNext.Y)
                {
                    if ((double)(shiftedStart.X - startPoint.X) * (double)(shiftedNext.X - shiftedStart.X) < 0 && points.Count > 2)
                    {
                        points[1] = shiftedNext;
                        points.Insert(1, shiftedStart);
                        PointL following = points[3];
                        PointL middle = shiftedNext;
                        middle.Y = (shiftedStart.Y + following.Y) / 2;
                        middle = utility.ToSnapPoint(dataCore, middle);
                        points[2] = middle;
                        middle.X = shiftedStart.X;
                        points.Insert(2, middle);
                    }
                }
            }

            // The tail is appended again when the realignment or the restore left it off the end.
            count = points.Count;

            if (points[count - 1] != tailPoint)
            {
                points.Add(tailPoint);
            }

            count = points.Count;

            if (tailIsPin && points[count - 1] != tailPoint)
            {
                points.Add(tailPoint);
            }

            // Any segment still diagonal after these edits is turned into orthogonal pieces before
            // returning.
            AddBreakPoints(ref points);
            return true;
        }
    }
}
