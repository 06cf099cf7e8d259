/*
 * Cuts a PCB object into pieces wherever it crosses a design-rule area on its layer. Execute picks
 * a method from the object's DR-area type. Straight lines and polylines are cut at the hit points
 * from SplitLineWithDR. Arcs and circles are cut at hit points ordered by angle. Paths and
 * rectangles are cut as shapes through SplitVectorsWithDRArea. When a cut happens, every piece
 * records the input as its original object; otherwise the input comes back alone.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using PCBObjectDRAreaType = Renrano.Type.PCBObjectDRAreaType;

namespace Renrano.Command.PCB.DetailCommand;

public class SplitObjectsWithDRArea
{
    /// <summary>
    /// The private constructor stops instances from being made, so callers go through the static
    /// Execute.
    /// </summary>
    private SplitObjectsWithDRArea()
    {
    }

    /// <summary>
    /// Returns a list holding the pieces, or holding only obj when it is not cut or when its
    /// DR-area type matches no case below.
    /// </summary>
    public static IEnumerable<AbstractData> Execute(IPCBDataCore window, AbstractData obj)
    {
        List<AbstractData> result = new();

        // Pad stacks are never cut.
        if (obj is PadStack)
        {
            result.Add(obj);
            return result;
        }
        // If no area exists on the object's layer, there is nothing to test against, so the object
        // is returned without any hit testing.
        if (!window.DesignRuleMap.ExistAnyArea(obj.SharedLayer))
        {
            result.Add(obj);
            return result;
        }

        bool isIpc = true;
        // Records whether result holds pieces; if it stays false, result is replaced by the
        // original object at the end.
        bool isSplit = false;
        switch (obj.DRAreaType.ToBitType())
        {
            case PCBObjectDRAreaType.BitType.Normal:

                // A null result means no area was hit along the segment.
                List<PointL>? dra = SplitLineWithDR(window, obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY, obj.SharedLayer);
                if (dra == null) break;

                // The end points are added to the hit points and the list is sorted, so
                // neighbouring entries bound each piece; one hit gives three points and two
                // pieces.
                dra.Add(obj.GetStartPoint());
                dra.Add(obj.GetEndPoint());
                dra.Sort(PointLComparer.Instance);

                isSplit = true;
                // For n sorted points this makes n - 1 clones, each spanning dra[i] to dra[i + 1].
                for (int i = 0; i < dra.Count - 1; i++)
                {
                    AbstractData newobj = obj.Clone(isIpc);
                    newobj.SetStartPoint(dra[i]);
                    newobj.SetEndPoint(dra[i + 1]);
                    result.Add(newobj);
                }

                break;

            case PCBObjectDRAreaType.BitType.PolyLine:

                List<List<PointL>>? part = SplitPolyWithDRArea(window, obj.EnumLineSegments().ToArray(), obj.SharedLayer);
                if (part == null) break;

                // A rectangle is not rebuilt from the polyline pieces. It becomes its outline
                // edges instead, each a solid Line or Arc with the rectangle's thickness and
                // layer.
                if (obj is Renrano.Data.PCB.Rectangle rect)
                {
                    foreach (AbstractVector vec in rect.GetOutline())
                    {
                        if (vec is VectorLine line)
                            result.Add(new Line(line.StartPointX, line.StartPointY, line.EndPointX, line.EndPointY,
                                LineType.Solid, obj.SharedLineThickness, obj.SharedLayer, obj.SharedLayerType));
                        else if (vec is VectorArc arc)
                            result.Add(new Renrano.Data.PCB.Arc(arc.CenterX, arc.CenterY, arc.Radius, arc.StartPointX,
                                arc.StartPointY, arc.EndPointX, arc.EndPointY, LineType.Solid,
                                obj.SharedLineThickness, arc.IsClockwise, obj.SharedLayer, obj.SharedLayerType));
                    }
                }
                else
                {
                    foreach (List<PointL> vec in part)
                    {
                        // Each piece is a clone whose point lists are emptied and refilled with
                        // that piece's vertices, in order.
                        AbstractData newObj = obj.Clone(isIpc);

                        newObj.SharedPointXs.Clear();
                        newObj.SharedPointYs.Clear();

                        foreach (PointL pt in vec)
                        {
                            newObj.SharedPointXs.Add(pt.X);
                            newObj.SharedPointYs.Add(pt.Y);
                        }

                        result.Add(newObj);
                    }
                }

                isSplit = true;

                break;

            case PCBObjectDRAreaType.BitType.Arc:

                // Builds the arc or circle as a vector shape so each area can be hit-tested
                // against it.
                VectorArc arcVec = new(obj.SharedPointX, obj.SharedPointY, obj.SharedRadius, obj.SharedStartPointX,
                    obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY, obj.SharedIsClockwise);

                List<PointL> drs = new();
                foreach (Vectors vec in window.DesignRuleMap.GetDesignRuleAreas(obj.SharedLayer))
                {
                    List<PointL>? points = vec.GetHit(arcVec, false);
                    if (points != null) drs.AddRange(points);
                }

                // A circle has no end points, so its hit points alone divide it, and its pieces
                // wrap around back to the first point.
                bool isCircle = obj.ItemTypeBit == PCBItemType.BitType.Circle;
                if (drs is {Count: > 0})
                {
                    if (!isCircle)
                    {
                        // An open arc's ends are added only when no hit already falls on them,
                        // which avoids zero-length pieces.
                        if (!drs.Contains(obj.GetStartPoint())) drs.Add(obj.GetStartPoint());
                        if (!drs.Contains(obj.GetEndPoint())) drs.Add(obj.GetEndPoint());
                    }
                    // Points are ordered by angle around the centre, using the arc's start and end
                    // angles and its direction, so that neighbours bound consecutive pieces.
                    drs.Sort(PointLAngleComparer.Instance(new PointL(obj.SharedPointX, obj.SharedPointY),
                        obj.GetStartPoint(), obj.GetEndPoint(), obj.SharedRadius, obj.SharedStartAngle,
                        obj.SharedEndAngle, obj.SharedIsClockwise));

                    isSplit = true;
                }

                // A circle with n hits gives n pieces and an arc gives n - 1. With no hits the
                // loop does not run, and the original is returned.
                for (int i = 0; i < (isCircle ? drs.Count : drs.Count - 1); i++)
                {
                    // For a circle, the end index of the last piece comes from GetLoopInc, because
                    // i + 1 would run past the list.
                    int inc = i.GetLoopInc(drs.Count);
                    // Circle pieces are new Arc objects created with zero end points;
                    // SetStartPoint and SetEndPoint then fill them in.
                    AbstractData newobj = isCircle ? new Renrano.Data.PCB.Arc(obj.SharedPointX, obj.SharedPointY,
                        obj.SharedRadius, 0, 0, 0, 0, obj.SharedLineType, obj.SharedLineThickness,
                        obj.SharedIsClockwise, obj.SharedLayer, obj.SharedLayerType) : obj.Clone(isIpc);
                    newobj.SetStartPoint(drs[i]);
                    newobj.SetEndPoint(drs[inc]);
                    result.Add(newobj);
                }

                break;

            case PCBObjectDRAreaType.BitType.Path:

                // The object's clearance shape is cut by every area. Fewer than two pieces means
                // nothing was cut.
                List<Vectors> path = SplitVectorsWithDRArea(window, obj.GetClearanceVectors(obj.SharedLayer), obj.SharedLayer);
                if (path.Count < 2) break;

                isSplit = true;

                foreach (Vectors vec in path)
                {
                    AbstractData newobj = obj.Clone(isIpc);
                    newobj.SharedPathVertexes.Clear();
                    // Each piece replaces the clone's path vertices.
                    newobj.SharedPathVertexes.AddRange(vec.ToPathVertex(true));
                    result.Add(newobj);
                }

                break;

            case PCBObjectDRAreaType.BitType.Rectangle:

                List<Vectors> rects = SplitVectorsWithDRArea(window, obj.GetClearanceVectors(obj.SharedLayer), obj.SharedLayer);
                if (rects.Count < 2) break;

                isSplit = true;

                foreach (Vectors vec in rects)
                {
                    // A cut rectangle is no longer a rectangle, so each piece becomes a new
                    // polygon on the same layer.
                    Polygon polygon = new(obj.SharedLayer, obj.SharedLayerType);

                    polygon.SharedPathVertexes.AddRange(vec.ToPathVertex(true));
                    result.Add(polygon);
                }

                break;
        }

        if (!isSplit)
        {
            result.Add(obj);
            return result;
        }

        foreach (AbstractData res in result)
        {
            // Links every piece back to the unsplit object it came from.
            res.SplitWithDRAreaOriginalObject = obj;
        }

        return result;
    }

    /// <summary>
    /// Walks the segments in order. Each hit point closes the current piece and starts a new one at
    /// that point. For example, take segments A-B and B-C with hit H on A-B: this gives [A,H] and
    /// [H,B,C].
    /// </summary>
    private static List<List<PointL>>? SplitPolyWithDRArea(IPCBDataCore window, Pair<PointL, PointL>[] pair, int layer)
    {
        // CollectAllPointLsFromDR never returns null. When no edge is hit it returns an empty
        // dictionary, and null is returned to mean "no cut".
        Dictionary<int, List<PointL>> dic = CollectAllPointLsFromDR(window, pair, layer);
        if (dic.Count > 0)
        {
            List<List<PointL>> result = new();
            List<PointL> arr = new();
            result.Add(arr);
            // Reaching this point means dic is not empty, so pair has at least one segment.
            arr.Add(pair[0].Type1);

            for (int i = 0; i < pair.Length; i++)
            {
                Pair<PointL, PointL> dr = pair[i];

                if (dic.ContainsKey(i))
                {
                    // Hits on one segment are sorted by distance from its start, so they are
                    // visited in walking order.
                    if (dic[i].Count >= 2)
                    {
                        dic[i].Sort(PointLDistanceComparer.Instance(dr.Type1));
                    }

                    for (int j = 0; j < dic[i].Count; j++)
                    {
                        arr.Add(dic[i][j]);

                        arr = new List<PointL>();
                        result.Add(arr);

                        arr.Add(dic[i][j]);
                    }
                }

                arr.Add(dr.Type2);
            }

            List<PointL>[] tmp = result.ToArray();
            // Removes pieces whose points all equal their first point, such as [P,P] from a hit
            // exactly at a vertex. The loop iterates a copy because it removes items from result.
            for (int i = 0; i < tmp.Length; i++)
            {
                List<PointL> item = tmp[i];

                bool exist = false;

                for (int c = 1; c < item.Count; c++)
                {
                    if (item[0].X != item[c].X || item[0].Y != item[c].Y)
                    {
                        exist = true;
                        break;
                    }
                }

                if (!exist) result.Remove(item);
            }

            return result;
        }

        return null;
    }

    /// <summary>
    /// Cuts the current pieces by each area in turn, so pieces made by earlier areas can be cut
    /// again by later ones.
    /// </summary>
    private static List<Vectors> SplitVectorsWithDRArea(IPCBDataCore window, Vectors vec, int layer)
    {
        List<Vectors> vecs = new() {vec};

        foreach (Vectors vec2 in window.DesignRuleMap.GetDesignRuleAreas(layer))
        {
            // Iterates a snapshot, because vecs is changed inside the loop.
            foreach (Vectors item in vecs.ToArray())
            {
                List<Vectors>? split = SplitDataCommand.Instance.SplitVectorsWithOtherVectors(item, vec2);
                // A result of fewer than two pieces means this area did not cut the item, so the
                // item is kept.
                if (split is not {Count: >= 2}) continue;

                vecs.Remove(item);
                vecs.AddRange(split);
            }
        }

        return vecs;
    }

    /// <summary>
    /// Maps a segment's index to its hit points. Segments with no hit have no entry.
    /// </summary>
    private static Dictionary<int, List<PointL>> CollectAllPointLsFromDR(IPCBDataCore window, Pair<PointL, PointL>[] pair, int layer)
    {
        Dictionary<int, List<PointL>> dic = new ();
        for (int i = 0; i < pair.Length; i++)
        {
            Pair<PointL, PointL> line = pair[i];
            List<PointL>? drs = SplitLineWithDR(window, line.Type1.X, line.Type1.Y, line.Type2.X, line.Type2.Y, layer);
            if (drs == null) continue;

            if (!dic.ContainsKey(i)) dic[i] = new List<PointL>();
            dic[i].AddRange(drs);
        }

        return dic;
    }

    /// <summary>
    /// Joins the hit points of all areas on the layer without sorting them. Stays null when no area
    /// reports a hit.
    /// </summary>
    private static List<PointL>? SplitLineWithDR(IPCBDataCore window, long x, long y, long tx, long ty, int layer)
    {
        List<PointL>? result = null;

        VectorLine vl = new (x, y, tx, ty);
        foreach (Vectors vec in window.DesignRuleMap.GetDesignRuleAreas(layer))
        {
            List<PointL>? next = vec.GetHit(vl, false);
            if (next == null) continue;

            if (result == null) result = new List<PointL>(next);
            else result.AddRange(next);
        }

        return result;
    }
}
