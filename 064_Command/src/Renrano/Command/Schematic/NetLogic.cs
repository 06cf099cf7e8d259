/*
 * Answers connectivity questions about schematic objects and tidies nets and buses after edits,
 * through one lazily created shared instance. Query methods walk a DataDictionary by net name or
 * by coordinate: pin-point connection tests, a breadth-first wire flood, recursive point-to-point
 * searches through wires, labels and groups, and bus grouping by endpoint intersections, with
 * IsMatchObject as the shared hit test. The optimize methods run a fixed sequence of splitting,
 * overlap deletion, junction rebuild and flag updates through BusWireOptimizer, JunctionCheck and
 * edit commands. A deferral section held in callbackBind lets SetPointConnection and Call queue
 * work while it is open and run it all together afterwards.
 */
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Calc;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Command.Schematic
{
    public  class NetLogic
    {
        /// <summary>
        /// Non-null only while a section from CreateSection_DelayPointConnection is open; Call and
        /// SetPointConnection queue into it instead of running at once. Because the class has a
        /// single instance, this state is shared by every caller.
        /// </summary>
        FnBind callbackBind;
        /// <summary>
        /// Used by IsConnected for the four endpoint pairings of two wires.
        /// </summary>
        private WireInterpolationCheck wireInterpolationCheck = WireInterpolationCheck.Instance;
        private List<string> excludeSheets;
        public List<string> ExcludeSheets
        {
            get { return  excludeSheets; }
            private set { excludeSheets = value; }
        }
        #region シングルトン
        /// <summary>
        /// Private, so the only instance comes from Instance; the exclusion list starts empty and
        /// only this class can replace it.
        /// </summary>
        private NetLogic() { ExcludeSheets = new List<string>(); }
        private static NetLogic _instance;

        /// <summary>
        /// Creates the instance on first read and returns the same one afterwards.
        /// </summary>
        public static NetLogic Instance { get => _instance ?? (_instance = new NetLogic()); }
        #endregion

        #region 接続状況の取得
        /// <summary>
        /// ピンが他のオブジェクトに接続されているか確認します。
        /// </summary>
        /// <param name="manager">DataMangerオブジェクト</param>
        /// <param name="o">Pin</param>
        /// <returns></returns>
        public bool IsConnectedPin(IDataCoreInfo manager, AbstractPin o)
        {
            // A pin counts as connected if either the committed objects or the temporary objects
            // show a connection at one of its pin points; the temporary set is consulted only when
            // the committed one finds nothing.
            return IsConnectedPin(manager.DataManager.Objects, o)||IsConnectedPin(manager.TempDataManager.Objects, o);
        }

        /// <summary>
        /// ピンが他のオブジェクトに接続されているか確認します。
        /// </summary>
        /// <param name="dic">DataDictionaryオブジェクト</param>
        /// <param name="o">Pin</param>
        /// <returns></returns>
        public bool IsConnectedPin(DataDictionary dic, AbstractPin o)
        {
            // Stops at the first connected pin point, so one connected point is enough for the
            // whole pin; a pin with no pin points returns false.
            foreach (int id in o.InnerObjects.AllPinPointIDs)
            {
                PinPoint pin_point = o.InnerObjects[id] as PinPoint;

                if (IsConnectedPinPoint(dic, pin_point)) return true;
            }

            return false;
        }

        /// <summary>
        /// Pinに含まれるConnecionPinが共有している座標情報で判定を行い、他オブジェクトに接続されているか確認します。
        /// </summary>
        /// <param name="dic">DataDictionaryオブジェクト</param>
        /// <param name="o">PinPoint</param>
        /// <returns></returns>
        public bool IsConnectedPinPoint(DataDictionary dic, PinPoint o)
        {
            // A pin point with no net name is treated as unconnected at once, since every match
            // below is keyed on that name.
            string net_name = o.GetNetNameForNetLogic();

            if (string.IsNullOrEmpty(net_name)) return false;

            foreach (AbstractData ab in dic.GetObjectsFromNetName(net_name))
            {
                // A signal wire connects only when its own net name matches and one of its two
                // ends lies exactly on the pin point; a wire crossing the point mid-segment does
                // not count. This branch always ends in continue or return, so wires never reach
                // the pin test below.
                if (ab.ObjectType.Equals(ItemType.SignalWireItem))
                {
                    AbstractData current_wire = ab;

                    if (!net_name.Equals(current_wire.GetNetNameForNetLogic())) continue;

                    if (!(o.SharedPointX == current_wire.SharedStartPointX && o.SharedPointY == current_wire.SharedStartPointY)
                         && !(o.SharedPointX == current_wire.SharedEndPointX && o.SharedPointY == current_wire.SharedEndPointY))
                        continue;

                    return true;
                }

                if (ObjectChecker.IsPinObject(ab))
                {
                    AbstractData group = ab;

                    // Another pin point counts only if it is visible, sits on the same coordinates
                    // and belongs to a pin on the same net; the ID comparison keeps the point from
                    // matching itself inside its own pin.
                    foreach (int id in group.SharedInnerObjects.PinPointIDs)
                    {
                        AbstractData con_point = group.SharedInnerObjects[id];

                        if (net_name.Equals(group.SharedNetName)
                            && o.ID != con_point.ID
                            && con_point.SharedVisible
                            && o.SharedPointX == con_point.SharedPointX
                            && o.SharedPointY == con_point.SharedPointY) return true;
                    }
                }
            }

            // Only a point owned by a port pin may fall back to buses, and that test compares bus
            // endpoints with the point without any net name check.
            var parent = o.GetParentObject();

            if (parent is null || !parent.ObjectType.Equals(ItemType.PortPinItem)) return false;

            foreach(int id in dic.BusIDs)
            {
                var bus = dic[id];

                if ((o.SharedPointX == bus.SharedStartPointX && o.SharedPointY == bus.SharedStartPointY)
                    || (o.SharedPointX == bus.SharedEndPointX && o.SharedPointY == bus.SharedEndPointY))
                    return true;
            }

            return false;
        }
        #endregion

        #region 線の情報取得
        /// <summary>
        /// 指定した線に繋がった全ての線を返します。
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="wire"></param>
        /// <returns></returns>
        public ReadOnlyCollection<AbstractData> GetConnectSignalWire(DataDictionary dic,AbstractData wire)
        {
            // Breadth-first flood over signal wires: the result holds the starting wire plus every
            // wire reachable through endpoint connections.
            HashSet<AbstractData> result = new HashSet<AbstractData>();

            Queue<AbstractData> queue_list = new Queue<AbstractData>();
            queue_list.Enqueue(wire);
            result.Add(wire);


            // Candidate IDs shrink as wires are found, so each wire is queued at most once and the
            // loop ends when no new wire is reached. For a chain A–B–C starting at A, the first
            // pass finds B, the second finds C from B, and the third finds nothing.
            List<int> wire_id_list = new List<int>(dic.SignalWireIDs);
            wire_id_list.Remove(wire.ID);

            while (queue_list.Count != 0)
            {
                AbstractData current_wire = queue_list.Dequeue();

                // Matches are removed from a copy because the list being enumerated cannot be
                // changed inside its own foreach.
                List<int> wire_id_list_etc = new List<int>(wire_id_list);

                foreach (int id in wire_id_list)
                {
                    if (IsConnected(current_wire, dic[id]))
                    {
                        result.Add(dic[id]);
                        wire_id_list_etc.Remove(id);

                        queue_list.Enqueue(dic[id]);
                    }
                }

                wire_id_list = wire_id_list_etc;
            }

            // The returned order follows HashSet enumeration, not discovery order.
            return (new List<AbstractData>(result)).AsReadOnly();
        }
        
        /// <summary>
        /// 指定した座標（ドット座標）に存在する線を取得します。
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="logic_point"></param>
        /// <returns></returns>
        public AbstractData GetSignalWire(DataManager manager,PointL logic_point)
        {
            // Returns the first signal wire whose start-to-end box contains the point, bounds
            // inclusive, or null. The first test covers wires whose start X and Y are both no
            // greater than the end's, the second wires whose start X and Y are both no smaller. A
            // horizontal wire from (0,5) to (10,5) contains (4,5) through the first test.
            foreach(int id in manager.Objects.SignalWireIDs)
            {
                AbstractData ab = manager.Objects[id];

                if (ab.SharedStartPointX <= logic_point.X)
                {
                    if (logic_point.X <= ab.SharedEndPointX && ab.SharedStartPointY <= logic_point.Y && logic_point.Y <= ab.SharedEndPointY)
                        return ab;
                }
                if(ab.SharedEndPointX <= logic_point.X && logic_point.X <= ab.SharedStartPointX)
                {
                    if (ab.SharedEndPointY <= logic_point.Y && logic_point.Y <= ab.SharedStartPointY)
                        return ab;
                }
            }

            return null;
        }
        #endregion

        private  bool IsConnected(AbstractData a,AbstractData b)
        {
            // True when any start/end pairing of the two wires is reported connected by
            // wireInterpolationCheck; the order of the four tests does not change the result.
            if (wireInterpolationCheck.IsStartPointStartPointConnect(a, b) ||
                wireInterpolationCheck.IsEndPointStartPointConnect(a, b) ||
                wireInterpolationCheck.IsEndPointEndPointConnect(a, b) ||
                wireInterpolationCheck.IsStartPointEndPointConnect(a, b))
                return true;

            return false;
        }
        #region 線補完
        /// <summary>
        /// 不要なオブジェクトなどを自動的に削除し、線を可能な限り結合します。コンテキストの合致する名前のみが対象。
        /// </summary>
        /// <param name="window"></param>
        /// <param name="net_names"></param>
        public void OptimizeNetObject(IDataCore window,IEnumerable<string> net_names)
        {
            // Each named net is optimized in turn, then buses once at the end, so the bus pass
            // sees the wires left after every net pass.
            foreach (string name in net_names)
                OptimizeNetObject(window, name);

            OptimizeBus(window);
        }
        /// <summary>
        /// 不要なオブジェクトなどを自動的に削除し、線を可能な限り結合します。コンテキストの合致する名前のみが対象。
        /// </summary>
        /// <param name="window"></param>
        /// <param name="net_name"></param>
        public  void OptimizeNetObject(IDataCore window,string net_name)
        {
            // Does nothing outside schematic sheet editing.
            if (!window.CommandManager.EditType.IsSchematicSheetType())
                return;

            List<AbstractData> wires = GetSchematicDataObjects(window, net_name).ToList();

            // Wires are split first and then re-read, so the steps below work on the wire objects
            // present after splitting.
            BusWireOptimizer.GetInstance().SplitSignalWiresAtPoints(window, wires);

            wires = GetSchematicDataObjects(window, net_name).ToList();

            if (wires.Count > 0)
            {
                // Overlap detection runs only when the net still has wires after splitting.
                List<int> overlap_ids = BusWireOptimizer.GetInstance().FindOverlappingWireIds(window, wires);

                if (overlap_ids.Any())
                    window.CommandManager.Commands.DeleteObjects.Exucecute(false, overlap_ids.ToArray());
            }

            // Existing junctions of the net are deleted first, so UpdateNetJunctions runs on the
            // net with its old junctions removed.
            List<int> junction_ids = JunctionCheck.Instance.GetJunctionIDs(window, net_name);

            if (junction_ids.Any())
                window.CommandManager.Commands.DeleteObjects.Exucecute(false, junction_ids.ToArray());

            JunctionCheck.Instance.UpdateNetJunctions(window, net_name);

            // CleanupNetSegments receives the list read after splitting, while the flag update
            // re-queries the net so it sees the objects left after cleanup.
            BusWireOptimizer.GetInstance().CleanupNetSegments(window, wires, net_name);

            BusWireOptimizer.GetInstance().UpdateWireConnectionFlags(window, GetSchematicDataObjects(window, net_name), net_name);
        }

          //線補完
         public void OptimizeBus(IDataCore window)
        {
            // Fixed order: split at junctions, remove overlaps, merge aligned buses, clear
            // junctions, then refresh connection flags from the final layout.
            BusWireOptimizer.GetInstance().SplitBusesAtJunctions(window);

            BusWireOptimizer.GetInstance().DeleteOverlappingWires(window);

            BusWireOptimizer.GetInstance().MergeAlignedBuses(window);

            JunctionCheck.Instance.ClearJunctions(window);

            BusWireOptimizer.GetInstance().UpdateBusConnectionFlags(window);
        }

        public void OptimizeNetObject(IDataCore window)
        {
            // Optimizes every net name the committed data currently holds, followed by the bus
            // pass.
            OptimizeNetObject(window, window.DataManager.Objects.NetNames);
        }
        #endregion

         /// <summary>
         /// Only signal wires of the net in the committed DataManager are returned; the temporary
         /// data is not searched.
         /// </summary>
         IEnumerable<AbstractData> GetSchematicDataObjects(IDataCore a, string net_name) => a.DataManager.Objects.GetObjectsFromNetName(net_name).Where((AbstractData x) => x.ObjectType.Equals(ItemType.SignalWireItem));

        public PointL GetCrossPoint(AbstractData wire, PointL pt)
        {
            PointL g = wire.GetStartPoint();
            PointL d = wire.GetEndPoint();

            PointL p = pt - g;
            PointL q = d - g;

            // Projection factor of pt onto the wire line: t = (q·p)/(q·q). For a wire from
            // (0,0) to (10,0) and pt (4,3), t = 40/100 = 0.4 and the foot is (4,0). A zero-length
            // wire makes the divisor zero.
            double t = (Long_.Mul(q.X, p.X) + Long_.Mul(q.Y, p.Y)) / (Long_.Mul(q.X, q.X) + Long_.Mul(q.Y, q.Y));

            // Casting to long truncates each offset toward zero. t is not clamped, so a point
            // beyond an end yields a foot on the extended line: for the wire above and pt (15,2),
            // t is 1.5 and the result is (15,0).
            PointL foot = new PointL((long)(t * q.X), (long)(t * q.Y));

            return g + foot;
        }
        /// <summary>
        /// Opens a deferral section. A null return means a section is already open, so nested
        /// callers join the outer one and only the outer section runs the queued work; a using
        /// statement accepts the null.
        /// </summary>
        public IDisposable CreateSection_DelayPointConnection(IDataCore window)
        {
            if (callbackBind != null)
                return null;

            callbackBind = new FnBind();

            return new CallbackSection(() =>
            {
                // The field is cleared before the queue runs, so calls made by the queued work
                // execute immediately instead of being added to the bag that is executing.
                FnBind t = callbackBind;
                //Nullの代入
                callbackBind = null;

                if (0 < t.Count())
                {
                    // Queued calls run inside the net-point cache section of NetNameLogic, and
                    // exceptions from them are caught and dropped, so the bag is still cleared.
                    using (((NetNameLogic)window.NetNameLogic).CreateSection_CachedNetPoints())
                    {
                        try
                        {
                            t.Exec();
                        }
                        catch { }
                    }
                }

                t.Clear();
            });
        }

        public void Call(Action fn)
        {
            // A null action is ignored; otherwise it is queued while a deferral section is open
            // and run now when none is.
            if (fn == null) return;

            if (callbackBind != null)
            {
                callbackBind.Add(fn);
            }
            else
            {
                fn.Invoke();
            }
        }

        /// <summary>
        /// Takes the net name of the first wire found at the object's own point and assigns it to
        /// the object, or to its parent when it is grouped. Returns the empty string when no wire
        /// lies there, and nothing is changed in that case.
        /// </summary>
        public string CopyNetNameFromObjectPoint(IDataCore window, AbstractData fixed_obj)
        {
            //ドット単位での座標が合致する物を取得
            string net_name = Instance.GetSignalNetName(window.DataManager.Objects, new PointL(fixed_obj.SharedPointX, fixed_obj.SharedPointY));

            if (!string.IsNullOrEmpty(net_name))
            {
                //グループ化されているか確認
                if (fixed_obj.Parent == null)
                    window.CommandManager.Commands.SetNetName.Exucecute(fixed_obj.ID, net_name);
                else//親が存在すれば親オブジェクトに対して行う
                    window.CommandManager.Commands.SetNetName.Exucecute(((AbstractData)fixed_obj.Parent).ID, net_name);
            }

            return net_name;
        }
        /// <summary>
        /// 水色の余分な点を除去します。
        /// 垂直に交わる線を1つの線にまとめず、T字の点として扱うことが可能です。
        /// </summary>
        /// <param name="window"></param>
        /// <param name="point"></param>
        public void SetPointConnection(IDataCore window, PointL point) => SetPointConnection(window, new PointL[] { point });
        /// <summary>
        /// 水色の余分な点を除去します。
        /// 垂直に交わる線を1つの線にまとめず、T字の点として扱うことが可能です。
        /// </summary>
        /// <param name="window"></param>
        /// <param name="points"></param>
        public void SetPointConnection(IDataCore window, IEnumerable<PointL> points)
        {
            // Nothing runs while window.Catetaker.Catetakeing is set, or outside schematic sheets.
            if (window.Catetaker.Catetakeing) return;
            if (!window.CommandManager.EditType.IsSchematicSheetType()) return;

            if (callbackBind != null)
            {
                // With a section open, one call per point is queued with the window and point
                // bound, so it runs when the section's callback executes.
                foreach (PointL point in points)
                    callbackBind.Add(SetPointConnection, window, point);
                return;
            }

            // RepeatExecuteCommandsのように動作
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // All points are handled inside one multi-entry command section.
                foreach (PointL point in points)
                {
                    // この座標上に存在するネット名を取得
                    IEnumerable<string> net_names = ((NetNameLogic)window.NetNameLogic).GetPointNetNames(point, false);

                    //ネット名が2つ以上存在したらその座標上のオブジェクトのネット名をまとめる
                    if (net_names.Count() > 1)
                    {
                        // Only points carrying two or more net names are processed. Objects of
                        // every such net reached from the point are gathered, with the on-line
                        // test on for the first hop so wires passing through the point are
                        // included. A connection point already centred on the point skips it.
                        // Otherwise the nets are merged, and only if MargeNetObjects succeeds is
                        // one junction added per net name.
                        List<AbstractData> objects = new List<AbstractData>();

                        //1つにまとめてから
                        foreach (string net_name in net_names)
                            objects.AddRange(Instance.GetNetObjectsConnectedPoint(window.DataManager.Objects, net_name, point, true, false));

                        //その座標上にジャンクションが存在したら処理をしない
                        if (window.DataManager.Objects.ConnectionPointIDs.Any((id) => window.DataManager.Objects[id].CenterPoint() == point)) continue;

                        //ネット名をまとめて
                        if (!((NetNameLogic)window.NetNameLogic).MargeNetObjects(objects)) continue;

                        //ジャンクションを配置する
                        foreach (string net_name in net_names)
                            window.CommandManager.Commands.AddJunction.Exucecute(point.X, point.Y, net_name, 0);
                    }
                }
            }
        }

        #region 指定したネットオブジェクトを返す
        /// <summary>
        /// 指定した座標上にConnectionPointがあり、条件を満たしていれば、そのConnectionPointに繋がる線をネット名から取得して返す。
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="net_name"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        public List<AbstractData> GetNetObjectsFromConectedPointWires(DataDictionary dic,string net_name, PointL point)
        {
            // A null wire list, or a point with no wire on this net, yields an empty list.
            List<AbstractData> connecte_wires=dic.GetPointWires(point, false);

            if (connecte_wires == null)
                return new List<AbstractData>();

            AbstractData ab=connecte_wires.Find((a) => a.SharedNetName.Equals(net_name));

            if (ab is null) return new List<AbstractData>();

            // The search starts from the matching wire's start point rather than the given point,
            // so it returns the objects connected through that wire.
            return Instance.GetNetObjectsConnectedPoint(dic, net_name, new PointL(ab.SharedStartPointX, ab.SharedStartPointY));
        }

        /// <summary>
        /// 指定したObject上の座標を支点に指定したネット名で渡したオブジェクトと同じオブジェクトを返します。
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="net_name"></param>
        /// <param name="point"></param>
        /// <param name="non_check_obj"></param>
        /// <returns></returns>
        public List<AbstractData> GetNetObjectsFromPoint(DataDictionary dic,string net_name, PointL point,AbstractData non_check_obj)
        {
            List<AbstractData> result = new List<AbstractData>();
            // Uses IsMatchObject with its defaults: endpoint and net-point hits only, hidden
            // objects skipped. non_check_obj, when given, is left out even if it matches.
            foreach (AbstractData ab in dic.GetObjectsFromNetName(net_name))
            {
                if (non_check_obj != null && non_check_obj.Equals(ab))
                    continue;

                if (IsMatchObject(ab,point))
                {
                    result.Add(ab);
                }
            }
            return result;
        }

        /// <summary>
        /// 指定座標に繋がるNetオブジェクトを集めて返します。
        /// </summary>
        /// <param name="dic"> データディクショナリー </param>
        /// <param name="net_name"> ネット名 </param>
        /// <param name="point">接続点の座標</param>
        /// <param name="stop_before_branch">接続点から縦横に伸びる線がある場合、暴走防止のため、返さない仕様を適用させる</param>
        /// <returns></returns>
        public List<AbstractData> GetNetObjectsConnectedPoint(DataDictionary dic, string net_name, PointL point,bool is_check_on_line=false, bool check_hidden_pin = false)
        {
            IEnumerable<AbstractData> a = dic.GetObjectsFromNetName(net_name);

            // This overload never stops at branches; stop_before_branch is always false here.
            return GetNetObjectsConnectedPoint(a, point, is_check_on_line, false, check_hidden_pin);
        }
        public List<AbstractData> GetNetObjectsConnectedPoint(IEnumerable<AbstractData> net_objects, PointL point, bool is_check_on_line, bool stop_before_branch, bool check_hidden_pin = false)
        {
            // Depth-first search. Check collects the unvisited net objects that match a point,
            // then recurses from the far end of each wire and from every other net point of each
            // group. connected_objects both accumulates the result and marks visited objects,
            // which keeps the recursion finite. For wires W1 (0,0)-(100,0) and W2 (100,0)-(100,50)
            // starting at (0,0), W1 matches, Check runs at (100,0) where W2 matches, then at
            // (100,50) where nothing new matches, giving W1 and W2.
            IEnumerable<AbstractData> result = net_objects;

            List<AbstractData> connected_objects = new List<AbstractData>();

            //分岐で探索を打ち切った場合はtrueを返す
            bool Check(PointL p)
            {
                List<AbstractData> add_objects = new List<AbstractData>();

                foreach (AbstractData ab in result)
                {
                    if (connected_objects.Contains(ab)) continue;
                    if (IsMatchObject(ab, p, is_check_on_line, check_hidden_pin))
                        add_objects.Add(ab);
                }

                // The on-line test applies only to the first point; every later hop must hit an
                // endpoint or net point within the margin.
                is_check_on_line = false;

                // When branching stops the search, the objects found at the branch point are not
                // added and every pending Check unwinds at once; objects already collected are
                // still returned.
                if (stop_before_branch && IsHasVerticalLine(p, add_objects))
                    return true;

                connected_objects.AddRange(add_objects);

                //線がまたがっている箇所（オブジェクトの中心点及び、端点）がベース点と重なっている時、このオブジェクトを中心に探索を行う
                foreach (AbstractData ab in add_objects.Where((a) => a.ObjectType.Equals(ItemType.SignalWireItem)))
                {
                    //線の上に名前表示が存在するか、確認する
                    foreach (AbstractData aby in result.Where((a) => a.ObjectType.Equals(ItemType.LabelItem)))
                    {
                        //かぶり防止のため排除
                        if (connected_objects.Contains(aby)) continue;

                        // Labels of the net that lie on a found wire are added without recursing
                        // from them.
                        if (CrossTest.Instance.CheckOnLine(ab.SharedStartPointX, ab.SharedStartPointY, ab.SharedEndPointX, ab.SharedEndPointY, aby.SharedPointX, aby.SharedPointY))
                        {
                            connected_objects.Add(aby);
                        }
                    }

                    if (p.Equals(ab.SharedStartPointX, ab.SharedStartPointY))
                    {
                        if (Check(ab.GetEndPoint())) return true;
                    }
                    else if (p.Equals(ab.SharedEndPointX, ab.SharedEndPointY))
                    {
                        if (Check(ab.GetStartPoint())) return true;
                    }
                    else
                    {
                        // Reached when the hit came through the margin or the on-line test rather
                        // than an exact endpoint, so both ends are searched; the wire is already
                        // visited, so nothing is collected twice.
                        if (Check(ab.GetStartPoint())) return true;
                        if (Check(ab.GetEndPoint())) return true;
                    }
                }

                // Every net point of a group other than p is treated as a new start point.
                foreach (AbstractData ab in add_objects.Where((a) => ObjectChecker.IsGroupObject(a)))
                {
                    //グループが持つネットポイントと重なる場合、再帰実行（その水色にも線があると考えるため）
                    foreach (PointL np in ab.NetPoints.Where((a) => !p.Equals(a)).ToList())
                        if (Check(np)) return true;
                }

                return false;
            }
            // The boolean from the outer Check is discarded; callers see only the collected
            // objects.
            Check(point);

            return connected_objects;
        }

        /// <summary>
        /// ネット名が一致し、座標が接続状態にある物を再帰的に探索して返す
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="net_name"></param>
        public IEnumerable<HashSet<AbstractData>> GetNetObjectsConnected(DataDictionary dic,string net_name ,bool exclude_to_consider_connection_point=true)
        {
            // Splits one net into connected clusters, yielded lazily one at a time. Labels are
            // always removed from the pool, and connection points unless asked otherwise, but the
            // search runs over the whole net, so a yielded cluster may still contain them.
            HashSet<AbstractData> current = new HashSet<AbstractData>(dic.GetObjectsFromNetName(net_name));

            //水色の余分な点は検索対象から除外する
            if (exclude_to_consider_connection_point)
            {
                foreach (AbstractData ab in current.ToArray())
                    if (ab.ObjectType == ItemType.ConnectionPoint)
                        current.Remove(ab);
            }

            //名前表示は検索対象から除外する
            foreach (AbstractData ab in current.ToArray())
                if (ab.ObjectType == ItemType.LabelItem) current.Remove(ab);

            while (current.Any())
            {
                //本来のネットで接続されている端点から繋がっている物をすべて取得
                AbstractData checkobj = current.First();

                HashSet<AbstractData> connect = new HashSet<AbstractData> { checkobj };

                //全ての端点を探索
                List<AbstractData> objs = null;
                // The first net point that reaches any object decides the cluster; hidden pins are
                // included in this search.
                foreach (PointL net_point in checkobj.NetPoints)
                {
                    objs = NetLogic.Instance.GetNetObjectsConnectedPoint(dic,net_name, net_point, false, true);

                    //見つかったら終了（繋がっているから見つからないことはないはず）
                    if (objs.Count > 0) break;
                }

                // If no net point of the chosen object reaches anything, enumeration ends and the
                // rest of the pool is not yielded.
                if (objs is null || objs.Count == 0) yield break;

                connect.AddRange(objs);

                // Removing the whole cluster from the pool guarantees progress, since checkobj is
                // always in connect.
                foreach (AbstractData ab in connect)
                    current.Remove(ab);

                yield return connect;
            }
        }
        #endregion

        #region オブジェクトの座標上に接続しているオブジェクトを返す

        /// <summary>
        /// Same recursive walk as the net search, but over every line, arc and bus regardless of
        /// net, with no branch stopping and no on-line test.
        /// </summary>
        public List<AbstractData> GetLineObjectsConnectedPoint(DataDictionary dic, PointL point)
        {
            List<int> ids = new List<int>(dic.LineIDs);
            ids.AddRange(new List<int>(dic.ArcIDs));
            ids.AddRange(new List<int>(dic.BusIDs));

            List<AbstractData> connected_objects = new List<AbstractData>();

            void Check(PointL p)
            {
                List<AbstractData> add_objects = new List<AbstractData>();

                foreach (int id in ids)
                {
                    // The IDs are a snapshot, so objects no longer in the dictionary are skipped.
                    if (!dic.ContainsKey(id)) continue;

                    AbstractData ab = dic[id];

                    if (connected_objects.Contains(ab)) continue;

                    if (IsMatchObject(ab, p, false))
                        add_objects.Add(ab);
                }

                connected_objects.AddRange(add_objects);

                foreach (AbstractData ab in add_objects)
                {
                    if (p.Equals(ab.SharedStartPointX, ab.SharedStartPointY))
                    {
                        Check(ab.GetEndPoint());
                    }
                    else if (p.Equals(ab.SharedEndPointX, ab.SharedEndPointY))
                    {
                        Check(ab.GetStartPoint());
                    }

                    else if (ab is Arc)
                    {
                        // An arc not entered at its stored start or end point recurses from both
                        // angle points, which are the points IsMatchObject tests for arcs.
                        Check((ab as Arc).GetStartAnglePoint());
                        Check((ab as Arc).GetEndAnglePoint());
                    }
                    else
                    {
                        Check(ab.GetStartPoint());
                        Check(ab.GetEndPoint());
                    }
                }
            }
            Check(point);

            return connected_objects;
        }

        #endregion

        #region バスの情報取得
        /// <summary>
        /// Returns every bus reachable from the given one through endpoint contacts, with the given
        /// bus appended last.
        /// </summary>
        public List<Bus> GetBusListConnectedGroup(IDataCore window,Bus bus)
        {
            List<int> checked_objs = new List<int>();

            checked_objs.Add(bus.ID);

            List<Bus> buses = GetBusList(window, bus, ref checked_objs);

            buses.Add(bus);

            return buses;
        }

        private static List<Bus> GetBusList(IDataCore window, Bus bus, ref  List<int> checked_objs)
        {
            List<Bus> list = new List<Bus>();
            foreach (int id in window.DataManager.Objects.AllBusIDs)
            {
                // checked_objs is shared through the whole recursion, so each bus is visited once
                // and cycles end.
                if (checked_objs.Contains(id)) continue;

                Bus current_bus = window.DataManager.Objects[id] as Bus;

                //結合されていなかったらスルー
                if (!Renrano.Utility.Calc.CrossTest.Instance.LineToLine(bus.SharedStartPointX, bus.SharedStartPointY,
                                                                  bus.SharedEndPointX, bus.SharedEndPointY,
                                                                  current_bus.SharedStartPointX, current_bus.SharedStartPointY,
                                                                  current_bus.SharedEndPointX, current_bus.SharedEndPointY,
                                                                  out long x, out long y))
                    continue;

                PointL intersetion = new PointL(x, y);

                // Two buses join only when their intersection lies on an endpoint of either bus;
                // two interiors crossing each other do not join them.
                if (!(intersetion.Equals(bus.SharedStartPointX, bus.SharedStartPointY) ||
                       intersetion.Equals(bus.SharedEndPointX, bus.SharedEndPointY) ||
                       intersetion.Equals(current_bus.SharedStartPointX, current_bus.SharedStartPointY) ||
                        intersetion.Equals(current_bus.SharedEndPointX, current_bus.SharedEndPointY)))
                    continue;

                checked_objs.Add(current_bus.ID);

                list.Add(current_bus);

                list.AddRange(GetBusList(window, current_bus, ref checked_objs));
            }

            return list;
        }
        #endregion

        #region プライベートメソッド
        private string GetSignalNetName(DataDictionary dic, PointL p)
        {
            // A null or empty wire list gives the empty string; with several wires, the first
            // one's net name wins.
            var wires = dic.GetPointWires(p, false);
            if (wires == null || wires.Count==0)
                return string.Empty;

            return wires.First().SharedNetName;
        }
        internal bool IsMatchObject(AbstractData ab, PointL a, bool is_check_on_line = false, bool check_hidden_pin = false)
        {
            // Labels count as visible whatever their state; other hidden objects match only when
            // check_hidden_pin is set. Line shapes match by an endpoint within the margin or, when
            // requested, anywhere on the segment; arcs by their angle points; non-group objects by
            // their single point; groups by any net point.
            bool visible = ab.SharedVisible;

            //名前表示は表示状態に関係なく対象とする
            if (ab.ObjectType == ItemType.LabelItem)
                visible = true;

            if (!check_hidden_pin && !visible) return false;

            if (ObjectChecker.IsLineShapeObject(ab))
            {
                if (is_check_on_line)
                    return CrossTest.Instance.CheckOnLine(ab.SharedStartPointX, ab.SharedStartPointY, ab.SharedEndPointX, ab.SharedEndPointY, a.X, a.Y);

                return HitTest.Instance.IsHitMargin(a, new PointL(ab.SharedStartPointX, ab.SharedStartPointY), 10000)
                    || HitTest.Instance.IsHitMargin(a, new PointL(ab.SharedEndPointX, ab.SharedEndPointY), 10000);
            }
            if (ab.ObjectType.Equals(ItemType.ArcItem))
            {
                Arc arc = ab as Arc;

                PointL start_point = arc.GetStartAnglePoint();
                PointL end_point = arc.GetEndAnglePoint();

                return HitTest.Instance.IsHitMargin(a, start_point, 10000) || HitTest.Instance.IsHitMargin(a, end_point, 10000);
            }
            if (!ObjectChecker.IsGroupObject(ab))
                return HitTest.Instance.IsHitMargin(a, new PointL(ab.SharedPointX, ab.SharedPointY), 10000);

            //check_hidden_pinがfalseでピンの場合、接続状態によって対象外とする
            if (!check_hidden_pin && ab is Pin)
            {
                // Without check_hidden_pin, a pin whose first pin point is unconnected is rejected
                // when CheckOtherPinsAreConnected is set; the first pin point stands for the whole
                // pin.
                Pin pin = ab as Pin;
                //最初のPinPointを取得し、IsConnectedプロパティを参照する
                PinPoint firstpin = (pin)[System.Linq.Enumerable.First<int>(pin.SharedInnerObjects.PinPointIDs)] as PinPoint;
                if (!firstpin.IsConnected && pin.CheckOtherPinsAreConnected)
                    return false;
            }

            foreach (PointL p in ab.NetPoints)
            {
                if (HitTest.Instance.IsHitMargin(a, p, 10000))
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Counts signal wires in the list that start or end exactly at the point; two or more
        /// counts as a branch whatever their directions.
        /// </summary>
        private bool IsHasVerticalLine(PointL a, List<AbstractData> list)
        {
            int count = 0;
            foreach (AbstractData ab in list.Where((x) => x.ObjectType.Equals(ItemType.SignalWireItem)))
            {
                if (a.Equals(ab.SharedStartPointX, ab.SharedStartPointY))
                    count++;
                else if (a.Equals(ab.SharedEndPointX, ab.SharedEndPointY))
                    count++;
            }

            return count >= 2;
        }
        #endregion
    }
}
