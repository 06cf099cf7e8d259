/*
 * Tracks how each net's copper splits into connected pieces (NetGroups) and builds the rats that
 * join those pieces, where each rat is a point-to-point link with a layer span at each end. Edits
 * arrive through NetMapRecalcNetName, which updates the per-net segment lists, point-use counts
 * and copper IDs held here and flags nets whose groups must be rebuilt. GetNetGroup turns a
 * flagged net's segments, pads, vias, connection points and jumpers into groups and caches them
 * per net. GroupingHitCoppers and CopperConnector then merge groups that share copper. The rat
 * builders join the remaining pieces greedily by nearest points, either from scratch or by diffing
 * against the previous groups and rats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Builder;
using System.Collections;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System.Collections.Concurrent;
using Renrano.Data.Collection;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Debug;
using LineSegmentClass = Renrano.Utility.Builder.DrawingObjectBuilder.LineSegmentClass;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// One instance serves all nets of a board. Its dictionaries are keyed by net name and are
    /// filled incrementally through RecalcNetName, so GetNetGroup sees the segments that went
    /// through that tracker's Add and Remove.
    /// </summary>
    public class NetMap
    {
        #region コンストラクタ

        /// <summary>
        /// The collections start empty. The route optimizer is bound to the same core, and the
        /// recalculation tracker is bound to this map so it can write the segment and copper
        /// dictionaries.
        /// </summary>
        public NetMap(IPCBDataCoreInfo core)
        {
            _core = core;

            // PcbRatABList converts implicitly to RatCollection, which builds its per-net lookup
            // from the list's contents at this moment.
            Rats = new PcbRatABList();
            CopperDic = new SafetyNewDictionary<string, HashSet<int>>();
            SegmentPointDic = new SafetyNewDictionary<string, SafetyNewDictionary<int, CountDictionary<PointLClass>>>();
            _optimize_route_object = new OptimizeRouteObject(_core);
            _recalc_net_names = new NetMapRecalcNetName(this);
        }

        #endregion

        #region メンバー

        /// <summary>
        /// Assigning a PcbRatABList here goes through the implicit conversion and builds a new name
        /// lookup; GetRat and GetRats scan this collection linearly.
        /// </summary>
        public RatCollection Rats { get; set; }
        public SafetyNewDictionary<string, HashSet<int>> CopperDic { get; private set; }    //ネット名から銅箔IDへの逆引き辞書
        public SafetyNewDictionary<string, SafetyNewDictionary<int, CountDictionary<PointLClass>>> SegmentPointDic { get; private set; } //ネット名からレイヤー番号から点から点が使われる回数が入った辞書（辞書内にある点がそもそも線の集点なのかを調べるときに使う）
        /// <summary>
        /// Segment and copper edits reach this map through the tracker, which also records which
        /// nets have stale cached NetGroups.
        /// </summary>
        public NetMapRecalcNetName RecalcNetName { get { return _recalc_net_names; } }

        private SafetyNewDictionary<string, SafetyNewDictionary<int, List<LineSegmentClass>>> _segmentDic = new SafetyNewDictionary<string, SafetyNewDictionary<int, List<LineSegmentClass>>>();     //ネット名からレイヤー番号から線分リストが入った辞書
        /// <summary>
        /// Last NetGroup list per net. GetNetGroup rebuilds an entry when it is missing or flagged,
        /// and UpdateRats reads the old entry before that rebuild replaces it.
        /// </summary>
        private Dictionary<string, List<NetGroup>> _netGroupDic = new Dictionary<string, List<NetGroup>>();
        /// <summary>
        /// Jumper segments of every net, filed under the first pin's net; null means not built yet.
        /// </summary>
        private SafetyNewDictionary<string, List<LineSegmentClass>> _jumperCaches;
        private NetMapRecalcNetName _recalc_net_names;
        private IPCBDataCoreInfo _core;
        private OptimizeRouteObject _optimize_route_object;

        #endregion

        /// <summary>
        /// Empties every per-net structure and the pending recalculation list; the jumper cache is
        /// left for ClearTempData.
        /// </summary>
        public void Clear()
        {
            Rats.Clear();
            _segmentDic.Clear();
            SegmentPointDic.Clear();
            CopperDic.Clear();
            _netGroupDic.Clear();
            _recalc_net_names.Clear();
        }

        /// <summary>
        /// After this, the next createJumperCaches call scans all symbols again and picks up added,
        /// moved or removed jumpers.
        /// </summary>
        public void ClearTempData()
        {
            _jumperCaches = null;
        }

        /// <summary>
        /// Linear search by rat ID through GetRat.
        /// </summary>
        public bool ContainsKey(int id)
        {
            return GetRat(id) != null;
        }

        public Rat GetRat(int id)
        {
            foreach (Rat item in Rats)
            {
                if (item.ID == id)
                    return item;
            }
            return null;
        }


        /// <summary>
        /// Lazy filter over the live rat list, re-evaluated on each enumeration.
        /// </summary>
        public IEnumerable<Rat> GetRats(string netName)
        {
            foreach (Rat item in Rats)
            {
                if (item.NetName == netName)
                    yield return item;
            }
        }

        /// <summary>
        /// Builds, on first use, one segment per jumper footprint between the centers of its first
        /// and second pin, for all nets at once. Jumpers missing either pin are skipped.
        /// GetNetGroup uses these segments to merge groups a jumper bridges, because
        /// getAllPointFromGivenObjects leaves jumper pads out.
        /// </summary>
        private List<LineSegmentClass> createJumperCaches(string netName)
        {
            if ( _jumperCaches == null)
            {
                _jumperCaches = new SafetyNewDictionary<string, List<LineSegmentClass>>();

                //ジャンパー群からlistをまるごと作る
                var jumpers = _core.DataManager.Objects.SymbolIDs;

                // Every symbol ID is checked; only footprints whose shared type is Jumper are
                // used.
                foreach (var item in jumpers)
                {
                    if (_core.DataManager.Objects[item].SharedFootPrintType != FootPrintType.Jumper)
                        continue;

                    FootPrint footprint = _core.DataManager.Objects[item] as FootPrint;
                    var startPin = footprint.GetFirstPin();
                    var endPin = footprint.GetSecondPin();

                    if (startPin == null || endPin == null)
                        continue;
                    _jumperCaches[startPin.NetName].Add(new LineSegmentClass(startPin.CenterPoint(), endPin.CenterPoint()));
                }
            }
            
            // For a net with no jumpers this relies on the SafetyNewDictionary indexer to supply a
            // list for the missing key.
            return _jumperCaches[netName];
        }


        /// <summary>
        /// All pad and via points of the net with their layer spans; a net with no objects yields
        /// an empty dictionary.
        /// </summary>
        private Dictionary<PointLClass, List<LayerLength>> getAllPointFromNetName(string netName, bool onlyBranch = false)
        {
            return getAllPointFromGivenObjects(_core.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>(), onlyBranch);
        }

        /// <summary>
        /// Collects the center points of pad stacks and via stacks, each with a list of layer
        /// spans. Spans at one point that Hit each other are folded into one entry with
        /// CreateMerged, so each list ends up holding entries that did not hit when they were
        /// inserted. With onlyBranch set, vias are skipped. Pads of jumper footprints are always
        /// skipped; jumpers are joined through createJumperCaches instead. Other object types are
        /// ignored.
        /// </summary>
        private Dictionary<PointLClass, List<LayerLength>> getAllPointFromGivenObjects(IEnumerable<AbstractData> givenObjs, bool onlyBranch = false)
        {
            Dictionary<PointLClass, List<LayerLength>> returnDic = new Dictionary<PointLClass, List<LayerLength>>();
            foreach (AbstractData obj in givenObjs)
            {
                AbstractData abstractData = obj;

                switch (abstractData.ItemTypeBit)
                {
                    case PCBItemType.BitType.PadStack:
                    case PCBItemType.BitType.ViaStack:
                        {
                            if (onlyBranch && (abstractData.ItemTypeBit == PCBItemType.BitType.ViaStack))
                                continue;

                            if ((abstractData.ItemTypeBit == PCBItemType.BitType.PadStack) && (abstractData.ParentData is FootPrint) && (abstractData.ParentData.SharedFootPrintType == FootPrintType.Jumper))
                                continue;
                            PointL center = abstractData.CenterPoint();

                            // The first object at a point starts that point's list with its own
                            // span.
                            if (!returnDic.ContainsKey(center))
                            {
                                returnDic[center] = new List<LayerLength>() { abstractData.GetLayerLength() };
                                continue;
                            }

                            // The new span absorbs every existing span it hits, and those are
                            // removed. For example, a list [A, B] plus a new span C that hits both
                            // becomes one entry merged from C, A and B. The ToArray snapshot lets
                            // the list shrink inside the loop.
                            LayerLength bufLayerLen = abstractData.GetLayerLength();
                            bool connected = false;

                            foreach (var item in returnDic[center].ToArray())
                            {
                                if (item.Hit(bufLayerLen))
                                {
                                    bufLayerLen = bufLayerLen.CreateMerged(item);
                                    connected = true;
                                    returnDic[center].Remove(item);
                                }
                            }

                            if (connected)
                            {
                                returnDic[center].Add(bufLayerLen);
                                continue;
                            }

                            // A span that hits nothing at this point is kept as a separate entry,
                            // so one point can carry several disjoint spans.
                            returnDic[center].Add(abstractData.GetLayerLength());
                        }
                        break;
                    default:
                        break;
                }
            }
            return returnDic;
        }

        #region 近距離の接続点の探索


        /// <summary>
        /// Splits the groups reachable from givenNetGroup into lists connected through dic, which
        /// maps a group to the (group, rat) pairs at the far end of its rats. dic is consumed while
        /// walking, and done is shared across starts, so a group reached from one start is skipped
        /// when its own turn comes.
        /// </summary>
        private List<List<NetGroup>> getGroups(Dictionary<NetGroup, List<Pair<NetGroup, Rat>>> dic, IEnumerable<NetGroup> givenNetGroup)
        {
            HashSet<NetGroup> remaining = new HashSet<NetGroup>(givenNetGroup);

            List<List<NetGroup>> cache = new List<List<NetGroup>>();
            HashSet<NetGroup> done = new HashSet<NetGroup>();

            while(remaining.Any())
            {
                // Taking an item out before processing it guarantees the loop advances; the set is
                // non-empty here, so FirstOrDefault returns a real group.
                NetGroup netGroup = remaining.FirstOrDefault();
                remaining.Remove(netGroup);

                if (done.Contains(netGroup))
                    continue;

                List<NetGroup> buf = new List<NetGroup>();

                buf.Add(netGroup);
                subgetGroups(dic, netGroup, buf, done);

                if (!buf.Any())
                    continue;

                cache.Add(buf);
            }

            return cache;
        }

        /// <summary>
        /// Depth-first walk. It removes netGroup's entry from dic before following its rats, so the
        /// walk cannot re-enter that entry, and it appends each newly done neighbour to buffer. A
        /// group with no entry, meaning no surviving rats, adds nothing.
        /// </summary>
        private void subgetGroups(Dictionary<NetGroup, List<Pair<NetGroup, Rat>>> dic, NetGroup netGroup, List<NetGroup> buffer, HashSet<NetGroup> done)
        {
            if (!dic.ContainsKey(netGroup))
                return;

            List<Pair<NetGroup, Rat>> connectedRats = dic[netGroup];

            dic.Remove(netGroup);

            foreach (var item2 in connectedRats)
            {
                if (!done.Add(item2.Type1))
                    continue;

                buffer.Add(item2.Type1);
                subgetGroups(dic, item2.Type1, buffer, done);
            }
        }


        /// <summary>
        /// Depth-first walk over the point adjacency dic from keyPointL. It appends one segment per
        /// edge followed and marks every reached point in done. The key's entry, a leaf's entry or
        /// an inner point's back link are removed as they are used, so points left in dic belong to
        /// parts not yet walked. The segments form a tree: in a triangle A-B-C walked from A, the
        /// result is A-B and B-C, and C-A is not emitted because A is already done. keyPointL must
        /// still be a key, or the indexer throws. Recursion depth grows with chain length.
        /// </summary>
        private void subGet(Dictionary<PointLClass, HashSet<PointLClass>> dic, List<LineSegmentClass> segs, PointLClass keyPointL, HashSet<PointLClass> done)
        {
            var connectedPoints = dic[keyPointL];

            dic.Remove(keyPointL);

            foreach (PointLClass item1 in connectedPoints)
            {
                //doneは接続点の探索が終了したリスト
                if(done.Contains(item1))
                {
                    continue;
                }

                segs.Add(new LineSegmentClass(keyPointL, item1));
                done.Add(item1);

                // A neighbour whose only remaining link points back to keyPointL is a leaf: its
                // entry is dropped instead of recursing into it.
                if (dic[item1].Count == 1)
                {
                    dic.Remove(item1);
                    continue;
                }
                else
                {
                    // Otherwise the back link is removed so the recursive call does not walk
                    // straight back to keyPointL.
                    dic[item1].Remove(keyPointL);
                }

                subGet(dic, segs, item1, done);
            }
        }

        #endregion

        /// <summary>
        /// Uncached build of a net's groups that leaves out the given pad/via spans and connection
        /// point IDs. On each layer it walks segments from dangling ends, meaning points counted
        /// once in SegmentPointDic, and when none remain it starts from any leftover point and
        /// treats that piece as a loop. Pad and via spans that cover the walked layer attach at
        /// visited points. Spans and connection points that are never reached become single-point
        /// groups. Unlike the cached overload, it does not join groups across layers at a shared
        /// pad, and it does not merge through jumpers.
        /// </summary>
        public List<NetGroup>  GetNetGroup(string netName ,IEnumerable<Pair<PointLClass, LayerLength>> exceptDrills, List<int> exceptConnectionPoints)
        {
            List<NetGroup> netGroup = new List<NetGroup>();

            var branches = getAllPointFromNetName(netName, false);

            // Each excluded pair removes one exact span at its point; a point whose list runs
            // empty is dropped so it does not turn into a lone group below.
            if (exceptDrills != null)
            {
                foreach (var drill in exceptDrills)
                {
                    if (!branches.ContainsKey(drill.Type1))
                        continue;

                    branches[drill.Type1].Remove(drill.Type2);

                    if (branches[drill.Type1].IsEmpty())
                        branches.Remove(drill.Type1);
                }
            }

            //受け取ったネットのオブジェクトを層ごとにまとめる
            foreach (var pair in _segmentDic[netName])
            {
                var layerIndex = pair.Key; var segments = pair.Value;
                var pointList = SegmentPointDic[netName][layerIndex];

                //端点のリストを作る
                var havingPointsList = new HashSet<PointLClass>();

                // Points with count 1 are used by exactly one segment on this layer; they are the
                // preferred walk starts. This relies on SegmentPointDic matching _segmentDic,
                // which addSegmentPoint and removeSegmentPoint maintain together.
                foreach (var item in pointList)
                {
                    var point = item.Key;
                    var count = item.Value;
                    if (count == 1)
                        havingPointsList.Add(point);
                }

                SafetyNewDictionary<PointLClass, HashSet<PointLClass>> havingDictionary = new SafetyNewDictionary<PointLClass, HashSet<PointLClass>>();

                //新しい辞書を作る
                foreach (var line in segments)
                {
                    havingDictionary[line.P1].Add(line.P2);
                    havingDictionary[line.P2].Add(line.P1);
                }

                // Each pass builds one NetGroup from one connected piece of the layer. The loop
                // stops when no unvisited end and no unwalked adjacency remain.
                while(true)
                {
                    bool isCircle = false;
                    PointLClass keyPointL;

                    if (havingPointsList.Any())
                    {
                        keyPointL = havingPointsList.First();
                    }
                    else if(havingDictionary.Keys.Any())
                    {
                        // Every piece that still has an end has already been walked, so what
                        // remains has no dangling end. The walk starts at an arbitrary remaining
                        // point and is flagged as a loop.
                        keyPointL = havingDictionary.Keys.First();
                        isCircle = true;
                    }
                    else
                    {
                        break;
                    }
                    NetGroup net = new NetGroup(netName);

                    netGroup.Add(net);

                    HashSet<PointLClass> done = new HashSet<PointLClass>() { keyPointL };

                    net.LayerSegments[layerIndex] = new List<LineSegmentClass>();

                    subGet(havingDictionary, net.LayerSegments[layerIndex], keyPointL, done);

                    // For a loop, every point in the group's AllPoints becomes a rat point on this
                    // layer only. Pad and via spans on the loop are not attached here; they stay
                    // in branches and become lone groups below.
                    if (isCircle)
                    {
                        foreach (var item in net.AllPoints)
                        {
                            net.AddRatsPoints(new NetGroup.RatPoint(item, new LayerLength(layerIndex, layerIndex)));
                        }
                        continue;
                    }

                    //探索した座標であるdone変数を回す
                    foreach (var item in done)
                    {
                        // Visited ends become rat points on this layer; removing them also keeps
                        // them from being picked as a later start.
                        if (havingPointsList.Remove(item))
                        {
                            net.AddRatsPoints(new NetGroup.RatPoint(item, new LayerLength(layerIndex, layerIndex)));
                        }


                        if (branches.ContainsKey(item))
                        {
                            var pointLayers = branches[item].ToArray();

                            for (int i = 0; i < pointLayers.Length; i++)
                            {
                                var target = pointLayers[i];

                                // Only spans whose range includes this layer attach; the others
                                // stay in branches for another layer or for a lone group.
                                if (target.In(layerIndex))
                                {
                                    net.AddRatsPoints(new NetGroup.RatPoint(item, target));
                                    branches[item].Remove(target);
                                    if (branches[item].Count == 0)
                                    {
                                        branches.Remove(item);
                                    }
                                }
                            }
                        }
                    }
                }

            }

            // Every span left unattached becomes its own group, so a point with two leftover spans
            // yields two groups.
            foreach (var pair in branches)
            {
                var point = pair.Key; var layerInfos = pair.Value;
                foreach (var item in layerInfos)
                {
                    NetGroup net = new NetGroup(netName);
                    net.AddRatsPoints(new NetGroup.RatPoint(point, item));
                    netGroup.Add(net);
                }
            }

            // Connection points that are not excluded and lie in no group become single-point
            // groups with their own layer span.
            foreach (var item in _core.DataManager.Objects.GetConnectionPointsFromNet(netName))
            {
                AbstractData connectionPoint = item;
                if (exceptConnectionPoints != null)
                {
                    if (exceptConnectionPoints.Contains(connectionPoint.ID))
                        continue;
                }

                PointL centerPoint = connectionPoint.CenterPoint();
                bool isFounded = false;

                foreach(var item2 in netGroup)
                {
                    if(item2.AllPoints.Contains(centerPoint))
                    {
                        isFounded = true;
                        break;
                    }
                }

                if (isFounded)
                    continue;

                NetGroup net = new NetGroup(netName);
                net.AddRatsPoints(new NetGroup.RatPoint(centerPoint, connectionPoint.GetLayerLength()));
                netGroup.Add(net);
            }
            return netGroup;
        }

        /// <summary>
        /// Returns the cached groups for netName, rebuilding them when the net has no entry or is
        /// flagged, and clears the flag either way. The rebuild walks each layer's segments into
        /// groups, attaches pad/via spans at visited points, and joins groups that meet at one
        /// pad/via point on different layers or across a jumper. It then adds single-point groups
        /// for pad/via spans and connection points left unattached. The returned list is the cached
        /// instance. Dummy or empty names get a fresh empty list and are not cached.
        /// </summary>
        public List<NetGroup> GetNetGroup(string netName)
        {
            if (netName.IsDummyNetOrEmptyNet())
            {
                _recalc_net_names.Remove(netName);
                return new List<NetGroup>();
            }

            if (!_netGroupDic.ContainsKey(netName) || _recalc_net_names.Contains(netName))
            {
                List<NetGroup> cacheNetGroup = new List<NetGroup>();

                var branches = getAllPointFromNetName(netName, false);
                // branchesCache holds copied span lists, so spans can be consumed from it as they
                // attach while branches still lists every span for the cross-layer join.
                Dictionary<PointLClass, List<LayerLength>> branchesCache = new Dictionary<PointLClass, List<LayerLength>>();


                foreach (var pair in branches)
                {
                    var point = pair.Key; var layer = pair.Value;
                    branchesCache[point] = new List<LayerLength>();
                    branchesCache[point].AddRange(layer);
                }
                
                // For each layer, the groups that touch each pad/via point on that layer. It is
                // filled only for points in branches and is read by the cross-layer join.
                Dictionary<int, SafetyNewDictionary<PointLClass, List<NetGroup>>> pointsDic = new Dictionary<int, SafetyNewDictionary<PointLClass, List<NetGroup>>>();
                // Connection point centres per layer. Points covered by a walked segment on their
                // layer, or by a pad that joins fewer than two groups, are removed; what is left
                // becomes single-point groups.
                var layerAndPointsDic = new SafetyNewDictionary<int, HashSet<PointLClass>>();

                foreach (var item in _core.DataManager.Objects.GetConnectionPointsFromNet(netName))
                {
                    layerAndPointsDic[item.SharedLayer].Add(item.CenterPoint());
                }

                //受け取ったネットのオブジェクトを層ごとにまとめる
                foreach (var pair in _segmentDic[netName])
                {
                    var layerIndex = pair.Key; var segments = pair.Value;
                    pointsDic[layerIndex] = new SafetyNewDictionary<PointLClass, List<NetGroup>>();

                    var boPoints = layerAndPointsDic.ContainsKey(layerIndex) ? layerAndPointsDic[layerIndex] : new HashSet<PointLClass>();

                    var havingPointsUnionList = new HashSet<PointLClass>();

                    var havingPointsIntersectCounter = new CountDictionary<PointLClass>();

                    //pointが使われている本数を数える
                    foreach (var line in segments)
                    {
                        havingPointsIntersectCounter.IncCount(line.P1);
                        havingPointsIntersectCounter.IncCount(line.P2);
                    }

                    // Points CountDictionary reports as used once go to one start list, and points
                    // used more than once go to the other. Walks start from the first list, then
                    // from whatever is left of the second, which covers pieces with no free end
                    // such as closed loops.
                    havingPointsUnionList.AddRange(havingPointsIntersectCounter.ForSingleObjects);
                    var havingPointsIntersectList = new HashSet<PointLClass>(havingPointsIntersectCounter.ForMultiObjects);

                    //新しい辞書を作る
                    Dictionary<PointLClass, HashSet<PointLClass>> havingDictionary = new Dictionary<PointLClass, HashSet<PointLClass>>();

                    // Every counted point gets an entry first, so the adds below never hit a
                    // missing key in this plain Dictionary.
                    foreach (var bPointKeyPoint in havingPointsIntersectCounter.Keys)
                    {
                        havingDictionary[bPointKeyPoint] = new HashSet<PointLClass>();
                    }

                    foreach(var segment in segments)
                    {
                        havingDictionary[segment.P1].Add(segment.P2);
                        havingDictionary[segment.P2].Add(segment.P1);
                    }

                    // The single list is exhausted before the multi list. Both are the live sets,
                    // so points visited while walking from ends are also removed from
                    // havingPointsIntersectList before its turn.
                    foreach (HashSet<PointLClass> havingDictionaryItem in new HashSet<PointLClass>[2]{havingPointsUnionList, havingPointsIntersectList})
                    {
                        while (havingDictionaryItem.Any())
                        {
                            NetGroup net = new NetGroup(netName);
                            cacheNetGroup.Add(net);
                            // keyPointL is still an adjacency key. subGet removes only points it
                            // marks done, and every done point is removed from both start lists
                            // below, so no start point has lost its entry.
                            PointLClass keyPointL = havingDictionaryItem.First();

                            HashSet<PointLClass> done = new HashSet<PointLClass>() { keyPointL };
                            net.LayerSegments[layerIndex] = new List<LineSegmentClass>();
                            subGet(havingDictionary, net.LayerSegments[layerIndex], keyPointL, done);
                            
                            // In the first pass, only the visited ends are still in the current
                            // list and become rat points. In the second pass, every visited point
                            // is in the multi list, so the whole loop-like piece becomes rat
                            // points.
                            foreach (var item in done)
                            {
                                //リストにあったポイントは、リストから削除する。

                                if (havingDictionaryItem.Remove(item))
                                {
                                    net.AddRatsPoints(new NetGroup.RatPoint(item, new LayerLength(layerIndex, layerIndex)));
                                }

                                havingPointsIntersectList.Remove(item);

                                // A span at a visited point attaches when it covers this layer. It
                                // is consumed from branchesCache, so it is not attached to a
                                // second group or turned into a lone group.
                                if (branchesCache.ContainsKey(item))
                                {
                                    foreach (LayerLength target in branchesCache[item].ToArray())
                                    {
                                        if (target.In(layerIndex))
                                        {
                                            net.AddRatsPoints(new NetGroup.RatPoint(item, target));
                                            branchesCache[item].Remove(target);

                                            if (branchesCache[item].IsEmpty())
                                            {
                                                branchesCache.Remove(item);
                                            }
                                        }
                                    }
                                }

                                // Connection points lying on a walked segment of their own layer
                                // are covered by this group. For a layer without connection
                                // points, boPoints is a fresh set and nothing changes.
                                boPoints.Remove(item);
                            }

                            // Registration reads branches, not branchesCache. A pad touched on
                            // several layers therefore records the group of each layer, even
                            // though its span attached only to the first of them.
                            foreach (var item in done)
                            {
                                if (branches.ContainsKey(item))
                                {
                                    pointsDic[layerIndex][item].Add(net);
                                }
                            }
                        }
                    }
                }

                // pointsDic holds an entry for exactly these layers, so the lookup below cannot
                // miss a layer key.
                var pointIndexs = _segmentDic[netName].Keys.ToList();
                pointIndexs.Sort();

                var combine = new List<HashSet<NetGroup>>();

                // For every pad/via span, collects the groups that touch its point on layers the
                // span covers. Two or more groups mean the span connects them. The set joins
                // combine and absorbs every existing set it shares a group with, so combine stays
                // a list of disjoint sets. For example, {A,B} and {C,D} plus a span touching B and
                // C collapse into {A,B,C,D}.
                foreach (var point in branches.Keys.ToArray())
                {
                    foreach (var item in branches[point].ToArray())
                    {
                        HashSet<NetGroup> connect = new HashSet<NetGroup>();
                        foreach (var layerNumber in pointIndexs)
                        {
                            if (item.In(layerNumber) && pointsDic[layerNumber].ContainsKey(point))
                            {
                                connect.AddRange(pointsDic[layerNumber][point]);
                            }
                        }

                        if (connect.Count >= 2)
                        {
                            var hasCombineList = new List<HashSet<NetGroup>>();
                            foreach (var c in combine)
                            {
                                if (c.ContainsAny(connect))
                                {
                                    hasCombineList.Add(c);
                                }
                            }

                            if (hasCombineList.Any())
                            {
                                var combineHS = hasCombineList.First();
                                combineHS.AddRange(connect);

                                // Further overlapping sets are folded into the first and dropped
                                // from combine.
                                if (hasCombineList.Count >= 2)
                                {
                                    for (int i = 1; i < hasCombineList.Count; i++)
                                    {
                                        var target = hasCombineList[i];
                                        combineHS.AddRange(target);
                                        combine.Remove(target);
                                    }
                                }

                            }
                            else
                            {
                                combine.Add(connect);
                            }
                            branches[point].Remove(item);
                            continue;
                        }

                        // A span joining fewer than two groups still removes its point from the
                        // connection point lists of the layers it covers. A connection point on
                        // such a pad is then not added again as a lone group.
                        foreach (var layerIndex in layerAndPointsDic.Keys.ToArray())
                        {
                            if (item.In(layerIndex))
                            {
                                layerAndPointsDic[layerIndex].Remove(point);

                                if (layerAndPointsDic.IsEmpty())
                                {
                                    layerAndPointsDic.Remove(layerIndex);
                                }

                            }
                        }
                    }
                }

                // Each combined set becomes one NetGroup through Merge and replaces its members in
                // the result.
                foreach (var item in combine)
                {
                    NetGroup unitedNetGroup = new NetGroup(netName);
                    foreach (NetGroup u in item)
                    {
                        unitedNetGroup.Merge(u);
                        cacheNetGroup.Remove(u);
                    }
                    cacheNetGroup.Add(unitedNetGroup);
                }

                // Jumpers are considered only when the net has two or more groups. For each jumper
                // segment, all groups containing either end are merged, and the merged group
                // replaces them, so later jumpers see the merged result. A jumper touching a
                // single group changes nothing.
                if (cacheNetGroup.Count >= 2)
                {
                    var jumpers = createJumperCaches(netName);
                    foreach (var item in jumpers)
                    {
                        List<NetGroup> matchedNetGroups = new List<NetGroup>();
                        foreach (var item2 in cacheNetGroup)
                        {
                            if (item2.AllPoints.Contains(item.P1) || item2.AllPoints.Contains(item.P2))
                            {
                                matchedNetGroups.Add(item2);
                            }
                        }

                        if (matchedNetGroups.Count >= 2)
                        {
                            NetGroup bufNetGroup = new NetGroup(netName);
                            foreach (var item2 in matchedNetGroups)
                            {
                                bufNetGroup.Merge(item2);
                                cacheNetGroup.Remove(item2);
                            }
                            cacheNetGroup.Add(bufNetGroup);
                        }
                    }
                }

                // Spans never attached to any group, such as pads or vias on no segment, become
                // one single-point group each.
                foreach (var pair in branchesCache)
                {
                    var point = pair.Key; var layer = pair.Value;
                    if (layer.Any())
                    {
                        foreach (var item in layer)
                        {
                            NetGroup net = new NetGroup(netName);
                            net.AddRatsPoints(new NetGroup.RatPoint(point, item));
                            cacheNetGroup.Add(net);
                        }
                    }
                }

                // Connection points not covered by a segment or consumed by a pad become
                // single-point groups on their own layer.
                foreach (var item in layerAndPointsDic)
                {
                    int layer = item.Key;
                    LayerLength layerLength = new LayerLength(layer, layer);

                    HashSet<PointLClass> havePointsSet = item.Value;

                    foreach (var item2 in havePointsSet)
                    {
                        NetGroup net = new NetGroup(netName);
                        net.AddRatsPoints(new NetGroup.RatPoint(item2, layerLength));
                        cacheNetGroup.Add(net);
                    }
                }

                // The cache entry is replaced by a new list; lists handed out earlier keep the old
                // groups.
                _netGroupDic[netName] = cacheNetGroup;
            }
            _recalc_net_names.Remove(netName);
            return _netGroupDic[netName];
        }

        /// <summary>
        /// Groups this net's dynamic coppers per layer with GroupingHitCoppers, then lets
        /// CopperConnector merge the NetGroups that touch a common copper group.
        /// </summary>
        public List<NetGroup> ConnectNetGroupsByCopper(string netName, IEnumerable<NetGroup> netGroups, IEnumerable<int> copperIds)
        {
            var copperGroups = NetMap.GroupingHitCoppers(_core, netName);
            return new CopperConnector(_core, netName, netGroups, copperGroups).ConnectNetGroups();

        }

        /// <summary>
        /// Returns, per layer, the copper groups of the net's dynamic coppers, with groups whose
        /// fills touch merged together. Each dynamic copper contributes groups from its grouped
        /// fillings, with thermals, plus one group per static copper inside it. On a layer with
        /// several groups, fills are indexed in a spatial structure spanning the coppers' areas.
        /// Box hits from different parent coppers get an exact vector test and are linked in a
        /// MultiPointWeb, whose connected sets become merged groups. Excluded nets get an empty
        /// result when that setting is on.
        /// </summary>
        public static Dictionary<int, List<CopperGroup>> GroupingHitCoppers(IPCBDataCoreInfo window, string netName)
        {

            if (NetMap_Settings.ExcludeNetNames_OffGroupingHitCoppers && NetMap_Settings.ExcludeNetNames.Contains(netName))
                return new Dictionary<int, List<CopperGroup>>();

            Dictionary<int, List<CopperGroup>> layerDic = new Dictionary<int, List<CopperGroup>>();
            Dictionary<int, MaximalAreaBuilder> maxAreaDic = new Dictionary<int, MaximalAreaBuilder>();

            foreach (var item in window.DataManager.Objects.DynamicCoppers)
            {
                if (item.NetName != netName)
                    continue;

                if (!layerDic.ContainsKey(item.Layer))
                {
                    layerDic[item.Layer] = new List<CopperGroup>();
                    maxAreaDic[item.Layer] = new MaximalAreaBuilder();
                }

                // Each copper's area is fed to the builder, which later supplies the index bounds
                // for the layer.
                maxAreaDic[item.Layer].AddArea(item.GetArea());

                foreach (var grouped in item.GetGroupedFillingContainingThermals())
                {
                    layerDic[item.Layer].Add(new CopperGroup(item.ID, grouped.FillingShapes, grouped.Thermals));
                }

                foreach (var item2 in item.SharedInnerObjects.StaticCoppers)
                {
                    CopperGroup copper = new CopperGroup(item.ID, item2);
                    layerDic[item.Layer].Add(copper);
                }
            }

            Dictionary<int, List<CopperGroup>> mergedLayerDictionary = new Dictionary<int, List<CopperGroup>>();

            foreach (var pair in layerDic)
            {
                var layer = pair.Key; var copperGroupList = pair.Value;
                // A layer with a single group has nothing to merge and skips the index.
                if (copperGroupList.Count == 1)
                {
                    mergedLayerDictionary[layer] = copperGroupList;
                    continue;
                }
                var rect = maxAreaDic[layer].BuildClass();
                PCBDivisionedSpaceClearance clearance = new PCBDivisionedSpaceClearance(false, rect, 0L);

                List<ICopperFilling> copperFillings = new List<ICopperFilling>();
                MultiPointWeb<CopperGroup> web = new MultiPointWeb<CopperGroup>();
                Dictionary<ICopperFilling, CopperGroup> copperGroupAndFilling = new Dictionary<ICopperFilling, CopperGroup>();

                // Two paths chosen by setting. This one inserts each fill and gets earlier
                // overlapping fills in one call, and switches the two-tree host on for the fill's
                // vectors during the test. A second pass switches it off for every fill.
                if (NetMap_Settings.UseTwoTreeHost_withVectorSet)
                {
                    foreach (CopperGroup copperGroup in copperGroupList)
                    {
                        foreach (ICopperFilling copperFilling in copperGroup.Fillings)
                        {
                            VectorsSet vectors = copperFilling.ToVectorsSet();

                            ITwoTreeHost<AbstractVector> treeHost = vectors.Type1;
                            if (treeHost != null)
                                treeHost.UseTwoTreeHost = true;

                            // The index passed in is the position the fill takes in copperFillings
                            // on the append below; returned indices map back to fills the same
                            // way.
                            var hitCList = clearance.AddAndGetHits(copperFillings.Count, copperFilling.GetArea());
                            foreach (var index in hitCList)
                            {
                                // Each group still holds a single parent ID at this stage, so this
                                // skips pairs of fills that come from the same dynamic copper.
                                var buf = copperFillings[index];
                                //オブジェクトIDが異なり、形状が触れている

                                if (copperGroup.ParentCopperIDs.FirstOrDefault() == copperGroupAndFilling[buf].ParentCopperIDs.FirstOrDefault())
                                    continue;


                                if (!vectors.IsHit(buf.ToVectorsSet(), rect))
                                    continue;
                                web.AddValue(copperGroup, copperGroupAndFilling[buf]);
                            }
                            copperFillings.Add(copperFilling);
                            copperGroupAndFilling[copperFilling] = copperGroup;
                        }
                    }
                    foreach (CopperGroup copperGroup in copperGroupList)
                    {
                        foreach (ICopperFilling copperFilling in copperGroup.Fillings)
                        {
                            VectorsSet vectors = copperFilling.ToVectorsSet();

                            ITwoTreeHost<AbstractVector> treeHost = vectors.Type1;
                            if (treeHost != null)
                                treeHost.UseTwoTreeHost = false;
                        }
                    }
                }
                else
                {
                    //銅箔グループの全体を回す
                    foreach (CopperGroup copperGroup in copperGroupList)
                    {
                        //IDが異なる銅箔を回す
                        foreach (ICopperFilling copperFilling in copperGroup.Fillings)
                        {
                            // Only fills of earlier groups are in the index here, because the
                            // current group's fills are inserted after its queries. Fills within
                            // one group are therefore never compared in this path.
                            VectorsSet vectors = copperFilling.ToVectorsSet();
                            var hitCList = clearance.GetHits(copperFilling.GetArea());

                            foreach (var index in hitCList)
                            {
                                var buf = copperFillings[index];
                                //オブジェクトIDが異なり、形状が触れている

                                if (copperGroup.ParentCopperIDs.First() == copperGroupAndFilling[buf].ParentCopperIDs.First())
                                    continue;


                                if (!vectors.IsHit(buf.ToVectorsSet(), null))
                                    continue;
                                web.AddValue(copperGroup, copperGroupAndFilling[buf]);
                            }
                        }
                        for (int i = 0; i < copperGroup.Fillings.Count; i++)
                        {
                            clearance.Add(copperFillings.Count, copperGroup.Fillings[i].GetArea());
                            copperFillings.Add(copperGroup.Fillings[i]);
                            copperGroupAndFilling[copperGroup.Fillings[i]] = copperGroup;
                        }
                    }
                }

                // Each set from GetGroups is merged into its first member with Add, which changes
                // that CopperGroup in place. Groups that were never linked are appended unchanged.
                var copyGroups = new List<CopperGroup>();

                HashSet<CopperGroup> groups = new HashSet<CopperGroup>(copperGroupList);

                foreach (var item in web.GetGroups())
                {
                    if (item.Count == 1)
                    {
                        copyGroups.Add(item[0]);
                    }
                    else
                    {
                        CopperGroup first = item[0];
                        for (int i = 1; i < item.Count; i++)
                        {
                            first.Add(item[i]);
                        }
                        copyGroups.Add(first);
                    }

                    foreach (var item2 in item)
                    {
                        groups.Remove(item2);
                    }
                }
                
                foreach(var item in groups)
                {
                    copyGroups.Add(item);
                }
                mergedLayerDictionary[layer] = copyGroups;
            }
            
            return mergedLayerDictionary;
        }

        /// <summary>
        /// Rebuilds a net's rats incrementally. The old groups, read from the cache before
        /// GetNetGroup replaces it, are matched to the new groups by CreateKey: old-only keys are
        /// removed, shared keys are kept, and new-only keys are added. Rats touching a removed
        /// group are dropped. The groups at their far ends are regrouped by the rats still linking
        /// them, and copper-aware rats are built between those pieces, the added groups and one
        /// group standing for the other kept groups. With force_recalc, no old rats or groups are
        /// used, so every new group counts as added.
        /// </summary>
        public List<Rat> UpdateRats(string netName, bool force_recalc = false)
        {
            List<Rat> rats = new List<Rat>();

            //netNameが今のRatにかかわらず、新しくRatを生成しなおさなしたい場合は既存のRatを使わない
            if (!force_recalc)
            {
                rats = Rats.GetRatsByNetname(netName).ToList();
            }

            List<Rat> copyRatStorage = new List<Rat>(rats);
            List<NetGroup> buffer;

            if (force_recalc)
            {
                buffer = new List<NetGroup>();
            }
            else
            {
                // This is read before GetNetGroup below, which may replace the cached list for
                // this net.
                buffer = getRecentNetGroup(netName);
            }

            List<NetGroup> before = buffer;           //Ratと繋がっているNetGroup
            List<NetGroup> after = GetNetGroup(netName);    //今からRatと繋げたいNetGroup

            //NetNameが空だと弾く
            if (netName.IsDummyNetOrEmptyNet())
                return new List<Rat>();

            // Both dictionaries are filled in parallel under one lock; groups with equal keys
            // overwrite each other, so each key stands for one group.
            var lockObj = new object();
            Dictionary<int, NetGroup> beforeDic = new Dictionary<int, NetGroup>();
            Dictionary<int, NetGroup> afterDic = new Dictionary<int, NetGroup>();

            Parallel.ForEach(before, n =>
            {
                var key = n.CreateKey();
                lock(lockObj)
                    beforeDic[key] = n;
            });
            Parallel.ForEach(after, n => {
                var key = n.CreateKey();
                lock (lockObj)
                    afterDic[key] = n;
            });

            // removed yields old-only keys, subtract yields keys present in both as the old
            // instances, and added yields new-only keys. All three are lazy and are re-evaluated
            // each time they are enumerated.
            var removed = getRemove(beforeDic, afterDic);
            var subtract = getSubtracted(beforeDic, afterDic);
            var added = getAdded(beforeDic, afterDic);

            // Maps each old group to the (group, rat) pairs of existing rats whose two ends sit on
            // old groups with spans that hit.
            var updateDic = getUpdate(rats, before, removed);

            //無くなったNetGroupに繋がっていたRatを切断する
            List<NetGroup> waitForDelete = new List<NetGroup>();

            // For each removed group that has rats: remember the groups at the far ends, drop the
            // group's own entry, and drop its rats from the result. Each neighbour's back entry is
            // removed, and a neighbour whose only rat this was loses its entry completely.
            foreach (var item in removed)
            {
                if (updateDic.ContainsKey(item) == false)
                    continue;

                var removedRats = updateDic[item];

                foreach (var item2 in removedRats)
                {
                    waitForDelete.Add(item2.Type1);
                }

                updateDic.Remove(item);

                foreach (var item2 in removedRats)
                {
                    copyRatStorage.Remove(item2.Type2);

                    if (updateDic[item2.Type1].Count == 1)
                    {
                        updateDic.Remove(item2.Type1);
                        continue;
                    }

                    foreach (var item3 in updateDic[item2.Type1])
                    {
                        if (item3.Type1 != item)
                            continue;

                        updateDic[item2.Type1].Remove(item3);
                        break;
                    }
                }
            }

            // The neighbours of removed groups are split into pieces still linked by surviving
            // rats. getNets then produces the set of groups that new rats must connect.
            var groups = getGroups(updateDic, waitForDelete);
            var net = getNets(groups, removed, subtract, added);

            // Passing true merges groups that touch the same copper before the rats are made.
            copyRatStorage.AddRange(createRatFromNetGroupsOnlyBranch(netName, net, true));

            return copyRatStorage;
        }

        /// <summary>
        /// Adjusts an existing rat set after some pad/via spans and connection points are excluded
        /// from connection. Each cached group is wrapped in a new NetGroup, and each given rat is
        /// tied to the groups at its ends. A group holding an excluded point with an exactly
        /// matching span loses that point, and all of its rats are dropped. Rats are then rebuilt
        /// among the affected groups and one group bundling the unaffected ones. The given rats are
        /// copied into the result list.
        /// </summary>
        public List<Rat> UpdateRatsDiff(string netName, IEnumerable<Rat> rats, IEnumerable<Pair<PointLClass, LayerLength>> exceptDrills, IEnumerable<Pair<PointLClass, int>> exceptConnectionPoints)
        {
            List<Rat> newRatsStruct = new List<Rat>(rats);
            List<NetGroup> netGroupStruct = new List<NetGroup>();

            var netGroups = GetNetGroup(netName);
            foreach (var item in netGroups)
            {
                // The wrappers serve as this call's keys in the point and rat dictionaries below.
                netGroupStruct.Add(new NetGroup(new NetGroup[] { item }));
            }

            //どの点にNetGroupがあるか
            var netGroupPointsDict = new SafetyNewDictionary<PointLClass, List<Pair<NetGroup, LayerLength>>>();
            foreach (var item in netGroupStruct)
            {
                foreach (var item2 in item.GetRatPoints())
                {
                    netGroupPointsDict[item2.Point].Add(new Pair<NetGroup, LayerLength>(item, item2.LayerLength));
                }
            }

            //RatがどのNetGroupに属しているか判別
            var ratsNetGroupDictionary = new SafetyNewDictionary<NetGroup, List<Pair<NetGroup, Rat>>>();

            // A rat end that lies on a group point but whose span hits none of the spans there
            // skips the rat. An end on no group point leaves its target null, which skips it too.
            foreach (var rat in rats)
            {
                NetGroup target1 = null;
                NetGroup target2 = null;

                if (netGroupPointsDict.ContainsKey(rat.GetStartPoint()))
                {
                    var hitFlag = false;
                    foreach (var item in netGroupPointsDict[rat.GetStartPoint()])
                    {
                        if (!rat.SharedStartLayerLength.Hit(item.Type2))
                            continue;

                        hitFlag = true;
                        target1 = item.Type1;
                        break;
                    }

                    if (!hitFlag)
                        continue;
                }

                if (netGroupPointsDict.ContainsKey(rat.GetEndPoint()))
                {
                    var hitFlag = false;
                    foreach (var item in netGroupPointsDict[rat.GetEndPoint()])
                    {

                        if (!rat.SharedEndLayerLength.Hit(item.Type2))
                            continue;

                        hitFlag = true;
                        target2 = item.Type1;
                        break;
                    }

                    if (!hitFlag)
                        continue;
                }

                // Both ends must resolve to a group; other rats stay in the result untouched.
                if (target1 == null || target2 == null)
                    continue;

                // Recorded in both directions, so each group lists the other group together with
                // the rat.
                ratsNetGroupDictionary[target1].Add(new Pair<NetGroup, Rat>(target2, rat));
                ratsNetGroupDictionary[target2].Add(new Pair<NetGroup, Rat>(target1, rat));
            }

            //接続しないリストに指定されている接続点をdictionaryにして用意
            var exceptPoints = new SafetyNewDictionary<PointLClass, List<LayerLength>>();

            // Excluded drills keep their span; an excluded connection point's layer becomes a
            // one-layer span, so layer 3 becomes 3–3.
            if (exceptDrills != null)
            {
                foreach (var drill in exceptDrills)
                {
                    exceptPoints[drill.Type1].Add(drill.Type2);
                }
            }

            if (exceptConnectionPoints != null)
            {
                foreach (var cPoint in exceptConnectionPoints)
                {
                    exceptPoints[cPoint.Type1].Add(new LayerLength(cPoint.Type2, cPoint.Type2));
                }
            }

            //古いrat削除
            //新しい（削除対象を除いた）rat生成
            HashSet<NetGroup> updatedNetGroups = new HashSet<NetGroup>();
            var updatedRatPoints = new Dictionary<NetGroup, List<NetGroup.RatPoint>>();
            // A rat point counts as excluded only when the point and both span ends match an entry
            // exactly; a partial overlap does not count.
            foreach (var item in netGroupStruct.ToArray())
            {
                List<NetGroup.RatPoint> exceptCPPoints = new List<NetGroup.RatPoint>();
                foreach (var point in item.GetRatPoints())
                {
                    if (!exceptPoints.ContainsKey(point.Point))
                        continue;

                    foreach (var item2 in exceptPoints[point.Point])
                    {
                        if (item2.Type1 != point.LayerLength.Type1)
                            continue;

                        if (item2.Type2 != point.LayerLength.Type2)
                            continue;

                        exceptCPPoints.Add(point);
                        break;
                    }
                }

                if (exceptCPPoints.Any())
                {
                    updatedRatPoints[item] = exceptCPPoints;
                }
            }

            foreach (var item in updatedRatPoints)
            {
                var baseNetGroup = item.Key;
                var baseNetGroupRatPoints = item.Value;
                // The affected group always leaves netGroupStruct and returns only through
                // updatedNetGroups.
                netGroupStruct.Remove(baseNetGroup);
                var ratsNetgroupsAndRats = ratsNetGroupDictionary[baseNetGroup];

                // When the group had two or more rats, its unaffected neighbours are also rebuilt
                // separately. With one rat, the neighbour stays in the bundled group.
                if (ratsNetgroupsAndRats.Count >= 2)
                {
                    foreach (var item2 in ratsNetgroupsAndRats)
                    {
                        if (!updatedRatPoints.ContainsKey(item2.Type1))
                        {
                            updatedNetGroups.Add(item2.Type1);
                            netGroupStruct.Remove(item2.Type1);
                        }
                    }
                }

                // If every rat point of the group is excluded, the group is not rebuilt and drops
                // out. Otherwise the excluded points are removed. Wherever the group still has two
                // or more spans at an excluded location, a zero-length rat joins the first pair
                // that do not hit; for example, spans 1–1 and 4–4 left at one point give one rat
                // if they do not hit.
                if (baseNetGroup.CountRatsPoints() != baseNetGroupRatPoints.Count)
                {
                    var exceptPointsWithLayer = new SafetyNewDictionary<PointLClass, List<LayerLength>>();
                    
                    foreach (var item2 in baseNetGroupRatPoints)
                    {
                        baseNetGroup.RemoveRatsPoints(item2);
                    }

                    foreach (var item2 in baseNetGroupRatPoints)
                    {
                        exceptPointsWithLayer[item2.Point] = new List<LayerLength>();
                    }

                    foreach (var item2 in baseNetGroup.GetRatPoints())
                    {
                        if(!exceptPointsWithLayer.ContainsKey(item2.Point))
                            continue;
                        exceptPointsWithLayer[item2.Point].Add(item2.LayerLength);
                    }
                    foreach (var pair in exceptPointsWithLayer)
                    {
                        var point = pair.Key; var layerLengths = pair.Value;
                        if (layerLengths.Count >= 2)
                        {
                            var created = false;

                            for (int i = 0; i < layerLengths.Count - 1; i++)
                            {
                                for (int j = i + 1; j < layerLengths.Count; j++)
                                {
                                    if (layerLengths[i].Hit(layerLengths[j]))
                                        continue;

                                    created = true;

                                    newRatsStruct.Add(new Rat(netName, point.X, point.Y, point.X, point.Y, layerLengths[i], layerLengths[j]));
                                    break;
                                }

                                if(created)
                                    break;
                            }
                        }
                    }
                    updatedNetGroups.Add(baseNetGroup);
                }
                // Drops the group's own entry, then removes each of its rats from the result and
                // the matching back entry from the neighbour. A neighbour that held only that rat
                // loses its entry.
                ratsNetGroupDictionary.Remove(baseNetGroup);

                foreach (var item2 in ratsNetgroupsAndRats)
                {
                    newRatsStruct.Remove(item2.Type2);

                    if (ratsNetGroupDictionary[item2.Type1].Count == 1)
                    {
                        ratsNetGroupDictionary.Remove(item2.Type1);
                        continue;
                    }

                    foreach (var item3 in ratsNetGroupDictionary[item2.Type1])
                    {
                        if (item3.Type1 != baseNetGroup)
                            continue;

                        ratsNetGroupDictionary[item2.Type1].Remove(item3);
                        break;
                    }
                }
            }
            //残ったnetGroupにRatを再生成
            if (updatedNetGroups.Any())
            {
                // Unaffected groups are bundled into one NetGroup, so the rebuild links the
                // affected groups to them as a single piece and does not relink them to each
                // other.
                if (netGroupStruct.Any())
                {
                    NetGroup bufNetGroup = new NetGroup(netGroupStruct);
                    updatedNetGroups.Add(bufNetGroup);

                }

                List<Rat> created = createRatFromNetGroupsOnlyBranch(netName, updatedNetGroups, true);

                newRatsStruct.AddRange(created);
            }

            return newRatsStruct;
        }

        /// <summary>
        /// Greedily joins every set in otherGroup to startPointGroup and returns the chosen
        /// (source, destination) point pairs. Each round picks a set (the first, or the third when
        /// that is smaller) and finds its shortest link to a point outside it. If that point is in
        /// the start set, the picked set merges into the start set. Otherwise the picked set
        /// absorbs the destination set and moves to the end of the list. Each round removes exactly
        /// one set, so one pair is returned per set passed in. The start set and the list are both
        /// changed.
        /// </summary>
        private List<Pair<PointLClass, PointLClass>> connect(HashSet<PointLClass> startPointGroup, List<HashSet<PointLClass>> otherGroup)
        {
            List<Pair<PointLClass, PointLClass>> result = new List<Pair<PointLClass, PointLClass>>();

            // Maps every point to its current set; it is updated on each merge, so
            // pointGroups[closestPoint] always names the live set.
            var pointGroups = new Dictionary<PointLClass, HashSet<PointLClass>>();
            foreach (var item in startPointGroup)
            {
                pointGroups[item] = startPointGroup;
            }

            for (int i = 0; i < otherGroup.Count; i++)
            {
                var item1 = otherGroup[i];
                foreach (var point in item1)
                {
                    pointGroups[point] = item1;
                }
            }

            // The tree holds all points, including those of the start set, so a link can end in
            // the start set or in any other set.
            var kd = new KDTreeEx(pointGroups.Keys.ToArray());

            while (otherGroup.Count >= 1)
            {
                var selected = otherGroup.First();
                if (otherGroup.Count >= 3)
                {
                    var third = otherGroup[2];
                    if (selected.Count > third.Count)
                    {
                        selected = third;
                    }
                }
                // Hides the picked set's points from the search so the nearest result lies in
                // another set; ClearExceptPoints restores them before the next round.
                kd.SetExceptPoints(selected);

                var diagonal = 0L;
                PointLClass minPoint = null;
                PointLClass closestPoint = null;
                foreach (var item1 in selected)
                {
                    var closestPointL = kd.FindClosestPoint(item1.X, item1.Y);
                    // Keeps the member with the smallest Diagonal distance to its nearest outside
                    // point; on a tie the earlier member wins.
                    var d = Renrano.Utility.Math.Instance.Diagonal(item1, closestPointL);

                    if (closestPoint == null || diagonal> d)
                    {
                        diagonal = d;
                        minPoint = item1;
                        closestPoint = closestPointL;
                    }
                }

                var otherGroupDestination = pointGroups[closestPoint];

                kd.ClearExceptPoints();
                
                result.Add(new Pair<PointLClass, PointLClass>(minPoint, closestPoint));

                if (otherGroupDestination == startPointGroup)
                {
                    otherGroupDestination.AddRange(selected);
                    otherGroup.Remove(selected);

                    foreach (var item1 in selected)
                    {
                        pointGroups[item1] = otherGroupDestination;
                    }
                    continue;
                }
                selected.AddRange(otherGroupDestination);

                otherGroup.Remove(otherGroupDestination);
                otherGroup.Remove(selected);
                
                otherGroup.Add(selected);

                foreach (var item1 in otherGroupDestination)
                {
                    pointGroups[item1] = selected;
                }

            }

            return result;
        }

        /// <summary>
        /// Builds a complete rat set connecting the given groups. Groups are first merged through
        /// shared copper when isConcernCopper is set and the net has copper IDs. Groups sharing a
        /// point are then merged, and each shared occurrence produces a zero-length rat. The
        /// remaining pieces are joined greedily by nearest points, so n pieces give n−1 further
        /// rats. Fewer than two groups give no rats.
        /// </summary>
        private List<Rat> createRatFromNetGroupsOnlyBranch(string netName, IEnumerable<NetGroup> netGroups, bool isConcernCopper)
        {
            List<Rat> retRats = new List<Rat>();

            var copperIds = CopperDic[netName];

            //同層の銅箔が接続された場合の辞書
            List<NetGroup> createdNetGroups;
            if (copperIds.IsEmpty() || !isConcernCopper)
            {
                createdNetGroups = netGroups.ToList();
            }
            else
            {
                createdNetGroups = ConnectNetGroupsByCopper(netName, netGroups, copperIds);
            }

            //接続点の数は2個以上ないと接続できない
            if (createdNetGroups.Count <= 1)
                return retRats;

            // sumAll keeps the span first seen at each point; nd maps each point to the merged
            // group that currently owns it.
            Dictionary<PointLClass, LayerLength> sumAll = new Dictionary<PointLClass, LayerLength>();
            Dictionary<PointLClass, NetGroup> nd = new Dictionary<PointLClass, NetGroup>();
            
            //同じ点を持つネットグループ同士を、同じ点でRatを作りながらまとめる
            foreach (var item in createdNetGroups.ToArray())
            {
                HashSet<NetGroup> data = null;  
                
                // A point already in sumAll but not in nd was seen earlier in this same group, for
                // example one point with two spans. It only creates data, which wraps the group in
                // a new NetGroup without adding a rat.
                foreach (var item2 in item.GetRatPoints())
                {
                    if (!sumAll.ContainsKey(item2.Point))
                    {
                        sumAll[item2.Point] = item2.LayerLength;
                        continue;
                    }

                    if (data == null)
                    {
                        data = new HashSet<NetGroup>();
                    }

                    if (nd.ContainsKey(item2.Point))
                    {
                        data.Add(nd[item2.Point]);
                        // One rat per shared occurrence, with both ends at the shared point, from
                        // the first-seen span to this occurrence's span.
                        retRats.Add(new Rat(netName, item2.Point.X, item2.Point.Y, item2.Point.X, item2.Point.Y, sumAll[item2.Point], item2.LayerLength));
                    }
                }

                var merged = item;

                if (data != null)
                {
                    data.Add(item);
                    merged = new NetGroup(data);

                    foreach (var item2 in data)
                    {
                        createdNetGroups.Remove(item2);
                    }
                    createdNetGroups.Add(merged);
                }

                foreach (var item2 in merged.GetRatPoints())
                {
                    nd[item2.Point] = merged;
                }
            }

            // Every distinct point of every piece. Pieces hide their own points during the search,
            // so each link crosses to another piece.
            var kd = new KDTreeEx(sumAll.Keys.ToArray());

            List<HashSet<PointLClass>> pointGroups = new List<HashSet<PointLClass>>();
            foreach(var item in createdNetGroups)
            {
                HashSet<PointLClass> set = new HashSet<PointLClass>();
                foreach (var item2 in item.GetRatPoints())
                {
                    set.Add(item2.Point);
                }
                pointGroups.Add(set);
            }

            var pointGroupDic = new Dictionary<PointLClass, HashSet<PointLClass>>();
            foreach (var set in pointGroups)
            {
                foreach (var point in set)
                {
                    pointGroupDic[point] = set;
                }
            }

            //残ったグループを近い点から順に繋いでいく
            while (pointGroups.Count > 1)
            {
                // With two pieces left, the smaller is picked; otherwise the first, or the third
                // when that one is smaller. The merged piece moves to the end of the list. With
                // pieces of 3, 5 and 2 points, the 2-point piece goes first.
                var selected = pointGroups.First();
                if (pointGroups.Count == 2)
                {
                    if (selected.Count > pointGroups[1].Count)
                        selected = pointGroups[1];
                }
                else if (selected.Count > pointGroups[2].Count)
                {
                    selected = pointGroups[2];
                }
                kd.SetExceptPoints(selected);

                var diagonal = 0L;
                PointLClass minPoint = null;
                PointLClass closestPoint = null;
                foreach (var item in selected)
                {
                    var closestPointL = kd.FindClosestPoint(item.X, item.Y);
                    var d = Renrano.Utility.Math.Instance.Diagonal(item, closestPointL);

                    if (closestPoint == null || diagonal > d)
                    {
                        diagonal = d;
                        minPoint = item;
                        closestPoint = closestPointL;
                    }
                }

                var destination = pointGroupDic[closestPoint];
                kd.ClearExceptPoints();

                // The rat's ends use the sumAll spans, which are the first spans seen at those
                // points.
                retRats.Add(new Rat(netName, minPoint.X, minPoint.Y, closestPoint.X, closestPoint.Y, sumAll[minPoint], sumAll[closestPoint]));

                selected.AddRange(destination);
                pointGroups.Remove(destination);
                pointGroups.Remove(selected);
                pointGroups.Add(selected);

                foreach (var item in destination)
                {
                    pointGroupDic[item] = selected;
                }
            }
            
            return retRats;
        }

        /// <summary>
        /// Extends an existing rat list so every group in otherNetGroups joins the base. The base
        /// groups become one NetGroup, after copper merging when concernCopper is set and the net
        /// has copper IDs. Groups sharing a point get a zero-length rat and are merged; the rest
        /// are linked with connect. After each new link, existing rats ending at the link's
        /// destination may be redirected to its source. With no base groups, the full build runs
        /// and rats is not used.
        /// </summary>
        public List<Rat> CreateRatFromNetGroupsDiff(string netName, IEnumerable<NetGroup> baseNetGroups, IEnumerable<NetGroup> otherNetGroups, List<Rat> rats, bool concernCopper)
        {
            //もしbaseNetGroupsが無かったら、otherNetGroup全体からRatを作る

            if (baseNetGroups.Any() == false)
            {
                return createRatFromNetGroupsOnlyBranch(netName, otherNetGroups, concernCopper);
            }

            var ratDictionary = new RatEndpointMap();

            try
            {
                List<Rat> addedRats = new List<Rat>();
                addedRats.AddRange(rats);

                var copperIds = CopperDic[netName];
                //複合されたネットグループ
                NetGroup baseNetGroup = new NetGroup(concernCopper && copperIds.Count != 0 ? ConnectNetGroupsByCopper(netName, baseNetGroups, copperIds) : baseNetGroups.ToList());

                var otherNetGroupList = new List<NetGroup>();
                otherNetGroupList.AddRange(otherNetGroups);

                //ならなかったら、残りのNetGroup片は無い

                if (otherNetGroupList.Count == 0)
                    return addedRats;

                // For each point, the CreateMerged union of every span seen there in any group or
                // rat; every rat made below takes its end spans from here.
                var pointLayerLen = new Dictionary<PointLClass, LayerLength>();

                foreach (var netGroup in otherNetGroupList.Concat(new[] { baseNetGroup }))
                {
                    foreach (var item in netGroup.GetRatPoints())
                    {
                        getLayerLenCache(item.Point, item.LayerLength, ref pointLayerLen);
                    }
                }

                foreach (var item in rats)
                {
                    // Indexes the given rats by both end points so they can be found from a link's
                    // destination.
                    ratDictionary.AddRat(item);
                    getLayerLenCache(item.GetStartPoint(), item.SharedStartLayerLength, ref pointLayerLen);
                    getLayerLenCache(item.GetEndPoint(), item.SharedEndLayerLength, ref pointLayerLen);
                }

                //すべてのグループから同じ点があるグループを探索する
                Dictionary<PointLClass, List<NetGroup>> netGroupPointCaches = new Dictionary<PointLClass, List<NetGroup>>();

                foreach (var item in otherNetGroupList.Concat(new[] { baseNetGroup }))
                {
                    HashSet<PointLClass> ratPoints = new HashSet<PointLClass>();

                    foreach (var ratPoint in item.GetRatPoints())
                    {
                        ratPoints.Add(ratPoint.Point);
                    }

                    foreach (var point in ratPoints)
                    {
                        if (!netGroupPointCaches.ContainsKey(point))
                            netGroupPointCaches[point] = new List<NetGroup>();
                        netGroupPointCaches[point].Add(item);
                    }
                }
                WebConnector<NetGroup> web = new WebConnector<NetGroup>();

                foreach (var item in netGroupPointCaches)
                {
                    var point = item.Key;
                    var groups = item.Value;

                    // A point shared by two or more groups gives one zero-length rat with the
                    // merged span at both ends, and every other group there is linked to the first
                    // in the web.
                    if (groups.Count >= 2)
                    {
                        addedRats.Add(new Rat(netName, point.X, point.Y, point.X, point.Y, pointLayerLen[point], pointLayerLen[point]));

                        var firstGroup = groups[0];
                        for (int i = 1; i < groups.Count; i++)
                        {
                            web.Add(firstGroup, groups[i]);
                        }
                    }
                }

                // Each connected set of two or more groups is replaced by one merged group; when
                // the set contains the base, the merged group becomes the new base.
                foreach (var item in web.CreateGroup())
                {
                    if (item.Count >= 2)
                    {

                        foreach (var item2 in item)
                        {
                            otherNetGroupList.Remove(item2);
                        }

                        if (!item.Contains(baseNetGroup))
                        {
                            otherNetGroupList.Add(new NetGroup(item));
                        }
                        else
                        {
                            baseNetGroup = new NetGroup(item);
                        }
                    }
                }

                HashSet<PointLClass> startPointGroup = new HashSet<PointLClass>();
                foreach(var item in baseNetGroup.GetRatPoints())
                {
                    startPointGroup.Add(item.Point);
                }

                List<HashSet<PointLClass>> pointGroups = new List<HashSet<PointLClass>>();
                foreach (var item in otherNetGroupList)
                {
                    HashSet<PointLClass> set = new HashSet<PointLClass>();
                    foreach (var ratPoint in item.GetRatPoints())
                    {
                        set.Add(ratPoint.Point);
                    }
                    pointGroups.Add(set);
                }

                // Each pair is (source in the moved set, nearest outside destination), and it
                // becomes one new rat.
                foreach (var (pad, length) in connect(startPointGroup, pointGroups))
                {
                    addedRats.Add(new Rat(netName, pad.X, pad.Y, length.X, length.Y, pointLayerLen[pad], pointLayerLen[length]));

                    PointLClass point1 = pad;
                    PointLClass point2 = length;

                    // Existing rats ending at the destination are checked. If a rat's other end is
                    // closer to the source than the rat is long, the rat is replaced by one from
                    // the source to that end. For example, a rat of length 10 from Q to the
                    // destination, with Q 6 from the source, becomes a source-to-Q rat.
                    if (!ratDictionary.ContainsKey(point2))
                        continue;

                    var sameRats = ratDictionary[point2];
                    // The snapshot lets the replacement change this list inside the loop.
                    foreach (var item in sameRats.ToArray())
                    {
                        PointL otherPoint;

                        if (item.GetStartPoint() == point2)
                        {
                            otherPoint = item.GetEndPoint();
                        }
                        else
                        {
                            otherPoint = item.GetStartPoint();
                        }

                        var a = Renrano.Utility.Math.Instance.Diagonal(otherPoint, point1);
                        var b = item.GetLength();

                        if (a >= b)
                            continue;

                        ratDictionary.RemoveRat(item);
                        addedRats.Remove(item);

                        Rat createdRat = new Rat(netName, point1.X, point1.Y, otherPoint.X, otherPoint.Y, pointLayerLen[point1], pointLayerLen[otherPoint]);
                        ratDictionary.AddRat(createdRat);

                        addedRats.Add(createdRat);
                    }
                }

                return addedRats;
            }
            catch (Exception)
            {
                // On any failure, logs the net names held by ratDictionary, or nothing when none
                // are held, and rethrows the original exception.
                Logger.Default.Out(string.Join("\r\n", (ratDictionary.GetNetNames() ?? new List<string>()).ToArray()));
                throw;
            }
        }

        /// <summary>
        /// Links every pad span of the net while ignoring segments and copper; vias and jumper pads
        /// are left out. Each span is its own single-point group, so spans at one point are joined
        /// by zero-length rats first.
        /// </summary>
        public List<Rat> CreateRatsOnlyFromPadStacks(string netName)
        {
            List<NetGroup> gridGroups = new List<NetGroup>();


            var allPointList = getAllPointFromNetName(netName, true);

            foreach (var item in allPointList)
            {
                var point = item.Key;
                var hogeList = item.Value;
                
                foreach (var hogeInfo in hogeList)
                {
                    NetGroup added = new NetGroup(netName);
                    added.AddRatsPoints(new NetGroup.RatPoint(point, hogeInfo));
                    gridGroups.Add(added);
                }
                
                
            }
            return createRatFromNetGroupsOnlyBranch(netName, gridGroups, false);
        }

        /// <summary>
        /// Each inner list of pad stacks is taken as already connected and forms one group, so rats
        /// are only made between lists. Vias and jumper pads inside a list are left out.
        /// </summary>
        public List<Rat> CreateRatsOnlyFromPadStacks(string netName, List<List<AbstractData>> connectedPadStackGroups)
        {
            List<NetGroup> gridGroups = new List<NetGroup>();

            foreach(var item in connectedPadStackGroups)
            {
                var allPointList = getAllPointFromGivenObjects(item, true);

                NetGroup added = new NetGroup(netName);

                foreach (var pair in allPointList)
                {
                    var point = pair.Key; var hogeList = pair.Value;
                    foreach (var hogeInfo in hogeList)
                    {
                        added.AddRatsPoints(new NetGroup.RatPoint(point, hogeInfo));
                    }
                }

                gridGroups.Add(added);
            }
            
            return createRatFromNetGroupsOnlyBranch(netName, gridGroups, false);
        }

        /// <summary>
        /// Both overloads and the section factory below forward to the OptimizeRouteObject bound to
        /// this map's core.
        /// </summary>
        public void ExecuteOptimizeRouteObject(IEnumerable<AbstractData> objs)
        {
            _optimize_route_object.Execute(objs);
        }

        public void ExecuteOptimizeRouteObject(string netName, HashSet<RectangleLClass> bbx)
        {
            _optimize_route_object.Execute(netName,bbx);
        }

        public IDisposable CreateSection_LazyOptimizeRouteObject()
        {
            return _optimize_route_object.CreateSection_LazyOptimizeRouteObject();
        }

        /// <summary>
        /// Keys present in both maps, yielding the instances from a, which are the old groups in
        /// UpdateRats.
        /// </summary>
        private IEnumerable<NetGroup> getSubtracted(Dictionary<int, NetGroup> a, Dictionary<int, NetGroup> b)
        {
            foreach (var item in a.Keys.Intersect(b.Keys))
            {
                yield return a[item];
            }
        }


        /// <summary>
        /// Keys only in b, yielding b's instances.
        /// </summary>
        private IEnumerable<NetGroup> getAdded(Dictionary<int, NetGroup> a, Dictionary<int, NetGroup> b)
        {
            foreach (var item in b.Keys.Except(a.Keys))
            {
                yield return b[item];
            }
        }


        /// <summary>
        /// Keys only in a, yielding a's instances.
        /// </summary>
        private IEnumerable<NetGroup> getRemove(Dictionary<int, NetGroup> a, Dictionary<int, NetGroup> b)
        {
            foreach (var item in a.Keys.Except(b.Keys))
            {
                yield return a[item];
            }
        }


        /// <summary>
        /// Builds the set of groups UpdateRats must relink, called with (pieces, removed, kept,
        /// added). Each piece becomes one group, and a single-member piece is used as is. Added
        /// groups are included, removed groups are taken out, and kept groups outside every piece
        /// are bundled into one extra group. For example, kept {K1,K2,K3}, piece {K1,K2} and added
        /// {A} give a merge of K1 and K2, A, and a group wrapping K3.
        /// </summary>
        private HashSet<NetGroup> getNets(List<List<NetGroup>> a, IEnumerable<NetGroup> remaining, IEnumerable<NetGroup> start, IEnumerable<NetGroup> removeList)
        {
            List<NetGroup> result = start.ToList();
            HashSet<NetGroup> net = new HashSet<NetGroup>();

            foreach (var list in a)
            {
                foreach (var item in list)
                {
                    result.Remove(item);
                }
                if (list.Count == 1)
                {
                    net.Add(list.First());
                    continue;
                }

                net.Add(new NetGroup(list));
            }
            net.AddRange(removeList);

            foreach (var item in remaining)
            {
                net.Remove(item);
            }

            if (result.Any())
            {
                NetGroup bufNetGroup = new NetGroup(result);
                net.Add(bufNetGroup);
            }
            return net;
        }



        /// <summary>
        /// A copy of the cached list, or an empty list for an uncached net.
        /// </summary>
        private List<NetGroup> getRecentNetGroup(string netName)
        {
            List<NetGroup> a = _netGroupDic.At(netName);
            if (a != null)
            {
                return new List<NetGroup>(a);
            }
            else
            {
                return new List<NetGroup>();
            }
        }

        /// <summary>
        /// For every rat whose two ends lie on points of groups in remaining with spans that hit,
        /// records (other group, rat) under each of the two groups. A rat with either end off every
        /// group point is left out.
        /// </summary>
        private Dictionary<NetGroup, List<Pair<NetGroup, Rat>>> getUpdate(IEnumerable<Rat> rats, IEnumerable<NetGroup> remaining, IEnumerable<NetGroup> finish)
        {
            Dictionary<PointL, List<Pair<NetGroup, LayerLength>>> dic = new Dictionary<PointL, List<Pair<NetGroup, LayerLength>>>();
            Dictionary<NetGroup, List<Pair<NetGroup, Rat>>> cache = new Dictionary<NetGroup, List<Pair<NetGroup, Rat>>>();

            foreach (NetGroup item1 in remaining)
            {
                foreach (NetGroup.RatPoint point in item1.GetRatPoints())
                {
                    if (dic.ContainsKey(point.Point) == false)
                    {
                        dic[point.Point] = new List<Pair<NetGroup, LayerLength>>();
                    }

                    dic[point.Point].Add(new Pair<NetGroup, LayerLength>(item1, point.LayerLength));
                }
            }



            foreach (Rat ratItem in rats)
            {
                NetGroup target1 = null;
                NetGroup target2 = null;
                PointL p1 = new PointL(ratItem.StartPointX, ratItem.StartPointY);
                PointL p2 = new PointL(ratItem.EndPointX, ratItem.EndPointY);

                if (dic.ContainsKey(p1))
                {
                    LayerLength layer1 = ratItem.SharedStartLayerLength;
                    bool check1 = false;
                    foreach (Pair<NetGroup, LayerLength> check in dic[p1])
                    {
                        if (layer1.Hit(check.Type2))
                        {
                            check1 = true;
                            target1 = check.Type1;
                            break;
                        }
                    }

                    if (!check1) continue;
                }

                if (dic.ContainsKey(p2))
                {
                    LayerLength layer2 = ratItem.SharedEndLayerLength;
                    bool check2 = false;
                    foreach (Pair<NetGroup, LayerLength> check in dic[p2])
                    {
                        if (layer2.Hit(check.Type2))
                        {
                            check2 = true;
                            target2 = check.Type1;
                            break;
                        }
                    }

                    if (!check2) continue;
                }

                if (target1 == null || target2 == null) continue;

                if (!cache.ContainsKey(target1))
                {
                    cache[target1] = new List<Pair<NetGroup, Rat>>();
                }

                if (!cache.ContainsKey(target2))
                {
                    cache[target2] = new List<Pair<NetGroup, Rat>>();
                }

                cache[target1].Add(new Pair<NetGroup, Rat>(target2, ratItem));
                cache[target2].Add(new Pair<NetGroup, Rat>(target1, ratItem));
            }

            return cache;
        }


        /// <summary>
        /// Keeps the segment list and point-use counts in step: each stored segment adds one use to
        /// each end, and GetNetGroup reads count 1 as a dangling end.
        /// </summary>
        private void addSegmentPoint(string netName, int layer, PointLClass start, PointLClass end)
        {
            _segmentDic[netName][layer].Add(new LineSegmentClass(start, end));
            SegmentPointDic[netName][layer].IncCount(start);
            SegmentPointDic[netName][layer].IncCount(end);
        }

        /// <summary>
        /// Removes one segment equal to (start, end) and lowers both end counts, undoing
        /// addSegmentPoint for the same endpoints.
        /// </summary>
        private void removeSegmentPoint(string netName, int layer, PointLClass start, PointLClass end)
        {
            var d = _segmentDic[netName][layer];
            d.Remove(new LineSegmentClass(start, end));

            SegmentPointDic[netName][layer].DecCount(start);
            SegmentPointDic[netName][layer].DecCount(end);
        }

        private void addSegmentPoint(string netName, AbstractVoid copper)
        {
            CopperDic[netName].Add(copper.ID);
        }

        private void removeSegmentPoint(string netName, AbstractVoid copper)
        {
            CopperDic[netName].Remove(copper.ID);
        }

        /// <summary>
        /// The first span at a point is stored; later spans are merged into it with CreateMerged,
        /// so the value covers every span seen there.
        /// </summary>
        private static void getLayerLenCache(PointLClass point, LayerLength b, ref Dictionary<PointLClass, LayerLength> pointLayerLen)
        {
            if (pointLayerLen.ContainsKey(point))
            {
                pointLayerLen[point] = pointLayerLen[point].CreateMerged(b);
            }
            else
            {
                pointLayerLen[point] = b;
            }
        }

        /// <summary>
        /// 銅箔を挟んで繋がっているネットグループを一つのネットグループにまとめる
        /// </summary>
        private class CopperConnector
        {
            /// <summary>
            /// Holds one net's groups and copper groups for a single ConnectNetGroups run; the
            /// per-layer pad cache lives as long as this instance.
            /// </summary>
            public CopperConnector(IPCBDataCoreInfo core, string netName, IEnumerable<NetGroup> base_net_groups,
                            Dictionary<int, List<CopperGroup>> grouping_hit_coppers)
            {
                _core = core;
                _net_name = netName;
                _base_net_groups = base_net_groups;
                _grouping_hit_coppers = grouping_hit_coppers;
                _grouped_padstacks_dictionary = new Dictionary<int, Tuple<long, Dictionary<PointLClass, List<Vectors>>>>();
                _hit_net_groups = new List<NetGroupSet>();
            }


            private IPCBDataCoreInfo _core;
            private string _net_name;
            private IEnumerable<NetGroup> _base_net_groups;
            private Dictionary<int, List<CopperGroup>> _grouping_hit_coppers;
            /// <summary>
            /// Per layer: the largest pad width or height, and the pad clearance shapes at each
            /// point, built once by getPadStacksFromLayer.
            /// </summary>
            private Dictionary<int, Tuple<long, Dictionary<PointLClass, List<Vectors>>>> _grouped_padstacks_dictionary;
            /// <summary>
            /// Sets of two or more NetGroups that touch one copper group, added by parallel workers
            /// under _lock.
            /// </summary>
            private List<NetGroupSet> _hit_net_groups;
            private object _lock = new object();

            private List<PadStack> getPadStacksFromNetName()
            {
                var pads = _core.DataManager.Objects.NetObjects.At(_net_name) ?? new List<AbstractData>();
                // Keeps the net objects that are PadStack instances; a net with no objects gives
                // an empty list.
                return pads.Where(n => n is PadStack).Select(n=>(PadStack)n).ToList();
            }

            /// <summary>
            /// OptimizeRatsPoints runs on every base group before any hit test reads their points.
            /// </summary>
            private void AddComplateNetGroup()
            {
                foreach (var item in _base_net_groups)
                {
                    item.OptimizeRatsPoints();
                }
            }

            private bool getVisibleInnerPad()
            {
                return _core.Environment.DesignRule.VisibleInnerPad;
            }

            /// <summary>
            /// Lists the pads whose span includes the layer, by centre point. A pad contributes its
            /// clearance shape only when inner pads are shown, the layer is 1 or 255, or the pad is
            /// connected on that inner layer; otherwise its point still gets an empty list. The
            /// size is the largest width or height among the shapes taken, or 0 when none are
            /// taken.
            /// </summary>
            private Tuple<long, Dictionary<PointLClass, List<Vectors>>> getPadStacksFromLayer(List<PadStack> pads, int layer)
            {
                // After the first call for a layer, the result is served from the cache.
                var cache = _grouped_padstacks_dictionary.At(layer);
                if (cache != null)
                {
                    return cache;
                }
                //指定されたレイヤーに接触しているパッドスタックを探し、辞書化する
                //Dictionary<点, List<端子形状>>
                long maxPadSize = 0;
                Dictionary<PointLClass, List<Vectors>> dict = new Dictionary<PointLClass, List<Vectors>>();
                foreach (var item in pads)
                {
                    if (!item.GetLayerLength().In(layer))
                        continue;

                    PointL p = item.CenterPoint();

                    if (!dict.ContainsKey(p))
                    {
                        dict[p] = new List<Vectors>();
                    }

                    //内層パッドを表示する設定　または　外層　または　内層に接続されている場合
                    if (getVisibleInnerPad() || layer == 1 || layer == 255 || item.ConnectedInnerLayers.Contains(layer))
                    {
                        dict[p].Add(item.GetClearanceVectors(layer));
                        var square = item.GetArea();

                        if (maxPadSize < square.Width) maxPadSize = square.Width;
                        if (maxPadSize < square.Height) maxPadSize = square.Height;
                    }
                }
                var result = new Tuple<long, Dictionary<PointLClass, List<Vectors>>>(maxPadSize, dict);
                _grouped_padstacks_dictionary[layer] = result;
                return result;
            }

            /// <summary>
            /// Only sets of two or more groups are recorded; a copper group touching one NetGroup
            /// joins nothing.
            /// </summary>
            private void calcHitNetGroupFromCopper(HashSet<NetGroup> c)
            {
                int count = c.Count;
                int breakValue = 2;

                if (count < breakValue)
                    return;

                lock (_lock)
                {
                    _hit_net_groups.Add(new NetGroupSet(c));
                }
            }

            /// <summary>
            /// Merges into a new group named after the first member, or with an empty name when
            /// there is none.
            /// </summary>
            private NetGroup mergeNetGroups(IEnumerable<NetGroup> group)
            {
                var first = group.FirstOrDefault();
                NetGroup result = new NetGroup((first == null ? null : first.NetName) ?? string.Empty);
                foreach (var item in group)
                {
                    result.Merge(item);
                }
                return result;
            }

            /// <summary>
            /// Turns the recorded hit sets into the final group list. Each set's members are sorted
            /// by key, and the sets are sorted by their first member. Sets sharing any group are
            /// merged until none overlap: {A,B}, {B,C} and {D,E} end as {A,B,C} and {D,E}. Each
            /// final set becomes one merged group, groups in no set are kept as they are, and the
            /// list is sorted by key.
            /// </summary>
            private List<NetGroup> mergeComplateHitCopperNetGroup()
            {
                //相互作用が一つもなかったら、そのまま返す
                if (_hit_net_groups.IsEmpty())
                    return _base_net_groups.ToList();

                //記録されているリストを、キーの順に並び変える
                List<NetGroupSet> cacheNetGroup = new List<NetGroupSet>();

                foreach (var item in _hit_net_groups)
                {
                    var subCache = item.ToList();
                    subCache.Sort(new NetGroupKeyComparer());

                    cacheNetGroup.Add(new NetGroupSet(subCache));
                }

                cacheNetGroup.Sort(new NetGroupSetComparer());

                _hit_net_groups = cacheNetGroup;

                //何らかの銅箔と当たったNetGroup
                var hit_net_groups = new HashSet<NetGroup>(_hit_net_groups.SelectMany(n => n));

                //どの銅箔とも当たらなかったNetGroup
                var single_net_groups = _base_net_groups.Where(n => hit_net_groups.Contains(n) == false);

                List<NetGroupSet> cacheNetGroup2 = new List<NetGroupSet>();

                //重なりのあるグループ同士を一つにまとめる
                var tasks = new HashSet<NetGroupSet>(_hit_net_groups);

                // Each pass takes one set. If nothing overlaps it, it is final; otherwise the
                // union with all overlapping sets goes back into tasks and those sets are removed.
                // Every merge lowers the count, so the loop ends.
                while (tasks.Count > 0)
                {
                    var source = tasks.FirstOrDefault();

                    if (source == null)
                        break;

                    tasks.Remove(source);

                    var removeList = tasks.Where(n => n != source)
                                                .Where(n => n.OverlapsWith(source))
                                                .ToArray();

                    if (removeList.IsEmpty())
                    {
                        cacheNetGroup2.Add(source);
                    }
                    else
                    {
                        tasks.Add(new NetGroupSet(new HashSet<NetGroup>(source.Concat(removeList.SelectMany(n => n)))));

                        foreach (var item in removeList)
                        {
                            tasks.Remove(item);
                        }
                    }

                    tasks.Remove(source);
                }

                var result = cacheNetGroup2.Select(n => mergeNetGroups(n)).Concat(single_net_groups).ToList();

                result.Sort(new NetGroupKeyComparer());

                return result;
            }

            /// <summary>
            /// Finds which base groups touch this copper group on the layer. For each fill, the
            /// points GetPointsWithLayer_withClipping returns for the fill's clipping area are
            /// tested. At a pad point, a hit is a thermal landing on the pad, the point inside the
            /// fill, or a fill piece meeting a pad shape. At other points only lying inside the
            /// fill counts. Runs on parallel workers; only the record step takes a lock.
            /// </summary>
            private void calcHitNetGroupsFromCopperGroup(CopperGroup copperGroup, long maxPadSize, IDictionary<PointLClass, List<Vectors>> padStacks, int layer)
            {
                var copperHitNetGroups = new HashSet<NetGroup>();

                foreach (var filling in copperGroup.Fillings)
                {
                    var fillingData = new CopperFillingData(filling, maxPadSize);

                    // Groups already hit by an earlier fill of this copper group are skipped; the
                    // filter reads the set as it grows.
                    foreach (var netGroup in _base_net_groups.Where(n => !copperHitNetGroups.Contains(n)))
                    {
                        bool isHit = false;

                        var points = netGroup.GetPointsWithLayer_withClipping(fillingData.GetClippingArea(), layer).ToArray();

                        // padStacks.At gives null at a point with no pad on the layer, and a list
                        // that may be empty at a pad point.
                        foreach (var (point, padVectors) in points.Select(n => (n, padStacks.At(n))))
                        {
                            if (padVectors != null)
                            {
                                if (isHit = copperGroup.IsHitThermal(padVectors))
                                    break;

                                if (isHit = fillingData.ContainsPoint(point))
                                    break;

                                foreach (var vectors in padVectors)
                                {
                                    var area = vectors.GetArea();

                                    // Only fill pieces whose boxes the copper tree returns for the
                                    // pad shape's box get the exact IsHitOrContains test.
                                    foreach (var copper in fillingData.GetCopperHits(area).ToArray())
                                    {
                                        if (isHit = copper.IsHitOrContains(vectors, point))
                                            break;
                                    }

                                    if (isHit)
                                        break;
                                }
                            }
                            else
                            {
                                if (isHit = fillingData.ContainsPoint(point))
                                    break;
                            }

                            if (isHit)
                                break;
                        }

                        if (isHit)
                        {
                            copperHitNetGroups.Add(netGroup);
                        }
                    }
                }

                calcHitNetGroupFromCopper(copperHitNetGroups);
            }

            /// <summary>
            /// Resets the hit record and optimizes the base groups' rat points. Then, per copper
            /// layer, it builds the pad lookup, computes shapes and thermal points on this thread,
            /// and tests all copper groups of the layer in parallel. The hit sets are merged into
            /// the returned list only after every layer is done.
            /// </summary>
            public List<NetGroup> ConnectNetGroups()
            {
                _hit_net_groups = new List<NetGroupSet>();

                AddComplateNetGroup();

                var pads = getPadStacksFromNetName();

                foreach (var item in _grouping_hit_coppers)
                {
                    int layer = item.Key;
                    var padStacksInfo = getPadStacksFromLayer(pads, item.Key);
                    // Parallel workers get a concurrent copy of the cached dictionary.
                    var padStacks = new ConcurrentDictionary<PointLClass, List<Vectors>>(padStacksInfo.Item2);
                    var maxPadSize = padStacksInfo.Item1;

                    //並列処理の前に形状をキャッシュしておく
                    foreach (var vectors in padStacks.Values.SelectMany(n => n))
                    {
                        vectors.GetArea();
                    }

                    foreach (var copperGroup in item.Value)
                    {
                        foreach (var filling in copperGroup.Fillings)
                        {
                            filling.ToVectorsSet();
                            filling.GetArea();
                        }
                        // This must run before IsHitThermal, which returns false until it has.
                        copperGroup.UpdateThermalPoints();
                    }

                    Parallel.ForEach(item.Value, copperGroup => calcHitNetGroupsFromCopperGroup(copperGroup, maxPadSize, padStacks, layer));
                }

                return mergeComplateHitCopperNetGroup();
            }
        }

        /// <summary>
        /// Per-fill helper for the hit test, holding the fill's bounding box, a clipping box, and
        /// the fill's copper pieces indexed by box over the clipping box. A FillingShape gives one
        /// piece owned by its parent, a StaticCopper gives one piece per split thickness vector
        /// set, and other types give none.
        /// </summary>
        private class CopperFillingData
        {
            private ICopperFilling _filling_polygon;
            private RectangleLClass _filling_area;
            private RectangleLClass _clipping_area;
            private List<VectorsCopper> _filling_vectors;
            private PCBDivisionedSpaceClearance _copper_tree;

            public CopperFillingData(ICopperFilling filling, long margin)
            {
                _filling_polygon = filling;
                _filling_area = filling.GetArea();
                _clipping_area = _filling_area.ToMargin(-margin);
                _filling_vectors = createFillingVectors(filling);
                _copper_tree = createCopperTree(_filling_vectors, _clipping_area);
            }

            public IEnumerable<VectorsCopper> GetCopperHits(RectangleLClass area)
            {
                return _copper_tree.GetHits(area).Select(getFillingVector);
            }

            public RectangleLClass GetClippingArea()
            {
                return _clipping_area;
            }

            /// <summary>
            /// The box test runs first and the exact polygon test runs only when it passes.
            /// </summary>
            public bool ContainsPoint(PointLClass point)
            {
                return _filling_area.Contains(point) && _filling_polygon.Contains(point);
            }

            private PCBDivisionedSpaceClearance createCopperTree(List<VectorsCopper> vectors, RectangleLClass area)
            {
                // A piece's index in the tree equals its position in _filling_vectors, which
                // getFillingVector relies on.
                PCBDivisionedSpaceClearance tree = new PCBDivisionedSpaceClearance(false, area, 0L);
                for (int i = 0; i < vectors.Count; i++)
                {
                    tree.Add(i, vectors[i].GetArea());
                }
                return tree;
            }

            private List<VectorsCopper> createFillingVectors(ICopperFilling filling)
            {
                List<VectorsCopper> result = new List<VectorsCopper>();

                if (filling.AsAbstractData.ItemTypeBit == PCBItemType.BitType.FillingShape)
                {
                    result.Add(new VectorsCopper(filling.AsAbstractData.ParentData, filling.ToVectorsSet(), false));
                }
                else if (filling.AsAbstractData.ItemTypeBit == PCBItemType.BitType.StaticCopper)
                {
                    StaticCopper staticCopper = filling.AsAbstractData as StaticCopper;

                    if (staticCopper != null)
                    {
                        foreach (VectorsSet vectorsSet in staticCopper.GetThicknessVectorsSetSplit(false))
                        {
                            result.Add(new VectorsCopper(filling.AsAbstractData, vectorsSet, true));
                        }
                    }
                }
                return result;
            }

            private VectorsCopper getFillingVector(int index)
            {
                return _filling_vectors[index];
            }
        }

        /// <summary>
        /// Unordered set of NetGroups; OverlapsWith is true when the two sets share at least one
        /// group.
        /// </summary>
        private class NetGroupSet : IEnumerable<NetGroup>
        {
            private HashSet<NetGroup> _collection;

            public NetGroupSet(IEnumerable<NetGroup> groups)
            {
                _collection = new HashSet<NetGroup>(groups);
            }

            public bool OverlapsWith(NetGroupSet other)
            {
                return other.Where(contains).Any();
            }

            public IEnumerator<NetGroup> GetEnumerator()
            {
                return _collection.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            private bool contains(NetGroup group)
            {
                return _collection.Contains(group);
            }
        }

        /// <summary>
        /// Orders sets by the key of their first enumerated member; a null set compares equal.
        /// </summary>
        private class NetGroupSetComparer : IComparer<NetGroupSet>
        {
            private NetGroupKeyComparer _compare = new NetGroupKeyComparer();

            public int Compare(NetGroupSet x, NetGroupSet y)
            {
                if (x == null || y == null)
                    return 0;

                return _compare.Compare(x.FirstOrDefault(), y.FirstOrDefault());
            }
        }

        /// <summary>
        /// Ascending by CreateKey; a null on either side compares equal.
        /// </summary>
        private class NetGroupKeyComparer : IComparer<NetGroup>
        {
            public int Compare(NetGroup x, NetGroup y)
            {
                if (x == null || y == null)
                    return 0;

                int a = x.CreateKey();
                int b = y.CreateKey();

                if (a < b)
                    return -1;
                if (a == b)
                    return 0;
                return 1;
            }
        }

        /// <summary>
        /// One or more copper fills treated as one connected piece, with the thermals they carry
        /// and the IDs of the dynamic coppers they came from. A group starts with one parent ID and
        /// grows through Add. IsHitThermal caches results per pad shape under a lock because
        /// parallel workers call it.
        /// </summary>
        public class CopperGroup
        {
            public List<ICopperFilling> Fillings { get; set; }
            public List<ThermalLine> Thermals { get; set; }
            public HashSet<int> ParentCopperIDs { get; set; }

            public CopperGroup(int parentCopperID, IList<FillingShape> fillings, List<ThermalLine> thermals)
            {
                Fillings = new List<ICopperFilling>();
                ParentCopperIDs = new HashSet<int> { parentCopperID };
                foreach (var item in fillings)
                {
                    Fillings.Add(item);
                }
                Thermals = thermals;
            }

            /// <summary>
            /// Writes the static copper's ID into FillingShapeID of each of its thermal lines,
            /// changing those objects.
            /// </summary>
            public CopperGroup(int parentCopperID, StaticCopper sCopper)
            {
                Fillings = new List<ICopperFilling>();
                ParentCopperIDs = new HashSet<int>() { parentCopperID };
                Fillings.Add(sCopper);
                Thermals = new List<ThermalLine>();
                foreach (var item in sCopper.SharedInnerObjects.ThermalLines)
                {
                    item.FillingShapeID = sCopper.ID;
                    Thermals.Add(item);
                }
            }

            private Dictionary<Vectors, bool?> _hit_thermal_results;
            private HashSet<PointL> _thermal_points;
            private object _hit_thermal_lock = new object();

            /// <summary>
            /// <para>複数のスタティック銅箔を含む場合があるので、スタティック銅箔のリストとする</para>
            /// <para>サーマルはスタティック銅箔に含まれていたサーマルリスト</para>
            /// </summary>
            public void Add(CopperGroup other)
            {
                Fillings.AddRange(other.Fillings);
                ParentCopperIDs.AddRange(other.ParentCopperIDs);
                Thermals.AddRange(other.Thermals);
            }

            /// <summary>
            /// Returns true as soon as any fill of this group hits any fill of the other in an
            /// exact vector test without a bounding rectangle.
            /// </summary>
            public bool IsHit(CopperGroup other)
            {
                foreach (var item1 in Fillings)
                {
                    VectorsSet basedVectors = item1.ToVectorsSet();
                    foreach (var item2 in other.Fillings)
                    {
                        var target = item2.ToVectorsSet();
                        if (basedVectors.IsHit(target, null))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            /// <summary>
            /// Returns false until UpdateThermalPoints has run. After that, under the lock, each
            /// pad shape is checked against the thermals' pad-side points. A shape containing one
            /// is cached as a hit and returned as true, and a shape with a cached result returns
            /// that result directly.
            /// </summary>
            public bool IsHitThermal(IEnumerable<Vectors> pad_vectors_list)
            {
                var thermals = _thermal_points;

                if (thermals == null)
                    return false;

                var thermal_results = _hit_thermal_results;
                if(thermal_results == null)
                    return false;

                lock (_hit_thermal_lock)
                {
                    foreach (var pad_vectors in pad_vectors_list)
                    {
                        bool? hit_result = _hit_thermal_results.At(pad_vectors);

                        if (hit_result != null)
                            return hit_result.Value;

                        foreach (var thermal_point in _thermal_points)
                        {
                            if (pad_vectors.Contains(thermal_point, false))
                            {
                                _hit_thermal_results[pad_vectors] = true;
                                return true;
                            }
                            _hit_thermal_results[pad_vectors] = false;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// Snapshots the thermal points and resets the per-shape cache; thermals added by a
            /// later Add are not seen until this runs again.
            /// </summary>
            public void UpdateThermalPoints()
            {
                _thermal_points = new HashSet<PointL>(GetThermalPoints());
                _hit_thermal_results = new Dictionary<Vectors, bool?>();
            }

            public IEnumerable<PointL> GetThermalPoints()
            {
                return Thermals.Select(n => n.GetPadSidePoint());
            }

        }

        /// <summary>
        /// Records which nets need their groups and rats recomputed. For segment and copper
        /// objects, it also keeps the parent NetMap's segment and copper dictionaries in step. Add
        /// and Remove both flag the object's net, and Remove differs by taking segments and copper
        /// out instead of putting them in. Copper changes flag the net as forced.
        /// </summary>
        public class NetMapRecalcNetName
        {
            private RecalcTargets _targets;
            private NetMap _parent;

            public NetMapRecalcNetName(NetMap parent)
            {
                _targets = new RecalcTargets();
                _parent = parent;
            }

            /// <summary>
            /// Nets flagged only by plain requests, without the forced flag.
            /// </summary>
            public IEnumerable<string> GetMustRecalcNetNames()
            {
                return _targets.GetMustRecalcNames();
            }

            public IEnumerable<string> GetForcedRecalcNetNames()
            {
                return _targets.GetForcedNames();
            }

            /// <summary>
            /// Every flagged net name, forced or not.
            /// </summary>
            public IEnumerable<string> GetRecalcNetNames()
            {
                return _targets;
            }

            /// <summary>
            /// For a whole-net target, yields every object currently on the net. Otherwise yields
            /// the recorded objects that are still on that net and still exist in the data. An
            /// unflagged net yields nothing.
            /// </summary>
            public IEnumerable<AbstractData> GetRecalcNetNameObjects(IPCBDataCoreInfo window, string netname)
            {
                var target = _targets.TryGetTarget(netname);

                if (!target.HasValue)
                    yield break;

                if (target.Value.IsAll)
                {
                    var objs = window.DataManager.Objects.NetObjects.At(netname);

                    if (objs == null)
                        yield break;

                    foreach (var item in objs)
                    {
                        yield return item;
                    }
                    yield break;
                }

                var filtered = target.Value.Objs
                    .Where(n => n.SharedNetName == netname)
                    .Where(n => window.DataManager.Objects.AllObjectsContainsKey(n.ID));

                foreach (var item in filtered)
                {
                    yield return item;
                }
            }

            public void Add(string netname, AbstractData obj)
            {
                addObject(netname, obj);
            }

            public void Add(string netname, AbstractData obj, bool forced)
            {
                if (forced)
                {
                    _targets.ForceObject(netname, obj);
                    return;
                }
                _targets.AddObject(netname, obj);
            }

            public void Add(string netname, IEnumerable<AbstractData> objs)
            {
                _targets.AddObjects(netname, objs);
            }

            public void Add(IEnumerable<string> netnames, AbstractData obj)
            {
                _targets.AddObjectToNets(netnames, obj);
            }

            public void Add(IEnumerable<string> netnames, AbstractData obj, bool forced)
            {
                if (forced)
                {
                    _targets.ForceObjectToNets(netnames, obj);
                    return;
                }
                _targets.AddObjectToNets(netnames, obj);
            }

            public void Add(IEnumerable<string> netnames)
            {
                _targets.AddNetNames(netnames);
            }

            public void Add(string netName)
            {
                _targets.AddNetName(netName);
            }

            /// <summary>
            /// Replaces the target table with a new empty one instead of clearing it.
            /// </summary>
            public void Clear()
            {
                _targets = new RecalcTargets();
            }

            public bool Contains(string netname)
            {
                return _targets.HasNetName(netname);
            }

            public void Remove(string netname)
            {
                _targets.RemoveNetName(netname);
            }

            /// <summary>
            /// Dispatches by item type. Routes and lines add one segment, and arcs add one segment
            /// per consecutive pair of NetPoints, so n points give n−1 segments. Dynamic copper
            /// records its ID and forces the net, and footprints flag every net they carry. Pads,
            /// vias and connection points are only flagged. Other types are ignored.
            /// </summary>
            public void Add(AbstractData obj)
            {
                switch (obj.ItemTypeBit)
                {
                    case PCBItemType.BitType.PadStack:
                    case PCBItemType.BitType.ViaStack:
                        addObject(obj.SharedNetName, obj);
                        return;
                    case PCBItemType.BitType.Route:
                    case PCBItemType.BitType.Line:
                        addSegment(obj.SharedNetName, obj.SharedLayer, obj.GetStartPoint(), obj.GetEndPoint());
                        addObject(obj.SharedNetName, obj);
                        return;
                    case PCBItemType.BitType.Arc:
                        {
                            var points = obj.NetPoints.ToArray();
                            for (int i = 0; i < points.Length - 1; i++)
                            {
                                addSegment(obj.SharedNetName, obj.SharedLayer, points[i], points[i + 1]);
                            }
                            addObject(obj.SharedNetName, obj);
                        }
                        return;
                    case PCBItemType.BitType.DynamicCopper:
                        addCopper(obj.SharedNetName, obj as AbstractVoid);
                        return;
                    case PCBItemType.BitType.FootPrint:
                        addObject(obj.GetNetNames(), obj);
                        return;
                    case PCBItemType.BitType.ConnectionPoint:
                        addObject(obj.SharedNetName, obj);
                        return;
                    default:
                        return;
                }
            }

            public void AddCopper(string netName, AbstractVoid copper)
            {
                addCopper(netName, copper);
            }

            /// <summary>
            /// Mirrors Add: segments and copper are taken out of the parent's dictionaries, and the
            /// object is still recorded, so its net is rebuilt too.
            /// </summary>
            public void Remove(AbstractData obj)
            {
                switch (obj.ItemTypeBit)
                {
                    case PCBItemType.BitType.PadStack:
                    case PCBItemType.BitType.ViaStack:
                        addObject(obj.SharedNetName, obj);
                        return;
                    case PCBItemType.BitType.Route:
                    case PCBItemType.BitType.Line:
                        removeSegment(obj.SharedNetName, obj.SharedLayer, obj.GetStartPoint(), obj.GetEndPoint());
                        addObject(obj.SharedNetName, obj);
                        return;
                    case PCBItemType.BitType.Arc:
                        {
                            var points = obj.NetPoints.ToArray();
                            for (int i = 0; i < points.Length - 1; i++)
                            {
                                removeSegment(obj.SharedNetName, obj.SharedLayer, points[i], points[i + 1]);
                            }
                            addObject(obj.SharedNetName, obj);
                        }
                        return;
                    case PCBItemType.BitType.DynamicCopper:
                        removeCopper(obj.SharedNetName, obj as AbstractVoid);
                        return;
                    case PCBItemType.BitType.FootPrint:
                        addObject(obj.GetNetNames(), obj);
                        return;
                    case PCBItemType.BitType.ConnectionPoint:
                        addObject(obj.SharedNetName, obj);
                        return;
                    default:
                        return;
                }
            }

            private void addObject(string netname, AbstractData obj)
            {
                _targets.AddObject(netname, obj);
            }

            private void addObject(IEnumerable<string> netnames, AbstractData obj)
            {
                _targets.AddObjectToNets(netnames, obj);
            }

            private void forceObject(string netname, AbstractData obj)
            {
                _targets.ForceObject(netname, obj);
            }

            /// <summary>
            /// Empty net names are not stored, so segments without a net never enter the segment
            /// dictionaries.
            /// </summary>
            private void addSegment(string netname, int layer, PointLClass start, PointLClass end)
            {
                if (netname.IsEmpty())
                    return;

                _parent.addSegmentPoint(netname, layer, start, end);
            }

            private void removeSegment(string netname, int layer, PointLClass start, PointLClass end)
            {
                if (netname.IsEmpty())
                    return;

                _parent.removeSegmentPoint(netname, layer, start, end);
            }

            /// <summary>
            /// Only DynamicCopper and FillingShape items are recorded; the net is flagged forced
            /// with the copper as its object.
            /// </summary>
            private void addCopper(string netname, AbstractVoid copper)
            {
                if (copper.ItemType != PCBItemType.DynamicCopper && copper.ItemType != PCBItemType.FillingShape)
                    return;

                if (netname.IsEmpty())
                    return;

                _parent.addSegmentPoint(netname, copper);
                forceObject(netname, copper);
            }

            /// <summary>
            /// Removal has no type check; the ID is taken out of the net's set, and the net is
            /// flagged forced.
            /// </summary>
            private void removeCopper(string netname, AbstractVoid copper)
            {
                if (netname.IsEmpty())
                    return;

                _parent.removeSegmentPoint(netname, copper);
                forceObject(netname, copper);
            }

            /// <summary>
            /// One net's pending work. IsAll covers the whole net, Objs lists specific objects
            /// otherwise, and IsForced separates forced requests from plain ones.
            /// </summary>
            internal class RecalcTarget
            {
                public string NetName;
                public bool IsForced;
                public bool IsAll;
                public HashSet<AbstractData> Objs;

                public RecalcTarget(string netName)
                {
                    NetName = netName;
                    IsAll = true;
                    IsForced = false;
                    Objs = new HashSet<AbstractData>();
                }

                public RecalcTarget(string netName, AbstractData obj)
                {
                    NetName = netName;
                    IsAll = false;
                    IsForced = false;
                    Objs = new HashSet<AbstractData>() { obj };
                }

                public RecalcTarget(string netName, IEnumerable<AbstractData> objs)
                {
                    NetName = netName;
                    IsAll = false;
                    IsForced = false;
                    Objs = new HashSet<AbstractData>(objs);
                }

                public override string ToString()
                {
                    if (Objs == null)
                        return string.Format("{0} IsFoced:{1} IsAll:{2}", NetName, IsForced, IsAll);

                    return string.Format("{0} IsFoced:{1} IsAll:{2} Objects[{3}]", NetName, IsForced, IsAll, Objs.Count);
                }
            }

            internal class RecalcTargets : IEnumerable<string>
            {
                private Dictionary<string, RecalcTarget> _targets;

                public RecalcTargets()
                {
                    _targets = new Dictionary<string, RecalcTarget>();
                }

                /// <summary>
                /// A whole-net target is created only when none exists; an existing object-only
                /// target stays object-only.
                /// </summary>
                public void AddNetName(string netname)
                {
                    if (netname.IsEmpty())
                        return;

                    if (_targets.At(netname) == null)
                        _targets[netname] = new RecalcTarget(netname);
                }

                /// <summary>
                /// The first object creates an object-only target, and further objects join its
                /// set, so duplicates collapse.
                /// </summary>
                public void AddObject(string netname, AbstractData obj)
                {
                    if (obj == null)
                        return;

                    if (netname.IsEmpty())
                        return;

                    var target = _targets.At(netname);
                    if (target == null)
                    {
                        _targets[netname] = new RecalcTarget(netname, obj);
                        return;
                    }
                    target.Objs.Add(obj);
                }

                public void AddObjects(string netname, IEnumerable<AbstractData> objs)
                {
                    if (objs == null)
                        return;

                    if (netname.IsEmpty())
                        return;

                    var target = _targets.At(netname);
                    if (target == null)
                    {
                        _targets[netname] = new RecalcTarget(netname, objs);
                        return;
                    }
                    target.Objs.AddRange(objs);
                }

                public void AddNetNames(IEnumerable<string> netnames)
                {
                    foreach (var netname in netnames)
                    {
                        if (netname.IsEmpty())
                            continue;

                        if (_targets.At(netname) == null)
                            _targets[netname] = new RecalcTarget(netname);
                    }
                }

                /// <summary>
                /// Adds obj to each non-empty named net, creating object-only targets as needed; a
                /// null object changes nothing.
                /// </summary>
                public void AddObjectToNets(IEnumerable<string> netnames, AbstractData obj)
                {
                    if (obj == null)
                        return;

                    foreach (var netname in netnames)
                    {
                        if (netname.IsEmpty())
                            continue;

                        var target = _targets.At(netname);
                        if (target == null)
                        {
                            _targets[netname] = new RecalcTarget(netname, obj);
                            continue;
                        }
                        target.Objs.Add(obj);
                    }
                }

                public void ForceNetName(string netname)
                {
                    if (netname.IsEmpty())
                        return;

                    var target = _targets.At(netname);
                    if (target == null)
                    {
                        _targets[netname] = target = new RecalcTarget(netname);
                    }
                    target.IsForced = true;
                }

                /// <summary>
                /// Flags the net forced and creates an object target when none exists; an existing
                /// target keeps its IsAll value.
                /// </summary>
                public void ForceObject(string netname, AbstractData obj)
                {
                    if (netname.IsEmpty())
                        return;

                    var target = _targets.At(netname);
                    if (target == null)
                    {
                        _targets[netname] = target = new RecalcTarget(netname, obj);
                    }
                    target.IsForced = true;

                    if (obj != null)
                        target.Objs.Add(obj);
                }

                /// <summary>
                /// Like ForceObject for several nets, except that a null object changes nothing.
                /// </summary>
                public void ForceObjectToNets(IEnumerable<string> netnames, AbstractData obj)
                {
                    if (obj == null)
                        return;

                    foreach (var netname in netnames)
                    {
                        if (netname.IsEmpty())
                            continue;

                        var target = _targets.At(netname);
                        if (target != null)
                        {
                            target.Objs.Add(obj);
                        }
                        else
                        {
                            _targets[netname] = target = new RecalcTarget(netname, obj);
                        }
                        target.IsForced = true;
                    }
                }

                public IEnumerable<string> GetMustRecalcNames()
                {
                    return _targets.Where(n => !n.Value.IsForced).Select(n => n.Key);
                }

                public IEnumerable<string> GetForcedNames()
                {
                    return _targets.Where(n => n.Value.IsForced).Select(n => n.Key);
                }

                /// <summary>
                /// Null when the net is not flagged; otherwise IsAll together with the target's
                /// live object set.
                /// </summary>
                public (bool IsAll, IEnumerable<AbstractData> Objs)? TryGetTarget(string netname)
                {
                    var target = _targets.At(netname);
                    if (target == null)
                        return null;

                    return (target.IsAll, target.Objs);
                }

                public bool HasNetName(string netname)
                {
                    return _targets.ContainsKey(netname);
                }

                public void RemoveNetName(string netname)
                {
                    _targets.Remove(netname);
                }

                public IEnumerator<string> GetEnumerator()
                {
                    return _targets.Keys.GetEnumerator();
                }

                IEnumerator IEnumerable.GetEnumerator()
                {
                    return GetEnumerator();
                }
            }
        }

        /// <summary>
        /// IList wrapper over a PcbRatABList, with a lookup by net name built from the list's
        /// contents at construction. The implicit conversions let it stand in wherever the list
        /// type is expected.
        /// </summary>
        public class RatCollection : IList<Rat>
        {
            private IList<Rat> _rats;
            private Dictionary<string, List<Rat>> _netname_dictionary;

            public static implicit operator NetMap.RatCollection(PcbRatABList r) { return new RatCollection(r); }
            /// <summary>
            /// Returns the wrapped list itself, or null when it is not a PcbRatABList.
            /// </summary>
            public static implicit operator PcbRatABList(RatCollection r) { return r._rats as PcbRatABList; }

            public RatCollection(PcbRatABList rats)
            {
                _rats = rats;

                _netname_dictionary = _rats.GroupBy(n=>n.NetName)
                                                    .ToDictionary(n=>n.Key,n=>n.ToList());
            }

            public PcbRatABList GetPcbRatAbList()
            {
                return _rats as PcbRatABList;
            }

            public IEnumerable<Rat> GetRatsByNetname(string netname)
            {
                // Yields nothing for a net that had no rats when the lookup was built.
                if(_netname_dictionary.TryGetValue(netname,out var rats) == false)
                    yield break;

                foreach (var item in rats)
                {
                    yield return item;
                }
            }

            public IEnumerable<Rat> GetRatsByIgnoreNetName(string netname)
            {
                // All rats of every other net, taken from the name lookup.
                return _netname_dictionary.Where(n=>n.Key != netname).SelectMany(n=>n.Value);
            }

            #region IList

            public Rat this[int index] { get => _rats[index]; set => _rats[index] = value; }

            public int Count => _rats.Count;

            public bool IsReadOnly => false;

            public void Add(Rat item)
            {
                _rats.Add(item);
            }

            /// <summary>
            /// Clears both the list and the name lookup.
            /// </summary>
            public void Clear()
            {
                _rats.Clear();
                _netname_dictionary.Clear();
            }

            public bool Contains(Rat item)
            {
                return _rats.Contains(item);
            }

            public void CopyTo(Rat[] array, int arrayIndex)
            {
                _rats.CopyTo(array, arrayIndex);
            }

            public IEnumerator<Rat> GetEnumerator()
            {
                return _rats.GetEnumerator();
            }

            public int IndexOf(Rat item)
            {
                return _rats.IndexOf(item);
            }

            public void Insert(int index, Rat item)
            {
                _rats.Insert(index,item);
            }

            public bool Remove(Rat item)
            {
                return _rats.Remove(item);
            }

            public void RemoveAt(int index)
            {
                _rats.RemoveAt(index);
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return _rats.GetEnumerator();
            }

            #endregion
        }

        /// <summary>
        /// Lists rats under each of their end points. A rat whose ends coincide is listed twice
        /// under that point and is removed twice by RemoveRat.
        /// </summary>
        private class RatEndpointMap : Dictionary<PointLClass,List<Rat>>
        {
            private List<string> _net_names;

            /// <summary>
            /// Null unless SetNetNames has stored a list.
            /// </summary>
            public List<string> GetNetNames()
            {
                return _net_names;
            }
            private void SetNetNames(List<string> netnames)
            {
                _net_names = netnames;
            }
            
            public void AddRat(Rat rat)
            {
                AddRat(rat.GetStartPoint(), rat);
                AddRat(rat.GetEndPoint(), rat);
            }
            private void AddRat(PointLClass point, Rat rat)
            {
                if (ContainsKey(point) == false)
                {
                    this[point] = new List<Rat>();
                }
                this[point].Add(rat);
            }

            public void RemoveRat(Rat rat)
            {
                RemoveRat(rat.GetStartPoint(), rat);
                RemoveRat(rat.GetEndPoint(), rat);
            }
            /// <summary>
            /// Removes one occurrence at the point; a point with no entry is ignored.
            /// </summary>
            private void RemoveRat(PointLClass point, Rat rat)
            {
                if (ContainsKey(point))
                    this[point].Remove(rat);
            }

        }
    }
}
