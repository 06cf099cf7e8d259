/*
 * Keeps the unconfirmed editing state of one PCB data core: temporary objects, rats, measures,
 * marks, tapers, navigation objects and the route nodes of a routing operation. Clear empties most
 * of these. Selection runs through the AddHandle and AddPolygonHandle overloads. They OR
 * ItemHandleType flags onto an object, or compute per-segment and per-vertex flag arrays with the
 * two static builders, and add or remove the object in the selection dictionary to match.
 * Overloads without an inversion argument read the Ctrl key state through KeyState. RouteNode
 * groups confirmed Segments and in-progress EditingSegments, each a RouteSegment list of route
 * objects, plus an optional tail via. GetShortCutPathFromStartPnt walks a chain of routes to find
 * which one a click point lies nearest.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using Renrano.Runtime;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    namespace PCB
    {
        /// <summary>
        /// 途中経過のデータのマネージャー
        /// </summary>
        public class PCBTempDataManager
        {

            /// <summary>
            /// Rat lists grouped by a string key; Clear empties the whole dictionary rather than
            /// the individual lists.
            /// </summary>
            private Dictionary<string, List<Rat>> _rats = new Dictionary<string, List<Rat>>();
            private List<Measure> _measures = new List<Measure>();
            /// <summary>
            /// Replaced with a fresh instance in the constructor. It holds the selected objects
            /// keyed by their ID, and AddHandle adds or removes entries as each object's handle
            /// flags change.
            /// </summary>
            private PCBSelectedObjectDictionary _selectedObjects = new PCBSelectedObjectDictionary();
            /// <summary>
            /// Created in the constructor and handed the owning core; exposed only as the base
            /// AbstractDataDictionary through Objects.
            /// </summary>
            private TempDataDictionary _objects;
            private List<NavigationObject> _navigationObjects;

            //回路図として見たときのナビゲーション線
            private NavigationNet _navigation_net = new NavigationNet(null);

            //ナビゲーション線を追加するための候補のDRCAreaのリスト
            private List<AbstractData> _candidateObjs = new List<AbstractData>();


            private MarkDictionary _marks = new MarkDictionary();

            /// <summary>
            /// Set once, by the constructor, through the private BelongDataCore setter.
            /// </summary>
            private IPCBDataCoreInfo _belongCore;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="core">親のPCBのデータコア</param>
            public PCBTempDataManager(IPCBDataCoreInfo core)
            {
                _selectedObjects = new PCBSelectedObjectDictionary();
                _objects = new TempDataDictionary();
                _navigationObjects = new List<NavigationObject>();
                // The chained assignment gives the temporary object dictionary and this manager
                // the same core. TaperObjects is built after it because it reads the core back
                // from _objects.
                _objects.BelongDataCore = BelongDataCore = core;
                _rats = new Dictionary<string, List<Rat>>();
                TaperObjects = new TaperDictionary(_objects.BelongDataCore, false);
                RouteNodes = new List<RouteNode>();
            }

            public IPCBDataCoreInfo BelongDataCore
            {
                get => _belongCore;
                private set => _belongCore = value;
            }

            //未確定データを放り込んどく入れ物
            public AbstractDataDictionary Objects => _objects;

            public Dictionary<string, List<Rat>> Rats => _rats;

            public List<Measure> Measures => _measures;

            public PCBSelectedObjectDictionary SelectedObjects => _selectedObjects;

            public List<NavigationObject> NavigationObjects => _navigationObjects;

            /// <summary>
            /// Each call wraps the object in a new NavigationObject and appends it; nothing checks
            /// whether the object is already listed.
            /// </summary>
            public void AddNavigationObject(AbstractData obj)
            {
                NavigationObjects.Add(new NavigationObject(obj));
            }

            public NavigationNet NavigationNet
            {
                get => _navigation_net;
                set => _navigation_net = value;
            }

            public event EventHandler RouteToolTip;

            /// <summary>
            /// Raises RouteToolTip with null event data; with no subscribers the null-conditional
            /// call does nothing.
            /// </summary>
            public void OnRouteToolTip() {
                RouteToolTip?.Invoke(this, null);
            }

            public TaperDictionary TaperObjects { get; private set; }

            /// <summary>
            /// Has a public setter, so Clear empties whichever list is assigned at the time.
            /// </summary>
            public List<RouteNode> RouteNodes { get; set; }

            public MarkDictionary Marks => _marks;

            /// <summary>
            /// Not touched by Clear, so candidates survive a reset of the other temporary data; the
            /// setter replaces the list reference itself.
            /// </summary>
            public List<AbstractData> CandidateObjects
            {
                get => _candidateObjs;
                set => _candidateObjs = value;
            }

            #region 一時オブジェクト管理

            /// <summary>
            /// 一時オブジェクトを削除する
            /// </summary>
            public void Clear(bool isclearNavigationObjects = true)
            {
                // NavigationNet and CandidateObjects are left as they are. Navigation objects are
                // kept only when the caller passes false, so a caller can reset the editing state
                // while keeping them.
                _objects.Clear();

                _selectedObjects.Clear();

                _marks.Clear();

                TaperObjects.Clear();
                
                RouteNodes.Clear();

                Rats.Clear();

                this.Measures.Clear();

                if (isclearNavigationObjects)
                {
                    this.NavigationObjects.Clear();
                }
            }

            /// <summary>
            /// 選択中のオブジェクトのIDのリスト
            /// </summary>
            public Dictionary<int, AbstractData>.KeyCollection SelectedIDs => _selectedObjects.Keys;

            /// <summary>
            /// 選択中のオブジェクトを追加する
            /// </summary>
            /// <param name="obj">オブジェクト</param>
            /// <param name="types">選択部分のタイプ</param>
            public void AddHandle(AbstractData obj, ItemHandleType types)
            {
                // The inversion flag comes from whether Ctrl is held at the moment of the call, so
                // a Ctrl-click toggles the object instead of adding to it.
                AddHandle(obj, types, KeyState.Instance.IsControlKeyDown);
            }

            /// <summary>
            /// 選択中のオブジェクトを追加する
            /// </summary>
            /// <param name="obj">オブジェクト</param>
            /// <param name="types">選択部分のタイプ</param>
            /// <param name="inversion">反転処理かどうか</param>
            public void AddHandle(AbstractData obj, ItemHandleType types, bool inversion)
            {
                // With inversion, an object that already carries any handle flag is deselected
                // outright and nothing is added. Otherwise control falls through to the normal add
                // path below.
                if (inversion)
                {
                    // オブジェクトがすべて選ばれていた場合
                    if (obj.HandleType != ItemHandleType.None)
                    {
                        obj.HandleType = ItemHandleType.None;

                        _selectedObjects.Remove(obj);
                        return;
                    }

                    // 接続未接続
                    if (obj.ItemType.EqualsAny(PCBItemType.Rat, PCBItemType.ErrorMark))
                    {
                        // This branch is reached only when HandleType is None. Rats and error
                        // marks that sit in the selection without any handle flag are therefore
                        // still toggled off by their ID.
                        if (_selectedObjects.ContainsKey(obj.ID))
                        {
                            _selectedObjects.Remove(obj);
                            return;
                        }
                    }

                }

                // フットプリント
                if (obj.ItemType.Equals(PCBItemType.FootPrint))
                {
                    // Flags are ORed in, so repeated calls with different types accumulate on the
                    // footprint rather than replacing earlier ones. The dictionary add is guarded
                    // so an ID appears once.
                    obj.HandleType |= types;
                    if (!_selectedObjects.ContainsKey(obj.ID))
                    {
                        _selectedObjects.Add(obj);
                    }

                    // 付随オブジェクト
                    foreach (int subID in obj.SharedInnerObjects.AttributeTextIDs)
                    {
                        // 選択中の付随オブジェクトがあるならそれを外す
                        if (SelectedIDs.Contains(subID))
                        {
                            // Attribute texts owned by the footprint are taken out of the
                            // selection with their flags reset, so the footprint is not selected
                            // alongside its own attribute texts.
                            var temp = SelectedObjects[subID];
                            temp.HandleType = ItemHandleType.None;
                            _selectedObjects.Remove(temp);
                        }
                    }
                }
                else if (obj.ParentData != null && obj.ParentData.ItemType.EqualsAny(PCBItemType.FootPrint, PCBItemType.PadStack)) // 子オブジェクト
                {
                    // 親が選択に入っているなら追加しない
                    if (SelectedIDs.Contains(obj.ParentData.ID))
                    {
                        // A child of a footprint or padstack is not added while its parent's ID is
                        // selected, and its HandleType is left unchanged.
                        return;
                    }
                    else
                    {
                        obj.HandleType |= types;
                        if (!_selectedObjects.ContainsKey(obj.ID))
                        {
                            _selectedObjects.Add(obj);
                        }
                        return;
                    }
                }
                else // 通常オブジェクト
                {
                    obj.HandleType |= types;
                    if (!_selectedObjects.ContainsKey(obj.ID))
                    {
                        _selectedObjects.Add(obj);
                    }
                }
            }

            public void AddHandle(AbstractData obj)
            {
                AddHandle(obj, KeyState.Instance.IsControlKeyDown);
            }

            /// <summary>
            /// オブジェクト全体を選択中に追加する
            /// </summary>
            /// <param name="obj">オブジェクト</param>
            /// <param name="inversion">反転処理かどうか</param>
            public void AddHandle(AbstractData obj, bool inversion)
            {
                // ポリライン
                if (obj.ItemType == PCBItemType.PolyRoute)
                {
                    // A polyline with n points has n - 1 segments, so every segment index is
                    // listed; for example, 4 points give {0, 1, 2}. At least one point is
                    // expected, since zero points would make the array length negative.
                    var indexs = new int[obj.SharedPointXs.Count - 1];
                    for (int i = 0; i < indexs.Length; i++)
                    {
                        indexs[i] = i;
                    }
                    // The three-argument overload is used here, so inversion comes from the Ctrl
                    // key rather than from the inversion parameter. Passing isAreaSelect false
                    // gives each segment full PointX, PointY and Move flags.
                    AddPolygonHandle(obj, indexs, false);
                    return;
                }

                if (!(obj is AbstractVoid))
                {
                    // Any object that is neither a polyline nor a void is selected with all the
                    // handle types it allows.
                    AddHandle(obj, obj.CanHandleTypes, inversion);
                    return;
                }

                //抜き
                var vertexIndexs = new int[obj.SharedPathVertexes.Count];
                // A void selects every path vertex, again through the overload that reads the Ctrl
                // key.
                for (int i = 0; i < obj.SharedPathVertexes.Count; i++)
                {
                    vertexIndexs[i] = i;
                }
                AddPolygonHandle(obj, vertexIndexs, false);
            }


            /// <summary>
            /// 多角形オブジェクトを選択中に追加する
            /// </summary>
            /// <param name="obj">オブジェクト</param>
            /// <param name="targetIndexs">選択部分のインデックス</param>
            public void AddPolygonHandle(AbstractData obj, int[] targetIndexs, bool isAreaSelect)
            {
                AddPolygonHandle(obj, targetIndexs, isAreaSelect, KeyState.Instance.IsControlKeyDown);
            }

            /// <summary>
            /// 多角形オブジェクトを選択中に追加する
            /// </summary>
            /// <param name="obj">オブジェクト</param>
            /// <param name="targetIndexs">選択部分のインデックス</param>
            public void AddPolygonHandle(AbstractData obj, int[] targetIndexs, bool isAreaSelect,  bool inversion)
            {
                // ポリライン
                if (obj.ItemType == PCBItemType.PolyRoute)
                {
                    var polyobj = obj as PolyRoute;
                    // The previous HandleTypes are passed in as the current state, so flags set by
                    // earlier picks are merged rather than lost.
                    var types = CreatePolygonHandeles(obj.HandleTypes, targetIndexs, polyobj.PointX, polyobj.PointY, isAreaSelect, inversion);
                    polyobj.HandleTypes = types;

                    // An object that is already selected only has its flags changed, so the
                    // selection dictionary is notified explicitly. When every segment is back to
                    // None, the polyline leaves the selection.
                    if (_selectedObjects.ContainsKey(obj.ID))
                    {
                        bool allNone = true;
                        foreach (var type in polyobj.HandleTypes)
                        {
                            if (type != ItemHandleType.None)
                            {
                                allNone = false;
                                break;
                            }
                        }

                        if (allNone)
                        {
                            _selectedObjects.Remove(obj);
                        }
                        _selectedObjects.OnSelectionChanged();
                    }
                    else
                    {
                        // A polyline not yet selected is added with the computed flags.
                        _selectedObjects.Add(obj);
                    }
                    return;
                }

                //抜き
                if (!(obj is AbstractVoid @void))
                {
                    // Objects that are neither polylines nor voids are ignored here, and an empty
                    // index list changes nothing.
                    return;
                }

                if (targetIndexs.Length == 0)
                {
                    return;
                }

                if (inversion)
                {
                    // Under inversion, any existing vertex flags mean the void is deselected as a
                    // whole: HandleTypes is reset to null and the object is removed.
                    if (@void.HandleTypes != null && @void.HandleTypes.Count() > 0)
                    {
                        obj.HandleTypes = null;
                        _selectedObjects.Remove(obj);
                        return;
                    }
                }

                // A circular void always gets exactly two flags, Point and Wing, whatever indices
                // were picked.
                if (@void.IsCircle())
                {
                    @void.HandleTypes = new ItemHandleType[]
                    {
                        ItemHandleType.Point,
                        ItemHandleType.Wing,
                    };
                }
                else
                {
                    // Other voids get one flag per path vertex. Unlike the polyline branch,
                    // earlier flags are replaced rather than merged.
                    @void.HandleTypes = CreateVoidHandeles(targetIndexs, @void.PathVertexes);
                }
                
                if (!_selectedObjects.ContainsKey(obj.ID))
                {
                    _selectedObjects.Add(obj);
                }
            }

            /// <summary>
            /// Builds one flag per polyline segment (point count minus one). Existing flags are
            /// copied first, which assumes currentTypes is no longer than the segment count. In
            /// area mode targetIndexs are vertex indices; otherwise they are segment indices, each
            /// of which must be below the segment count.
            /// </summary>
            public static ItemHandleType[] CreatePolygonHandeles(ItemHandleType[] currentTypes, int[] targetIndexs, IList<long> xs, IList<long> ys, bool isAreaSelect, bool inversion)
            {
                var result = new ItemHandleType[xs.Count() - 1];

                if (currentTypes != null)
                {
                    for(var i = 0; i < currentTypes.Length; ++i)
                    {
                        result[i] = currentTypes[i];
                    }
                }

                // A picked vertex sets PointY on the segment that starts there and PointX on the
                // segment that ends there. The last vertex has no following segment and the first
                // has none before it, hence the two bounds checks.
                if (isAreaSelect)
                {
                    foreach(var index in targetIndexs)
                    {
                        if (index < result.Length)
                        {
                            // With inversion, a segment that already had any flag is cleared
                            // completely instead of gaining the bit.
                            if (inversion && currentTypes != null && currentTypes[index] != ItemHandleType.None)
                            {
                                result[index] = ItemHandleType.None;
                            }
                            else
                            {
                                result[index] |= ItemHandleType.PointY;
                            }
                        }

                        if (index > 0)
                        {
                            if (inversion && currentTypes != null && currentTypes[index - 1] != ItemHandleType.None)
                            {
                                result[index - 1] = ItemHandleType.None;
                            }
                            else
                            {
                                result[index - 1] |= ItemHandleType.PointX;
                            }
                        }
                    }

                    // Segments whose start and end vertices were both picked also get Move.
                    // Example with 4 points and vertices 1 and 2 picked: segment 0 gets PointX,
                    // segment 2 gets PointY, and segment 1 gets both and so Move. Only segment 1
                    // is marked to move whole.
                    for(var i = 0;i < result.Length; ++i)
                    {
                        var current = result[i];
                        if ((current & ItemHandleType.PointY) != 0 && (current & ItemHandleType.PointX) != 0)
                        {
                            result[i] |= ItemHandleType.Move;
                        }
                    }
                }
                else
                {
                    foreach (var index in targetIndexs)
                    {
                        if (inversion && currentTypes != null && currentTypes[index] != ItemHandleType.None)
                        {
                            result[index] = ItemHandleType.None;
                        }
                        else
                        {
                            // A segment picked directly gets all three flags at once, whatever it
                            // had before, unless inversion clears it.
                            result[index] = ItemHandleType.PointX | ItemHandleType.PointY | ItemHandleType.Move;
                        }
                    }
                }

                return result;
            }

            /// <summary>
            /// Builds one flag per path vertex from scratch; earlier flags are not read. Line
            /// vertices get Point, and any other vertex kind also gets Wing.
            /// </summary>
            public static ItemHandleType[] CreateVoidHandeles(int[] targetIndexs, RaiseEventList<AbstractPathVertex> pathVertexes)
            {
                // PathVertexと同じ配列数を確保（最終的に同じ配列になる）
                var targets = new ItemHandleType[pathVertexes.Count()];
                foreach (var index in targetIndexs)
                {
                    if (pathVertexes[index] is LinePathVertex)
                        targets[index] = ItemHandleType.Point;
                    else
                        targets[index] = ItemHandleType.Point | ItemHandleType.Wing;
                }

                // Marks the edge between two consecutive picked vertices, wrapping from the last
                // vertex back to the first so the path is treated as closed. With no vertices the
                // loop never runs, so the modulo is never taken by zero.
                for (var i = 0; i < targets.Length; i++)
                {
                    // 直線区間にあるときの中点用
                    if ((targets[i] & targets[(i + 1) % targets.Length] & ItemHandleType.Point) != 0)
                    {
                        // Example with 4 vertices and indices {3, 0} picked: vertices 3 and 0 both
                        // have Point, so targets[3] gains Move_PointX for the closing edge, while
                        // vertices 1 and 2 stay None.
                        targets[i] |= ItemHandleType.Move_PointX;
                    }
                }

                return targets;
            }

            #endregion

            public void ReCreateHandleTargets()
            {
                SelectedObjects.ReCalcMultiHandles();
            }

            /// <summary>
            /// 含んでいるすべてのオブジェクトのうち、一番上にあり、一番下にあり、一番左にあり、一番右にあるやつを返す
            /// </summary>
            public void GetDataArea(List<AbstractData> objList, out long xMin, out long yMin, out long xMax, out long yMax)
            {
                // Produces the bounding box of the start and end points of every object. Only
                // those points count, so anything between them, such as an arc's bulge or the line
                // width, can lie outside the box. The first object seeds the box from its start
                // point; an empty list returns all zeros. Example: objects (0,0)-(10,5) and
                // (-3,8)-(4,2) give x -3..10 and y 0..8.
                long x, y;

                yMax = yMin = xMax = xMin = 0;
                for (int i = 0; i < objList.Count; i++)
                {
                    AbstractData obj = objList[i];
                    x = obj.SharedStartPointX;
                    y = obj.SharedStartPointY;

                    if (i == 0)
                    {
                        xMin = xMax = x;
                        yMin = yMax = y;
                    }
                    else
                    {
                        if (x < xMin) xMin = x;
                        if (x > xMax) xMax = x;
                        if (y < yMin) yMin = y;
                        if (y > yMax) yMax = y;
                    }

                    x = obj.SharedEndPointX;
                    y = obj.SharedEndPointY;

                    if (x < xMin) xMin = x;
                    if (x > xMax) xMax = x;
                    if (y < yMin) yMin = y;
                    if (y > yMax) yMax = y;
                }
            }

            /// <summary>
            /// クリック座標がwire1, 2どっちと交差するか, 座標を返す
            /// </summary>
            /// <param name="crossX">x座標</param>
            /// <param name="crossY">y座標</param>
            /// <returns>int</returns>
            public int GetShortCutPathFromStartPnt(long x0, long y0, List<Route> objList, out long crossX, out long crossY)
            {
                // Orients the first route so that orgX1/orgY1 is its end joined to the second
                // route and nxtX/nxtY is the second route's far end, then hands over to the
                // overload that does the search. Fewer than two routes return index 0 with the
                // cross point at 0,0.
                crossX = crossY = 0;

                // オブジェクトが3本ない(ルートの始点から直線を1本も引かれていない)
                if (objList.Count < 2)
                {
                    return 0;
                }

                // オブジェクトが3本ある場合
                Route obj = objList[0];

                long orgX0 = obj.SharedStartPointX;
                long orgY0 = obj.SharedStartPointY;
                long orgX1 = obj.SharedEndPointX;
                long orgY1 = obj.SharedEndPointY;

                Route obj2 = objList[1];

                // 2本目の始終点が一致していたら始点と終点を入れ替える
                if (orgX0 == obj2.SharedStartPointX && orgY0 == obj2.SharedStartPointY)
                {
                    // The second route starts at the first route's start, so the first is read
                    // backwards and the second's end is the far point.
                    orgX1 = obj.SharedStartPointX;
                    orgY1 = obj.SharedStartPointY;
                    orgX0 = obj.SharedEndPointX;
                    orgY0 = obj.SharedEndPointY;

                    return GetShortCutPathFromStartPnt(x0, y0, orgX0, orgY0, orgX1, orgY1, obj2.SharedEndPointX, obj2.SharedEndPointY, objList, out crossX, out crossY);
                }
                else if (orgX0 == obj2.SharedEndPointX && orgY0 == obj2.SharedEndPointY)
                {
                    // The second route ends at the first route's start, so the first is read
                    // backwards and the second's start is the far point.
                    orgX1 = obj.SharedStartPointX;
                    orgY1 = obj.SharedStartPointY;
                    orgX0 = obj.SharedEndPointX;
                    orgY0 = obj.SharedEndPointY;
                    return GetShortCutPathFromStartPnt(x0, y0, orgX0, orgY0, orgX1, orgY1, obj2.SharedStartPointX, obj2.SharedStartPointY, objList, out crossX, out crossY);
                }
                else if (orgX1 == obj2.SharedStartPointX && orgY1 == obj2.SharedStartPointY)
                {
                    // The routes join at the first route's end as drawn: no swap, and the second's
                    // end is the far point.
                    return GetShortCutPathFromStartPnt(x0, y0, orgX0, orgY0, orgX1, orgY1, obj2.SharedEndPointX, obj2.SharedEndPointY, objList, out crossX, out crossY);
                }

                // Any other layout, including two routes meeting end to end, keeps the first route
                // as drawn and treats the second's start as the far point.
                return GetShortCutPathFromStartPnt(x0, y0, orgX0, orgY0, orgX1, orgY1, obj2.SharedStartPointX, obj2.SharedStartPointY, objList, out crossX, out crossY);
            }

            /// <summary>
            /// クリック座標がwire1, 2どっちと交差するか, 座標を返す
            /// </summary>
            /// <param name="crossX">x座標</param>
            /// <param name="crossY">y座標</param>
            /// <returns>int</returns>
            public int GetShortCutPathFromStartPnt(long x0, long y0, long orgX0, long orgY0, long orgX1, long orgY1, long nxtX, long nxtY, List<Route> objList, out long crossX, out long crossY)
            {
                // Returns the index in objList of the route, 1 or higher, that the click x0/y0 is
                // judged nearest to, with the chosen point in crossX/crossY; 0 means no route
                // qualified. Each pass looks at a route together with the one before it.
                crossX = crossY = 0L;
                var objCount = objList.Count;
                // オブジェクトが3本ない(ルートの始点から直線を1本も引かれていない)
                if (objCount < 2)
                {
                    return 0;
                }

                // オブジェクトが3本以上ある場合
                double dMin = double.MaxValue;
                long x, y, x1, y1, x2, y2, x3, y3;
                bool ret;
                int index = 0;
                long cX, cY, cW, cH;
                long crsX = 0L, crsY = 0L;
                long minX, minY, maxX, maxY;

                // The routes are copied into a List<AbstractData> because GetDataArea takes that
                // type and List<Route> does not convert to it.
                List<AbstractData> lst = new List<AbstractData>();
                int i;
                for (i = 0; i < objCount; i++)
                {
                    lst.Add(objList[i]);
                }

                // These seeds are overwritten through GetDataArea's out parameters, so the box
                // spans only the routes, not the click point.
                minX = x0;
                minY = y0;
                maxX = x0;
                maxY = y0;

                // x,yの最小、最大をとる
                GetDataArea(lst, out minX, out minY, out maxX, out maxY);

                // orgLWidth is the longer side of that box and serves as an extension length that
                // spans the whole chain. Example: routes covering x 0..300 and y 0..120 give 300.
                long orgLWidth = 0;
                if (maxX - minX < maxY - minY)
                {
                    orgLWidth = maxY - minY;
                }
                else
                    orgLWidth = maxX - minX;

                for (i = 1; i < objCount; i++)
                {
                    var obj0 = objList[i - 1];
                    // cWidth, four times the previous route's thickness, is how far the current
                    // route's far end is pulled in when its joined end is stretched.
                    var cWidth = obj0.LineThickness * 4L;
                    x = obj0.SharedStartPointX;
                    y = obj0.SharedStartPointY;
                    x1 = obj0.SharedEndPointX;
                    y1 = obj0.SharedEndPointY;

                    var obj = objList[i];
                    // 現在の線分の座標を求める
                    x2 = obj.SharedStartPointX;
                    y2 = obj.SharedStartPointY;
                    x3 = obj.SharedEndPointX;
                    y3 = obj.SharedEndPointY;

                    // 前の線分に逆向きで引いていた場合はそこにひっついていくため
                    if (x1 == x3 && y1 == y3)
                    {
                        // The current route ends where the previous one ends, so it is read
                        // backwards to make x2/y2 the joined end.
                        x3 = obj.SharedStartPointX;
                        y3 = obj.SharedStartPointY;
                        x2 = obj.SharedEndPointX;
                        y2 = obj.SharedEndPointY;
                    }
                    else if (x == x3 && y == y3)
                    {
                        // The current route ends at the previous route's start, so it is read
                        // backwards and x1/y1 becomes that shared start.
                        x3 = obj.SharedStartPointX;
                        y3 = obj.SharedStartPointY;
                        x2 = obj.SharedEndPointX;
                        y2 = obj.SharedEndPointY;
                        x1 = x;
                        y1 = y;
                    }
                    else if (x == x2 && y == y2)
                    {
                        // Both routes start at the same point: x1/y1 becomes the shared start, and
                        // the current route already has its joined end in x2/y2.
                        x1 = x;
                        y1 = y;
                    }

                    // 現在の直線が垂直方向に平行なとき
                    if (x2 == x3)
                    {
                        // 前の線分から平行にひいていた場合
                        if (orgY1 == y2)
                        {
                            // 直線の長さの分だけ左右が広くなる
                            if (y2 < y3)
                            {
                                // When the joined end of the current vertical route lies on the
                                // same y as the first route's joined end, that end is pushed back
                                // by orgLWidth and the far end is pulled in by cWidth. Example: y2
                                // = 100, y3 = 200, orgLWidth 300 and cWidth 40 give a span from
                                // -200 to 160.
                                y2 -= orgLWidth;
                                y3 -= cWidth;
                            }
                            else
                            {
                                y2 += orgLWidth;
                                y3 += cWidth;
                            }
                        }
                        else if (orgY1 == y3)
                        {
                            if (y2 < y3)
                            {
                                // When instead the far end is level with the first route's joined
                                // end, the far end is pushed outward by orgLWidth.
                                y3 += orgLWidth;
                            }
                            else
                            {
                                y3 -= orgLWidth;
                            }
                        }


                        // cY..cH is the stretched span, ordered low to high.
                        cY = y2;
                        cH = y3;

                        if (cY > cH)
                        {
                            cY = y3;
                            cH = y2;
                        }


                        if (cY <= y0 && cH >= y0)
                        {
                            // A click level with the span projects straight across: the distance
                            // is the horizontal gap and the cross point is (x2, y0). Example: x2 =
                            // 100, span 0..50 and click (130, 20) give distance 30 and point (100,
                            // 20).
                            double dwk = x0 - x2;
                            if (dwk < 0.0)
                                dwk *= -1.0;

                            if (dwk < dMin)
                            {
                                dMin = dwk;
                                index = i;
                                crossX = x2;
                                crossY = y0;
                            }
                        }
                        // 手前の線分がなかった場合
                        else if (i > 1)
                        {
                            // Outside the span, routes after the second fall back to the straight
                            // distance to the joined end x2/y2; for i equal to 1 such a click
                            // records nothing. dx and dy hold the y and x differences, and the sum
                            // of squares is the same either way.
                            double dy = (x0 - x2);
                            double dx = (y0 - y2);
                            double dwk = System.Math.Sqrt(dx * dx + dy * dy);
                            if (dwk < dMin)
                            {
                                dMin = dwk;
                                index = i;
                                crossX = x2;
                                crossY = y2;
                            }
                        }
                        continue;
                    }

                    // 現在の直線が水平方向に平行なとき
                    if (y2 == y3)
                    {
                        // Horizontal routes get the same stretching as vertical ones, with x in
                        // place of y.
                        if (orgX1 == x2)
                        {
                            if (x2 < x3)
                            {
                                x2 -= orgLWidth;
                                x3 -= cWidth;
                            }
                            else
                            {
                                x2 += orgLWidth;
                                x3 += cWidth;
                            }
                        }
                        else if (orgX1 == x3)
                        {
                            if (x2 < x3)
                            {
                                x3 += orgLWidth;
                            }
                            else
                            {
                                x3 -= orgLWidth;
                            }
                        }

                        if (x2 > x3)
                        {
                            cX = x3;
                            cW = x2;
                        }
                        else
                        {
                            cX = x2;
                            cW = x3;
                        }
                        if (cX <= x0 && cW >= x0)
                        {
                            // A click inside the x span projects vertically onto the route: the
                            // distance is the vertical gap and the cross point is (x0, y2).
                            double dwk = y0 - y2;
                            if (dwk < 0.0)
                                dwk *= -1.0;
                            if (dwk < dMin)
                            {
                                dMin = dwk;
                                index = i;
                                crossX = x0;
                                crossY = y2;
                            }
                        }
                        else if (i > 1)
                        {
                            // Same end-point fallback as in the vertical case.
                            double dy = (x0 - x2);
                            double dx = (y0 - y2);
                            double dwk = System.Math.Sqrt(dx * dx + dy * dy);
                            if (dwk < dMin)
                            {
                                dMin = dwk;
                                index = i;
                                crossX = x2;
                                crossY = y2;
                            }
                        }
                        continue;
                    }

                    // 引かれようとしてる線分と平行に引かれている場合
                    x = x0 - (y3 - y2) * 10;
                    // For a slanted route, x/y and x1/y1 become the ends of a probe line through
                    // the click, perpendicular to the route and reaching ten route-lengths out on
                    // each side. Example: a route from (0,0) to (10,10) and a click at (5,0) give
                    // probe ends (-95,100) and (105,-100).
                    y = y0 + (x3 - x2) * 10;

                    x1 = x0 + (y3 - y2) * 10;
                    y1 = y0 - (x3 - x2) * 10;

                    // The PointL overload only answers whether the probe crosses the route. Routes
                    // after the second that it misses fall back to the distance from the click to
                    // the joined end.
                    ret = CrossTest.LineToLine(new PointL(x, y), new PointL(x1, y1), new PointL(x2, y2), new PointL(x3, y3));
                    if (i > 1 && !ret)
                    {
                        double dx = (x2 - x0);
                        double dy = (y2 - y0);
                        double dwk = System.Math.Sqrt(dx * dx + dy * dy);
                        if (dwk < dMin)
                        {
                            dMin = dwk;
                            index = i;
                            crossX = x2;
                            crossY = y2;
                        }
                        continue;
                    }

                    // 新しい線分上のクロス部分を求める
                    ret = CrossTest.Instance.LineToLine(x, y, x1, y1, x2, y2, x3, y3, out crsX, out crsY);
                    {
                        // The coordinate overload supplies the crossing point in crsX/crsY. When
                        // it reports a crossing, the distance from the click to that point
                        // competes with the best so far.
                        double dx = (crsX - x0);
                        double dy = (crsY - y0);
                        double dwk = System.Math.Sqrt(dx * dx + dy * dy);
                        if (ret)
                        {
                            if (dwk < dMin)
                            {
                                dMin = dwk;
                                index = i;
                                crossX = crsX;
                                crossY = crsY;
                            }
                            continue;
                        }

                        // 前に引かれている線分の下にめり込んでいく場合の位置調整
                        if ((double)(orgX1 - nxtX) * (crsX - nxtX) > 0.0)
                        {
                            // When no crossing is reported, the point is still taken if it lies on
                            // the same side of nxtX in x as the first route's joined end. The
                            // product is formed in double, so two long differences cannot
                            // overflow. This choice replaces the best so far without comparing
                            // distances.
                            dMin = dwk;
                            index = i;
                            crossX = crsX;
                            crossY = crsY;

                            if (x2 < x3)
                            {
                                if (crossX < x2)
                                {
                                    x2 = crossX;
                                    y2 = crossY;
                                }
                                else if (crossX > x3)
                                {
                                    x3 = crossX;
                                    y3 = crossY;
                                }
                            }
                            else
                            {
                                if (crossX < x3)
                                {
                                    x3 = crossX;
                                    y3 = crossY;
                                }
                                else if (crossX > x2)
                                {
                                    x2 = crossX;
                                    y2 = crossY;
                                }
                            }
                        }
                    }
                }

                // index stays 0 when no route qualified, and crossX/crossY then remain 0.
                return index;
            }

            /// <summary>
            /// 存在する名称のリストを返す
            /// </summary>
            /// <returns>存在する名称のリスト</returns>
            public IEnumerable<string> GetTempDummyNetNames()
            {
                // Collects the distinct temporary dummy net names in use. Each item type that
                // accepts a net name is looked up in the temporary objects, and every object whose
                // SharedTempDummyNetName passes IsPresent contributes its name. The query is
                // deferred, so it reads Objects when it is enumerated, not when this method
                // returns.
                var types = PCBItemType.Dictionary.Where(pair => pair.Value.IsEnterNetName()).Select(pair => pair.Value);
                var objs = types.SelectMany(type => Objects.ObjectTypeObjects(type)).Where(obj => obj.SharedTempDummyNetName.IsPresent());
                return objs.Select(obj => obj.SharedTempDummyNetName).Distinct();
            }

            /// <summary>
            /// ルートノードのすべての情報
            /// </summary>
            public class RouteNode
            {
                /// <summary>
                /// A routing node on one layer. Segments holds confirmed route segments,
                /// EditingSegments the ones still being edited, and TailVia an optional via or
                /// footprint at the end. Both lists start empty.
                /// </summary>
                public RouteNode(int layer)
                {
                    Segments = new List<RouteSegment>();
                    EditingSegments = new List<RouteSegment>();
                    Layer = layer;
                }

                public RouteNode Clone()
                {
                    // Clone gives the copy its own segment lists, filled with RouteSegment.Clone
                    // results, plus new point values and a Clone(false) of the tail via.
                    var result = new RouteNode(this.Layer);

                    if (this.Segments != null)
                    {
                        foreach(var seg in this.Segments)
                        {
                            result.Segments.Add(seg.Clone());
                        }
                    }

                    if (this.EditingSegments != null)
                    {
                        foreach(var seg in this.EditingSegments)
                        {
                            result.EditingSegments.Add(seg.Clone());
                        }
                    }

                    result.CenterPoint = new PointL(this.CenterPoint.X, this.CenterPoint.Y);

                    result.FirstPoint = new PointL(this.FirstPoint.X, this.FirstPoint.Y);

                    // The snap point is copied into a new SnapPoint created for the new node,
                    // since the constructor does not create one.
                    if (this.SnapPoint != null)
                    {
                        result.SnapPoint = new Pair<bool, PointL>();
                        result.SnapPoint.Type1 = this.SnapPoint.Type1;
                        result.SnapPoint.Type2 = new PointL(this.SnapPoint.Type2.X, this.SnapPoint.Type2.Y);
                    }

                    if (this.TailVia != null)
                    {
                        result.TailVia = this.TailVia.Clone(false);
                    }

                    return result;
                }

                public int Layer { get; set; }

                public List<RouteSegment> Segments { get; private set; }

                public List<RouteSegment> EditingSegments { get; private set; }

                private AbstractData _TailVia;
                public AbstractData TailVia
                {
                    get => _TailVia;
                    set => _TailVia = value;
                }

                /// <summary>
                /// Enter無しで直前の配線を取得する
                /// </summary>
                /// <returns>直前の配線の方向の角度、ない場合はnull</returns>
                public long? GetLastObjectDirectionAngle()
                {
                    // Only confirmed segments decide whether there is an answer: with none, null
                    // is returned even if editing segments exist. Otherwise routes are searched
                    // backwards from the newest, the last editing route, for the first one that
                    // has length.
                    if (Segments.Count == 0)
                        return null;

                    foreach(var obj in RoutesBackward) 
                    {
                        if (obj.IsHaveLengthLine())
                        {
                            // For an arc the end angle is turned by a quarter turn, with Add270
                            // for clockwise arcs and Add90 otherwise; other routes give their line
                            // angle.
                            if ((obj is Arc) || (obj is ArcRoute))
                            {
                                var angle = obj.SharedEndAngle;
                                if (obj.SharedIsClockwise) angle = angle.AsAngle().Add270();
                                else angle = angle.AsAngle().Add90();
                                return angle;
                            }
                            else
                            {
                                return obj.GetLineAngle();
                            }
                        }
                    }

                    // Null also when no route has length.
                    return null;
                }

                /// <summary>
                /// 終端ビアの座標をセットする
                /// </summary>
                /// <param name="p">座標</param>
                public void SetPointToTailVia(PointL p)
                {
                    // Without a tail via nothing moves.
                    if(TailVia == null)
                    {
                        return;
                    }

                    if(TailVia is FootPrint footPrint)
                    {
                        // 1ピンを指定
                        PadStack padstack = footPrint.GetPadStack("1");
                        // A footprint is shifted so the centre of its pin "1" padstack lands on p.
                        TailVia.Move(p.X - padstack.CenterX, p.Y - padstack.CenterY);

                        // The target angle starts at the current one and is replaced by the angle
                        // of the newest route whose start and end points differ. Zero-length
                        // routes met before it pass the angle through MirrorToVector when the
                        // footprint is mirrored.
                        long nLastAngle = TailVia.SharedAngle;

                        // ビアのパッドスタック角度を線に対して合わせる
                        foreach (var obj in RoutesBackward)
                        {
                            if(obj.GetStartPoint() != obj.GetEndPoint())
                            {
                                nLastAngle = obj.GetLineAngle();
                                break;
                            }
                            else
                            {
                                if(TailVia.SharedMirror)
                                {
                                    nLastAngle = VectorHelper.Instance.MirrorToVector(nLastAngle);
                                }
                            }
                        }
                        
                        // The footprint is rotated about p by the difference, with the sign
                        // reversed when it is mirrored; no rotation happens when the angles
                        // already match.
                        if (TailVia.SharedAngle != nLastAngle)
                        {
                            if(TailVia.SharedMirror)
                            {
                                TailVia.Rotate(p, TailVia.SharedAngle - nLastAngle, false);
                            }
                            else
                            {
                                TailVia.Rotate(p, nLastAngle - TailVia.SharedAngle, false);
                            }
                        }
                    }
                    else
                    {
                        // Any other tail object is moved by setting its point to p.
                        TailVia.SharedPointX = p.X;
                        TailVia.SharedPointY = p.Y;
                    }
                }

                public AbstractData GetEditStartSegment()
                {
                    // Returns the first object of the first non-empty editing segment, or null
                    // when all are empty or there are none.
                    foreach(var seg in EditingSegments)
                    {
                        if (seg.Any())
                        {
                            return seg.First();
                        }
                    }
                    return null;
                }

                /// <summary>
                /// 編集中の終端をます
                /// </summary>
                /// <returns>終端のセグメント</returns>
                public RouteSegment TailSegment { get => EditingSegments.LastOrDefault(); }

                /// <summary>
                /// 編集中の終端から一個前にひいたセグメント
                /// </summary>
                /// <returns></returns>
                public RouteSegment PreTailSegment { get => EditingSegments.Count >= 2 ? EditingSegments[EditingSegments.Count - 2] : null; }

                private PointL _centerPoint;
                /// <summary>
                /// Tabキーか左クリック押して一番始めの座標
                /// </summary>
                public PointL CenterPoint
                {
                    get => _centerPoint;
                    set => _centerPoint = value;
                }

                private Pair<bool, PointL> _snapPoint;
                /// <summary>
                /// X,Tabで当たる座標
                /// </summary>
                public Pair<bool, PointL> SnapPoint
                {
                    get => _snapPoint;
                    set => _snapPoint = value;
                }

                private PointL _firstPoint;
                public PointL FirstPoint
                {
                    get => _firstPoint;
                    set => _firstPoint = value;
                }

                /// <summary>
                /// 編集中の終端の始点
                /// </summary>
                /// <returns>始点、TailSegmentがnullならTailの始点</returns>
                public PointL OriginPoint { get => PreTailSegment?.Any() ?? false ? PreTailSegment.GetStartPoint() : TailSegment.GetStartPoint(); }

                /// <summary>
                /// Resolution order is the tail via centre, then the end of the last editing
                /// segment, then the end of the last confirmed segment. With no tail via and both
                /// lists empty, indexing Segments at -1 throws, and an empty last segment yields a
                /// default PointL. OriginPoint above parses as (PreTailSegment?.Any() ?? false) ?
                /// ... : ..., because ?? binds tighter than ?:. It therefore needs a non-null
                /// TailSegment when the pre-tail segment is missing or empty.
                /// </summary>
                public PointL TailPoint
                {
                    get {
                        //終端ビアがあればそこから
                        if (TailVia != null)
                            return TailVia.CenterPoint();

                        if (EditingSegments.Count > 0) 
                            return EditingSegments[EditingSegments.Count - 1].GetEndPoint(); 

                        return Segments[Segments.Count - 1].GetEndPoint();
                    }
                }

                /// <summary>
                /// 全部の配線を返す
                /// </summary>
                public IEnumerable<AbstractData> Routes
                {
                    get
                    {
                        // The segment sequence is snapshotted with ToArray, so adding or removing
                        // whole segments during enumeration does not break the outer loop; each
                        // segment's contents are still read live.
                        foreach (var seg in AllSegments.ToArray())
                        {
                            foreach (var data in seg)
                            {
                                yield return data;
                            }
                        }
                    }
                }

                /// <summary>
                /// 全部の配線を逆順に返す
                /// </summary>
                public IEnumerable<AbstractData> RoutesBackward
                {
                    get
                    {
                        // Walks the same snapshot from the last editing segment's last route back
                        // to the first confirmed route, which is why methods that want the newest
                        // route use this order.
                        var segments = AllSegments.ToArray();
                        for (var i = segments.Length - 1; i >= 0; i--)
                        {
                            var routes = segments[i];

                            for (var j = routes.Count - 1; j >= 0; j--)
                            {
                                var route = routes[j];

                                yield return route;
                            }
                        }
                    }
                }

                
                /// <summary>
                /// 終端の配線を返す
                /// </summary>
                public AbstractData TailObject
                {
                    get
                    {
                        // The tail via comes first; otherwise the newest route is returned, or
                        // null when there are no routes.
                        if (TailVia != null)
                            return TailVia;

                        return RoutesBackward.FirstOrDefault();
                    }
                }

                /// <summary>
                /// 全部のセグメント
                /// </summary>
                public IEnumerable<RouteSegment> AllSegments
                {
                    get
                    {
                        // Confirmed segments come first, then editing segments.
                        foreach (var sg in Segments)
                            yield return sg;
                        foreach (var sg in EditingSegments)
                            yield return sg;
                    }
                }

                /// <summary>
                /// このノードの始点部分のネット名
                /// </summary>
                public string NetName
                {
                    get
                    {
                        // A via stack gives its own net, and a footprint gives the net of its
                        // first pin when that pin is a padstack. Otherwise the net of the newest
                        // route is used, or an empty string when there are no routes.
                        if (TailVia is ViaStack)
                            return TailVia.SharedNetName;

                        if (TailVia is FootPrint footPrint && footPrint.GetFirstPin() is PadStack pad)
                            return pad.NetName;

                        return RoutesBackward.Count() > 0 ? RoutesBackward.First().SharedNetName : string.Empty;
                    }
                }

                /// <summary>
                /// 編集中のセグメントを確定する
                /// </summary>
                public void FixEditingSegment()
                {
                    // Moves the same RouteSegment instances, in order, to the end of Segments and
                    // leaves EditingSegments empty.
                    this.Segments.AddRange(this.EditingSegments);
                    this.EditingSegments.Clear();
                }

                public void RemoveSegment(IPCBDataCoreInfo window, RouteSegment seg)
                {
                    // The segment's objects are taken out of the given core's temporary object
                    // dictionary before the segment is dropped from whichever list holds it. The
                    // nested class holds no reference to a manager of its own, hence the core
                    // parameter.
                    foreach(var data in seg)
                    {
                        window.TempDataManager.Objects.Remove(data);
                    }
                    this.Segments.Remove(seg);
                    this.EditingSegments.Remove(seg);
                }

                /// <summary>
                /// 最後の確定部分の角度を返す
                /// </summary>
                /// <returns>角度、ない場合はnull</returns>
                public long? FixedTailRouteAngle()
                {
                    // The angle of the last confirmed segment as a whole, from its first start
                    // point to its last end point; null when nothing is confirmed.
                    if (Segments.Count == 0)
                        return null;

                    return Segments[Segments.Count - 1].GetLineAngle();
                }

                /// <summary>
                /// 編集用のセグメントを作る
                /// </summary>
                public void CreateNewEditingSegments(PointL logic_point, LineType line_type, long line_thickness, int layer, string layer_type)
                {
                    // Tops EditingSegments up to two segments, each a zero-length Line at
                    // logic_point: with one already present one is added, and with two or more
                    // none are. The node's own Layer is not changed by the layer argument.
                    var lst = new List<PCBTempDataManager.RouteSegment>();
                    //2本くらい作る
                    for (int x = EditingSegments.Count; x < 2; x++) lst.Add(new PCBTempDataManager.RouteSegment(
                            new Line(logic_point.X, logic_point.Y, logic_point.X, logic_point.Y,
                            line_type, line_thickness, layer, layer_type)));

                    EditingSegments.AddRange(lst);
                }
            }

            /// <summary>
            /// A chain of route objects whose first object supplies the segment's start point and
            /// whose last object supplies its end point.
            /// </summary>
            public class RouteSegment : List<AbstractData>
            {
                public RouteSegment(AbstractData route) :base()
                {
                    this.Add(route);
                }

                public RouteSegment(List<AbstractData> routes) : base()
                {
                    AddRange(routes);
                }

                public RouteSegment Clone()
                {
                    // Every object is copied with Clone(false), then the initializer copies layer
                    // and thickness through the setters, which write them onto every cloned
                    // object. Reading SharedLineThickness needs at least one object, so Clone
                    // expects a non-empty segment.
                    var routes = new List<AbstractData>();

                    foreach(var d in this)
                    {
                        routes.Add(d.Clone(false));
                    }

                    return new RouteSegment(routes) { 
                        SharedLayer = this.SharedLayer,
                        SharedLineThickness = this.SharedLineThickness
                    };
                }

                public PointL GetStartPoint()
                {
                    // An empty segment reports a default PointL rather than throwing.
                    return Count == 0 ? new PointL() : this.First().GetStartPoint();
                }

                public PointL GetEndPoint()
                {
                    return Count == 0 ? new PointL() : this[Count - 1].GetEndPoint();
                }

                /// <summary>
                /// セグメントの始点のネット名を返す
                /// </summary>
                public string SharedNetName => Count == 0 ? string.Empty : this.First().SharedNetName;

                public int SharedLayer
                {
                    // -1 stands for an empty segment; the setter writes the layer onto every
                    // object.
                    get => Count == 0 ? -1 : this.First().SharedLayer;

                    set
                    {
                        foreach (var o in this)
                            o.SharedLayer = value;
                    }
                }

                public long SharedLineThickness
                {
                    // Unlike SharedLayer, the getter uses First() and so throws on an empty
                    // segment; TailRoute likewise needs at least one object.
                    get => this.First().SharedLineThickness;
                    set
                    {
                        foreach(var o in this)
                        {
                            o.SharedLineThickness = value;
                        }
                    }
                }

                /// <summary>
                /// 終端の配線を返す
                /// </summary>
                public AbstractData TailRoute => this[Count - 1];

                /// <summary>
                /// このセグメントを逆向きにする
                /// </summary>
                public void ReverseRoutes()
                {
                    // Each object's start and end are swapped and its winding flipped, so an arc
                    // still covers the same curve. The list order is then reversed in place with
                    // List.Reverse. Example: A (0,0)->(10,0) then B (10,0)->(10,5) become B
                    // (10,5)->(10,0) then A (10,0)->(0,0).
                    foreach (var r in this)
                    {
                        var wkX = r.SharedEndPointX;
                        r.SharedEndPointX = r.SharedStartPointX;
                        r.SharedStartPointX = wkX;
                        wkX = r.SharedEndPointY;
                        r.SharedEndPointY = r.SharedStartPointY;
                        r.SharedStartPointY = wkX;
                        r.SharedIsClockwise = !r.SharedIsClockwise;
                    }
                    Reverse();

                }

                /// <summary>
                /// 始点から終点までの直線の角度を返す
                /// </summary>
                /// <returns>直線と横座標となす角度</returns>
                public long GetLineAngle()
                {
                    // An empty segment gives 0; otherwise the angle of the chord from the first
                    // start to the last end, ignoring any bends in between.
                    if (Count == 0)
                        return 0;

                    return Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(this.First().GetStartPoint(), this[Count - 1].GetEndPoint());
                }
            }
        }
    }

}
