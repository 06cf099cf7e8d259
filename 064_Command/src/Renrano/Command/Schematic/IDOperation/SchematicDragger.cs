/*
 * Applies one step of an interactive drag to the selected schematic objects: it whole-moves them,
 * moves single edges, corners or vertices, resizes them, or slides pins. A drag step arrives as a
 * screen point. It is turned into a logic point and a delta from the last step, and
 * `MoveSelectedObjectsBy` edits each selected object's working copy in `TempDataManager`, picking
 * a handler from the object type and the grabbed handle. Sheet symbols, images and sheet pins are
 * recomputed from the drag-start state (`selected` and `DocConfig.MoveStartPoint`), so each step
 * replaces the previous result. Plain edge and vertex moves add the step delta to the working
 * copy, so they accumulate. Every path reports `CommandResult.Unfixed` except the no-document
 * case.
 */
#nullable enable
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Math = Renrano.Utility.Math;
using System.Numerics;

namespace Renrano.Command.Schematic.IDOperation
{
    /// <summary>
    /// One shared instance, reached through `GetInstance`, serves every drag step. It holds no
    /// per-drag state of its own: the drag state lives in `DocConfig` (`MoveNowPoint`,
    /// `MoveStartPoint`) and in the objects passed in.
    /// </summary>
    internal sealed class SchematicDragger
    {
        /// <summary>
        /// Quarter-, half- and three-quarter-turn values in the long angle unit used by
        /// `VectorHelper.ToVector` and `Math.NormalizeAngle`. `MovePinOnParent` compares pin
        /// directions against these values and adds `Angle90` for each rotation step; 0 stands for
        /// the fourth direction.
        /// </summary>
        private const long Angle90 = 90000000000L;
        private const long Angle180 = 180000000000L;
        private const long Angle270 = 270000000000L;

        /// <summary>
        /// Lazily filled by `GetInstance` on its first call and reused afterwards.
        /// </summary>
        static SchematicDragger instance;

        private SchematicDragger()
        {
        }

        /// <summary>
        /// Creates the instance on the first call. Every later call returns that same object.
        /// </summary>
        public static SchematicDragger GetInstance() => instance ?? (instance = new SchematicDragger());

        /// <summary>
        /// Entry point for a drag step given in screen pixels. It converts the pixel point to logic
        /// coordinates, derives the step delta from the previously stored point, and delegates to
        /// `MoveSelectedObjectsBy`.
        /// </summary>
        public CommandResult MoveSelectedObjects(IDataCore dataCore, int x, int y)
        {
            PointL current = dataCore.GetLogicPoint(new Point(x, y));
            // Example: if `MoveNowPoint` is (100, 200) and the pointer is now at logic (130, 190),
            // the delta is (30, -10).
            PointL delta = new PointL(current.X - dataCore.DocConfig.MoveNowPoint.X, current.Y - dataCore.DocConfig.MoveNowPoint.Y);

            // Stored before delegating, so the next step measures its delta from here. This holds
            // even when the delegate returns early because there is no document or the delta is
            // empty.
            dataCore.DocConfig.MoveNowPoint = current;
            return MoveSelectedObjectsBy(dataCore, x, y, delta);
        }

