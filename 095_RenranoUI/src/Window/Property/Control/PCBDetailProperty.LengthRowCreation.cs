/*
 * Builds the numeric text rows for length-type properties in the PCB detail property panel. Each
 * Create method appends one row description to RowInfos with a localized label, a bit mask of the
 * item types it applies to, a getter that reads a shared value from an object, and a setter that
 * runs commands against the current selection. Setters that issue several commands wrap them in a
 * CreateSection_SheetMultiEntryCommand section so they are grouped as one entry. Rows for dynamic
 * copper also take a trailing predicate over the objects, and the grid and pattern variants
 * receive a related row plus an isupdate flag that decides whether clearance is recalculated.
 */
using System.Collections.Generic;
using LM = System.LM;
using System.Windows;
using Renrano.Command;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System.Linq;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// DuTextRowの情報を入れる
    /// </summary>
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        /// <summary>
        /// Combines three item-type bits with OR, so the row matches rectangles, images or assembly
        /// areas; the setter applies the value to the whole selection through one command.
        /// </summary>
        protected void CreateHeight() => RowInfos.Add(new DuTextRowInfo
            (this
            , LM.GetResource(LM.String.Str_Height)
            , PCBItemType.Rectangle.ToBit() | PCBItemType.Image.ToBit() | PCBItemType.AssemblyArea.ToBit()
            , (core, obj) => obj.SharedHeight
            , (core, value) => core.CommandManager.Commands.SetSelectedObjectsHeight.Exucecute(value)));

        /// <summary>
        /// Only rectangles carry an arc corner length, so this mask has a single bit.
        /// </summary>
        protected void CreateArcCornerLength() => RowInfos.Add(new DuTextRowInfo
            (this
            , LM.GetResource(LM.String.Str_ArcCornerLength)
            , PCBItemType.Rectangle.ToBit()
            , (core, obj) => obj.SharedArcCornerLength
            , (core, value) => core.CommandManager.Commands.SetSelectedObjectsArcCornerLength.Exucecute(value)));

        /// <summary>
        /// Uses the RestrictedAreaItemBit mask rather than a single type, so every item type in
        /// that mask gets the same clearance row.
        /// </summary>
        protected void CreateSupplementalClearance() => RowInfos.Add(new DuTextRowInfo
            (this
            , LM.GetResource(LM.String.Str_SupplementalClearance)
            , RestrictedAreaItemBit
            , (core, obj) => obj.SharedSupplementalClearance
            , (core, value) => core.CommandManager.Commands.SetSelectedObjectsSupplementalClearance.Exucecute(value)));

        /// <summary>
        /// Height-limit areas are the only type matched; value flows straight to the selection-wide
        /// command.
        /// </summary>
        protected void CreateHeightLimit() => RowInfos.Add(new DuTextRowInfo
            (this
            , LM.GetResource(LM.String.Str_HeightLimit)
            , PCBItemType.HeightLimitArea.ToBit()
            , (core, obj) => obj.SharedHeightLimit
            , (core, value) => core.CommandManager.Commands.SetSelectedObjectsHeightLimit.Exucecute(value)));

        /// <summary>
        /// Length row for route items, shown only when AllRoutesShareAngle allows it; the setter
        /// reshapes lines, arcs and polyroutes so each ends up with the entered length.
        /// </summary>
        protected void CreateLength() => RowInfos.Add(new DuTextRowInfo
            (this
            , LM.GetResource(LM.String.DetailLabel_Length)
            , RouteItemBit
            , (core, obj) =>
            {
                // Non-polyroute objects report their own length; polyroutes are measured below by
                // summing their segments.
                if (obj.ItemType != PCBItemType.PolyRoute)
                    return obj.GetLength();

                // Runs Count-1 times, so a polyroute with fewer than two points reports 0;
                // segments of 5 and 6 give 11.
                long _total = 0;
                for (int i = 0; i < obj.SharedPointXs.Count - 1; i++)
                {
                    _total += Utility.Calc.GetDistance.PointToPoint(obj.SharedPointXs[i], obj.SharedPointYs[i], obj.SharedPointXs[i + 1], obj.SharedPointYs[i + 1]);
                }
                return _total;
            }
            , (core, value) =>
            {
                // Negative lengths are ignored without any command; zero still passes through.
                if (value < 0) return;

                // Groups every edit below into one multi-entry section; the refresh runs after
                // this section is disposed.
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    foreach (var lineID in core.TempDataManager.SelectedObjects.RouteIDs)
                    {
                        var _line = core.DataManager.Objects[lineID];
                        // A line keeps its start point and angle; its end is placed value units
                        // from the start along that angle.
                        var _start = _line.GetStartPoint();
                        var _angle = _line.GetLineAngle();
                        var _end = Utility.Math.Instance.GetPointOfRightAngledTriangle(_start.X, _start.Y, value, _angle);
                        core.CommandManager.Commands.SetEndPoint.Exucecute(lineID, _end.X, _end.Y);
                    }
                    // Arc routes and plain arcs are both handled, from two separate selection
                    // lists.
                    foreach (var arcID in core.TempDataManager.SelectedObjects.ArcRouteIDs.Concat(core.TempDataManager.SelectedObjects.ArcIDs))
                    {
                        var _arc = core.DataManager.Objects[arcID];
                        var _angle = Utility.Calc.ArcMath.GetDistanceAngleStartToEnd(_arc.SharedStartAngle, _arc.SharedEndAngle, _arc.SharedIsClockwise);
                        // The sweep angle is divided by 360000000000 to get a fraction of a full
                        // turn, then radius = length / (2π × fraction); a quarter turn
                        // (90000000000) with value 1000 gives about 636, truncated by the cast.
                        var _radius = (long)(value / (2 * System.Math.PI * (_angle / 360000000000.0)));
                        var _radiusDiff = _arc.SharedRadius - _radius;
                        // Shifts the center by the old radius minus the new one along the start
                        // angle, so the start point of the arc stays where it was while the radius
                        // changes.
                        var _center = Utility.Math.Instance.GetPointOfRightAngledTriangle(_arc.SharedPointX, _arc.SharedPointY, _radiusDiff, _arc.SharedStartAngle);
                        core.CommandManager.Commands.SetPoint.Exucecute(arcID, _center.X, _center.Y);
                        core.CommandManager.Commands.SetRadius.Exucecute(arcID, _radius, true);
                    }
                    // Each polyroute is rebuilt by walking its segments from the first point until
                    // the target length is reached.
                    foreach (var polyID in core.TempDataManager.SelectedObjects.PolyRouteIDs)
                    {
                        var _poly = core.DataManager.Objects[polyID] as PolyRoute;
                        long _length = 0;
                        List<System.Drawing.PointL> newPoints = new List<System.Drawing.PointL>();
                        newPoints.Add(new System.Drawing.PointL(_poly.SharedPointXs[0], _poly.SharedPointYs[0]));
                        for (int i = 0; i < _poly.SharedPointXs.Count - 1; i++)
                        {
                            long _x1, _x2, _y1, _y2, _distance;
                            _x1 = _poly.SharedPointXs[i];
                            _y1 = _poly.SharedPointYs[i];
                            _x2 = _poly.SharedPointXs[i + 1];
                            _y2 = _poly.SharedPointYs[i + 1];

                            _distance = Utility.Calc.GetDistance.PointToPoint(_x1, _y1, _x2, _y2);
                            // A segment is kept whole only while the running total stays strictly
                            // below the target.
                            if (_length + _distance < value)
                            {
                                newPoints.Add(new System.Drawing.PointL(_x2, _y2));
                                _length += _distance;
                            }
                            else
                            {
                                // Otherwise the segment is cut at the remaining distance; with
                                // segments 5 and 6 and value 8, the new end lies 3 along the
                                // second segment, and adding the full distance makes the total 11
                                // so the extension below is skipped.
                                long _remind = value - _length;
                                var _angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(_x1, _y1, _x2, _y2);
                                var newPoint = Utility.Math.Instance.GetPointOfRightAngledTriangle(_x1, _y1, _remind, _angle);
                                newPoints.Add(newPoint);
                                _length += _distance;
                                break;
                            }
                        }


                        // Reached only when all segments fit and the route is still short; with
                        // total 11 and value 20, the last point is pushed 9 further along the
                        // direction of the final segment.
                        if (_length < value)
                        {
                            var _remind = value - _length;

                            var tailP = newPoints.Count() - 1;
                            var secondLast = newPoints[tailP - 1];
                            var last = newPoints[tailP];
                            var _angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(secondLast.X, secondLast.Y, last.X, last.Y);
                            var newPoint = Utility.Math.Instance.GetPointOfRightAngledTriangle(last.X, last.Y, _remind, _angle);
                            // The last point is replaced, not appended, so the extended route
                            // keeps the same number of points.
                            newPoints.Remove(last);
                            newPoints.Add(newPoint);
                        }
                        // Points are cleared and re-added in order through commands, which keeps
                        // the change inside the multi-entry section.
                        core.CommandManager.Commands.ClearPolygonPoints.Exucecute(polyID);
                        foreach (var newPoint in newPoints)
                        {
                            core.CommandManager.Commands.AddPointToPolygon.Exucecute(polyID, newPoint.X, newPoint.Y);
                        }
                        // Cached state and handle types are reset directly on the object after its
                        // points were replaced by commands.
                        _poly.ClearCache();
                        _poly.HandleTypes = null;
                    }
                }
                // Refresh runs once after all selected routes are changed, outside the grouped
                // section.
                core.CommandManager.Commands.Refresh.Exucecute();
            }) { CustomVisibleFunc = AllRoutesShareAngle });

        /// <summary>
        /// Supplemental clearance for dynamic copper; unlike the generic row, the setter
        /// recalculates clearance after changing the value.
        /// </summary>
        protected void CreatePlaneSupplementalClearance() => RowInfos.Add(new DuTextRowInfo
           (this
            , LM.GetResource(LM.String.Str_SupplementalClearance)
            , PCBItemType.DynamicCopper.ToBit()
            , (core, obj) => obj.SharedSupplementalClearance
            , (core, value) =>
                {
                    core.CommandManager.Commands.SetSelectedObjectsSupplementalClearance.Exucecute(value);
                    core.CommandManager.Commands.CalcClearance.Exucecute();
                }, objs =>
                {
                    // Groups copper by ParentData and returns true if any copper has a parent.
                    var planeObjGrp = objs.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray();
                    if (planeObjGrp.Where(grp => grp.Key != null).Any())
                        return true;

                    // Only the null-parent group remains here, so this returns true when any
                    // copper without a parent is static.
                    for (int i = 0; i < planeObjGrp.Length; i++)
                    {
                        if (planeObjGrp[i].Where(obj => obj.IsStatic).Any())
                            return true;
                    }
                    return false;
                }));

        /// <summary>
        /// Grid pitch row tied to a related row; clearance is recalculated only when isupdate is
        /// true, inside the same section as the pitch change.
        /// </summary>
        protected void CreateGridPitch(AbstractPCBObjectRowInfo relative) => RowInfos.Add(new GridDuTextRowInfo
            (this
            , relative
            , LM.GetResource(LM.String.Str_GridPitch)
            , PCBItemType.DynamicCopper.ToBit()
            , (core, obj) => obj.SharedGridPitch
            , (core, value, isupdate) =>
            {
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    core.CommandManager.Commands.SetSelectedObjectsGridPitch.Exucecute(value);
                    if (isupdate)
                        core.CommandManager.Commands.CalcClearance.Exucecute();
                }
            }, objs =>
                {
                    // Returns true when any copper has a parent or the editor is in footprint
                    // mode, otherwise false.
                    var planeObjGrp = objs.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray();
                    if (planeObjGrp.Where(grp => grp.Key != null).Any())
                        return true;

                    if (DataCore.EditType == EditType.FootPrint)
                        return true;
                    return false;

                }));

        /// <summary>
        /// Pattern diameter is set per selected copper rather than through a selection-wide
        /// command, because each object's own pitch is checked first.
        /// </summary>
        protected void CreatePatternDiameter(AbstractPCBObjectRowInfo relative) => RowInfos.Add(new PatternDuTextRowInfo
               (this
            , relative
            , LM.GetResource(LM.String.Str_PatternDiameter)
            , PCBItemType.DynamicCopper.ToBit()
            , (core, obj) => obj.SharedPatternDiameter
            , (core, value, isupdate) =>
        {
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                // Iterates a snapshot array of copper IDs and skips IDs not present in the data
                // dictionary.
                foreach (var objID in core.TempDataManager.SelectedObjects.CopperIDs.ToArray())
                {
                    if (core.DataManager.DataDictionary.AllObjectsContainsKey(objID))
                    {
                        var obj = core.DataManager.DataDictionary[objID];
                        // The diameter is applied only when it is smaller than that object's
                        // pitch; with pitch 300, a diameter of 350 is silently skipped for that
                        // object.
                        if (obj != null && value < obj.SharedPatternPitch)
                        {
                            core.CommandManager.Commands.SetPatternDiameter.Exucecute(objID, value);
                            // Clearance is recalculated for just this object, and only when
                            // isupdate is set.
                            if (isupdate)
                                core.CommandManager.Commands.CalcClearance.Exucecute(objID);
                        }
                    }
                }
            }
        }, objs =>
                {
                    // Same rule as the other copper rows: a parent on any copper or footprint
                    // editing yields true.
                    var planeObjGrp = objs.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray();
                    if (planeObjGrp.Where(grp => grp.Key != null).Any())
                        return true;

                    if (DataCore.EditType == EditType.FootPrint)
                        return true;
                    return false;

                }));

        /// <summary>
        /// Pattern pitch mirrors the diameter row with the comparison reversed, so the pitch must
        /// stay above the diameter.
        /// </summary>
        protected void CreatePatternPitch(AbstractPCBObjectRowInfo relative) => RowInfos.Add(new PatternDuTextRowInfo
           (this
            , relative
            , LM.GetResource(LM.String.Str_PatternPitch)
            , PCBItemType.DynamicCopper.ToBit()
            , (core, obj) => obj.SharedPatternPitch
            , (core, value, isupdate) =>
            {
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    foreach (var objID in core.TempDataManager.SelectedObjects.CopperIDs.ToArray())
                    {
                        if (core.DataManager.DataDictionary.AllObjectsContainsKey(objID))
                        {
                            var obj = core.DataManager.DataDictionary[objID];
                            // With diameter 200, a pitch of 150 is skipped for that object while
                            // 250 is applied.
                            if (obj != null && obj.SharedPatternDiameter < value)
                            {
                                core.CommandManager.Commands.SetPatternPitch.Exucecute(objID, value);
                                if (isupdate)
                                    core.CommandManager.Commands.CalcClearance.Exucecute(objID);
                            }
                        }
                    }
                }
            }, objs =>
            {
                var planeObjGrp = objs.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray();
                if (planeObjGrp.Where(grp => grp.Key != null).Any())
                    return true;

                if (DataCore.EditType == EditType.FootPrint)
                    return true;
                return false;
            }));

        /// <summary>
        /// Pattern X offset uses the grid-pattern row variant and applies the value to the whole
        /// selection through one command.
        /// </summary>
        protected void CreatePatternOffsetX(AbstractPCBObjectRowInfo relative) => RowInfos.Add(new GridPatternDuTextRowInfo
        (this
         , relative
         , LM.GetResource(LM.String.Str_PatternOffsetX)
         , PCBItemType.DynamicCopper.ToBit()
         , (core, obj) => obj.SharedPatternOffsetX
         , (core, value, isupdate) =>
             {
                 using (core.CreateSection_SheetMultiEntryCommand())
                 {
                     // Clearance is recalculated only when isupdate is true, in the same section
                     // as the offset change.
                     core.CommandManager.Commands.SetSelectedObjectsPatternOffsetX.Exucecute(value);
                     if (isupdate)
                         core.CommandManager.Commands.CalcClearance.Exucecute();
                 }
             }, objs =>
             {
                 // Same predicate as the grid and pattern rows: true for any copper with a parent
                 // or in footprint editing.
                 var planeObjGrp = objs.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray();
                 if (planeObjGrp.Where(grp => grp.Key != null).Any())
                     return true;

                 if (DataCore.EditType == EditType.FootPrint)
                     return true;
                 return false;
             }));
    }
}
