/*
 * Cuts one PCB object with the clearance-grown outline of another and turns what is left into new
 * objects. A lazily created single instance also holds a stack of History dictionaries. Execute
 * first tests overlap by bounding area and then by outline, and then picks a helper from the first
 * object's shape. Line-like and arc-like objects are split into pieces, rectangles become loose
 * lines, circles become arcs, and areas or dynamic copper gain cutouts or split outlines that are
 * registered with the window. Each helper reports through a shared pair: a list of created objects
 * and a change flag. ExecuteObjects runs Execute over many targets and cut objects, then deletes
 * the gathered IDs in one command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;
using Renrano.Data.Collection;
using Math = Renrano.Utility.Math;
using Rectangle = Renrano.Data.PCB.Rectangle;
using Arc = Renrano.Data.PCB.Arc;
using Line = Renrano.Data.PCB.Line;
using Polygon = Renrano.Data.PCB.Polygon;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// The subtraction methods are static and take the window as their context; the single instance
    /// only keeps the undo stack of History records and the bottom record of that stack.
    /// </summary>
    public class SubtractObjectCommand
    {
        /// <summary>
        /// 切り取りを行う際に作られたオブジェクトを保存するクラス
        /// </summary>
        public class History : Dictionary<int, AbstractData>
        {
            public History()
            {
            }

            /// <summary>
            /// Removes by the object's ID because entries are keyed by ID, so any object carrying
            /// the same ID clears the entry, and an ID that is not present leaves the dictionary
            /// unchanged.
            /// </summary>
            public void Remove(AbstractData obj)
            {
                base.Remove(obj.ID);
            }
        }

        /// <summary>
        /// 切り取り結果を保存するクラス
        /// </summary>
        public class SubtractResult
        {
            /// <summary>
            /// 切り取り成否
            /// </summary>
            public bool Result { get; private set; }
            /// <summary>
            /// first_obj側（切り取られる側）のオブジェクトがSubtract結果の後に削除されたかどうか
            /// </summary>
            public bool IsRemoveFirstObject { get; private set; }
            /// <summary>
            /// 切り取り結果作られたオブジェクトのリスト
            /// </summary>
            public List<AbstractData> CreateObjects { get; private set; } = new List<AbstractData>();

            /// <summary>
            /// Failure form: Result is false, IsRemoveFirstObject stays false and CreateObjects
            /// keeps the empty list from its initializer, so callers can read the list without a
            /// null check.
            /// </summary>
            public SubtractResult(bool result)
            {
                Result = result;
            }

            /// <summary>
            /// Copies create_objects into a fresh list. Because of this, the RemoveAll that
            /// ExecuteObjects runs on CreateObjects leaves the helper's own list untouched.
            /// </summary>
            public SubtractResult(bool result, bool is_remove_first_object, IEnumerable<AbstractData> create_objects)
            {
                Result = result;
                IsRemoveFirstObject = is_remove_first_object;
                CreateObjects = new List<AbstractData>(create_objects);
            }
        }

        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static SubtractObjectCommand instance;

        /// <summary>
        /// Creates the single instance on first access and returns that same one afterwards; the
        /// constructor is private, so this property is the only way to obtain it.
        /// </summary>
        public static SubtractObjectCommand Instance
        {
            get
            {
                if (instance == null) { instance = new SubtractObjectCommand(); }
                return instance;
            }
        }

        /// <summary>
        /// heap history
        /// </summary>
        private Stack<History> histories = new Stack<History>();

        /// <summary>
        /// start history
        /// </summary>
        private History firstHistory;

        private SubtractObjectCommand()
        {
        }

        /// <summary>
        /// True while at least one History is on the stack. Undo pops without checking, and
        /// Stack.Pop on an empty stack throws InvalidOperationException, so callers ask this first.
        /// </summary>
        public bool CanUndo()
        {
            return histories.Any();
        }

        /// <summary>
        /// undo heap clear
        /// </summary>
        public void ClearUndo()
        {
            // Empties the stack and forgets the bottom record together, which keeps the rule that
            // firstHistory is null exactly when the stack is empty.
            histories.Clear();
            firstHistory = null;
        }

        /// <summary>
        /// set history
        /// </summary>
        /// <param name="story"></param>
        public void SetHistory(History story)
        {
            // A record pushed onto an empty stack becomes the bottom record that GetFirstHistory
            // returns; later pushes leave firstHistory alone. Pushing the same History twice puts
            // it on the stack twice.
            if (!histories.Any()) { firstHistory = story; }

            histories.Push(story);
        }

        /// <summary>
        /// get last heap history
        /// </summary>
        public History GetLastHistory()
        {
            // On an empty stack a new empty History is pushed first, so a record is always
            // returned. As a side effect, that new record also becomes firstHistory.
            if (!histories.Any()) { SetHistory(new History()); }

            return histories.Peek();
        }

        /// <summary>
        /// get first heap history
        /// </summary>
        public History GetFirstHistory()
        {
            // Uses the same lazy creation as GetLastHistory; while only one record is on the
            // stack, the first and last histories are the same object.
            if (!histories.Any()) { SetHistory(new History()); }

            return firstHistory;
        }

        /// <summary>
        /// last undo
        /// </summary>
        public void Undo(IPCBDataCore window)
        {
            // Pops and drops the newest record. When this empties the stack, firstHistory is
            // cleared and the creating mode goes back to None, so the next SetHistory starts a new
            // chain.
            History story = histories.Pop();

            if (histories.Any())
            {
                History temp_story = histories.Peek();
            }
            else
            {
                firstHistory = null;

                window.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
            }

            // Raised on both paths, after the stack and the creating mode have been updated.
            window.RaiseGeneralNotifyEvent(string.Empty);
        }

        /// <summary>
        /// カレントの subtract mode で切り取りを行う
        /// </summary>
        /// <returns>切り取りに成功したかどうか</returns>
        public static SubtractResult Execute(IPCBDataCore window, AbstractData firstObj, AbstractData secondObj)
        {
            // Reads the clearance, target layer and target layer type from the window's current
            // subtract mode and forwards them, so both Execute overloads run through one path.
            PCBEnvironmentModeSubtractMode subtractMode = window.Environment.Mode.SubtractMode;

            //クリアランス
            long clearance = subtractMode.Clearance;
            //ターゲットレイヤー
            int padLayer = subtractMode.TargetLayer;
            //ターゲットレイヤータイプ
            string padLayerType = subtractMode.TargetLayerType;

            return Execute(window, firstObj, secondObj, clearance, padLayer, padLayerType);
        }

        /// <summary>
        /// 引数で切り取りを行う
        /// </summary>
        /// <returns>切り取りに成功したかどうか</returns>
        public static SubtractResult Execute(IPCBDataCore window, AbstractData firstObj, AbstractData secondObj, long crearance, int padLayer, string padLayerType)
        {
            //そもそもアイテムが衝突していない
            RectangleLClass first_objArea = firstObj.GetArea();
            RectangleLClass second_objArea = secondObj.GetArea();
            // Cheap bounding-area test first. If the two areas do not hit with the negated
            // clearance as margin, no outline work is done and a plain failure is returned.
            if (!first_objArea.IsHit(second_objArea, -crearance)) { return new SubtractResult(false); }

            //既存のVextorを退避
            Vectors original_shape = null;

            // original_shape and subtract_shape serve only the overlap test below; the cut helpers
            // build their own shapes from the two objects.
            Vectors subtract_shape = null;

            // Dynamic copper is measured by a temporary Polygon built from its path vertexes, not
            // by the copper's own clearance vectors.
            if (firstObj.ItemType.Equals(PCBItemType.DynamicCopper))
            {
                Polygon temp_sourc_shape = new Polygon(firstObj.SharedLayer, firstObj.SharedLayerType) { PathVertexes = firstObj.SharedPathVertexes };

                original_shape = temp_sourc_shape.GetClearanceVectors(firstObj.SharedLayer);
            }
            else
            {
                original_shape = firstObj.GetClearanceVectors(firstObj.SharedLayer);
            }

            // Every branch grows the cut shape by the clearance. A pad stack contributes only its
            // pad on padLayer and padLayerType, and a pad stack with no pad there ends in failure.
            if (secondObj.ItemType.Equals(PCBItemType.DynamicCopper))
            {
                Polygon temp_subtract_shape = new Polygon(secondObj.SharedLayer, secondObj.SharedLayerType) { PathVertexes = secondObj.SharedPathVertexes };

                subtract_shape = temp_subtract_shape.GetClearanceVectors(secondObj.SharedLayer, crearance);
            }
            else if (secondObj.ItemType.IsPadStack())
            {
                AbstractPad pad = (secondObj as PadStack).GetPad(padLayer, padLayerType, true);

                if (pad == null) { return new SubtractResult(false); }

                subtract_shape = pad.GetClearanceVectors(pad.SharedLayer, crearance);
            }
            else if (secondObj.ItemType.Equals(PCBItemType.TearDrop))
            {
                // A tear drop yields several shape pieces; they are merged and only the first
                // merged shape is kept. If the pieces or the merge come out empty, subtract_shape
                // stays null and the null check below returns failure.
                TearDrop tdrop = secondObj as TearDrop;
                IVectorsList vertices = new IVectorsList();
                vertices.AddRange(tdrop.GetClearanceVectorsList(tdrop.SharedLayer, crearance, false));

                if (vertices.Any())
                {
                    List<Vectors> forMerging = PourToCopperCommand.Instance.MergeVectors(vertices);

                    if (forMerging.Any())
                    {
                        subtract_shape = forMerging.FirstOrDefault();
                    }
                }
            }
            else
            {
                subtract_shape = secondObj.GetClearanceVectors(secondObj.SharedLayer, crearance);
            }

            if (subtract_shape == null)
            {
                return new SubtractResult(false);
            }

            // Exact filter on the outlines themselves: shapes whose bounding areas overlap but
            // whose outlines neither hit nor contain one another end here with failure.
            if (!original_shape.IsHitOrContainsAnyVectorWithoutOnline(subtract_shape))
            {
                return new SubtractResult(false);
            }

            // Shared out-parameter for the helpers: Type1 gathers the created objects and Type2
            // flags that the first object changed or disappeared. It starts with an empty list,
            // and Type2 is left at its default.
            Pair<List<AbstractData>, bool> result = new Pair<List<AbstractData>, bool> { Type1 = new List<AbstractData>() };

            // Dispatch follows the first object's shape, and the order of the tests decides
            // overlaps: line checks run before the poly-route, arc, rectangle and circle checks,
            // and item-type checks come last.
            if (ShapeChecker.Instance.IsLineShape(firstObj) ||
                ShapeChecker.Instance.IsLineRoute(firstObj))
            {
                LineshapeCalcSubtract(window, firstObj, secondObj, crearance, result);
            }
            else if (ShapeChecker.Instance.IsPolyRoute(firstObj))
            {
                PolyShapeCalcSubtract(window, firstObj, secondObj, crearance, result);
            }
            else if (ShapeChecker.Instance.IsArcShape(firstObj) ||
                        ShapeChecker.Instance.IsArcRoute(firstObj))
            {
                ArcShapeCacl(window, firstObj, secondObj, crearance, result);
            }
            else if (ShapeChecker.Instance.IsRectAngleShape(firstObj))
            {
                RectangleShapeCalcSubtract(window, firstObj, secondObj, crearance, result);
            }
            else if (ShapeChecker.Instance.IsCircleShape(firstObj))
            {
                CircleShapeCalcSubtract(window, firstObj, secondObj, crearance, result);
            }
            else if (firstObj.ItemType.EqualsAny(new object[]{PCBItemType.Polygon,
                PCBItemType.AssemblyArea,
                PCBItemType.DesignRuleArea,
                PCBItemType.RouteRestrictedArea,
                PCBItemType.ComponentRestrictedArea,
                PCBItemType.DrillRestrictedArea,
                PCBItemType.HeightLimitArea}))
            {
                // Area-type targets take the helper's own return flag as Result instead of the
                // created-objects test used for the other shapes; Type2 becomes
                // IsRemoveFirstObject.
                SubtractResult con = new SubtractResult(
                    AreaCalcSubtract(window, firstObj, secondObj, crearance, result), result.Type2, result.Type1);

                return con;
            }
            else if (firstObj.ItemType.EqualsAny(new object[]{PCBItemType.DynamicCopper}))
            {
                SubtractResult con = new SubtractResult(
                    DynamicCopperCalcSubtract(window, firstObj, secondObj, crearance, result), result.Type2, result.Type1);

                return con;
            }
            else if (firstObj.ItemType.EqualsAny(new object[] { PCBItemType.FillingShape }))
            {
                // A filling shape is cut through its parent dynamic copper, so the parent receives
                // the new cutouts; without a parent there is nothing to cut and failure is
                // returned.
                if (firstObj.ParentData == null) { return new SubtractObjectCommand.SubtractResult(false); }
                return new SubtractResult(
                    DynamicCopperCalcSubtract(window, firstObj.ParentData, secondObj, crearance, result), result.Type2, result.Type1);
            }

            // Shape helpers that fall through to here succeed if they created pieces or set the
            // flag. Type2 true with an empty list means the first object was covered completely
            // and is reported as removed.
            if (result.Type1.Any() ||
                result.Type2)
            {
                return new SubtractResult(true, result.Type2, result.Type1);
            }

            return new SubtractResult(false);
        }

        /// <summary>
        /// ターゲットオブジェクトリストに対してカットオブジェクトリストを切り取る
        /// </summary>
        public static List<AbstractData> ExecuteObjects(IPCBDataCore window, List<AbstractData> targetObjects, List<AbstractData> cutObjects, long crearance, int padLayer, string padLayerType)
        {
            // The bounding area of all cut objects together seeds a divided-space index keyed by
            // position in cutObjects. Each target is then tried only against the cut objects whose
            // areas the index reports as hitting its own.
            MaximalAreaBuilder max = new MaximalAreaBuilder();
            foreach (AbstractData obj in cutObjects)
            {
                max.AddArea(obj.GetArea());
            }

            RectangleL bound = max.Build();

            PCBDivisionedSpaceClearance divisioned = new PCBDivisionedSpaceClearance(false, bound, crearance);

            for (int i = 0; i < cutObjects.Count; i++)
            {
                divisioned.Add(i, cutObjects[i].GetArea());
            }
            // The copper-recalculation list is emptied before cutting, so entries the helpers read
            // back come from this run.
            window.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();
            List<AbstractData> result = new List<AbstractData>();
            // The sub-navigator advances one step per target object.
            using (var outerNavigator = ProgressNavigator.CreateNavigator(null))
            using (var subNavigator = outerNavigator.CreateSubNavigator(1, targetObjects.Count))
            {
                HashSet<int> willBeRemoved = new HashSet<int>();
                foreach (AbstractData targetObject in targetObjects)
                {
                    subNavigator.IncStep();
                    IEnumerable<int> candidates = divisioned.GetHits(targetObject.GetArea());
                    // Each target starts as a one-piece list. Every candidate cut object is
                    // applied to all current pieces, and its outputs become the pieces for the
                    // next candidate. Example: target T near cuts A and B; A splits T into P1 and
                    // P2, then B is tried on P1 and on P2, and a piece that B does not reach is
                    // carried over unchanged.
                    List<AbstractData> objs = new List<AbstractData> { targetObject };
                    foreach (int cutObjectIndex in candidates)
                    {
                        List<AbstractData> next_objs = new List<AbstractData>();
                        foreach (AbstractData obj in objs)
                        {
                            AbstractData subjectObj = obj;
                            AbstractData cutObj = cutObjects[cutObjectIndex];
                            SubtractResult subRes = Execute(window, subjectObj, cutObj, crearance, padLayer, padLayerType);
                            if (subRes.Result)
                            {
                                // Created objects that are not on the layer of the piece being cut
                                // are dropped before they can become pieces.
                                subRes.CreateObjects.RemoveAll(p => p.SharedLayer != subjectObj.SharedLayer);
                                if (subRes.IsRemoveFirstObject)
                                {
                                    willBeRemoved.Add(subjectObj.ID);
                                }
                                // Both a removed first object and every created object are queued
                                // by ID for the single delete call after the loop; the created
                                // objects still go into next_objs and so into the returned list.
                                willBeRemoved.AddRange(subRes.CreateObjects.Select(p => p.ID));

                                // Distinct drops repeated object references before they become the
                                // pieces for the next cut object.
                                next_objs.AddRange(subRes.CreateObjects.Distinct());
                            }
                            else
                            {
                                next_objs.Add(subjectObj);
                            }
                        }
                        objs.Clear();
                        objs.AddRange(next_objs);
                    }
                    result.AddRange(objs);
                }

                // One delete call covers every queued ID after all targets are processed, so
                // Execute works on the objects as they stood throughout the loop.
                window.CommandManager.Commands.DeleteObjects.Exucecute(false, willBeRemoved.ToArray());
            }

            return result;
        }

        /// <summary>
        /// item を切り抜く
        /// </summary>
        public static bool SubtractPolyRoute(PolyRoute target_route, Vectors subtract_shape, out List<PolyRoute> splite_route)
        {
            // Runs the core poly-route cut with one given cut shape, zero clearance and the circle
            // flag off, so the shape is used exactly as it is passed.
            Pair<List<AbstractData>, bool> result = new Pair<List<AbstractData>, bool>(new List<AbstractData>(), false);

            List<Vectors> second_list = new List<Vectors>();

            second_list.Add(subtract_shape);

            PolyShapeCalcSubtract((AbstractData)target_route, second_list, false, 0, result);

            splite_route = new List<PolyRoute>();

            // Cast throws if a created item is not a PolyRoute; the core clones the route, so each
            // item is one here. The out list is always assigned, and the returned change flag is
            // also true when the route lay wholly inside the shape and the list is empty.
            foreach (PolyRoute route in result.Type1.Cast<PolyRoute>())
            {
                if (route == null) continue;

                splite_route.Add(route);
            }

            return result.Type2;
        }

        /// <summary>
        /// item を切り抜く
        /// </summary>
        public static bool SubtractArcRoute(ArcRoute target_route, Vectors subtract_shape, out List<ArcRoute> splite_route)
        {
            // Arc counterpart of SubtractPolyRoute: one given cut shape, zero clearance and the
            // circle flag off, with the change flag returned and the created ArcRoute pieces given
            // through the out list.
            Pair<List<AbstractData>, bool> result = new Pair<List<AbstractData>, bool>(new List<AbstractData>(), false);

            List<Vectors> second_list = new List<Vectors>();

            second_list.Add(subtract_shape);

            ArcShapeCacl((AbstractData)target_route, second_list, false, 0, result);

            splite_route = new List<ArcRoute>();

            foreach (ArcRoute route in result.Type1.Cast<ArcRoute>())
            {
                if (route == null) continue;

                splite_route.Add(route);
            }

            return result.Type2;
        }

        /// <summary>
        /// 直線計算
        /// </summary>
        /// <param name="x">Source Object</param>
        /// <param name="y">Object Subtract With</param>
        /// <param name="result">Cut Result</param>
        private static void LineshapeCalcSubtract(IPCBDataCore window, AbstractData x, AbstractData y, long crearance, Pair<List<AbstractData>, bool> result)
        {
            //既存のVextorを退避
            Vectors source_shape = x.GetClearanceVectors(x.SharedLayer);

            // Cut areas are grown by the clearance plus half of this line's thickness, so testing
            // the centre line against them leaves room for the line's full width. Example:
            // clearance 100 and thickness 40 give a growth of 120.
            List<Vectors> over_yerObject = GetClearenceAreas(window, y, x.SharedLineThickness, crearance);

            if (y.ItemType.EqualsAny(new object[] { PCBItemType.Circle, PCBItemType.Rectangle }))
            {
                over_yerObject = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(over_yerObject));
            }

            bool is_contained = false;

            // Containment pass. The first cut outline that crosses the line's outline breaks out
            // to the splitting code. Until then, each cut outline that holds the whole line flips
            // is_contained, so nesting counts by parity: inside an area and inside a hole listed
            // with it flips twice and counts as outside. On the last outline the pass ends;
            // contained means removal (no pieces, Type2 true), otherwise nothing changes.
            for (int i = 0; i < over_yerObject.Count; i++)
            {
                if (source_shape.IsHit(over_yerObject[i]))
                {
                    break;
                }

                if (over_yerObject[i].ContainsOrOnlineAllVector(source_shape, true))
                {
                    is_contained = !is_contained;
                }

                if (over_yerObject.LastOrDefault() == over_yerObject[i])
                {
                    if (is_contained)
                    {
                        result.Type1.Clear();
                        result.Type2 = true;
                    }
                    return;
                }
            }

            // CalcLines splits the centre line; the circle flag switches its endpoint test to the
            // radius check used for circular cut outlines.
            Pair<bool, List<Pair<PointL, PointL>>> lineSegments = CalcLines(x.GetStartPoint(), x.GetEndPoint(), y.ItemType == PCBItemType.Circle, over_yerObject);

            if (lineSegments.Type2.Any())
            {

                foreach (Pair<PointL, PointL> seg in lineSegments.Type2)
                {
                    // Each kept segment becomes a clone of the line with that segment's end points
                    // and the original's parent.
                    AbstractData newItem = x.Clone(true);
                    newItem.SetStartPoint(seg.Type1);
                    newItem.SetEndPoint(seg.Type2);
                    newItem.ParentData = x.ParentData;
                    result.Type1.Add(newItem);
                }

                result.Type2 = true;
            }

            // CalcLines's Type1 reports a segment lying wholly inside a cut with no crossing; no
            // piece is made then, but the flag marks the line for removal.
            if (lineSegments.Type1) { result.Type2 = true; }
        }

        private static void PolyShapeCalcSubtract(IPCBDataCore window, AbstractData x, AbstractData y, long crearance, Pair<List<AbstractData>, bool> result)
        {
            // Unlike the line helper, this passes zero source thickness, so the cut areas are
            // grown by the clearance alone.
            List<Vectors> over_yerObject = GetClearenceAreas(window, y, 0, crearance);

            if (y.ItemType.EqualsAny(new object[] { PCBItemType.Circle, PCBItemType.Rectangle }))
            {
                over_yerObject = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(over_yerObject));
            }

            // The circle test feeds the radius-based endpoint check in CalcLines.
            bool is_Clockwise = y.ItemType == PCBItemType.Circle;

            PolyShapeCalcSubtract(x, over_yerObject, is_Clockwise, crearance, result);
        }

        private static void PolyShapeCalcSubtract(AbstractData x, List<Vectors> over_yerObject, bool is_Cclockwise, long crearance, Pair<List<AbstractData>, bool> result)
        {
            PolyRoute source_polyroute = x as PolyRoute;

            // Only PolyRoute objects can be split here; any other object returns with result
            // untouched.
            if (source_polyroute == null) return;

            Vectors source_shape = x.GetClearanceVectors(x.SharedLayer);

            bool is_contained = false;

            // Same parity containment pass as in LineshapeCalcSubtract. A crossing outline leads
            // on to splitting, and reaching the last outline ends the call, removing the route
            // only when it is contained.
            for (int i = 0; i < over_yerObject.Count; i++)
            {
                if (source_shape.IsHit(over_yerObject[i]))
                {
                    break;
                }

                if (over_yerObject[i].ContainsOrOnlineAllVector(source_shape, true))
                {
                    is_contained = !is_contained;
                }

                if (over_yerObject.LastOrDefault() == over_yerObject[i])
                {
                    if (is_contained)
                    {
                        result.Type1.Clear();
                        result.Type2 = true;
                    }
                    return;
                }
            }

            // Pieces are gathered into groups that become separate routes. temp is always the
            // group being filled, and lineSegments starts with it.
            List<List<Pair<PointL, PointL>>> lineSegments = new List<List<Pair<PointL, PointL>>>();

            List<Pair<PointL, PointL>> temp = new List<Pair<PointL, PointL>>();

            lineSegments.Add(temp);

            //すべての線分 ( PolyRoute の要素 )
            foreach (Pair<PointL, PointL> segment in source_polyroute.EnumLineSegments())
            {
                // Each cut piece of a segment is appended to the current group and then closes it,
                // starting a new empty group. An untouched segment joins the current group, and a
                // segment lying wholly inside a cut is dropped without closing the group. Example:
                // route A-B-C with a cut across the middle of A-B gives the groups [(A,P1)],
                // [(P2,B)] and [(B,C)].
                Pair<bool, List<Pair<PointL, PointL>>> result_calcline = CalcLines(segment.Type1, segment.Type2, is_Cclockwise, over_yerObject);

                if (result_calcline.Type2.Any())
                {
                    foreach (Pair<PointL, PointL> line in result_calcline.Type2.ToList())
                    {
                        temp.Add(line);
                        temp = new List<Pair<PointL, PointL>>();
                        lineSegments.Add(temp);
                    }
                }
                else if (!result_calcline.Type1)
                {
                    temp.Add(new Pair<PointL, PointL>(segment.Type1, segment.Type2));
                }
            }

            // Reached only after a crossing, or with no cut outlines at all; any filled or closed
            // group then turns into routes and the change flag is set.
            if (temp.Any() ||
                lineSegments.Count > 1)
            {
                foreach (List<Pair<PointL, PointL>> segment_list in lineSegments)
                {
                    if (segment_list.Any())
                    {
                        AbstractData new_polyroute = x.Clone(true);

                        new_polyroute.ParentData = x.ParentData;

                        result.Type1.Add(new_polyroute);

                        // The clone's point lists are rebuilt: each segment contributes its start
                        // point, and the group's last segment also adds its end point. Example:
                        // group [(B,C),(C,D)] gives points B, C, D.
                        new_polyroute.SharedPointXs.Clear();
                        new_polyroute.SharedPointYs.Clear();

                        foreach (Pair<PointL, PointL> seg in segment_list)
                        {
                            new_polyroute.SharedPointXs.Add(seg.Type1.X);
                            new_polyroute.SharedPointYs.Add(seg.Type1.Y);

                            if (seg == segment_list.Last())
                            {
                                new_polyroute.SharedPointXs.Add(seg.Type2.X);
                                new_polyroute.SharedPointYs.Add(seg.Type2.Y);
                            }
                        }
                    }
                }

                result.Type2 = true;
            }
        }

        private static void ArcShapeCacl(IPCBDataCore window, AbstractData x, AbstractData y, long crearance, Pair<List<AbstractData>, bool> result)
        {
            // The arc's own line thickness widens the cut areas, as it does for straight lines.
            List<Vectors> over_yerObject = GetClearenceAreas(window, y, x.SharedLineThickness, crearance);

            if (y.ItemType.EqualsAny(new object[] { PCBItemType.Circle, PCBItemType.Rectangle }))
            {
                over_yerObject = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(over_yerObject));
            }

            bool isClockwise = y.ItemType == PCBItemType.Circle;

            ArcShapeCacl(x, over_yerObject, isClockwise, crearance, result);
        }

        private static void ArcShapeCacl(AbstractData x, List<Vectors> over_yerObject, bool isCclockwise, long crearance, Pair<List<AbstractData>, bool> result)
        {
            Vectors source_shape = x.GetClearanceVectors(x.SharedLayer);

            // The arc is rebuilt as a VectorArc from its centre, radius, start, end and direction,
            // for the hit and containment tests.
            VectorArc subjArc = new VectorArc(x.SharedPointX, x.SharedPointY, x.SharedRadius, x.SharedStartPointX, x.SharedStartPointY, x.SharedEndPointX, x.SharedEndPointY, x.SharedIsClockwise);

            List<PointL> HitPoints = new List<PointL>();

            bool is_contained = false;

            // Hit points are gathered per cut outline without repeats. While none have been found,
            // each outline that holds the whole arc flips is_contained, and the last outline ends
            // the call, removing the arc when it is contained. Once any hit exists, later outlines
            // only add hits.
            foreach (Vectors vector in over_yerObject)
            {
                foreach (AbstractVector each_vector in vector)
                {
                    List<PointL> hiteach_vector = each_vector.GetHit(subjArc);

                    if (hiteach_vector == null) continue;

                    foreach (PointL hitpoint in hiteach_vector)
                    {
                        if (!HitPoints.Contains(hitpoint))
                        {
                            HitPoints.Add(hitpoint);
                        }
                    }
                }

                if (HitPoints.Any()) continue;

                if (vector.ContainsOrOnlineAllVector(subjArc))
                {
                    is_contained = !is_contained;
                }

                if (over_yerObject.LastOrDefault() != vector) continue;

                if (is_contained)
                {
                    result.Type1.Clear();
                    result.Type2 = true;
                }
                return;
            }

            //開始位置の比較を行うための関数を作成 
            HitPoints.Sort((p, near) =>
            {
                // Hit points are ordered by angle from the arc's start angle; a negative
                // difference gets the constant added, so it ranks after the positive ones.
                // Example: with a start angle of 100, hits at 150 and 50 give differences 50 and
                // -50 plus the constant, so the hit at 150 comes first.
                long startCheckAngle = Math.Instance.GetAngleOfRightAngledTriangle(subjArc.CenterX, subjArc.CenterY, p.X, p.Y) - subjArc.SharedStartAngle;
                if (startCheckAngle < 0) { startCheckAngle += 360000000000; }

                long endCheckAngle = Math.Instance.GetAngleOfRightAngledTriangle(subjArc.CenterX, subjArc.CenterY, near.X, near.Y) - subjArc.SharedStartAngle;
                if (endCheckAngle < 0) { endCheckAngle += 360000000000; }

                //距離比較 startCheckAngle 
                if (startCheckAngle < endCheckAngle)
                {
                    //p が近い
                    return -1;
                }
                else if (endCheckAngle < startCheckAngle)
                {
                    //near が近い
                    return 1;
                }
                else
                {
                    //同じ
                    return 0;
                }
            });

            // Reversing puts a clockwise arc's hits in travel order from its start.
            if (subjArc.SharedIsClockwise)
            {
                HitPoints.Reverse();
            }

            PointL startpoint = subjArc.StartPoint();
            // isLineSet tells whether the walk is on a kept part. It starts true and flips once
            // for each cut outline that holds the start point. For circular cuts, a containing
            // outline flips it only when the start lies closer than SharedRadius to one of its
            // vectors' SharedPointX and SharedPointY.
            bool isLineSet = true;

            //切り取り Source の中に起点が含まれるか
            foreach (Vectors srcvect in over_yerObject)
            {
                if (!srcvect.Contains(subjArc.StartPoint(), true)) { continue; }

                if (isCclockwise)
                {
                    foreach (AbstractVector sor in srcvect)
                    {
                        if (Math.Instance.Diagonal(sor.SharedPointX, sor.SharedPointY, startpoint.X, startpoint.Y, true) <
                        sor.SharedRadius)
                        {
                            isLineSet = !isLineSet;
                            break;
                        }
                    }
                }
                else
                {
                    isLineSet = !isLineSet;
                }
            }

            //作図
            foreach (PointL hitpoint in HitPoints)
            {
                // Walk: on a kept part, the arc from startpoint to the next hit is emitted and the
                // walk enters a cut part; inside a cut part, the hit becomes the next startpoint.
                // Hits equal to startpoint are skipped. Example: a start outside with hits h1 and
                // h2 gives the piece (start, h1), and then startpoint becomes h2.
                if (startpoint != hitpoint)
                {
                    if (isLineSet)
                    {
                        //線分状態であれば作図してから次の点へ遷移、切り取られた状態にする
                        AbstractData arc = x.Clone(true);
                        arc.SetStartPoint(startpoint);
                        arc.SetEndPoint(hitpoint);
                        arc.ParentData = x.ParentData;
                        result.Type1.Add(arc);

                        isLineSet = false;
                    }
                    else
                    {
                        //線分状態で無ければ作図せずに次の点へ遷移、切り取られてない状態にする
                        startpoint = hitpoint;

                        isLineSet = true;
                    }
                }
            }
            // A walk that ends on a kept part closes with a piece running to the arc's end, unless
            // startpoint is still the arc's start or is already its end. Example continued: after
            // h2 the piece (h2, end) is added.
            if (isLineSet)
            {
                //終点の調整
                if ((startpoint.X != subjArc.StartPointX || startpoint.Y != subjArc.StartPointY) &&
                    (startpoint.X != subjArc.EndPointX || startpoint.Y != subjArc.EndPointY))
                {
                    AbstractData arc = x.Clone(true);
                    arc.SetStartPoint(startpoint);
                    arc.SetEndPoint(subjArc.EndPoint());
                    arc.ParentData = x.ParentData;
                    result.Type1.Add(arc);

                    isLineSet = false;
                }
            }

            //切り取られていないまま抜けた場合は切り取り無効
            if (result.Type1.Any())
            {
                result.Type2 = true;
                return;
            }

            //切り取り対象に含まれる場合も処理に入る
            if (over_yerObject.Any())
            {
                // No piece was made: the arc is flagged for removal when any cut outline holds it
                // whole; otherwise the result stays unchanged.
                for (int k = 0; k < over_yerObject.Count; k++)
                {
                    if (over_yerObject[k].ContainsOrOnlineAllVector(subjArc))
                    {
                        result.Type2 = true;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// 矩形 計算
        /// </summary>
        private static void RectangleShapeCalcSubtract(IPCBDataCore window, AbstractData x, AbstractData y, long crearance, Pair<List<AbstractData>, bool> result)
        {
            // Only Rectangle objects are handled; any other object leaves result untouched.
            Rectangle rectangle = x as Rectangle;
            if (rectangle == null) return;
            //既存のVextorを退避
            Vectors source_shape = x.GetClearanceVectors(x.SharedLayer);

            List<Vectors> over_yerObject = GetClearenceAreas(window, y, x.SharedLineThickness, crearance);

            if (y.ItemType.EqualsAny(new object[] { PCBItemType.Circle, PCBItemType.Rectangle }))
            {
                over_yerObject = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(over_yerObject));
            }

            bool is_contained = false;

            // Same parity containment pass as in the line helper, using the rectangle's outline.
            for (int i = 0; i < over_yerObject.Count; i++)
            {
                if (source_shape.IsHit(over_yerObject[i]))
                {
                    break;
                }
                if (over_yerObject[i].ContainsOrOnlineAllVector(source_shape, true))
                {
                    is_contained = !is_contained;
                }
                if (over_yerObject.LastOrDefault() == over_yerObject[i])
                {
                    if (is_contained)
                    {
                        result.Type1.Clear();
                        result.Type2 = true;
                    }
                    return;
                }
            }

            List<Pair<PointL, PointL>> lineSegments = new List<Pair<PointL, PointL>>();

            // Each edge from GetLineSegments goes through CalcLines. Cut pieces set is_change,
            // untouched edges are kept whole, and edges lying wholly inside a cut are dropped.
            DrawingObjectBuilder.LineSegment[] segments = rectangle.GetLineSegments();

            bool is_change = false;

            foreach (DrawingObjectBuilder.LineSegment segment in segments)
            {
                Pair<bool, List<Pair<PointL, PointL>>> result_calcline = CalcLines(
                    segment.P1, segment.P2, y.ItemType == PCBItemType.Circle, over_yerObject);

                if (result_calcline.Type2.Any())
                {
                    lineSegments.AddRange(result_calcline.Type2);
                    is_change = true;
                }
                else if (!result_calcline.Type1)
                {
                    lineSegments.Add(new Pair<PointL, PointL>(segment.P1, segment.P2));
                }
            }

            // Without any cut piece nothing is created, even if edges were dropped. With one, the
            // rectangle yields loose Line objects, one per kept piece or edge, each copying its
            // line type, thickness, layer and layer type.
            if (lineSegments.Any() && is_change)
            {
                foreach (Pair<PointL, PointL> seg in lineSegments)
                {
                    Line newLine = new Line(seg.Type1.X, seg.Type1.Y, seg.Type2.X, seg.Type2.Y,
                            x.SharedLineType, x.SharedLineThickness, x.SharedLayer, x.SharedLayerType);

                    newLine.ParentData = x.ParentData;

                    result.Type1.Add(newLine);
                }
            }

            if (result.Type1.Any())
            {
                result.Type2 = true;
            }
        }

        /// <summary>
        /// 円 計算
        /// </summary>
        private static void CircleShapeCalcSubtract(IPCBDataCore windo, AbstractData x, AbstractData y, long crearance, Pair<List<AbstractData>, bool> result)
        {
            //既存のVextorを退避
            Vectors source_shape = x.GetClearanceVectors(x.SharedLayer);

            List<Vectors> over_yerObject = GetClearenceAreas(windo, y, x.SharedLineThickness, crearance);

            if (y.ItemType.EqualsAny(new object[] { PCBItemType.Circle, PCBItemType.Rectangle }))
            {
                over_yerObject = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(over_yerObject));
            }

            // The circle is rebuilt as a VectorCircle for the hit and containment tests.
            VectorCircle subject = new VectorCircle(x.SharedPointX, x.SharedPointY, x.SharedRadius);

            List<PointL> HitPoints = new List<PointL>();

            bool is_contained = false;

            // Same hit gathering and parity containment pass as for arcs.
            foreach (Vectors vector in over_yerObject)
            {
                foreach (AbstractVector each_vector in vector)
                {
                    List<PointL> hiteach_vector = each_vector.GetHit(subject);

                    if (hiteach_vector != null)
                    {
                        foreach (PointL hitpoint in hiteach_vector)
                        {
                            if (!HitPoints.Contains(hitpoint))
                            {
                                HitPoints.Add(hitpoint);
                            }
                        }
                    }
                }

                if (HitPoints.Any()) { continue; }

                if (vector.ContainsOrOnlineAllVector(subject))
                {
                    is_contained = !is_contained;
                }

                if (over_yerObject.LastOrDefault() == vector)
                {
                    if (is_contained)
                    {
                        result.Type1.Clear();
                        result.Type2 = true;
                    }

                    return;
                }
            }

            // With no hit points the call ends here. A single hit point, such as a tangent touch,
            // also leaves the circle unchanged, because the walk below needs at least two hits to
            // form a piece.
            if (HitPoints == null || HitPoints.Count == 0)
            {
                if (over_yerObject.Any())
                { result.Type2 = true; }

                return;
            }

            else if (HitPoints.Count == 1) { return; }

            //読み取る円
            VectorCircle crcle = new VectorCircle(x.SharedPointX, x.SharedPointY, x.SharedRadius);

            //HitPoints[0] → 任意の交点
            PointL point_0 = HitPoints.First();
            // The first hit found becomes the angle origin. After sorting it stays first with a
            // difference of zero, and the others follow by angle from it, with negative
            // differences lifted by the added constant.
            long first_Angle = Math.Instance.GetAngleOfRightAngledTriangle(crcle.CenterX, crcle.CenterY, point_0.X, point_0.Y);

            HitPoints.Sort((realy,near) =>
            {
                long startCheckAngle = Math.Instance.GetAngleOfRightAngledTriangle(crcle.CenterX, crcle.CenterY, realy.X, realy.Y) - first_Angle;
                if (startCheckAngle < 0) { startCheckAngle += 360000000000; }

                long endCheckAngle = Math.Instance.GetAngleOfRightAngledTriangle(crcle.CenterX, crcle.CenterY, near.X, near.Y)  - first_Angle;
                if (endCheckAngle < 0) { endCheckAngle += 360000000000; }

                if (startCheckAngle < endCheckAngle)
                {
                    //p が近い
                    return -1;
                }
                else if (endCheckAngle < startCheckAngle)
                {
                    //near が近い
                    return 1;
                }
                else
                {
                    //同じ
                    return 0;
                }
            });

            // A test point halfway along the circle from the first to the second sorted hit
            // decides whether that first stretch is kept: isLineSet starts true and flips for each
            // cut outline holding that point.
            long middle_angle = ArcMath.GetDistanceAngleStartToEnd(
                        Math.Instance.GetAngleOfRightAngledTriangle(crcle.CenterX, crcle.CenterY, HitPoints[0].X, HitPoints[0].Y),
                        Math.Instance.GetAngleOfRightAngledTriangle(crcle.CenterX, crcle.CenterY, HitPoints[1].X, HitPoints[1].Y), false);
            middle_angle /= 2;
            middle_angle += Math.Instance.GetAngleOfRightAngledTriangle(crcle.CenterX, crcle.CenterY, HitPoints[0].X, HitPoints[0].Y);

            PointL half_point_angle = Math.Instance.GetPointOfRightAngledTriangle(x.SharedPointX, x.SharedPointY, x.SharedRadius, middle_angle);

            bool isLineSet = true;
            foreach (Vectors srcvect in over_yerObject)
            {
                if (!srcvect.Contains(half_point_angle, true)) continue;

                isLineSet = !isLineSet;
            }

            PointL startpoint = HitPoints.First();

            List<Pair<PointL, PointL>> arc_points = new List<Pair<PointL, PointL>>();

            // Walks from the first hit like the arc walk, and a walk that ends on a kept part
            // closes back to point_0. Example: sorted hits at angle values 0, 90, 180 and 270,
            // with cuts over 0–90 and 180–270. The midpoint 45 is cut, so the walk skips to 90,
            // emits (90,180), skips to 270, and the tail emits (270,0).
            foreach (PointL hit_point in HitPoints)
            {
                if (hit_point == HitPoints.First()) { continue; }
                if (isLineSet)
                {
                    arc_points.Add(new Pair<PointL, PointL>(startpoint, hit_point));

                    isLineSet = false;
                    continue;
                }

                startpoint = hit_point;

                isLineSet = true;
            }
            if (isLineSet)
            {
                if (startpoint.X != point_0.X || startpoint.Y != point_0.Y)
                {
                    arc_points.Add(new Pair<PointL, PointL>(startpoint, point_0));

                    isLineSet = false;
                }
                else
                {
                    // A kept stretch that would both start and end at point_0 is not drawn, and
                    // the call ends with result unchanged.
                    return;
                }
            }

            if (arc_points.Any())
            {
                foreach (Pair<PointL, PointL> arg in arc_points)
                {
                    // Each kept stretch becomes a new Arc on the circle's centre and radius,
                    // taking its line type, thickness, direction flag, layer and layer type.
                    Arc new_arc = new Arc(x.SharedPointX, x.SharedPointY, x.SharedRadius, arg.Type1.X, arg.Type1.Y, arg.Type2.X, arg.Type2.Y
                        , x.SharedLineType, x.SharedLineThickness, x.SharedIsClockwise, x.SharedLayer, x.SharedLayerType);

                    new_arc.ParentData = x.ParentData;

                    result.Type1.Add(new_arc);
                }
            }

            //新規にオブジェクトが作られていたら処理終了
            if (result.Type1.Any())
            {
                result.Type2 = true;
            }
            return;
        }

        /// <summary>
        /// 領域 計算
        /// </summary>
        /// <param name="y">切り抜くもと</param>
        /// <param name="crearance">目標とターゲットとの隙間</param>
        private static bool AreaCalcSubtract(IPCBDataCore window, AbstractData x, AbstractData y, long crearance, Pair<List<AbstractData>, bool> result)
        {
            Vectors source_shape = x.GetClearanceVectors(x.SharedLayer);

            // Generate mode keeps the cut object's cutouts out of the cut areas, so only its
            // filled outline does the cutting.
            List<Vectors> over_yerObjects = GetClearenceAreas(window, y, x.SharedLineThickness, crearance, true);

            //作ったデータは決まった座標内に区切る
            Dictionary<AbstractData, List<AbstractData>> ObjectSet = new Dictionary<AbstractData, List<AbstractData>>();

            // If a cut area holds the whole source outline, the call fails without change; no hole
            // is made from such an area.
            foreach (Vectors over_yerObject in over_yerObjects)
            {
                if (over_yerObject.ContainsOrOnlineAllVector(source_shape.Outlines, true))
                {
                    return false;
                }
            }

            // is_exist_over_cutout ends true only if the source holds every cut area, meaning
            // every cut lies inside it; an empty cut list also leaves it true.
            bool is_exist_over_cutout = true;
            foreach (Vectors over_yerObject in over_yerObjects)
            {
                if (!source_shape.ContainsOrOnlineAllVector(over_yerObject, true))
                {
                    is_exist_over_cutout = false;
                    break;
                }
            }

            if (is_exist_over_cutout)
            {
                //切り取りに使う形状（ clearance 込み ）が切り取られるobjの中に入る
                //中の切り取りのみ対応
                if (x.ItemType.EqualsAny(new object[] { PCBItemType.AssemblyArea, PCBItemType.DesignRuleArea }))
                {
                    // Assembly and design rule areas are not given inner holes, so a cut lying
                    // wholly inside one of them fails.
                    return false;
                }

                //他にあるCutoutも切り取りのために残っている衝突対象に加えたうえで
                //CutoutGroupとVectorsSetを生成する
                foreach (AbstractData cutout in x.SharedInnerObjects.Cutouts)
                {
                    // Existing cutouts join the cut shapes, and when more than one shape results
                    // they are merged, so new holes combine with the old ones.
                    over_yerObjects.AddRange(cutout.GetClosedClearanceVectors(cutout.SharedLayer, 0));
                }

                if (over_yerObjects.Count > 1)
                {
                    over_yerObjects = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(over_yerObjects));
                }

                List<Vectors> blockages = over_yerObjects.ToList();
                blockages.Add(source_shape);

                //Parent Obj to Child Obj Tree
                foreach (VectorsSet vsSet in Vectors.CreateVectorsSets(blockages))
                {
                    // Each set from CreateVectorsSets yields one clone. The clone's outline is the
                    // set's first part, its old inner objects are cleared, and the set's second
                    // part becomes its new child cutouts.
                    Vectors source = vsSet.Type1;
                    List < Vectors > newCutouts = vsSet.Type2;
                    AbstractData parentObj = x.Clone(true);
                    ObjectSet[parentObj] = new List<AbstractData>();
                    parentObj.SharedPathVertexes.Clear();
                    parentObj.SharedPathVertexes.AddRange(source.ToPathVertex(true));
                    parentObj.SharedInnerObjects.Clear();

                    foreach (Vectors newcutout in newCutouts)
                    {
                        Cutout childCutout = new Cutout() { Layer = x.SharedLayer };
                        childCutout.SharedPathVertexes.AddRange(newcutout.ToPathVertex(true));
                        ObjectSet[parentObj].Add(childCutout);
                    }
                }
            }
            else if (x.ItemType.EqualsAny(new object[] { PCBItemType.AssemblyArea, PCBItemType.DesignRuleArea }))
            {
                //切り取りに使う形状をまとめて、はみ出した部分で領域を分割する
                int count = over_yerObjects.Count;
                // Cuts that cross an assembly or design rule area split it instead. Merging
                // repeats until one cut shape is left or a pass stops lowering the count. Example:
                // 5 shapes merge to 3 before the loop, then to 2, then stay at 2, and the loop
                // stops.
                over_yerObjects = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(over_yerObjects));
                do
                {
                    count = over_yerObjects.Count;
                    over_yerObjects = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(over_yerObjects));
                } while (over_yerObjects.Count != 1 && count != over_yerObjects.Count);

                foreach (Vectors over_yerObject in over_yerObjects)
                {
                    if (source_shape.ContainsOrOnlineAllVector(over_yerObject, true)) continue;

                    // Each cut shape that is not inside the source splits it; pieces lying inside
                    // that cut shape are discarded, and the rest become clones of x.
                    foreach (Vectors split in SplitDataCommand.Instance.SplitVectorsWithOtherVectors(source_shape, over_yerObject))
                    {
                        if (over_yerObject.ContainsOrOnlineAllVector(split, false)) continue;

                        AbstractData splitObj = x.Clone(true);
                        splitObj.SharedPathVertexes.Clear();
                        splitObj.SharedPathVertexes.AddRange(split.ToPathVertex(true));
                        splitObj.ParentData = x.ParentData;
                        ObjectSet[splitObj] = new List<AbstractData>();
                    }
                }

                // An assembly area with a parent must stay one object. More than one piece aborts
                // with an empty result. Exactly one piece reshapes x itself in place, and x takes
                // the clone's key.
                if (x.ItemType.Equals(PCBItemType.AssemblyArea) && x.ParentData != null)
                {
                    if (ObjectSet.Keys.Count > 1)
                    {
                        result.Type1.Clear();
                        result.Type2 = false;
                        return false;
                    }

                    if (ObjectSet.Keys.Count == 1)
                    {
                        AbstractData splitObj = ObjectSet.Keys.FirstOrDefault();
                        x.SharedPathVertexes.Clear();
                        x.SharedPathVertexes.AddRange(splitObj.SharedPathVertexes);
                        ObjectSet[x] = new List<AbstractData>();
                        ObjectSet.Remove(splitObj);
                    }
                }
            }
            else
            {
                //切り取りに使う形状（ clearance 込み ）が切り取られるobj の外側に一部でも飛び出す場合
                //外から中に貫通する様に切り取り
                AbstractData parentObj = x.Clone(true);
                // Other areas: one clone takes every cut shape as a child cutout, cutting from the
                // outside in.
                parentObj.ParentData = x.ParentData;
                ObjectSet[parentObj] = new List<AbstractData>();

                foreach (Vectors over_yerObject in over_yerObjects)
                {
                    Cutout childCutout = new Cutout() { Layer = x.SharedLayer };
                    childCutout.SharedPathVertexes.AddRange(over_yerObject.ToPathVertex(true));
                    childCutout.ParentData = parentObj;
                    ObjectSet[parentObj].Add(childCutout);
                }
            }

            //画面に保存されていない新しいデータを削除で来る様に操作を挟む
            if (ObjectSet.Any())
            {
                // Commit step: x itself only gets its path vertexes rebuilt. Every other key is
                // registered under x's parent ID, or -1 without a parent, and added to result with
                // Type2 set. Each key's cutouts are then registered under the key's ID, and
                // MergeCopperWithCutoutCommand runs on the stored object as an AbstractVoid.
                int parentID = -1;
                if (x.ParentData != null) parentID = x.ParentData.ID;
                foreach (AbstractData obj in ObjectSet.Keys)
                {
                    int id = obj.ID;

                    if (obj == x)
                    {
                        // The stored path is cleared by command, the new vertexes are filled in,
                        // and then the stored object's cache is dropped.
                        window.CommandManager.Commands.ClearPathVertix.Exucecute(obj.ID);

                        FixTempObjectsCommand.Instance.FixVoidVertexs(window, obj.ID, obj.SharedPathVertexes);

                        window.DataManager.Objects[id].ClearCache();
                    }
                    else
                    {
                        id = FixTempObjectsCommand.Instance.FixObject(window, parentID, obj, false, false);

                        AbstractData newobj = window.DataManager.Objects[id];

                        result.Type2 = true;
                        result.Type1.Add(newobj);

                        newobj.ClearCache();
                    }

                    foreach (AbstractData cutoutobj in ObjectSet[obj])
                    {
                        FixTempObjectsCommand.Instance.FixObject(window, id, cutoutobj, false, false);
                    }

                    AbstractData v = window.DataManager.Objects[id];

                    MergeCopperWithCutoutCommand.Instance.Execute(window, v as AbstractVoid);
                }

                // Coppers listed for recalculation are appended to result, and then the list is
                // emptied.
                foreach(int key in window.Environment.TempEnv.CoppersNeedToBeREcalced)
                {
                    AbstractData d = window.DataManager.Objects[key];
                    if (d != null)
                    {
                        result.Type1.Add(d);
                    }
                }

                window.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();

                return true;
            }

            return false;
        }

        /// <summary>
        /// ダイナミックベタ 計算
        /// </summary>
        /// <param name="y">切り抜くもと</param>
        /// <param name="crearance">目標とターゲットとの隙間</param>
        private static bool DynamicCopperCalcSubtract(IPCBDataCore window, AbstractData x, AbstractData y, long crearance, Pair<List<AbstractData>, bool> result)
        {
            // The copper's outline comes from a Polygon built from it as an AbstractVoid. x itself
            // is seeded into ObjectSet with no children, so it stays in place while the clones
            // carry the cuts.
            AbstractData the_x = new Polygon(x as AbstractVoid, x.SharedLayerType);
            Vectors source_shape = the_x.GetClearanceVectors(the_x.SharedLayer);

            List<Vectors> over_yerObjects = GetClearenceAreas(window, y, x.SharedLineThickness, crearance, true);

            Dictionary<AbstractData, List<AbstractData>> ObjectSet = new Dictionary<AbstractData, List<AbstractData>>();
            ObjectSet[x] = new List<AbstractData>();

            foreach (Vectors over_yerObject in over_yerObjects)
            {
                if (over_yerObject.ContainsOrOnlineAllVector(source_shape.Outlines, true))
                {
                    return false;
                }
            }

            bool is_exist_over_cutout = true;
            foreach (Vectors over_yerObject in over_yerObjects)
            {
                // Unlike the area helper, this inside test uses the source's Outlines.
                if (!source_shape.Outlines.ContainsOrOnlineAllVector(over_yerObject, true))
                {
                    is_exist_over_cutout = false;
                    break;
                }
            }

            if (is_exist_over_cutout)
            {
                //他にあるCutoutも切り取りのために残っている衝突対象に加えたうえで
                //CutoutGroupとVectorsSetを生成する
                foreach (AbstractData cutout in x.SharedInnerObjects.Cutouts)
                {
                    over_yerObjects.AddRange(cutout.GetClosedClearanceVectors(cutout.SharedLayer, 0));
                }

                if (over_yerObjects.Count > 1)
                {
                    over_yerObjects = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(over_yerObjects));
                }

                List<Vectors> blockages = over_yerObjects.ToList();
                blockages.Add(source_shape);

                foreach (VectorsSet vsSet in Vectors.CreateVectorsSets(blockages))
                {
                    Vectors source = vsSet.Type1;
                    List<Vectors> newCutouts = vsSet.Type2;
                    // As in AreaCalcSubtract, each set from CreateVectorsSets becomes a clone with
                    // the set's outline, its inner objects cleared, and the set's holes as new
                    // child cutouts.
                    AbstractData parentObj = x.Clone(true);
                    ObjectSet[parentObj] = new List<AbstractData>();
                    parentObj.SharedPathVertexes.Clear();
                    parentObj.SharedPathVertexes.AddRange(source.ToPathVertex(true));
                    parentObj.SharedInnerObjects.Clear();

                    foreach (Vectors newcutout in newCutouts)
                    {
                        Cutout childCutout = new Cutout() { Layer = x.SharedLayer };
                        childCutout.SharedPathVertexes.AddRange(newcutout.ToPathVertex(true));
                        ObjectSet[parentObj].Add(childCutout);
                    }
                }
            }
            else
            {
                //外から中に貫通する様に切り取り
                AbstractData parentObj = x.Clone(true);
                // A cut crossing the copper's edge gives one clone that carries every cut shape as
                // a child cutout under it.
                parentObj.ParentData = x.ParentData;
                ObjectSet[parentObj] = new List<AbstractData>();

                foreach (Vectors over_yerObject in over_yerObjects)
                {
                    Cutout childCutout = new Cutout() { Layer = x.SharedLayer };
                    childCutout.SharedPathVertexes.AddRange(over_yerObject.ToPathVertex(true));
                    childCutout.ParentData = parentObj;
                    ObjectSet[parentObj].Add(childCutout);
                }
            }

            if (!ObjectSet.Any())
            {
                return false;
            }

            int parentID = -1;
            if (x.ParentData != null) parentID = x.ParentData.ID;

            // addedIDs starts with the coppers already listed for recalculation before this
            // commit, so the final loop returns only entries added during the commit that are not
            // among the new objects already in result.
            List<int> addedIDs = window.Environment.TempEnv.CoppersNeedToBeREcalced.ToList();

            foreach (AbstractData obj in ObjectSet.Keys)
            {
                int id = obj.ID;

                if (obj != x)
                {
                    // New keys are registered under x's parent ID with FixObject's default
                    // options; a null lookup afterwards leaves the result unchanged.
                    id = FixTempObjectsCommand.Instance.FixObject(window, parentID, obj);

                    AbstractData newobj = window.DataManager.Objects[id];

                    if (newobj != null)
                    {
                        result.Type2 = true;
                        result.Type1.Add(newobj);
                        addedIDs.Add(id);
                    }
                }

                // The cache is cleared on the key itself, which is x or the clone, not on the
                // stored object that FixObject returned.
                obj.ClearCache();

                foreach (AbstractData cutoutobj in ObjectSet[obj])
                {
                    FixTempObjectsCommand.Instance.FixObject(window, id, cutoutobj);
                }
            }

            foreach (int key in window.Environment.TempEnv.CoppersNeedToBeREcalced)
            {
                if (addedIDs.Contains(key)) continue;

                AbstractData d = window.DataManager.Objects[key];
                if (d != null)
                {
                    result.Type1.Add(d);
                }
            }

            return true;
        }

        /// <summary>
        /// 交点が含まれる様に交点をまとめながら残りの線分情報を作る
        /// </summary>
        private static Pair<bool, List<Pair<PointL, PointL>>> CalcLines(PointL firstPoint, PointL secondPoint, bool is_Cclockwise, List<Vectors> overs)
        {
            // Returns the kept pieces of one segment in Type2. Type1 tells whether the segment
            // lies wholly inside a cut with no crossing, and it stays at its default when there
            // are hits.
            VectorLine subjectLine = new VectorLine(firstPoint.X, firstPoint.Y, secondPoint.X, secondPoint.Y);

            Pair<bool, List<Pair<PointL, PointL>>> HitPoints = new Pair<bool, List<Pair<PointL, PointL>>>();

            List<Pair<PointL, PointL>> Lines = new List<Pair<PointL, PointL>>();

            HitPoints.Type2 = Lines;

            List<PointL> HitPointsEach = new List<PointL>();

            bool isStartPointOutside = true;
            bool isEndPointOutside = true;

            // Crossings with every cut outline are collected without repeats. Each endpoint starts
            // outside and flips once for each cut outline that contains it.
            foreach (Vectors over in overs)
            {
                foreach (AbstractVector each_vector in over)
                {
                    List<PointL> hiteach_vector = each_vector.GetHit(subjectLine);

                    if (hiteach_vector != null)
                    {
                        foreach (PointL hitpoint in hiteach_vector)
                        {
                            if (!HitPointsEach.Contains(hitpoint))
                            {
                                HitPointsEach.Add(hitpoint);
                            }
                        }
                    }

                }

                if (over.Contains(firstPoint, true))
                {
                    // For circular cuts, a containing outline counts only when the point is closer
                    // than some vector's SharedRadius to that vector's SharedPointX and
                    // SharedPointY.
                    if (is_Cclockwise)
                    {
                        foreach (AbstractVector vector in over)
                        {
                            if (Math.Instance.Diagonal(vector.SharedPointX, vector.SharedPointY, firstPoint.X, firstPoint.Y, true) <
                            vector.SharedRadius)
                            {
                                isStartPointOutside = !isStartPointOutside;
                                break;
                            }
                        }
                    }
                    else
                    {
                        isStartPointOutside = !isStartPointOutside;
                    }
                }

                // The end-point flag flips in the same way as the start-point flag.
                if (over.Contains(secondPoint, true))
                {
                    if (is_Cclockwise)
                    {
                        foreach (AbstractVector vector in over)
                        {
                            if (Math.Instance.Diagonal(vector.SharedPointX, vector.SharedPointY, secondPoint.X, secondPoint.Y, true) <
                            vector.SharedRadius)
                            {
                                isEndPointOutside = !isEndPointOutside;
                                break;
                            }
                        }
                    }
                    else
                    {
                        isEndPointOutside = !isEndPointOutside;
                    }
                }
            }

            if (!HitPointsEach.Any())
            {
                // No crossing: the segment is wholly inside a cut if either endpoint is inside,
                // and no piece is returned in either case.
                HitPoints.Type1 = !(isStartPointOutside && isEndPointOutside);

                return HitPoints;
            }

            // Outside endpoints join the hit list, so kept pieces run from an outside endpoint to
            // the nearest crossing.
            if (isStartPointOutside)
            {
                HitPointsEach.Add(firstPoint);
            }

            if (isEndPointOutside)
            {
                HitPointsEach.Add(secondPoint);
            }

            // Points are ordered by their Diagonal distance from the segment start.
            HitPointsEach.Sort((p, q) =>
            {
                long distance = Math.Instance.Diagonal(subjectLine.StartPointX, subjectLine.StartPointY, p.X, p.Y, true);

                long near_distance = Math.Instance.Diagonal(subjectLine.StartPointX, subjectLine.StartPointY, q.X, q.Y, true);

                if (distance < near_distance)
                {
                    return -1;
                }
                else if (near_distance < distance)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            });

            bool isContainsStartPoint = true;

            PointL startpoint = HitPointsEach.FirstOrDefault();

            // Pairing walk: the first point opens a kept piece, the next closes it, the one after
            // that opens the next piece, and so on; points equal to the current start are skipped.
            // Example: (0,0)-(10,0) with a cut over x 3..6 gives points 0, 3, 6 and 10 and the
            // pieces (0,3) and (6,10).
            foreach (PointL point in HitPointsEach)
            {
                if (startpoint == point) { continue; }

                if (isContainsStartPoint)
                {
                    Lines.Add(new Pair<PointL, PointL>(startpoint, point));

                    isContainsStartPoint = false;

                    continue;
                }

                startpoint = point;

                isContainsStartPoint = true;
            }

            // A piece still open at the end runs to the segment end, unless its start is the
            // segment start, in which case the list is cleared. Example: a start inside a cut over
            // x -2..4 gives points 4 and 10, the walk emits (4,10), and nothing is left open.
            if (isContainsStartPoint)
            {
                if (startpoint.X == subjectLine.StartPointX && startpoint.Y == subjectLine.StartPointY)
                {
                    Lines.Clear();
                }
                else
                {
                    Lines.Add(new Pair<PointL, PointL>(startpoint, subjectLine.EndPoint()));

                    isContainsStartPoint = false;
                }
            }

            return HitPoints;
        }

        /// <summary>
        /// 切り取る形がターゲットのどこに重なるかのリストを作成
        /// </summary>
        private static List<Vectors> GetClearenceAreas(IPCBDataCore window, AbstractData x, long source_linethinkness, long clearance, bool isGenerateMode = false)
        {
            // Builds the cut outlines of x grown by the clearance plus half the source line
            // thickness.
            List<Vectors> VList = new List<Vectors>();

            if (x.ItemType.Equals(PCBItemType.DynamicCopper))
            {
                List<IVectors> points = new List<IVectors>();

                bool isMesh = x.SharedUseMesh;

                long outlineThinkness;
                // Pattern-filled mesh copper adds no outline width; otherwise each filling shape
                // also grows by half the outline thickness. Example: clearance 100, source
                // thickness 40 and outline thickness 20 give 100 + 20 + 10 = 130.
                if (isMesh && x.SharedPlaneFilledType == PlaneFilledType.Pattern)
                {
                    outlineThinkness = 0;
                }
                else
                {
                    outlineThinkness = x.SharedOutlineThickness;
                }

                foreach (FillingShape fillingShape in x.SharedInnerObjects.FillingShapes)
                {
                    Polygon work_polygon = new Polygon(fillingShape.SharedLayer, fillingShape.SharedLayerType);
                    for (int i = 0; i < fillingShape.PointX.Length; i++)
                    {
                        work_polygon.PathVertexes.Add(new LinePathVertex(fillingShape.PointX[i], fillingShape.PointY[i]));
                    }

                    points.Add(work_polygon.GetClearanceVectors(x.SharedLayer, clearance + source_linethinkness / 2 + outlineThinkness / 2));
                }

                // Static coppers grow by the clearance plus half the source thickness only, and
                // are merged with the filling shapes below.
                foreach (AbstractData obj in x.SharedInnerObjects.StaticCoppers)
                {
                    points.Add(obj.GetClearanceVectors(x.SharedLayer, clearance + source_linethinkness / 2));
                }

                VList = PourToCopperCommand.Instance.MergeVectors(points);

                // Outside generate mode, cutouts are added shrunk by the same growth, so they
                // count in the containment parity of the shape helpers.
                if (!isGenerateMode)
                {
                    //穴を網羅
                    foreach (int id in x.SharedInnerObjects.AllCutoutIDs)
                    {
                        Vectors VCutout = x.SharedInnerObjects[id].GetClearanceVectors(x.SharedLayer, -(clearance + source_linethinkness / 2));
                        VList.Add(VCutout);
                    }
                }
            }
            else if (x.ItemType.EqualsAny(new object[] { PCBItemType.PadStack, PCBItemType.ViaStack }))
            {
                // Pad and via stacks use the pad on the target layer from the window's subtract
                // mode settings; with no pad there, an empty list is returned.
                PCBEnvironmentModeSubtractMode subtractMode = window.Environment.Mode.SubtractMode;
                AbstractPad padobj = (x as PadStack).GetPad(subtractMode.TargetLayer, subtractMode.TargetLayerType, true);

                if (padobj == null) { return VList; }

                Vectors overArea = padobj.GetClearanceVectors(subtractMode.TargetLayer, clearance + source_linethinkness / 2);

                VList.Add(overArea);
            }
            else if (x.ItemType.EqualsAny(new object[] { PCBItemType.Text, PCBItemType.AttributeText }))
            {
                Text text = x.Clone(false) as Text;

                // Reversed text is cut by its own clearance outline.
                if (text.SharedIsReversal)
                {
                    VList.Add(text.GetClearanceVectors(text.Layer, clearance + source_linethinkness / 2));
                }
                else
                {
                    if (text.SharedUseVectorFont)
                    {
                        // Vector-font strokes become lines whose width is the stroke width plus
                        // twice the clearance plus the source thickness, which grows each side by
                        // the clearance plus half the source thickness. Example: stroke 20,
                        // clearance 100 and source 40 give 260.
                        long lineThickness = text.SharedLineThickness + clearance * 2 + source_linethinkness;

                        foreach (DrawingObjectBuilder.LineSegment l in text.GetLineSegments())
                        {
                            DrawingObjectBuilder.LineSegment segment = l;

                            Line line = new Line(segment.P1.X, segment.P1.Y, segment.P2.X, segment.P2.Y, text.SharedLineType, lineThickness, text.SharedLayer, text.LayerType);
                            VList.Add(
                                line.GetClearanceVectors(line.SharedLayer, 0));
                        }

                        // The stroke outlines are merged only outside generate mode; in generate
                        // mode each stroke stays a separate outline.
                        if (!isGenerateMode)
                        {
                            VList = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(VList));
                        }
                    }
                    else
                    {
                        foreach (AbstractData draw_obj in text.GetDrawObjects())
                        {
                            VList.Add(draw_obj.GetClearanceVectors(draw_obj.SharedLayer, clearance + source_linethinkness / 2));
                        }
                        VList = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(VList));
                    }
                }
            }

            else if (x.ItemType.Equals(PCBItemType.TearDrop))
            {
                // A tear drop's pieces are merged and only the first merged shape is used; an
                // empty piece list or merge returns an empty list.
                TearDrop tdrop = x as TearDrop;
                IVectorsList ververtices = new IVectorsList();
                ververtices.AddRange(tdrop.GetClearanceVectorsList(tdrop.SharedLayer, clearance + source_linethinkness / 2, true));

                if (!ververtices.Any()) return VList;

                List<Vectors> forMerging = PourToCopperCommand.Instance.MergeVectors(ververtices);

                if (!forMerging.Any()) return VList;

                VList.Add(forMerging.FirstOrDefault());
            }
            else
            {
                // Other objects use their optimized closed clearance outlines. Non-void objects
                // stop here, and so does generate mode.
                List<Vectors> vectorses = x.GetClosedClearanceVectors(x.SharedLayer, clearance + source_linethinkness / 2);

                foreach (Vectors vectors in vectorses)
                {
                    VList.AddRange(vectors.ToOptimizedVectors());
                }

                if (isGenerateMode || !(x is AbstractVoid)) return VList;

                if (x.SharedInnerObjects == null) return VList;

                // Void objects add their cutouts shrunk by the growth, as the copper branch does,
                // so the holes cancel containment inside them.
                foreach (int id in x.SharedInnerObjects.AllCutoutIDs)
                {
                    Vectors VCutout =
                        x.SharedInnerObjects[id].GetClearanceVectors(x.SharedLayer,
                        -((long)(clearance + source_linethinkness / 2)));

                    VList.Add(VCutout);
                }
            }

            return VList;
        }
    }
}