        /// <summary>
        /// Walks the selection and edits each object's working copy (`target`) according to its
        /// type and grabbed handle. The handle flags are read from `selected`. `point` is the
        /// current logic pointer, used by handles that follow the pointer directly. `delta` is the
        /// step movement, used by handles that shift by increments.
        /// </summary>
        public CommandResult MoveSelectedObjectsBy(IDataCore dataCore, int x, int y, PointL delta)
        {
            // With no active document nothing is touched, and the result is `Noop` rather than
            // `Unfixed`.
            if (dataCore.ActiveDocument == null) return CommandResult.Noop;
            // A zero step changes no object but still reports `Unfixed`, so the drag stays open.
            if (delta.IsEmpty) return CommandResult.Unfixed;

            // The same logic point `MoveSelectedObjects` just computed. It is recomputed here
            // because callers of this overload supply only pixels and a delta.
            PointL point = dataCore.GetLogicPoint(new Point(x, y));
            // Bit mask of signal wires, labels and buses. During wire interpolation, objects of
            // these types are left where they are.
            BigInteger wireMask = ItemType.SignalWireItem.ToBit() | ItemType.LabelItem.ToBit() | ItemType.BusItem.ToBit();

            // `SelectedObjects` supplies the handle state of each selected object.
            // `TempDataManager.Objects` holds the working copies that get edited.
            // `DataManager.Objects` is read below as the reference state for rectangle detection.
            foreach (var selected in dataCore.TempDataManager.SelectedObjects.Objects)
            {
                // A selected ID with no working copy is skipped rather than treated as an error.
                if (!dataCore.TempDataManager.Objects.ContainsKey(selected.ID)) continue;

                // From here on, only `target` is written to.
                var target = dataCore.TempDataManager.Objects[selected.ID];
                var handleType = selected.HandleType;
                var handleTypes = selected.HandleTypes;

                // The mask is checked against the working copy's type, while the switch below uses
                // the selected entry's type.
                if (dataCore.DocConfig.IsWireInterpolationing && (BigInteger)0 != (wireMask & target.ObjectType.ToBit()))
                    continue;

                // These three types have their own handlers, which fully handle them for any
                // handle type; `continue` keeps them out of the generic handle chain.
                switch (selected.ObjectType.ToBitType())
                {
                    case ItemType.BitType.SheetSymbol:
                        MoveSheetSymbol(dataCore, selected, target, point, delta);
                        continue;
                    case ItemType.BitType.ImageItem:
                        MoveImage(dataCore, selected, target, point, delta);
                        continue;
                    case ItemType.BitType.SheetPin:
                        MovePinOnParent(dataCore, selected, target, point);
                        continue;
                }

                // The checks run in order and the first matching flag wins. A combined flag set
                // therefore goes to the earliest branch whose bit it contains. `Rectangle`, or
                // exactly `Handle9` together with `Handle12`, means a whole-object move.
                if ((handleType & ItemHandleType.Rectangle) > 0 || handleType == (ItemHandleType.Handle9 | ItemHandleType.Handle12))
                    target.Move(delta.X, delta.Y);
                else if ((handleType & ItemHandleType.Handle1) > 0)
                    MoveStartX(target, delta);
                else if ((handleType & ItemHandleType.Handle2) > 0)
                    MoveStartY(target, delta);
                else if ((handleType & ItemHandleType.Handle3) > 0)
                    MoveEndX(target, delta);
                else if ((handleType & ItemHandleType.Handle4) > 0)
                    MoveEndY(target, delta);
                else if ((handleType & ItemHandleType.Handle9) > 0)
                {
                    // The committed object from `DataManager`, not the working copy, decides
                    // whether rectangle resizing rules apply. An ID that is missing there fails at
                    // this indexer.
                    var original = dataCore.DataManager.Objects[target.ID];
                    ResizeFromStartCorner(target, original, point, delta);
                }
                else if ((handleType & ItemHandleType.Handle12) > 0)
                {
                    var original = dataCore.DataManager.Objects[target.ID];
                    ResizeFromEndCorner(target, original, point, delta);
                }
                else if ((handleType & ItemHandleType.Handle10) > 0)
                {
                    var original = dataCore.DataManager.Objects[target.ID];
                    ResizeFromStartXEndYCorner(target, original, point, delta);
                }
                else if ((handleType & ItemHandleType.Handle11) > 0)
                {
                    var original = dataCore.DataManager.Objects[target.ID];
                    ResizeFromEndXStartYCorner(target, original, point, delta);
                }
                else if ((handleType & ItemHandleType.Handle7) > 0)
                {
                    // Sets the radius to the distance from the shared center point to the pointer,
                    // so the circle edge follows the pointer instead of accumulating deltas.
                    target.SharedRadius = Math.Instance.Diagonal(target.SharedPointX, target.SharedPointY, point.X, point.Y, true);
                }
                else if ((handleType & ItemHandleType.Handle5) > 0)
                {
                    // The start angle becomes the angle of the pointer as seen from the center
                    // point. `Handle6` below does the same for the end angle.
                    target.SharedStartAngle = Math.Instance.GetAngleOfRightAngledTriangle(target.SharedPointX, target.SharedPointY, point.X, point.Y);
                }
                else if ((handleType & ItemHandleType.Handle6) > 0)
                {
                    target.SharedEndAngle = Math.Instance.GetAngleOfRightAngledTriangle(target.SharedPointX, target.SharedPointY, point.X, point.Y);
                }
                else
                {
                    // No per-vertex handle array means there is nothing further to move for this
                    // object.
                    if (handleTypes is null) continue;

                    var changed = false;
                    // `handleTypes` lines up index for index with `SharedPointXs` and
                    // `SharedPointYs`. Indexes are handled in ascending order, so a later index
                    // sees vertices already changed by an earlier one in the same step.
                    for (int index = 0; index < handleTypes.Length; index++)
                    {
                        // A grabbed vertex moves by the step delta. A grabbed edge (`Handle13`) is
                        // moved parallel to itself.
                        if ((handleTypes[index] & ItemHandleType.Handle8) > 0)
                        {
                            MoveVertex(target, delta, index);
                            changed = true;
                        }
                        else if ((handleTypes[index] & ItemHandleType.Handle13) > 0)
                        {
                            // An edge runs from vertex `current` to the next vertex, wrapping from
                            // the last vertex to the first through `Int_.GetLoopInc`.
                            int current = index;
                            int next = Int_.GetLoopInc(current, target.SharedPointXs.Count);

                            long x1 = target.SharedPointXs[current], y1 = target.SharedPointYs[current];
                            long x2 = target.SharedPointXs[next], y2 = target.SharedPointYs[next];

                            // Mirrors the pointer across the line through the edge. If the mirror
                            // equals the pointer, the pointer lies on that line: there is no
                            // perpendicular offset, so this edge is skipped.
                            PointL mirror = Math.Instance.MirrorPointWithLine(point.X, point.Y, x1, y1, x2, y2);

                            if (mirror.Equals(point)) continue;

                            // The intersection of the edge line with the pointer–mirror segment is
                            // the foot of the perpendicular from the pointer. The pointer minus
                            // that foot is the offset that carries the edge onto the pointer.
                            CrossTest.Instance.LineToLine(x1, y1, x2, y2, point.X, point.Y, mirror.X, mirror.Y, out long crossX, out long crossY);
                            long offsetX = point.X - crossX, offsetY = point.Y - crossY;
                            // The neighbours on both sides of the edge, also wrapping, give the
                            // adjacent edges that the moved edge's new endpoints are computed
                            // against.
                            int previous = Int_.GetLoopDec(current, target.SharedPointXs.Count);
                            int afterNext = Int_.GetLoopInc(next, target.SharedPointXs.Count);

                            // Computes the new `current` vertex from the shifted edge and the
                            // adjacent edge through `previous` and `current`. If this reports
                            // failure, `break` ends the whole handle loop for this object.
                            // `ClearCache` still runs if an earlier handle already changed the
                            // shape.
                            if (!CrossTest.Instance.BisectLineToLineAtRightAngles(target.SharedPointXs[current] + offsetX, target.SharedPointYs[current] + offsetY, target.SharedPointXs[next] + offsetX, target.SharedPointYs[next] + offsetY, target.SharedPointXs[previous], target.SharedPointYs[previous], x1, y1, out crossX, out crossY)) break;

                            PointL newCurrent = new PointL(crossX, crossY);

                            // Same computation for the far end, using the adjacent edge through
                            // `afterNext` and `next`. A failure here also ends the loop.
                            if (!CrossTest.Instance.BisectLineToLineAtRightAngles(target.SharedPointXs[current] + offsetX, target.SharedPointYs[current] + offsetY, target.SharedPointXs[next] + offsetX, target.SharedPointYs[next] + offsetY, target.SharedPointXs[afterNext], target.SharedPointYs[afterNext], x2, y2, out crossX, out crossY)) break;

                            PointL newNext = new PointL(crossX, crossY);

                            bool overlaps = false;
                            // The new edge must span at least 10000 units on one axis. A shorter
                            // edge counts as collapsed and the move is dropped without changing
                            // anything.
                            if (System.Math.Abs(newCurrent.X - newNext.X) >= 10000 || System.Math.Abs(newCurrent.Y - newNext.Y) >= 10000)
                            {
                                // Rejects the move if either new endpoint comes within 10000 units
                                // on both axes of any other vertex. This keeps the edge from
                                // landing on another corner.
                                for (int other = 0; other < handleTypes.Length; other++)
                                {
                                    // The edge's own two vertices are excluded, since they are the
                                    // ones being replaced.
                                    if (other.Equals(current) || other.Equals(next)) continue;
                                    if (System.Math.Abs(newCurrent.X - target.SharedPointXs[other]) < 10000 && System.Math.Abs(newCurrent.Y - target.SharedPointYs[other]) < 10000)
                                    {
                                        overlaps = true;
                                        break;
                                    }
                                    if (System.Math.Abs(newNext.X - target.SharedPointXs[other]) < 10000 && System.Math.Abs(newNext.Y - target.SharedPointYs[other]) < 10000)
                                    {
                                        overlaps = true;
                                        break;
                                    }
                                }
                                // Both endpoints are written together, so a partly moved edge is
                                // never stored.
                                if (!overlaps)
                                {
                                    target.SharedPointXs[current] = newCurrent.X;
                                    target.SharedPointYs[current] = newCurrent.Y;
                                    target.SharedPointXs[next] = newNext.X;
                                    target.SharedPointYs[next] = newNext.Y;

                                    changed = true;
                                }
                            }
                        }
                    }

                    // Only shapes whose vertices actually changed get `ClearCache`. Objects
                    // handled in the branches above do not reach this call.
                    if (!changed) continue;
                    target.ClearCache();
                }
            }

            // `Unfixed` whether or not any object changed, so the caller keeps the drag open.
            return CommandResult.Unfixed;
        }

