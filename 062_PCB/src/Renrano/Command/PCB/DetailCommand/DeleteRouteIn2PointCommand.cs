/*
 * Finds the chains of route IDs that join two points of one net, and for the temporary routing
 * data it cuts out loops or clears leftovers. Execute is the entry point. When the two points and
 * layers coincide it only clears temporary objects. Otherwise CreateIDs builds a NetChunk of the
 * net, spreads from each route leaving the start point until an object reaching the end point and
 * layer is found, and then strips the vias at both ends from every chain. ResetRouteIfNeeded works
 * on the temporary objects alone: it orders them along the net, snaps a route onto the first
 * crossing it finds and deletes the objects in between. Every removal here skips objects of type
 * PadStack.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using SpreadHelper = Renrano.Command.PCB.DetailCommand.SpreadHelper;

namespace Renrano.Command.PCB.DetailCommand
{
/// <summary>
/// 2点の間のラインベクトル(配線連結インデックス配列)を削除する
/// </summary>
public class DeleteRouteIn2PointCommand
{
    /// <summary>
    /// Returns true after the first crossing is found and applied, and false when the ordered
    /// temporary chain has none; it returns at the first crossing, so only one loop is removed per
    /// call.
    /// </summary>
    public static bool ResetRouteIfNeeded(IPCBDataCore window, string netName)
    {
        // Collects routes, arc routes and jumper footprints; other temporary items, such as pad
        // stacks, are neither ordered nor trimmed.
        var jumperids = new List<int>();

        foreach (var tempdata in window.TempDataManager.Objects.AllObjects)
        {
            if (tempdata.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.ArcRoute))
            {
                jumperids.Add(tempdata.ID);
                continue;
            }

            if (!tempdata.ItemType.Equals(PCBItemType.FootPrint))
                continue;

            if (!tempdata.SharedFootPrintType.Equals(FootPrintType.Jumper))
                continue;

            jumperids.Add(tempdata.ID);
        }

        // The loops below rely on sortedIDs[j - 1] and sortedIDs[i + 1] being the objects that
        // touch the trimmed object in this order.
        var sortedIDs = SpreadHelper.ConnectSortTempRouteNode(window, netName, jumperids);

        if (sortedIDs.Count > 0)
        {
            // hs gathers the IDs from the source up to the current target; they become deletion
            // candidates once a crossing is found.
            var hs = new HashSet<int>();
            for (var i = 0; i < sortedIDs.Count; i++)
            {
                var currentSource = window.TempDataManager.Objects[sortedIDs[i]];
                var isReset = false;

                hs.Clear();
                hs.Add(sortedIDs[i]);
                if (i + 1 < sortedIDs.Count)
                {
                    hs.Add(sortedIDs[i + 1]);
                }

                // Starts at i + 2 because the direct neighbour already touches the source. Each j
                // is added to hs before the layer test, so objects on other layers that are passed
                // over stay candidates. Example: order A,B,C,D with i=0. At j=2 hs is {A,B,C}; if
                // C's line passes through a net point of A, the end of C touching B moves to that
                // point, C leaves hs, and A and B remain candidates.
                for (var j = i + 2; j < sortedIDs.Count; j++)
                {
                    hs.Add(sortedIDs[j]);
                    var currentTarget = window.TempDataManager.Objects[sortedIDs[j]];
                    if (currentSource.SharedLayer != currentTarget.SharedLayer)
                        continue;

                    // Target is a straight segment: if any net point of the source lies on it, the
                    // end of the target that touches its predecessor in the order moves onto that
                    // point; if neither end touches, the target is only kept out of the deletion
                    // set.
                    if (currentTarget.ItemType.ToBitType() == PCBItemType.BitType.Line)
                    {
                        foreach (var point in currentSource.NetPoints)
                        {
                            if (CrossTest.Instance.CheckOnLine(currentTarget.GetStartPoint(), currentTarget.GetEndPoint(),
                                    point))
                            {
                                isReset = true;
                                var prev = window.TempDataManager.Objects[sortedIDs[j - 1]];
                                if (prev.NetPoints.Contains(currentTarget.GetStartPoint()))
                                {
                                    currentTarget.SharedStartPointX = point.X;
                                    currentTarget.SharedStartPointY = point.Y;
                                }
                                else if (prev.NetPoints.Contains(currentTarget.GetEndPoint()))
                                {
                                    currentTarget.SharedEndPointX = point.X;
                                    currentTarget.SharedEndPointY = point.Y;
                                }
                                hs.Remove(currentTarget.ID);
                                break;
                            }
                        }
                    }

                    // Mirror case: the source is a segment and a net point of the target lies on
                    // it; here the neighbour that decides which end moves is sortedIDs[i + 1], the
                    // object right after the source.
                    if (currentSource.ItemType.ToBitType() == PCBItemType.BitType.Line)
                    {
                        foreach (var point in currentTarget.NetPoints)
                        {
                            if (CrossTest.Instance.CheckOnLine(currentSource.GetStartPoint(),
                                    currentSource.GetEndPoint(),
                                    point))
                            {
                                isReset = true;
                                var prev = window.TempDataManager.Objects[sortedIDs[i + 1]];
                                if (prev.NetPoints.Contains(currentSource.GetStartPoint()))
                                {
                                    currentSource.SharedStartPointX = point.X;
                                    currentSource.SharedStartPointY = point.Y;
                                }
                                else if (prev.NetPoints.Contains(currentSource.GetEndPoint()))
                                {
                                    currentSource.SharedEndPointX = point.X;
                                    currentSource.SharedEndPointY = point.Y;
                                }
                                hs.Remove(currentSource.ID);
                                break;
                            }
                        }
                    }

                    // Only IDs also listed in IgnoreAndMustBeDeletedIds are deleted; the trimmed
                    // object was taken out of hs above so it survives, and IDs no longer present
                    // are skipped.
                    if (isReset)
                    {
                        foreach (var delId in window.Environment.IgnoreAndMustBeDeletedIds.Intersect(hs))
                        {
                            if (!window.TempDataManager.Objects.ContainsKey(delId))
                                continue;
                            if (window.TempDataManager.Objects[delId].ItemType == PCBItemType.PadStack)
                                continue;
                            window.TempDataManager.Objects.Remove(delId);
                        }
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Returns null when either point is null or when RouteObjects has no entry for the start
    /// point; Execute turns null into an empty list.
    /// </summary>
    private static List<List<int>> CreateIDs(IPCBDataCore core, PointLClass startPoint,
        PointLClass endPoint, LayerLength startLayerLength, int endLayer, string netName)
    {
        if (startPoint == null)
            return null;

        if (endPoint == null)
            return null;

        var sct = new SpreadHelper.NetChunk(core, netName);
        var nc = sct;
        // Fills RouteObjects, which the lookups below read by point.
        nc.CreateBlockPointsFromRoutes();

        if(nc.RouteObjects.ContainsKey(startPoint))
        {
            // An SMD start span is replaced by the span of a pad or via stack centred on the start
            // point, so routes on any of that stack's layers count as leaving it.
            startLayerLength = GetLayerLength(core, startPoint, startLayerLength);

            var sit = nc.RouteObjects[startPoint].ToArray();
            var sourceRouteIDs = new List<int>();
            foreach (var p in sit)
            {
                sourceRouteIDs.Add(p.Type2.ID);
            }

            // Snapshot of RouteObjects as arrays; Create reads it to put pairs back into sct
            // before each spread, because the spread is given sct itself.
            var dic = new Dictionary<PointLClass, Pair<PointLClass, AbstractData>[]>();
            foreach (var pair in nc.RouteObjects)
            {
                var key = pair.Key;
                var value = pair.Value.ToArray();
                dic[key] = value;
            }

            var currentSrcTrace = new List<AbstractData>();

            // Vias at each end that chain by layer span from the given span are gathered, so that
            // their IDs can be dropped from the result paths.
            if (nc.ViaObjects.ContainsKey(startPoint))
            {
                currentSrcTrace.AddRange(Judge(nc.ViaObjects[startPoint], startLayerLength));
            }

            // The end side has a single layer, so its span runs from endLayer to endLayer.
            var endLayerLength = new LayerLength(endLayer, endLayer);
            var currentDstTrace = new List<AbstractData>();
            if (nc.ViaObjects.ContainsKey(endPoint))
            {
                currentDstTrace.AddRange(Judge(nc.ViaObjects[endPoint], endLayerLength));
            }

            var innerIds = Create(core, startPoint, endPoint, startLayerLength, endLayer, sct, sit, sourceRouteIDs, dic);
            return Judge(currentSrcTrace, currentDstTrace, innerIds);
        }

        return null;
    }

    /// <summary>
    /// Only SMD spans change: the first pad or via stack in the main data whose centre equals the
    /// point and whose span contains layerLength.Type1 supplies its own span; otherwise the
    /// argument comes back unchanged.
    /// </summary>
    private static LayerLength GetLayerLength(IPCBDataCore core, PointLClass cursorPoint, LayerLength layerLength)
    {
        if (layerLength.IsSMD)
        {
            var padstacks = core.DataManager.Objects.AllPadStackIDs.Concat(core.DataManager.Objects.AllViaStackIDs);
            foreach (var p in padstacks)
            {
                var test = core.DataManager.Objects[p];
                if (test.CenterPoint() == cursorPoint)
                {
                    var ll = test.GetLayerLength();
                    if (ll.In(layerLength.Type1))
                        return ll;
                }
            }
        }

        return layerLength;
    }

    /// <summary>
    /// Returns the objects reachable from layerLength by hitting spans: first those that hit it
    /// directly, then, recursively among the rest, those that hit any of their spans. Example: A
    /// hits the start span, B hits only A's span, C hits neither; the result is A then B. The
    /// recursion ends because each level searches a strictly smaller set.
    /// </summary>
    private static List<AbstractData> Judge(IEnumerable<AbstractData> dataManagerObject, LayerLength layerLength)
    {
        var ret = new List<AbstractData>();
        var hit = new List<LayerLength>();

        foreach (var abstractData in dataManagerObject)
        {
            if (abstractData.GetLayerLength().Hit(layerLength))
            {
                ret.Add(abstractData);
            }
            else
            {
                continue;
            }

            hit.Add(abstractData.GetLayerLength());
        }

        if (ret.Any())
        {
            var rest = dataManagerObject.Except(ret);
            foreach (var length in hit)
            {
                ret.AddRange(Judge(rest, length));
            }
        }

        return ret;
    }

    /// <summary>
    /// Builds one ID path per route that leaves the start point on a start layer. A route that
    /// itself ends at the end point on endLayer is a one-element path. Otherwise the net is spread
    /// from the start point, and IDs are appended in the order returned until one reaches the
    /// target. A route whose spread never reaches the target adds no path.
    /// </summary>
    private static List<List<int>> Create(IPCBDataCore core, PointLClass startPoint,
        PointLClass endPoint, LayerLength startLayerLength, int endLayer, SpreadHelper.NetChunk sct,
        Pair<PointLClass, AbstractData>[] sit, List<int> sourceRouteIDs, Dictionary<PointLClass, Pair<PointLClass, AbstractData>[]> dic)
    {
        var ret = new List<List<int>>();
        foreach (var pair in sit)
        {
            if (!startLayerLength.In(pair.Type2.SharedLayer))
                continue;

            var l = new List<int>
            {
                pair.Type2.ID
            };

            if (Hit(endPoint, endLayer, pair.Type2))
            {
                ret.Add(l);
            }
            else
            {
                // Puts every snapshot pair that is not already part of a found path back into sct
                // if it is missing, so each start route spreads over the remaining net.
                foreach (var x in dic)
                {
                    var key = x.Key;
                    var value = x.Value;

                    for (var j = 0; j < value.Length; j++)
                    {
                        var bs = new PairMatcher
                        {
                            ObjectPair = value[j]
                        };

                        if (!ret.Any(bs.ContainsItemId))
                        {
                            if (!sct.RouteObjects.ContainsKey(key))
                            {
                                sct.RouteObjects[key] = new List<Pair<PointLClass, AbstractData>>();
                            }

                            if (sct.RouteObjects[key].Contains(bs.ObjectPair) == false)
                            {
                                sct.RouteObjects[key].Add(bs.ObjectPair);
                            }

                        }
                    }
                }

                // Seeds the spread at the start point on this route's layer, marked as the start
                // pad point.
                var hs = new HashSet<SpreadHelper.DataPointPair>
                {
                    new SpreadHelper.DataPointPair
                    {
                        Layer = pair.Type2.SharedLayer,
                        Point = (PointL)startPoint,
                        IsStartPadPoint = true
                    }
                };
                var ids = SpreadHelper.GetSpreadRouteCore_stopBeforePadStack_isGetRouteOnly(core.Environment.LayerSetting, sct, hs,
                    sourceRouteIDs.Except(new[]{pair.Type2.ID}), new List<int>());

                // The current route is skipped because it already heads the path; the path is
                // added only when HitTarget accepts an object, and the loop stops there.
                foreach (int add in ids)
                {
                    if(add == pair.Type2.ID)
                        continue;

                    var data = core.DataManager.Objects[add];
                    l.Add(add);
                    if (HitTarget(endPoint, endLayer, data))
                    {
                        ret.Add(l);
                        break;
                    }
                }
            }
        }

        return ret;
    }

    /// <summary>
    /// Removes the via IDs of both ends from every path in place and returns the same list
    /// instance; List.Remove drops only the first occurrence of each ID.
    /// </summary>
    private static List<List<int>> Judge(List<AbstractData> src, List<AbstractData> dst, List<List<int>> lst)
    {
        if (!lst.Any())
        {
            return lst;
        }

        foreach (var list in lst)
        {
            foreach (var source in src)
            {
                list.Remove(source.ID);
            }
        }
        foreach (var list in lst)
        {
            foreach (var target in dst)
            {
                list.Remove(target.ID);
            }
        }

        return lst;
    }

    /// <summary>
    /// True when either end of testData is the point and its layer equals endLayer.
    /// </summary>
    private static bool Hit(PointLClass cursorPoint, int endLayer, AbstractData testData)
    {
        if (testData.GetStartPoint() != cursorPoint && testData.GetEndPoint() != cursorPoint)
            return false;

        return testData.SharedLayer == endLayer;
    }

    /// <summary>
    /// A signal track counts when one of its ends is on the point and its span includes endLayer. A
    /// jumper counts through its first or last inner pad stack, and a pad stack counts when it is
    /// centred on the point. A signal track whose ends miss the point still falls through to the
    /// type checks.
    /// </summary>
    private static bool HitTarget(PointLClass cursorPoint, int endLayer, AbstractData testData)
    {
        if (testData.IsSignalTrack)
        {
            if (testData.GetStartPoint() == cursorPoint)
            {
                return Hit(endLayer, testData);
            }

            if (testData.GetEndPoint() == cursorPoint)
            {
                return Hit(endLayer, testData);
            }
        }

        if (testData is FootPrint footPrint)
        {
            if (footPrint.SharedFootPrintType == FootPrintType.Jumper)
            {
                return Hit(cursorPoint, endLayer, footPrint);
            }
        }

        if (testData is PadStack padStack)
        {
            return Hit(cursorPoint, endLayer, padStack);
        }

        return false;
    }

    private static bool Hit(int endLayer, AbstractData testData)
    {
        return testData.GetLayerLength().In(endLayer);
    }

    /// <summary>
    /// Only the first and last inner pad stacks are tested; a jumper with a single pad stack tests
    /// it twice.
    /// </summary>
    private static bool Hit(PointLClass cursorPoint, int endLayer, FootPrint testData)
    {
        var any = testData.SharedInnerObjects.PadStacks.Any();

        if (any)
        {
            var ps = testData.SharedInnerObjects.PadStacks.First() as PadStack;
            if (ps is not null && Hit(cursorPoint, endLayer, ps))
            {
                return true;
            }

            var last = testData.SharedInnerObjects.PadStacks.Last() as PadStack;
            if (last is not null && Hit(cursorPoint, endLayer, last))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// The span test comes first, then the centre must equal the point.
    /// </summary>
    private static bool Hit(PointLClass cursorPoint, int endLayer, PadStack testData)
    {
        var a1 = testData.GetLayerLength().In(endLayer);
        if (a1)
        {
            var testVal = testData.CenterPoint();
            return testVal.Equals(cursorPoint);
        }

        return false;
    }

    /// <summary>
    /// When both points coincide and the start span includes endLayer, no path is searched. If the
    /// cursor is on that point, all temporary objects except pad stacks are cleared; otherwise only
    /// those listed in IgnoreAndMustBeDeletedIds are removed, and an empty list is returned. An
    /// empty net name also gives an empty list.
    /// </summary>
    public static List<List<int>> Execute(IPCBDataCore window, PointLClass startPoint, PointLClass endPoint,
        LayerLength startLayerLength, int endLayer, string netName)
    {
        if (startPoint == endPoint)
        {
            if (startLayerLength.In(endLayer))
            {
                if (window.GetCursorPoint() == endPoint)
                {
                    // IDs are copied to an array first because the loop removes entries from the
                    // collection it reads.
                    var allID = window.TempDataManager.Objects.AllObjectIDs.ToArray();
                    
                    foreach (var tempId in allID)
                    {
                        if (!window.TempDataManager.Objects.ContainsKey(tempId))
                            continue;
                        if (window.TempDataManager.Objects[tempId].ItemType == PCBItemType.PadStack)
                            continue;

                        window.TempDataManager.Objects.Remove(tempId);
                    }

                    return new List<List<int>>();
                }
                foreach (var delId in window.Environment.IgnoreAndMustBeDeletedIds)
                {
                    if (!window.TempDataManager.Objects.ContainsKey(delId))
                        continue;
                    if (window.TempDataManager.Objects[delId].ItemType == PCBItemType.PadStack)
                        continue;
                    window.TempDataManager.Objects.Remove(delId);
                }

                return new List<List<int>>();
            }
        }

        if (string.IsNullOrEmpty(netName))
            return new List<List<int>>();

        var ids = CreateIDs(window, startPoint, endPoint, startLayerLength, endLayer, netName);
        return ids ?? new List<List<int>>();
    }

    /// <summary>
    /// Wraps one pair so that its ID test can be passed as a predicate to Any over the paths found
    /// so far.
    /// </summary>
    private sealed class PairMatcher
    {
        public Pair<PointLClass, AbstractData> ObjectPair;

        internal bool ContainsItemId(List<int> ids)
        {
            return ids.Contains(ObjectPair.Type2.ID);
        }
    }
}
}
