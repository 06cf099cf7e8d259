/*
 * Counts the pin pairs that routing still leaves unconnected, net by net. Rats are grouped by net
 * name, and each rat end is resolved to an owning board item by a flood search. The search starts
 * at the end point and hops through the net's items on layer ranges accepted by LayerLength.Hit,
 * then prefers the lowest-ID pad over the lowest-ID connection point. A rat whose two ends both
 * resolve counts as one pair, and ends that resolve alone are chained into extra pairs. For every
 * rat end the search rebuilds a spatial index over the net's objects and connection points and
 * drives a work stack of point probes and area expansions, with IsHit supplying the
 * outline-versus-shape test.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using System;
using Renrano.Type;
using ConnectionPoint = Renrano.Data.PCB.ConnectionPoint;

namespace Renrano.Command.PCB.DetailCommand.Analysis
{
    public class CalcRoutingRateCommand
    {
        /// <summary>
        /// Sums the number of pairs that GetUnConnectedPinPairFromNet returns for each net. A
        /// design without a net map or rats returns 0.
        /// </summary>
        public static int GetUnConnectedPinPairCount(IPCBDataCore window)
        {
            Dictionary<string, List<Rat>> netToRat = GetNetToRat(window);

            int count = 0;

            foreach (var rats in netToRat.Values)
            {
                count += GetUnConnectedPinPairFromNet(window, rats).Count;
            }

            return count;
        }

        /// <summary>
        /// Groups rats by NetName and keeps their order within each net. A null NetMap or a null
        /// Rats collection yields an empty dictionary instead of an exception.
        /// </summary>
        static Dictionary<string, List<Rat>> GetNetToRat(IPCBDataCore p)
        {
            Dictionary<string, List<Rat>> result = new Dictionary<string, List<Rat>>();

            var ratCollection = p.NetMap?.Rats;

            if (ratCollection == null) return result;

            foreach (var rat in ratCollection)
            {
                if (!result.ContainsKey(rat.NetName))
                {
                    result[rat.NetName] = new List<Rat>();
                }

                result[rat.NetName].Add(rat);
            }

            return result;
        }

        /// <summary>
        /// An empty rat list gives an empty result.
        /// </summary>
        static List<Pair<AbstractData, AbstractData>> GetUnConnectedPinPairFromNet(IPCBDataCore p, List<Rat> rats)
        {
            List<Pair<AbstractData, AbstractData>> result = new List<Pair<AbstractData, AbstractData>>();

            bool isEmpty = rats.IsEmpty();

            if (!isEmpty)
            {
                // Holds the items that appear in at least one fully resolved pair.
                HashSet<AbstractData> usedSides = new HashSet<AbstractData>();

                // Holds the items found at only one end of a rat.
                HashSet<AbstractData> needCheckSides = new HashSet<AbstractData>();

                foreach (var rat in rats)
                {
                    // Each end is resolved within its own layer range.
                    AbstractData start = GetSandParent(p, rat.NetName, rat.GetStartPoint(), rat.StartLayerFrom, rat.StartLayerTo);

                    AbstractData end = GetSandParent(p, rat.NetName, rat.GetEndPoint(), rat.EndLayerFrom, rat.EndLayerTo);

                    // A rat with both ends resolved becomes one pair directly.
                    if (start != null && end != null)
                    {
                        result.Add(new Pair<AbstractData, AbstractData>(start, end));
                        usedSides.Add(start);
                        usedSides.Add(end);
                    }
                    else
                    {
                        if (start != null)
                        {
                            needCheckSides.Add(start);
                        }

                        if (end != null)
                        {
                            needCheckSides.Add(end);
                        }
                    }
                }

                // Drops half-resolved ends that a full pair already covers, so they are not
                // counted twice.
                needCheckSides.ExceptWith(usedSides);

                // Leftover ends are chained in HashSet enumeration order, so n items give n-1
                // pairs. For example, A, B and C give (A,B) and (B,C), while zero or one item
                // gives none.
                var sidesArray = needCheckSides.ToArray();

                for (int i = 0; i < sidesArray.Length - 1; i++)
                {
                    result.Add(new Pair<AbstractData, AbstractData>(sidesArray[i], sidesArray[i + 1]));
                }
            }

            return result;
        }
        /// <summary>
        /// Collects everything reachable from pos on the net and picks one representative. It
        /// prefers a pad whose ParentData is set, taking the lowest ID and casting it to PadStack.
        /// Otherwise it takes the lowest-ID connection point, and it returns null when neither is
        /// found.
        /// </summary>
        static AbstractData GetSandParent(IPCBDataCore p, string netName, PointL pos, int from, int to)
        {
            PadStack parent = null;

            ConnectionPoint cp = null;

            foreach (var objectData in GetCouldSandPointData(p, netName, pos, from, to))
            {
                if (objectData.ItemTypeBit == PCBItemType.BitType.Pad && objectData.ParentData != null)
                {
                    if (parent == null)
                    {
                        parent = objectData as PadStack;
                    }
                    else if (parent.ID > objectData.ID)
                    {
                        parent = objectData as PadStack;
                    }
                }

                if (objectData.ItemTypeBit == PCBItemType.BitType.ConnectionPoint)
                {
                    if (cp == null)
                    {
                        cp = objectData as ConnectionPoint;
                    }
                    else if (cp.ID > objectData.ID)
                    {
                        cp = objectData as ConnectionPoint;
                    }
                }
            }

            // A pad wins even when a connection point with a lower ID was also reached.
            if(parent != null)
            {
                return parent;
            }
            else
            {
                return cp;
            }
        }
        /// <summary>
        /// Runs a flood search from pos over the net's items, starting with layer range from..to,
        /// and returns every item reached.
        /// </summary>
        static IEnumerable<AbstractData> GetCouldSandPointData(IPCBDataCore p, string netName, PointL pos, int from, int to)
        {
            HashSet<AbstractData> result = new HashSet<AbstractData>();

            MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();

            // A missing net entry falls back to an empty list, so only connection points are
            // indexed.
            var netObjects = p.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>();

            var nets = netObjects.Concat(p.DataManager.Objects.GetConnectionPointsFromNet(netName)).ToList();

            // An item with an empty area adds only its center point, so the combined bound still
            // covers it.
            foreach (var pin in nets)
            {
                if (pin.GetArea().IsEmpty)
                {
                    maximalAreaBuilder.AddPoint(pin.CenterPoint());
                }
                else
                {
                    maximalAreaBuilder.AddArea(pin.GetArea());
                }
            }

            // The spatial index holds only this net's items, so hits from other nets never appear.
            PCBDivisionedSpace pCBDivisionedSpace = new PCBDivisionedSpace(false, maximalAreaBuilder.Build(), nets);

            // Sets the half-size of the first probe to a tenth of the smaller snap step. For
            // example, a snap step of (100, 50) gives 5, so the first probe is a 10 by 10 square
            // centered on pos. A smaller snap step below 10 gives 0.
            long step = System.Math.Min(p.Environment.GridSetting.CurrentSnapStep.X, p.Environment.GridSetting.CurrentSnapStep.Y) / 10;

            // Caches clearance vectors per item, because the same copper can be tested many times.
            Dictionary<AbstractData, Vectors> dataToVectors = new Dictionary<AbstractData, Vectors>();

            // Each work item carries a layer range plus exactly one of two payloads: a point with
            // a probe half-size, or an item with the area to expand from.
            Stack<Pair<LayerLength, Pair<PointL, long>, Pair<AbstractData, RectangleL>>> pairs = new Stack<Pair<LayerLength, Pair<PointL, long>, Pair<AbstractData, RectangleL>>>();

            pairs.Push(new Pair<LayerLength, Pair<PointL, long>, Pair<AbstractData, RectangleL>>(new LayerLength(from, to), new Pair<PointL, long>(pos, step), null));

            // The loop ends because an item is pushed only when it is first added to result, and
            // result membership is checked before every add.
            while(pairs.Count != 0)
            {
                var pair = pairs.Pop();

                LayerLength layerLength = pair.Type1;

                if(pair.Type2 != null)
                {
                    var pair2 = pair.Type2;

                    PointL point = pair2.Type1;

                    long checkStep = pair2.Type2;

                    // Builds a square of side 2*checkStep around the point.
                    RectangleL area = new RectangleL(point.X - checkStep, point.Y - checkStep, checkStep * 2, checkStep * 2);

                    foreach (var id in pCBDivisionedSpace.GetHitObjectIDs(area))
                    {
                        var obj = p.DataManager.Objects[id];

                        // Skips items already found and items whose layer range fails
                        // layerLength.Hit against the current range.
                        if (obj != null && !result.Contains(obj) && layerLength.Hit(obj.GetLayerLength()))
                        {
                            // Dynamic copper and filling shapes are tested by whether the probe
                            // point lies inside their shape, not by their net points.
                            if(obj.ItemType == PCBItemType.DynamicCopper || obj.ItemType == PCBItemType.FillingShape)
                            {
                                RectangleLClass area2 = obj.GetArea();

                                // The bounding box is checked first, and the exact shape test runs
                                // only inside it.
                                if (area2.Contains(point.X, point.Y))
                                {
                                    bool isSand = false;

                                    if(obj.ItemType == PCBItemType.FillingShape)
                                    {
                                        isSand = (obj as FillingShape).Contains(point.X, point.Y);
                                    }
                                    else
                                    {
                                        if (!dataToVectors.ContainsKey(obj))
                                        {
                                            dataToVectors[obj] = obj.GetClearanceVectors(obj.SharedLayer);
                                        }

                                        isSand = dataToVectors[obj].Contains(point, true);
                                    }

                                    // A hit copper area queues an area expansion over its bounds.
                                    if (isSand)
                                    {
                                        result.Add(obj);
                                        pairs.Push(new Pair<LayerLength, Pair<PointL, long>, Pair<AbstractData, RectangleL>>(obj.GetLayerLength(), null, new Pair<AbstractData, RectangleL>(obj, (RectangleL)area2)));
                                    }
                                }
                            }
                            else
                            {
                                // Any other item joins only if one of its net points equals the
                                // probe point exactly.
                                if (obj.NetPoints.Contains(point))
                                {
                                    result.Add(obj);
                                    // The probe size for its other points is its line thickness,
                                    // or the smaller side of its area when the thickness is 0. For
                                    // example, a 200 by 80 area gives 80.
                                    long objectStep = obj.SharedLineThickness;
                                    if(objectStep == 0)
                                    {
                                        var a1 = obj.GetArea();

                                        objectStep = System.Math.Min(a1.Height, a1.Width);
                                    }
                                    foreach (var objectPoint in obj.NetPoints)
                                    {
                                        // Skips only the point just reached when the layer range
                                        // is unchanged. The same point is probed again under a
                                        // different range, which carries the search across layers.
                                        if (!objectPoint.Equals(point) || obj.GetLayerLength() != layerLength)
                                        {
                                            pairs.Push(new Pair<LayerLength, Pair<PointL, long>, Pair<AbstractData, RectangleL>>(obj.GetLayerLength(), new Pair<PointL, long>(objectPoint, objectStep), null));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if(pair.Type3 != null)
                {
                    // Area expansion finds items within the source's bounds that actually touch
                    // the source.
                    var pair3 = pair.Type3;

                    AbstractData data = pair3.Type1;

                    RectangleL area = pair3.Type2;
                    FillingShape player = null;
                    foreach (var id in pCBDivisionedSpace.GetHitObjectIDs(area))
                    {
                        var obj = p.DataManager.Objects[id];

                        if(obj != null && !result.Contains(obj) && layerLength.Hit(obj.GetLayerLength()))
                        {
                            if (obj.ItemType == PCBItemType.FillingShape)
                            {
                                FillingShape sand = obj as FillingShape;
                                // When both sides are filling shapes, the shape's own
                                // overlap-or-contain test decides.
                                if (data.ItemType == PCBItemType.FillingShape)
                                {
                                    player = data as FillingShape;

                                    if (player.IsHitOrContainsAnyFillingShape(sand))
                                    {
                                        var area2 = obj.GetArea();

                                        result.Add(obj);
                                        pairs.Push(new Pair<LayerLength, Pair<PointL, long>, Pair<AbstractData, RectangleL>>(obj.GetLayerLength(), null, new Pair<AbstractData, RectangleL>(obj, (RectangleL)area2)));
                                    }
                                }
                                else
                                {
                                    // Otherwise the source's cached clearance outline is tested
                                    // against the filling shape with IsHit.
                                    if (!dataToVectors.ContainsKey(data))
                                    {
                                        dataToVectors[data] = data.GetClearanceVectors(data.SharedLayer);
                                    }

                                    if(IsHit(dataToVectors[data], sand))
                                    {
                                        var area2 = obj.GetArea();

                                        result.Add(obj);
                                        pairs.Push(new Pair<LayerLength, Pair<PointL, long>, Pair<AbstractData, RectangleL>>(obj.GetLayerLength(), null, new Pair<AbstractData, RectangleL>(obj, (RectangleL)area2)));
                                    }
                                }
                            }
                            else
                            {
                                // An item that is not a filling shape joins when any of its net
                                // points lies inside the source shape. The first such point is
                                // enough, hence the break.
                                if (data.ItemType == PCBItemType.FillingShape)
                                {
                                    player = data as FillingShape;
                                    foreach (var point in obj.NetPoints)
                                    {
                                        if (player.Contains(point.X, point.Y))
                                        {
                                            result.Add(obj);
                                            long objectStep = obj.SharedLineThickness;

                                            if (objectStep == 0)
                                            {
                                                var a1 = obj.GetArea();

                                                objectStep = System.Math.Min(a1.Height, a1.Width);
                                            }
                                            foreach (var objectPoint in obj.NetPoints)
                                            {
                                                // All of its net points are queued here, including
                                                // the one inside the source, unlike in the probe
                                                // branch.
                                                pairs.Push(new Pair<LayerLength, Pair<PointL, long>, Pair<AbstractData, RectangleL>>(obj.GetLayerLength(), new Pair<PointL, long>(objectPoint, objectStep), null));
                                            }
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Applies the same rule, using the source's clearance outline
                                    // in place of a filling shape.
                                    if (!dataToVectors.ContainsKey(data))
                                    {
                                        dataToVectors[data] = data.GetClearanceVectors(data.SharedLayer);
                                    }

                                    foreach (var point in obj.NetPoints)
                                    {
                                        if (dataToVectors[data].Contains(point, true))
                                        {
                                            result.Add(obj);
                                            long objectStep = obj.SharedLineThickness;

                                            if (objectStep == 0)
                                            {
                                                var a1 = obj.GetArea();

                                                objectStep = System.Math.Min(a1.Height, a1.Width);
                                            }
                                            foreach (var objectPoint in obj.NetPoints)
                                            {
                                                pairs.Push(new Pair<LayerLength, Pair<PointL, long>, Pair<AbstractData, RectangleL>>(obj.GetLayerLength(), new Pair<PointL, long>(objectPoint, objectStep), null));
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true when the outline and the filling shape touch. That happens when an outline
        /// endpoint lies inside the shape, an outline line or arc crosses the shape's point list,
        /// or a shape vertex lies inside the outline. A null on either side gives false.
        /// </summary>
        static bool IsHit(Vectors vectors, FillingShape fillingShape)
        {
            if (vectors != null && fillingShape != null)
            {
                foreach (var vector in vectors)
                {
                    if (fillingShape.Contains(vector.SharedStartPointX, vector.SharedStartPointY))
                    {
                        return true;
                    }

                    if (fillingShape.Contains(vector.SharedEndPointX, vector.SharedEndPointY))
                    {
                        return true;
                    }

                    // Circles and arcs both go through IsHitArc with their start angle, end angle
                    // and direction.
                    switch (vector.VectorType)
                    {
                        case AbstractVector.EnumVectorType.Line:

                            VectorLine line = vector as VectorLine;

                            if (FillingShape.IsHitLine(fillingShape.PointX, fillingShape.PointY, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY))
                            {
                                return true;
                            }

                            break;

                        case AbstractVector.EnumVectorType.Circle:

                            VectorCircle circle = vector as VectorCircle;

                            if (FillingShape.IsHitArc(fillingShape.PointX, fillingShape.PointY, circle.CenterX, circle.CenterY, circle.Radius, circle.SharedStartAngle, circle.SharedEndAngle, circle.IsClockwise))
                            {
                                return true;
                            }

                            break;

                        case AbstractVector.EnumVectorType.Arc:

                            VectorArc arc = vector as VectorArc;

                            if (FillingShape.IsHitArc(fillingShape.PointX, fillingShape.PointY, arc.CenterX, arc.CenterY, arc.Radius, arc.SharedStartAngle, arc.SharedEndAngle, arc.IsClockwise))
                            {
                                return true;
                            }

                            break;
                    }
                }
            }
            else
            {
                return false;
            }

            // Catches a shape that lies within the outline without any crossing. Every vertex is
            // checked except the last.
            for (int i = 0; i < fillingShape.PointX.Length - 1; i++)
            {
                if (vectors.Contains(fillingShape.PointX[i], fillingShape.PointY[i], true))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