        /// <summary>
        /// Slides a sheet pin around the outline of its parent. The side nearest the pointer
        /// decides which edge the pin sits on and which way it faces, and the pin is rotated in
        /// quarter turns to match. Returns false without changes when the selected entry has no
        /// parent.
        /// </summary>
        private bool MovePinOnParent(IDataCore dataCore, AbstractData selected, AbstractData target, PointL point)
        {
            AbstractData parent = selected.GetParentObject();
            if (parent is null) return false;

            var pin = target as AbstractPin;
            // The parent's outline without its pins is the boundary the pin is placed on.
            var area = parent.GetArea(AbstractData.AreaStates.Outline | AbstractData.AreaStates.WithoutPin);
            // The offset between the selected pin's point and the drag start point. It is added
            // back below, so the pin keeps its offset relative to the pointer along the edge.
            long offsetX = selected.SharedPointX - dataCore.DocConfig.MoveStartPoint.X;
            long offsetY = selected.SharedPointY - dataCore.DocConfig.MoveStartPoint.Y;
            long pointX = point.X;
            long pointY = point.Y;

            long direction, newX, newY;
            // The pointer is first clamped into the outline shrunk by one snap step on every side.
            // This keeps the pin at least one snap step away from the corners.
            long snap = dataCore.SchematicEnvironment.SnapStep;
            long clampedX = ClampValue(pointX, area.Left + snap, area.Right - snap);
            long clampedY = ClampValue(pointY, area.Top + snap, area.Bottom - snap);
            long toLeft, toRight, toTop, toBottom;
            // `Long_.Difference` compares the clamped coordinate with each of the four sides, and
            // the smallest value picks the side. On ties, left wins over right, right over top,
            // and top over bottom.
            long nearest = new long[]
            {
                toLeft = Long_.Difference(area.Left, clampedX),
                toRight = Long_.Difference(area.Right, clampedX),
                toTop = Long_.Difference(area.Top, clampedY),
                toBottom = Long_.Difference(area.Bottom, clampedY),
            }.Min();

            // Left faces `Angle180`, right faces 0, top faces `Angle270`, and bottom faces
            // `Angle90`.
            if (nearest == toLeft) direction = Angle180;
            else if (nearest == toRight) direction = 0;
            else if (nearest == toTop) direction = Angle270;
            else direction = Angle90;

            long originalDirection = VectorHelper.Instance.ToVector((selected as AbstractPin).GetPinDirection());
            // Moving to a side perpendicular to the pin's original facing turns the edge from
            // vertical to horizontal or back, so the two offset components swap to keep the
            // along-edge offset on the new axis.
            if (direction != originalDirection && direction != VectorHelper.Instance.Rotate180ToVector(originalDirection))
            {
                long swap = offsetX;
                offsetX = offsetY;
                offsetY = swap;
            }

            // The pin sits exactly on the chosen side. Its other coordinate is the clamped pointer
            // plus the offset, clamped again to stay one snap step inside the corners.
            if (direction == 0) { newX = area.Right; newY = ClampValue(clampedY + offsetY, area.Top + snap, area.Bottom - snap); }
            else if (direction == Angle90) { newX = ClampValue(clampedX + offsetX, area.Left + snap, area.Right - snap); newY = area.Bottom; }
            else if (direction == Angle180) { newX = area.Left; newY = ClampValue(clampedY + offsetY, area.Top + snap, area.Bottom - snap); }
            else { newX = ClampValue(clampedX + offsetX, area.Left + snap, area.Right - snap); newY = area.Top; }

            long currentDirection = VectorHelper.Instance.ToVector(pin.GetPinDirection());
            // Rotates the working copy a quarter turn at a time about its center until its
            // direction equals the chosen one. Each pass advances the tracked direction by
            // `Angle90`.
            while (direction != currentDirection)
            {
                target.Rotate(target.CenterPoint());
                currentDirection = Math.Instance.NormalizeAngle(currentDirection + Angle90);
            }

            // The position is written after the rotations, so rotating about the center cannot
            // shift the final point.
            pin.SharedPointX = newX;
            pin.SharedPointY = newY;

            return true;
        }

        /// <summary>
        /// Smallest X among the pins, or 0 for an empty list. `MoveSheetSymbol` widens the result
        /// by one snap step and relies on it to limit an edge only when that side actually has
        /// pins. The other three helpers follow the same rule for the maximum X and the minimum and
        /// maximum Y.
        /// </summary>
        private long GetMinPinX(List<AbstractPin> pins)
        {
            if (pins.Count is 0) return 0;

            return pins.Min(pin => pin.SharedPointX);
        }

        private long GetMaxPinX(List<AbstractPin> pins)
        {
            if (pins.Count is 0) return 0;

            return pins.Max(pin => pin.SharedPointX);
        }

        private long GetMinPinY(List<AbstractPin> pins)
        {
            if (pins.Count is 0) return 0;

            return pins.Min(pin => pin.SharedPointY);
        }

        private long GetMaxPinY(List<AbstractPin> pins)
        {
            if (pins.Count is 0) return 0;

            return pins.Max(pin => pin.SharedPointY);
        }

        /// <summary>
        /// Inclusive range test that accepts the bounds in either order. For example, `IsWithin(5,
        /// 10, 0)` and `IsWithin(5, 0, 10)` are both true, and `IsWithin(10, 0, 10)` is true as
        /// well.
        /// </summary>
        private bool IsWithin(long value, long bound1, long bound2)
        {
            if (bound1 <= bound2) return bound1 <= value && value <= bound2;
            return bound2 <= value && value <= bound1;
        }

        /// <summary>
        /// Resizes a sheet symbol by moving one or two of its edges. Pins on the dragged side
        /// travel with that edge. Pins on the two perpendicular sides act as limits: once the edge
        /// reaches them they are pushed along, and the push is capped so they are never driven past
        /// the opposite edge. Every value is derived from `selected` and the total drag from
        /// `MoveStartPoint`, so repeated steps do not compound.
        /// </summary>
        private void MoveSheetSymbol(IDataCore dataCore, AbstractData selected, AbstractData target, PointL point, PointL delta)
        {
            var handleType = selected.HandleType;
            // A body drag is a plain translation, with no pin handling.
            if ((handleType & ItemHandleType.Rectangle) > 0)
            {
                target.Move(delta.X, delta.Y);
                return;
            }

            var snap = dataCore.SchematicEnvironment.SnapStep;
            var leftPins = new List<AbstractPin>();
            var bottomPins = new List<AbstractPin>();
            var rightPins = new List<AbstractPin>();
            var topPins = new List<AbstractPin>();

            // Pins are grouped by the direction they face. A pin facing left belongs to the left
            // side, and so on. Pins in any other direction join no group and are not moved.
            foreach (int portId in selected.SharedInnerObjects.DevicePortIDs)
            {
                var pin = selected.SharedInnerObjects[portId] as AbstractPin;
                var direction = pin.GetPinDirection();
                if (direction == VectorType.ToLeft) leftPins.Add(pin);
                else if (direction == VectorType.ToRight) rightPins.Add(pin);
                else if (direction == VectorType.ToBottom) bottomPins.Add(pin);
                else if (direction == VectorType.ToTop) topPins.Add(pin);
            }
            // Each side's pin span is widened by one snap step at both ends. An empty side yields
            // plus or minus one snap step around 0.
            var leftMinY = GetMinPinY(leftPins) - snap;
            var leftMaxY = GetMaxPinY(leftPins) + snap;
            var rightMinY = GetMinPinY(rightPins) - snap;
            var rightMaxY = GetMaxPinY(rightPins) + snap;
            var bottomMinX = GetMinPinX(bottomPins) - snap;
            var bottomMaxX = GetMaxPinX(bottomPins) + snap;
            var topMinX = GetMinPinX(topPins) - snap;
            var topMaxX = GetMaxPinX(topPins) + snap;
            // The total pointer travel since the drag started, not the per-step delta.
            var moveX = point.X - dataCore.DocConfig.MoveStartPoint.X;
            var moveY = point.Y - dataCore.DocConfig.MoveStartPoint.Y;

            // Corner handles set one X flag and one Y flag. Both blocks below then run in turn: X
            // first, then Y.
            var moveStartX = (handleType & ItemHandleType.Handle1) > 0 || (handleType & ItemHandleType.Handle9) > 0 || (handleType & ItemHandleType.Handle10) > 0;
            var moveEndX = (handleType & ItemHandleType.Handle3) > 0 || (handleType & ItemHandleType.Handle12) > 0 || (handleType & ItemHandleType.Handle11) > 0;
            var moveStartY = (handleType & ItemHandleType.Handle2) > 0 || (handleType & ItemHandleType.Handle9) > 0 || (handleType & ItemHandleType.Handle11) > 0;
            var moveEndY = (handleType & ItemHandleType.Handle4) > 0 || (handleType & ItemHandleType.Handle12) > 0 || (handleType & ItemHandleType.Handle10) > 0;

            // These locals are captured by the local functions `LimitPosition` and `MovePins`.
            // Each axis block fills all of them before calling `MovePins`, so the Y pass fully
            // overwrites the state left by the X pass.
            long start = 0, end = 0, offset = 0, position = 0, baseOffset = 0;
            List<AbstractPin> lowerPins = null;
            List<AbstractPin> upperPins = null;
            List<AbstractPin> movingPins = null;
            bool reachedEnd = false, reachedStart = false;
            Action<AbstractData, long> setCoordinate = null;
            Func<AbstractData, long> getCoordinate = null;

            // X pass: `start` is the dragged edge, `end` is the opposite edge, and the bottom and
            // top pins are the perpendicular limits.
            if (moveStartX || moveEndX)
            {
                baseOffset = dataCore.DocConfig.MoveStartPoint.X;
                offset = moveX;
                lowerPins = bottomPins;
                upperPins = topPins;
                setCoordinate = (data, value) => data.SharedPointX = value;
                getCoordinate = data => data.SharedPointX;

                // Whichever shared coordinate is being dragged becomes `start`, so the code below
                // always moves `start` toward or away from `end`.
                if (moveStartX)
                {
                    start = selected.SharedStartPointX;
                    end = selected.SharedEndPointX;
                }
                else
                {
                    start = selected.SharedEndPointX;
                    end = selected.SharedStartPointX;
                }

                reachedStart = false;
                reachedEnd = false;

                // Unlimited new edge position. `MovePins` may pull it back before it is stored.
                position = start + offset;

                // When the dragged edge has the smaller coordinate it is the left edge, so the
                // left pins ride along. The near limit is the minimum of the perpendicular spans.
                // Otherwise the right pins ride along and the min/max arguments are swapped, so
                // the near limit is always the one the edge meets first.
                if (start <= end)
                {
                    movingPins = leftPins;
                    MovePins(bottomMinX, bottomMaxX, topMinX, topMaxX);
                }
                else
                {
                    movingPins = rightPins;
                    MovePins(bottomMaxX, bottomMinX, topMaxX, topMinX);
                }

                // The possibly limited position goes to whichever shared edge was grabbed.
                if (moveStartX)
                {
                    target.SharedStartPointX = position;
                }
                else
                {
                    target.SharedEndPointX = position;
                }
            }


            // Y pass, mirroring the X pass: the left and right pins are the limits, and the bottom
            // or top pins ride with the dragged edge.
            if (moveStartY || moveEndY)
            {
                baseOffset = dataCore.DocConfig.MoveStartPoint.Y;
                offset = moveY;
                lowerPins = leftPins;
                upperPins = rightPins;
                setCoordinate = (data, value) => data.SharedPointY = value;
                getCoordinate = data => data.SharedPointY;

                if (moveStartY)
                {
                    start = selected.SharedStartPointY;
                    end = selected.SharedEndPointY;
                }
                else
                {
                    start = selected.SharedEndPointY;
                    end = selected.SharedStartPointY;
                }

                reachedStart = false;
                reachedEnd = false;

                position = start + offset;

                if (start <= end)
                {
                    movingPins = bottomPins;
                    MovePins(leftMinY, leftMaxY, rightMinY, rightMaxY);
                }
                else
                {
                    movingPins = topPins;
                    MovePins(leftMaxY, leftMinY, rightMaxY, rightMinY);
                }

                if (moveStartY) target.SharedStartPointY = position;
                else target.SharedEndPointY = position;
            }

            // Caps `value` when passing `limit` (the near end of a perpendicular pin span) would
            // push the far end of that span past `end`. Example: start 0, end 1000, limit 200, far
            // limit 600, value 800. The limit is passed, the overshoot is 600, and 600 + 600
            // reaches beyond 1000, so the result is 1000 - 400 = 600. With value 500 the span only
            // reaches 900, so 500 is kept.
            long LimitPosition(long value, long limit, long farLimit)
            {
                // The edge has not reached this pin span yet, so no cap applies.
                if (!IsWithin(limit, start, value)) return value;

                long overshoot = value - limit;
                if (IsWithin(end, start, farLimit + overshoot))
                    return end - (farLimit - limit);
                return value;
            }

            // Limits `position`, then writes the new pin coordinates into the working copy. Pins
            // are read from `selected` and written by ID into `target`, so the result depends only
            // on the drag-start state and the current `position`.
            void MovePins(long lowerLimit, long lowerFarLimit, long upperLimit, long upperFarLimit)
            {
                // Limits apply only while the edge moves toward the opposite edge, meaning the
                // drag offset has the same sign as `end - start`. Dragging outward never limits.
                if ((offset >= 0) == (end - start >= 0))
                {
                    long limited = position;

                    // A side with no pins imposes no limit.
                    if (lowerPins.Count != 0)
                        limited = LimitPosition(position, lowerLimit, lowerFarLimit);
                    if (upperPins.Count != 0)
                    {
                        long upperLimited = LimitPosition(position, upperLimit, upperFarLimit);
                        // Of the two capped positions, the one nearer `start` is kept, because it
                        // is the stricter limit.
                        if (Long_.Difference(start, upperLimited) < Long_.Difference(start, limited))
                            limited = upperLimited;
                    }
                    // With no perpendicular pins at all, the edge must stop two snap steps short
                    // of the opposite edge. Example: start 0, end 1000, snap 100 gives a minimum
                    // of 800, so a target of 900 becomes 800.
                    if (lowerPins.Count == 0 && upperPins.Count == 0)
                    {
                        long minimum = end + (start < end ? -snap : snap) * 2;
                        if (IsWithin(minimum, start, limited))
                            limited = minimum;
                    }
                    position = limited;
                    // Marks whether the edge has passed the near limit of the upper or lower pin
                    // span. Only such a span is pushed below. The flags stay false when no
                    // limiting happened, because each axis pass resets them before calling.
                    reachedEnd = IsWithin(position, end, upperLimit);
                    reachedStart = IsWithin(position, end, lowerLimit);
                }

                // Pins on the dragged side are set from their drag-start coordinate plus the new
                // edge position minus the drag-start pointer coordinate.
                long shift = position - baseOffset;
                foreach (var movingPin in movingPins)
                {
                    // Indexing by the pin's ID assumes the working copy has the same inner objects
                    // as `selected`.
                    var inner = target.SharedInnerObjects[movingPin.ID];
                    setCoordinate(inner, getCoordinate(movingPin) + shift);
                }

                // A perpendicular span is pushed only by how far the edge has passed its near
                // limit. Otherwise it is written back unchanged, which undoes any push from an
                // earlier step.
                long lowerShift = reachedStart ? position - lowerLimit : 0;
                foreach (var lowerPin in lowerPins)
                {
                    var inner = target.SharedInnerObjects[lowerPin.ID];
                    setCoordinate(inner, getCoordinate(lowerPin) + lowerShift);
                }

                long upperShift = reachedEnd ? position - upperLimit : 0;
                foreach (var upperPin in upperPins)
                {
                    var inner = target.SharedInnerObjects[upperPin.ID];
                    setCoordinate(inner, getCoordinate(upperPin) + upperShift);
                }
            }
        }

        /// <summary>
        /// Resizes a possibly rotated image from one of its eight edge or corner handles. The
        /// pointer is projected onto the image's rotated axes relative to the drag-start origin.
        /// Dragging the right or bottom side sets the width or height directly. Dragging the top or
        /// left side grows the size and moves the origin. With Shift held on a corner, the aspect
        /// ratio of the drag-start size is kept.
        /// </summary>
        private void MoveImage(IDataCore dataCore, AbstractData selected, AbstractData target, PointL point, PointL delta)
        {
            var handleType = selected.HandleType;
            if ((handleType & ItemHandleType.Rectangle) > 0)
            {
                target.Move(delta.X, delta.Y);
                return;
            }

            var top = false;
            var bottom = false;
            var left = false;
            var right = false;

            // Only exact single handles are handled. A combined flag set that is not one of the
            // listed values returns without changes.
            switch (handleType)
            {
                case ItemHandleType.Handle1:
                    left = true;
                    break;
                case ItemHandleType.Handle2:
                    top = true;
                    break;
                case ItemHandleType.Handle3:
                    right = true;
                    break;
                case ItemHandleType.Handle4:
                    bottom = true;
                    break;
                case ItemHandleType.Handle9:
                    left = true;
                    top = true;
                    break;
                case ItemHandleType.Handle10:
                    left = true;
                    bottom = true;
                    break;
                case ItemHandleType.Handle11:
                    right = true;
                    top = true;
                    break;
                case ItemHandleType.Handle12:
                    right = true;
                    bottom = true;
                    break;
                default:
                    return;
            }

            // More than one side means a corner handle, which is the only case where Shift keeps
            // the aspect ratio.
            int sideCount = 0;
            if (top)
                sideCount++;
            if (bottom)
                sideCount++;
            if (left)
                sideCount++;
            if (right)
                sideCount++;

            // The drag-start origin is the reference for every projection below.
            long originX = selected.SharedPointX, originY = selected.SharedPointY;
            long offsetX = 0, offsetY = 0;

            // The pointer's distance and angle from the origin, relative to the image rotation,
            // give its extent along the image's own X axis through a cosine. That extent becomes
            // the new width.
            if (right)
            {
                var distance = Math.Instance.Diagonal(originX, originY, point.X, point.Y, true);
                var angle = Math.Instance.GetAngleOfRightAngledTriangle(originX, originY, point.X, point.Y);
                var rotation = target.SharedAngle;
                var width = Long_.Floor((long)(
                    System.Math.Cos(UnitConverterD.Du2Radian((double)(angle - rotation))) * distance
                    ));
                target.SharedWidth = width;
            }
            // The same projection with a sine gives the extent along the image's own Y axis, which
            // becomes the new height.
            if (bottom)
            {
                var distance = Math.Instance.Diagonal(originX, originY, point.X, point.Y, true);
                var angle = Math.Instance.GetAngleOfRightAngledTriangle(originX, originY, point.X, point.Y);
                var rotation = target.SharedAngle;
                var height = Long_.Floor((long)(
                    System.Math.Sin(UnitConverterD.Du2Radian((double)(angle - rotation))) * distance
                    ));
                target.SharedHeight = height;
            }
            // Top edge: the sine of the reversed relative angle measures how far the pointer sits
            // on the far side of the origin. That amount is added to the start height, and the
            // origin moves that far along the rotated upward direction.
            if (top)
            {
                var distance = Math.Instance.Diagonal(originX, originY, point.X, point.Y, true);
                var angle = Math.Instance.GetAngleOfRightAngledTriangle(originX, originY, point.X, point.Y);
                var rotation = selected.SharedAngle;
                var height = Long_.Floor((long)(
                    System.Math.Sin(UnitConverterD.Du2Radian((double)Math.Instance.NormalizeAngle(rotation - angle))) * distance
                    ));
                // The direction of `Angle90` minus the rotation is used to turn the height change
                // into an X/Y origin shift. The Y component is subtracted.
                var radian = UnitConverterD.Du2Radian((double)Math.Instance.NormalizeAngle(Angle90 - rotation));
                var shiftX = Long_.Floor((long)(System.Math.Cos(radian) * height));
                var shiftY = Long_.Floor((long)(System.Math.Sin(radian) * height));
                offsetX += shiftX;
                offsetY -= shiftY;
                target.SharedHeight = selected.SharedHeight + height;
            }
            // Left edge: the pointer's extent behind the origin along the rotated X axis is added
            // to the start width, and the origin moves back by that amount along the rotation
            // direction.
            if (left)
            {
                var distance = Math.Instance.Diagonal(originX, originY, point.X, point.Y, true);
                var angle = Math.Instance.GetAngleOfRightAngledTriangle(originX, originY, point.X, point.Y);
                var rotation = selected.SharedAngle;
                var width = Long_.Floor((long)(
                    System.Math.Sin(UnitConverterD.Du2Radian((double)Math.Instance.NormalizeAngle(angle - rotation - Angle90)))
                    * distance
                    ));
                var radian = UnitConverterD.Du2Radian((double)rotation);
                var shiftX = Long_.Floor((long)(System.Math.Cos(radian) * width));
                var shiftY = Long_.Floor((long)(System.Math.Sin(radian) * width));
                offsetX -= shiftX;
                offsetY -= shiftY;
                target.SharedWidth = selected.SharedWidth + width;
            }

            target.SharedPointX = selected.SharedPointX + offsetX;
            target.SharedPointY = selected.SharedPointY + offsetY;
            // Offsets from the top and left branches accumulate, so a top-left corner moves the
            // origin along both axes.
            if (Renrano.Utility.KeyState.Instance.IsShiftKeyDown && sideCount > 1)
            {
                // Ratios of the new size to the drag-start size. Example: a start size of 200×100
                // and a new size of 300×120 give 1.5 and 1.2.
                var widthRatio = (double)target.SharedWidth / selected.SharedWidth;
                var heightRatio = (double)target.SharedHeight / selected.SharedHeight;

                // The axis with the larger relative change drives the resize. In the example,
                // width wins and the height becomes 100 × 1.5 = 150.
                if (System.Math.Abs(widthRatio) > System.Math.Abs(heightRatio))
                {
                    var oldHeight = target.SharedHeight;

                    // When the two ratios have opposite signs, the driving ratio is negated. This
                    // keeps the adjusted dimension's sign in line with the other ratio.
                    if (widthRatio * heightRatio < 0)
                        target.SharedHeight = (long)(selected.SharedHeight * -widthRatio);
                    else
                        target.SharedHeight = (long)(selected.SharedHeight * widthRatio);

                    // For a top handle, the height change from the ratio fix is applied to the
                    // origin as well, so the bottom edge stays where it was. The width branch
                    // below does the same for a left handle.
                    if (top)
                    {
                        var change = target.SharedHeight - oldHeight;
                        var radian = UnitConverterD.Du2Radian((double)(Angle90 - target.SharedAngle));
                        var shiftX = Long_.Floor((long)(System.Math.Cos(radian) * change));
                        var shiftY = Long_.Floor((long)(System.Math.Sin(radian) * change));
                        target.SharedPointX += shiftX;
                        target.SharedPointY -= shiftY;
                    }
                }
                else
                {
                    var oldWidth = target.SharedWidth;

                    if (widthRatio * heightRatio < 0)
                        target.SharedWidth = (long)(selected.SharedWidth * -heightRatio);
                    else
                        target.SharedWidth = (long)(selected.SharedWidth * heightRatio);

                    if (left)
                    {
                        var change = target.SharedWidth - oldWidth;
                        var radian = UnitConverterD.Du2Radian((double)target.SharedAngle);
                        var shiftX = Long_.Floor((long)(System.Math.Cos(radian) * change));
                        var shiftY = Long_.Floor((long)(System.Math.Sin(radian) * change));
                        target.SharedPointX -= shiftX;
                        target.SharedPointY -= shiftY;
                    }
                }
            }
        }

        /// <summary>
        /// Moves a single coordinate by the step delta. `MoveStartY`, `MoveEndX` and `MoveEndY`
        /// below do the same for their coordinates. Repeated steps accumulate in the working copy.
        /// </summary>
        private void MoveStartX(AbstractData target, PointL delta)
        {
            target.SharedStartPointX += delta.X;
        }

        private void MoveStartY(AbstractData target, PointL delta)
        {
            target.SharedStartPointY += delta.Y;
        }

        private void MoveEndX(AbstractData target, PointL delta)
        {
            target.SharedEndPointX += delta.X;
        }

        private void MoveEndY(AbstractData target, PointL delta)
        {
            target.SharedEndPointY += delta.Y;
        }

        /// <summary>
        /// Drags the start corner. For rectangles, judged by the committed object, the end corner
        /// stays fixed. With Shift held, the size keeps the committed rectangle's ratio and the
        /// pointer's quadrant around the fixed corner picks the signs. Without Shift, the start
        /// corner jumps to the pointer. For any other type, the start point moves by the step
        /// delta. The three other corner methods below follow the same pattern, with different
        /// fixed and moving coordinates.
        /// </summary>
        private void ResizeFromStartCorner(AbstractData target, AbstractData original, PointL point, PointL delta)
        {
            if (original is Data.Rectangle rectangle)
            {
                bool keepRatio = Renrano.Utility.KeyState.Instance.IsShiftKeyDown;

                if (keepRatio)
                {
                    // The committed rectangle's size sets the ratio, so the aspect ratio does not
                    // drift during a drag.
                    var (width, height) = rectangle.GetSize();

                    (long sizeX, long sizeY) = GetRatioSize(width, height, new PointL(target.SharedEndPointX, target.SharedEndPointY), point);

                    // The quadrant tells on which side of the fixed corner the pointer is, which
                    // decides whether each size component is added or subtracted.
                    switch (GetQuadrant(new PointL(target.SharedEndPointX, target.SharedEndPointY), point))
                    {
                        case EdgeQuadrant.LowerRight:
                            target.SharedStartPointX = target.SharedEndPointX + sizeX;
                            target.SharedStartPointY = target.SharedEndPointY + sizeY;
                            break;
                        case EdgeQuadrant.UpperRight:
                            target.SharedStartPointX = target.SharedEndPointX + sizeX;
                            target.SharedStartPointY = target.SharedEndPointY - sizeY;
                            break;
                        case EdgeQuadrant.LowerLeft:
                            target.SharedStartPointX = target.SharedEndPointX - sizeX;
                            target.SharedStartPointY = target.SharedEndPointY + sizeY;
                            break;
                        case EdgeQuadrant.UpperLeft:
                            target.SharedStartPointX = target.SharedEndPointX - sizeX;
                            target.SharedStartPointY = target.SharedEndPointY - sizeY;
                            break;
                    }
                }
                else
                {
                    // Without Shift, the corner takes the absolute pointer position, so rounding
                    // in earlier steps does not pile up.
                    target.SharedStartPointX = point.X;
                    target.SharedStartPointY = point.Y;
                }
            }
            else
            {
                // Non-rectangles shift by the step delta instead of jumping to the pointer.
                target.SharedStartPointX += delta.X;
                target.SharedStartPointY += delta.Y;
            }
        }

        /// <summary>
        /// Mirror of `ResizeFromStartCorner`: the start corner is fixed and the end corner follows
        /// the pointer.
        /// </summary>
        private void ResizeFromEndCorner(AbstractData target, AbstractData original, PointL point, PointL delta)
        {
            if (original is Data.Rectangle rectangle)
            {
                bool keepRatio = Renrano.Utility.KeyState.Instance.IsShiftKeyDown;

                if (keepRatio)
                {
                    var (width, height) = rectangle.GetSize();

                    (long sizeX, long sizeY) = GetRatioSize(width, height, new PointL(target.SharedStartPointX, target.SharedStartPointY), point);

                    switch (GetQuadrant(new PointL(target.SharedStartPointX, target.SharedStartPointY), point))
                    {
                        case EdgeQuadrant.LowerRight:
                            target.SharedEndPointX = target.SharedStartPointX + sizeX;
                            target.SharedEndPointY = target.SharedStartPointY + sizeY;
                            break;
                        case EdgeQuadrant.UpperRight:
                            target.SharedEndPointX = target.SharedStartPointX + sizeX;
                            target.SharedEndPointY = target.SharedStartPointY - sizeY;
                            break;
                        case EdgeQuadrant.LowerLeft:
                            target.SharedEndPointX = target.SharedStartPointX - sizeX;
                            target.SharedEndPointY = target.SharedStartPointY + sizeY;
                            break;
                        case EdgeQuadrant.UpperLeft:
                            target.SharedEndPointX = target.SharedStartPointX - sizeX;
                            target.SharedEndPointY = target.SharedStartPointY - sizeY;
                            break;
                    }
                }
                else
                {
                    target.SharedEndPointX = point.X;
                    target.SharedEndPointY = point.Y;
                }
            }
            else
            {
                target.SharedEndPointX += delta.X;
                target.SharedEndPointY += delta.Y;
            }
        }

        /// <summary>
        /// The fixed corner combines the end X with the start Y. The start X and end Y are the
        /// coordinates that move.
        /// </summary>
        private void ResizeFromStartXEndYCorner(AbstractData target, AbstractData original, PointL point, PointL delta)
        {
            if (original is Data.Rectangle rectangle)
            {
                bool keepRatio = Renrano.Utility.KeyState.Instance.IsShiftKeyDown;

                if (keepRatio)
                {
                    var (width, height) = rectangle.GetSize();

                    (long sizeX, long sizeY) = GetRatioSize(width, height, new PointL(target.SharedEndPointX, target.SharedStartPointY), point);

                    // The quadrant is taken around the fixed corner made of the end X and the
                    // start Y.
                    switch (GetQuadrant(new PointL(target.SharedEndPointX, target.SharedStartPointY), point))
                    {
                        case EdgeQuadrant.LowerRight:
                            target.SharedStartPointX = target.SharedEndPointX + sizeX;
                            target.SharedEndPointY = target.SharedStartPointY + sizeY;
                            break;
                        case EdgeQuadrant.UpperRight:
                            target.SharedStartPointX = target.SharedEndPointX + sizeX;
                            target.SharedEndPointY = target.SharedStartPointY - sizeY;
                            break;
                        case EdgeQuadrant.LowerLeft:
                            target.SharedStartPointX = target.SharedEndPointX - sizeX;
                            target.SharedEndPointY = target.SharedStartPointY + sizeY;
                            break;
                        case EdgeQuadrant.UpperLeft:
                            target.SharedStartPointX = target.SharedEndPointX - sizeX;
                            target.SharedEndPointY = target.SharedStartPointY - sizeY;
                            break;
                    }
                }
                else
                {
                    target.SharedStartPointX = point.X;
                    target.SharedEndPointY = point.Y;
                }
            }
            else
            {
                target.SharedStartPointX += delta.X;
                target.SharedEndPointY += delta.Y;
            }
        }

        /// <summary>
        /// The fixed corner combines the start X with the end Y. The end X and start Y are the
        /// coordinates that move.
        /// </summary>
        private void ResizeFromEndXStartYCorner(AbstractData target, AbstractData original, PointL point, PointL delta)
        {
            if (original is Data.Rectangle rectangle)
            {
                bool keepRatio = Renrano.Utility.KeyState.Instance.IsShiftKeyDown;

                if (keepRatio)
                {
                    var (width, height) = rectangle.GetSize();

                    (long sizeX, long sizeY) = GetRatioSize(width, height, new PointL(target.SharedStartPointX, target.SharedEndPointY), point);

                    switch (GetQuadrant(new PointL(target.SharedStartPointX, target.SharedEndPointY), point))
                    {
                        case EdgeQuadrant.LowerRight:
                            target.SharedEndPointX = target.SharedStartPointX + sizeX;
                            target.SharedStartPointY = target.SharedEndPointY + sizeY;
                            break;
                        case EdgeQuadrant.UpperRight:
                            target.SharedEndPointX = target.SharedStartPointX + sizeX;
                            target.SharedStartPointY = target.SharedEndPointY - sizeY;
                            break;
                        case EdgeQuadrant.LowerLeft:
                            target.SharedEndPointX = target.SharedStartPointX - sizeX;
                            target.SharedStartPointY = target.SharedEndPointY + sizeY;
                            break;
                        case EdgeQuadrant.UpperLeft:
                            target.SharedEndPointX = target.SharedStartPointX - sizeX;
                            target.SharedStartPointY = target.SharedEndPointY - sizeY;
                            break;
                    }
                }
                else
                {
                    target.SharedEndPointX = point.X;
                    target.SharedStartPointY = point.Y;
                }
            }
            else
            {
                target.SharedEndPointX += delta.X;
                target.SharedStartPointY += delta.Y;
            }
        }

        /// <summary>
        /// Shifts one vertex by the step delta.
        /// </summary>
        private bool MoveVertex(AbstractData target, PointL delta, int index)
        {
            target.SharedPointXs[index] += delta.X;
            target.SharedPointYs[index] += delta.Y;

            return true;
        }

        /// <summary>
        /// Returns the width and height of a box that keeps the given height-to-width ratio and
        /// covers the pointer's offset from `basePoint` on its dominant axis. Example: a 200×100
        /// rectangle gives ratio 0.5. With an offset of (300, 100), `scaledX` is 200; since 300
        /// &gt; 200 the result is (300, 150). Values are truncated to long.
        /// </summary>
        private (long, long) GetRatioSize(long width, long height, PointL basePoint, PointL point)
        {
            // The ratio comes from the committed rectangle, not the current drag size.
            double ratio = (double)height / width;

            long sizeX = System.Math.Abs(point.X - basePoint.X), sizeY = System.Math.Abs(point.Y - basePoint.Y);


            // Each axis is converted into the size the other axis would need at this ratio.
            double scaledY = System.Math.Abs(sizeX) * ratio;
            double scaledX = System.Math.Abs(sizeY) / ratio;

            // The X offset wins when it is wider than the width implied by the Y offset. Otherwise
            // the Y offset drives the size.
            if (System.Math.Abs(sizeX) > System.Math.Abs(scaledX))
            {
                return (sizeX, (long)scaledY);
            }
            else
            {
                return ((long)scaledX, sizeY);
            }
        }

        /// <summary>
        /// Where the pointer lies relative to a fixed corner. "Lower" means a larger or equal Y.
        /// </summary>
        private enum EdgeQuadrant
        {
            LowerRight,
            UpperRight,
            LowerLeft,
            UpperLeft,
            Center,
        }

        /// <summary>
        /// Points exactly on the base X count as right, and points on the base Y count as lower. A
        /// pointer exactly on the corner therefore gives `LowerRight`.
        /// </summary>
        private EdgeQuadrant GetQuadrant(PointL basePoint, PointL point)
        {
            if (point.X >= basePoint.X)
            {
                if (point.Y >= basePoint.Y) return EdgeQuadrant.LowerRight;
                return EdgeQuadrant.UpperRight;
            }
            else
            {
                if (point.Y >= basePoint.Y) return EdgeQuadrant.LowerLeft;
                return EdgeQuadrant.UpperLeft;
            }
        }

        /// <summary>
        /// Clamps a value into the range from `min` to `max`. Example: with min 100 and max 900, 50
        /// becomes 100, 500 stays 500, and 950 becomes 900.
        /// </summary>
        internal static long ClampValue(long value, long min, long max)
        {
            if (min > value) return min;
            if (max >= value) return value;
            return max;
        }
    }
}
