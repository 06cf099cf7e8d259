/*
 * Builds the navigation markers that follow the cursor while PCB detail commands such as dimension
 * creation run, and works out which part of the screen must be redrawn. Execute drives one update:
 * it snapshots and clears the previous navigators in window.TempDataManager, gathers candidate
 * objects under the cursor, and resets the environment's color filter. It then picks an optional
 * priority object and asks CreateNavigation for each candidate until one yields navigators.
 * CreateNavigationObject dispatches by shape to the pad-stack, footprint, line and route helpers,
 * each gated by NavigationMode bit flags. The shared state is the temp data manager's navigation
 * list, the highlight objects and the environment's color filter, and each Execute call rewrites
 * all of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// CreateDimensionNavigaterCommand.
    /// </summary>
    public class CreateDimensionNavigaterCommand
    {
        #region Enumとイベント引数

        /// <summary>
        /// ナビゲーションの種別
        /// </summary>
        public enum NavigationMode
        {
            /// <summary>
            /// 中心点に対するナビ
            /// </summary>
            Center = 1,

            /// <summary>
            /// 位置合わせとして機能するナビ
            /// </summary>
            Distance = 2,

            /// <summary>
            /// 線の中心点
            /// </summary>
            LineCenter = 4,

            /// <summary>
            /// PinPad略した中心点
            /// </summary>
            PadStackCenter = 8,

            /// <summary>
            /// 半径の中心点
            /// </summary>
            RadiusCenter = 16,

            /// <summary>
            /// ネットオブジェクト全部
            /// </summary>
            NetObject = 32,

            /// <summary>
            /// 四角形の中心点
            /// </summary>
            RectAngleCenter = 64,

            /// <summary>
            /// ラット
            /// </summary>
            Rat = 128,

            /// <summary>
            /// ラットと線の中心点以外全部
            /// </summary>
            AllButRat = Center | Distance | PadStackCenter | RadiusCenter | NetObject | RectAngleCenter,
            // Modes the navigators name: AllButRatAndRoute and AllButRatShiftCutout (the copper's net pick) are AllButRat
            // (which holds no route), Route (the route length's pick) NetObject (under which a route is navigated), the
            // others bits of their own.
            AllButRatAndRoute = AllButRat,
            AllButRatShiftCutout = AllButRat,
            Route = NetObject,
            RoutesInStampAndDubbedBoard = 1024,
            SplitBoard = 512
        }

        /// <summary>
        /// 選択モード
        /// </summary>
        public enum SelectionMode
        {
            /// <summary>
            /// 便利な選択方式
            /// </summary>
            Single = 1,

            /// <summary>
            /// 全部入り選択。いろいろ選択したいときに使う
            /// </summary>
            Multiple = 2,

            /// <summary>
            /// パス限定の全部込みんな選択。途中から選びたいときに使う
            /// </summary>
            MultipleRoute = 3
        }

        #endregion Enumとイベント引数

        /// <summary>
        /// Single shared instance, created by Instance on first access; the protected constructor
        /// allows further instances only through subclasses.
        /// </summary>
        private static CreateDimensionNavigaterCommand instance;
        protected CreateDimensionNavigaterCommand()
        {
        }
        public static CreateDimensionNavigaterCommand Instance
        {
            get
            {
                // The first read creates the instance and every later read returns that same
                // object, so the calls made through Instance inside CreateNavigationObject act on
                // that one object.
                if (instance == null)
                {
                    instance = new CreateDimensionNavigaterCommand();
                }

                return instance;
            }
        }

        /// <summary>
        /// PadStackに対するナビゲーター用のクラスを作成するコマンド
        /// </summary>
        /// <param name="window">DataCore</param>
        /// <param name="padstack">該当ビアスタック</param>
        /// <param name="x">現在位置X</param>
        /// <param name="y">現在位置Y</param>
        /// <param name="mode">モード</param>
        /// <param name="targetLayer">対象レイヤー。ANY_COPPER_LAYER等</param>
        /// <returns>ナビゲーションの表示する対象。このデータを自由に加工して表示対象を操作する感じ</returns>
        public List<NavigationObject> GetPadStackNavigationDatas(IPCBDataCore window, PadStack padstack, long x, long y, NavigationMode mode, int targetLayer)
        {
            // Starts from the pad stack's outline on the caller's layer; the branch below may
            // replace both the outline and the object the navigators point at (data) with a pad or
            // a drill.
            PointL[] p = padstack.GetOutlinePoints(targetLayer);
            AbstractData data = padstack;
            // In MEASURE and OFFSETSHAPE the caller's targetLayer is overridden by the mode
            // setting's shared target layer and layer type.
            if (window.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.MEASURE, PCBDetailCmdExecuteType.OFFSETSHAPE))
            {
                AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
                targetLayer = setting.SharedTargetLayer;
                string layerType = setting.SharedTargetLayerType;

                //矩形用処理。パッドorドリル(+アンチパッドは非対応)。
                if (layerType == StringTable.GetString(70884))
                {
                    // When the setting's layer type equals the string-table entry compared above,
                    // the drill's shape outline is used; with no drill, the pad-stack outline and
                    // object stay in place.
                    AbstractDrill drill = padstack.SharedDrill;
                    if (drill != null)
                    {
                        p = drill.GetArea(AbstractData.AreaStates.SHAPE).GetOutlines();
                        data = drill;
                    }
                }
                else
                {
                    // Otherwise the pad for that layer and type is taken; a null pad likewise
                    // leaves the pad-stack outline in use.
                    AbstractPad pad = padstack.GetPad(targetLayer, layerType);
                    if (pad != null)
                    {
                        p = pad.GetArea(AbstractData.AreaStates.SHAPE).GetOutlines();
                        data = pad;
                    }
                }
            }

            //矩形でなかったらエラーになる。
            if (p.Count() != 4)
            {
                // Edge navigation below reads p[0] to p[3] as the four corners, so an outline with
                // any other point count stops here with an exception rather than an index error.
                throw new Exception();
            }

            //メンバー
            double distanceMm = 0.5;
            UnitConverterD.Mm2Du(distanceMm);

            var objs = new List<NavigationObject>();

            // Center, PadStackCenter and NetObject take precedence over Distance: with mode
            // Center|Distance the result is one center navigator. If none of these bits and not
            // Distance is set, the list stays empty.
            if ((mode & NavigationMode.Center) != 0 || (mode & NavigationMode.PadStackCenter) != 0 || (mode & NavigationMode.NetObject) != 0)
            {
                objs.Add(new NavigationObject(data, NavigationObject.TargetPointType.Center));
            }
            else if ((mode & NavigationMode.Distance) != 0)
            {
                // Distance picks the first edge the cursor lies on, tested in corner order 0-1,
                // 1-2, 2-3, 3-0, and falls back to the center when the cursor is on none of them.
                if (IsOnLine(x, y, p[0].X, p[0].Y, p[1].X, p[1].Y))
                {
                    objs.Add(new NavigationObject(data, NavigationObject.TargetPointType.LineCenter01));
                }
                else if (IsOnLine(x, y, p[1].X, p[1].Y, p[2].X, p[2].Y))
                {
                    objs.Add(new NavigationObject(data, NavigationObject.TargetPointType.LineCenter12));
                }
                else if (IsOnLine(x, y, p[2].X, p[2].Y, p[3].X, p[3].Y))
                {
                    objs.Add(new NavigationObject(data, NavigationObject.TargetPointType.LineCenter23));
                }
                else if (IsOnLine(x, y, p[3].X, p[3].Y, p[0].X, p[0].Y))
                {
                    objs.Add(new NavigationObject(data, NavigationObject.TargetPointType.LineCenter30));
                }
                else
                {
                    objs.Add(new NavigationObject(data, NavigationObject.TargetPointType.Center));
                }
            }

            // For distance and pad dimension creation, each navigator is stamped with the mode
            // setting's target layer and layer type rather than the targetLayer argument.
            if (window.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION, PCBDetailCmdExecuteType.CREATE_PADDIMENSION))
            {
                AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
                foreach (NavigationObject obj in objs)
                {
                    obj.TargetLayer = setting.SharedTargetLayer;
                    obj.TargetLayerType = setting.SharedTargetLayerType;
                }
            }

            return objs;
        }

        /// <summary>
        /// フットプリント用のナビゲーター
        /// </summary>
        /// <param name="footprint"></param>
        /// <param name="mode"></param>
        /// <returns>今回フットプリントは移動ぐらいしかナビゲーターなんて生成しないだろう。とはいえあってもよし。</returns>
        public List<NavigationObject> GetFootPrintNavigationDatas(FootPrint footprint, NavigationMode mode)
        {
            // Only the Center and Distance bits produce a navigator, and it is always the
            // footprint center; any other mode returns an empty list.
            var navObjects = new List<NavigationObject>();

            if ((mode & NavigationMode.Center) != 0 || (mode & NavigationMode.Distance) != 0)
            {
                navObjects.Add(new NavigationObject(footprint, NavigationObject.TargetPointType.Center));
            }

            return navObjects;
        }

        #region Create

        /// <summary>
        /// 表示対象生成処理。マウスドラッグの追従が必要なので高摩擦コマンドよりここにいれている。
        /// </summary>
        /// <param name="window">データコア</param>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        /// <param name="mode">モード</param>
        /// <param name="targetLayer">レイヤー.現在のレイヤー情報とは合わないかもしれない.</param>
        /// <returns>追加された矩形探しエリア</returns>
        public RectangleL? Execute(IPCBDataCore window, int x, int y, NavigationMode mode, int targetLayer)
        {
            // Convenience overload that uses single selection and no custom navigator filter.
            return Execute(window, x, y, mode, targetLayer, null, SelectionMode.Single);
        }

        /// <summary>
        /// 表示対象生成処理。マウスドラッグの追従が必要なので高摩擦コマンドよりここにいれている。
        /// </summary>
        /// <param name="window">データコア</param>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        /// <param name="mode">モード</param>
        /// <param name="targetLayer">レイヤー.現在のレイヤー情報とは合わないかもしれない.</param>
        /// <param name="customNavigater">外部から渡されたナビ</param>
        /// <param name="selectionMode">選択方式</param>
        /// <returns>追加された矩形探しエリア</returns>
        public RectangleL? Execute(IPCBDataCore window, int x, int y, NavigationMode mode, int targetLayer, AbstractCustomNavigater customNavigater, SelectionMode selectionMode = SelectionMode.Single)
        {
            // Must run first: it records the IDs of the previous navigators and empties the shared
            // list, which CreateNavigation then refills. The recorded IDs decide the redraw area
            // at the end.
            List<int> oldNavObjIds = GetOldNavObjectIds(window).ToList();

            // Candidates arrive in the document's pick order, already filtered by layer visibility
            // and, in Single mode, by the current layer.
            List<AbstractData> picObjects = GetCandidateNavObjects(window, selectionMode, x, y).ToList();

            // Clears the previous highlight colors, or creates the filter on first use, before any
            // navigation adds new ones.
            _create_multi_color_filter(window);

            AbstractData priorityObj = null;
            switch (selectionMode)
            {
                case SelectionMode.Multiple:
                    // Multiple mode honours only the environment's prioritised highlighted object,
                    // and only when there are at least two candidates and it is one of them.
                    AbstractData highPriorityObj = GetHighPriorityContains(window, picObjects);
                    if (highPriorityObj != null)
                    {
                        priorityObj = highPriorityObj;
                    }
                    break;
                case SelectionMode.MultipleRoute:
                    // MultipleRoute first drops loose dummy-net pads and dummy-net dynamic copper,
                    // then ranks the rest. priorityObj is still null here, so with fewer than two
                    // candidates no priority is chosen.
                    picObjects = GetOneRouteOrFootPrintObjects(picObjects).ToList();
                    AbstractData routePriorityObj = GetHighPriorityContains(window, picObjects, priorityObj);
                    if (routePriorityObj != null)
                    {
                        priorityObj = routePriorityObj;
                    }
                    break;
                case SelectionMode.Single:
                    // Single mode uses no priority object and goes straight to the candidate loop.
                    break;
            }

            //ハイライト対象を作成
            if (selectionMode != SelectionMode.Single)
            {
                // In both multiple modes the highlight set is replaced by the full candidate list;
                // Single leaves the existing highlights untouched.
                window.Environment.TempEnv.HighlightObjects.Clear();
                foreach (AbstractData picObj in picObjects)
                {
                    window.Environment.TempEnv.HighlightObjects.Add(picObj);
                }
            }

            //優先オブジェクトに対するナビゲーション生成
            if (priorityObj == null || !CreateNavigation(window, mode, targetLayer, customNavigater, priorityObj))
            {
                //普通にナビゲーション生成
                foreach (AbstractData picObj in picObjects)
                {
                    // Without a priority object, or when it yields no navigator, candidates are
                    // tried in order. The first that produces navigators ends the loop, so all
                    // navigators come from a single object.
                    if (CreateNavigation(window, mode, targetLayer, customNavigater, picObj))
                    {
                        break;
                    }
                }
            }

            // IDs of the navigators just created, compared with the old ones to decide what to
            // redraw.
            List<int> currentPicObjIds = window.TempDataManager.NavigationObjects.Select(n => n.TargetID).ToList();

            //古いナビ無い && 新規もない
            if (!oldNavObjIds.Any())
            {
                // Nothing was shown before and nothing is shown now, so no redraw rectangle is
                // needed.
                if (!currentPicObjIds.Any())
                {
                    //表示消えるための再描画必要無し
                    return null;
                }
            }


            // When ContainsAny reports an overlap with the previous IDs, the cursor is taken to
            // still be on a navigated object; the method falls through and returns null.
            if (oldNavObjIds.ContainsAny(currentPicObjIds))
            {
                //少なくとも前回と同じオブジェクトが含まれている→ボタン押しているとき。ボタン離している時も同じオブジェクトが含まれているのでOK
            }
            else
            {
                //前回と全く同じオブジェクトがない→マウスがナビを動かした。新規ナビがなければ古いナビの領域をイレイズ。

                //無効は想定しているが万が一のnullケア。
                MaximalAreaBuilder mab = new MaximalAreaBuilder();
                // Both old and new objects contribute, so the area covers the markers being erased
                // and the markers being drawn. IDs whose data no longer resolves are skipped.
                foreach (int id in oldNavObjIds.Concat(currentPicObjIds))
                {
                    AbstractData data = window.GetData(id);
                    if (data != null)
                    {
                        if (data.ItemTypeBit == PCBItemType.BitType.Net) //全体再描画
                        {
                            // A net spans the board, so a single net among the IDs requests a
                            // redraw of the full coordinate range at once.
                            return new RectangleL(0, 0, long.MaxValue, long.MaxValue);
                        }
                        else if (data.ItemTypeBit == PCBItemType.BitType.Copper || data.ItemTypeBit == PCBItemType.BitType.Drill) //領域が基本ないものたち
                        {
                            // Copper and drill items are measured through IGetArea's GetArea
                            // instead of AbstractData.GetArea.
                            mab.AddArea(((IGetArea)data).GetArea());
                        }
                        else
                        {
                            mab.AddArea(data.GetArea());
                        }
                    }
                }
                // The result is the combined area MaximalAreaBuilder accumulates from every added
                // area.
                return mab.Build();
            }

            //必要ないはずだが一応(新規ナビ生成してる)
            return null;
        }

        /// <summary>
        /// 優先度が高いオブジェクトを含んでいるかどうか。selectionオブジェクトもケアする。
        /// </summary>
        /// <param name="window"></param>
        /// <param name="picObjects"></param>
        /// <returns></returns>
        private static AbstractData GetHighPriorityContains(IPCBDataCore window, List<AbstractData> picObjects)
        {
            // Returns the environment's prioritised highlighted object only when there are at
            // least two candidates and it is among them; otherwise null, and Execute keeps no
            // priority object.
            int count = picObjects.Count;

            //配線とかはパスとかもいれて最低3以上（ラットは無視）なので無視。
            const int minimumCount = 2;
            if (count >= minimumCount)
            {
                if (window.Environment.TempEnv.PrioritisedHighlightdObject != null)
                {
                    if (picObjects.Contains(window.Environment.TempEnv.PrioritisedHighlightdObject))
                    {
                        return window.Environment.TempEnv.PrioritisedHighlightdObject;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the candidates minus two groups: pad stacks not owned by a FootPrint whose net
        /// is dummy or empty, and dummy- or empty-net dynamic copper. The HashSet absorbs overlap
        /// between the groups, and the result is a deferred filter over objects that Execute
        /// enumerates with ToList.
        /// </summary>
        private static IEnumerable<AbstractData> GetOneRouteOrFootPrintObjects(List<AbstractData> objects)
        {
            HashSet<AbstractData> set = new HashSet<AbstractData>();
            //フットプリント外でダミーネットのパッドと、ダミーネットのダイナミックコッパーは除外する。

            IEnumerable<AbstractData> result = objects.Where(p => p.ItemType == PCBItemType.PadStack)
                                                      .Where(p => !(p.ParentData is FootPrint))
                                                      .Where(p => p.SharedNetName.IsDummyNetOrEmptyNet());
            set.AddRange(result);

            // With INVALID_DYNAMIC_COPPER set, every dummy-net dynamic copper is dropped;
            // otherwise only those whose SharedIsStatic is false are dropped.
            if (OptimizeDummyNetCommand.INVALID_DYNAMIC_COPPER)
            {
                set.AddRange(objects.Where(p => p.ItemType == PCBItemType.DynamicCopper)
                                    .Where(p => p.SharedNetName.IsDummyNetOrEmptyNet()));
            }
            else
            {
                set.AddRange(objects.Where(p => p.ItemType == PCBItemType.DynamicCopper)
                                    .Where(p => p.SharedIsStatic == false)
                                    .Where(p => p.SharedNetName.IsDummyNetOrEmptyNet()));
            }


            return objects.Where(p => !set.Contains(p));
        }

        /// <summary>
        /// 決まったオブジェクトを取得
        /// </summary>
        /// <param name="window"></param>
        /// <param name="picObjects"></param>
        /// <param name="prio"></param>
        private static AbstractData GetHighPriorityContains(IPCBDataCore window, List<AbstractData> picObjects, AbstractData prio)
        {
            // Ranks candidates for MultipleRoute. With fewer than two candidates the incoming prio
            // is returned unchanged; otherwise the prioritised highlighted object wins whenever it
            // is among them.
            int count = picObjects.Count;

            //配線とかはパスとかもいれて最低3以上（ラットは無視）なので無視。
            const int minimumCount = 2;

            if (count < minimumCount)
            {
                return prio;
            }

            if (window.Environment.TempEnv.PrioritisedHighlightdObject != null)
            {
                if (picObjects.Contains(window.Environment.TempEnv.PrioritisedHighlightdObject))
                {
                    prio = window.Environment.TempEnv.PrioritisedHighlightdObject;
                    return prio;
                }
            }

            // isUnderLine records whether the current pick's layer range includes the
            // environment's current layer; a pick that spans the current layer beats one that does
            // not.
            bool isUnderLine = false;
            foreach (AbstractData obj in picObjects)
            {
                //ラットをケア
                if (string.IsNullOrEmpty(obj.SharedNetName))
                {
                    // Objects with a null or empty net name are never picked.
                    continue;
                }

                //フィルムコピーとかは邪魔になるのでケア
                if (obj.ItemType == PCBItemType.DynamicCopper || obj.ItemType == PCBItemType.StaticCopper || obj.ItemType == PCBItemType.FillingShape || !obj.SharedVisible)
                {
                    // Copper pours, filling shapes and hidden objects are skipped as well.
                    continue;
                }

                if (prio == null)
                {
                    // The first eligible object becomes the pick, and its layer standing is
                    // recorded.
                    prio = obj;
                    isUnderLine = prio.GetLayerLength().In(window.Environment.CurrentLayer);
                    continue;
                }

                bool isUnderLine_ = obj.GetLayerLength().In(window.Environment.CurrentLayer);

                //現在のレイヤーより下に登録オブジェクトがあるかどうか
                if (isUnderLine && !isUnderLine_)
                {
                    // An object off the current layer never displaces a pick on it, and an object
                    // on the current layer always displaces a pick off it.
                    continue;
                }
                else if (!isUnderLine && isUnderLine_)
                {
                    prio = obj;
                    isUnderLine = isUnderLine_;
                    continue;
                }

                //だいたい上位レイヤーやん.まあ次へ
                if (prio.ItemType == PCBItemType.PadStack)
                {
                    // Once the pick is a pad stack or via stack, scanning stops, so a stack is
                    // kept over anything later in the list.
                    break;
                }

                if (prio.ItemType == PCBItemType.ViaStack)
                {
                    break;
                }

                //種別が一緒だったらね…次にする意味はないよね
                if (prio.ItemType == obj.ItemType)
                {
                    // At equal layer standing, a later object of the same type keeps the earlier
                    // pick, while one of a different type replaces it. Example: a route and then a
                    // via, both spanning the current layer. The route is picked first, the via
                    // replaces it, and any further candidate ends the scan at the via.
                    continue;
                }

                prio = obj;
            }

            return prio;
        }

        /// <summary>
        /// ナビゲーター生成処理
        /// </summary>
        /// <param name="window"></param>
        /// <param name="mode"></param>
        /// <param name="targetLayer"></param>
        /// <param name="customNavigater"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CreateNavigation(IPCBDataCore window, NavigationMode mode, int targetLayer, AbstractCustomNavigater customNavigater, AbstractData obj)
        {
            // CreateNavigationObject is an iterator; ToArray runs it once here, so its checks and
            // its GetOldPoint read happen at this point.
            var objs = CreateNavigationObject(window, mode, targetLayer, customNavigater, obj).ToArray();

            if (!objs.Any())
            {
                // False tells Execute to try its next candidate; nothing has been added to the
                // shared list or the color filter.
                return false;
            }

            //ナビゲーターを生成
            foreach (var obj_ in objs)
            {
                // A custom navigator can veto individual navigators, and without one all are kept.
                // The method still returns true after vetoes, so Execute stops its candidate loop
                // even when none were kept.
                if (customNavigater == null || customNavigater.IsCanNavigate(window, obj_))
                {
                    window.TempDataManager.NavigationObjects.Add(obj_);
                }
            }

            //successウィンドウであれば
            if (window.TempDataManager.NavigationObjects.Any())
            {
                // -1 means no segment. For a PolyRoute, the first navigator carrying a
                // non-negative segment index (set by CreateRouteNavigation) supplies the index
                // passed to the highlight filter.
                int targetIndex = -1;
                if (obj is PolyRoute)
                {
                    foreach (var nav in window.TempDataManager.NavigationObjects)
                    {
                        if (nav.TargetIndex >= 0)
                        {
                            targetIndex = nav.TargetIndex;
                            break;
                        }
                    }
                }

                // Relies on Environment.ColorFilter being set, which Execute ensures through
                // _create_multi_color_filter; the highlight filter is added once and then reused.
                var colorFilter = window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
                if (colorFilter == null)
                {
                    colorFilter = new ObjectHighLightFilter(window);
                    window.Environment.ColorFilter.AddFilter(colorFilter);
                }

                //追加処理
                if (window.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.MEASURE, PCBDetailCmdExecuteType.OFFSETSHAPE))
                {
                    // In MEASURE and OFFSETSHAPE each navigator's own target is highlighted, which
                    // can be the pad or drill chosen in GetPadStackNavigationDatas; other commands
                    // highlight the picked object itself.
                    foreach (var nav in window.TempDataManager.NavigationObjects)
                    {
                        colorFilter.AddFilter(nav.TargetObject, targetIndex);
                    }
                }
                else
                {
                    colorFilter.AddFilter(obj, targetIndex);
                }

                // Highlights take the color of the layer setting's select layer.
                colorFilter.SetColor(window.Environment.LayerSetting.SelectLayer.Color);
            }

            return true;
        }

        /// <summary>
        /// ナビゲーター生成処理
        /// </summary>
        /// <param name="window"></param>
        /// <param name="mode"></param>
        /// <param name="target_layer"></param>
        /// <param name="customNavigater"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IEnumerable<NavigationObject> CreateNavigationObject(IPCBDataCore window, NavigationMode mode, int target_layer, AbstractCustomNavigater customNavigater, AbstractData obj)
        {
            // The cursor position comes from GetOldPoint, not from the x and y that Execute
            // received.
            PointL point = window.GetOldPoint();

            // Only objects registered in the data dictionary, or whose type bit is DataManager,
            // can get navigators; anything else yields nothing.
            if (window.DataManager.DataDictionary.AllObjectsContainsKey(obj.ID) || obj.ItemTypeBit == PCBItemType.BitType.DataManager)
            {
                //トリミング中は特殊な感じに
                //Routeも除外する
                if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.TRIMMING)
                {
                    //パスとかVoidはRouteイメージでぬるぬる追加可能にしたい
                    if (obj.ItemType.Equals(PCBItemType.PolyRoute) || obj is AbstractVoid)
                    {
                        //トリミングしているときはそもそもpickしているオブジェクトはトリミング終了しているので回避する
                    }
                    else if (window.TempDataManager.SelectedIDs.Contains(obj.ID))
                    {
                        // During TRIMMING, poly routes and voids are navigated even while
                        // selected. Any other selected object yields nothing, as every selected
                        // object does in the other commands.
                        yield break;
                    }
                }
                else if (window.TempDataManager.SelectedIDs.Contains(obj.ID))
                {
                    //選択中の時は無視
                    //移動が終了してもObjectの親子関係が切れていないのでDataManager所属判定できずに
                    // 選択したまま複製とか移動とかしたときに配置した場所でサーチしてしまい
                    // GetHighPriorityContains で 自分のVoidに制限されて動かせなくなる
                    yield break;
                }

                // Shapes are tested in this order, and only the first match builds navigators,
                // each gated by its own mode bits.
                var list = new List<NavigationObject>();

                if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsLineShape(obj))
                {
                    // Lines get one center, start or end navigator depending on mode and cursor,
                    // or none when mode sets none of Center, LineCenter or Distance.
                    NavigationObject nav = CreateDimensionNavigaterCommand.Instance.CreateLineNavigation(obj, point.X, point.Y, mode);

                    if (nav != null)
                    {
                        list.Add(nav);
                    }
                }
                else if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsCircleShape(obj))
                {
                    // Circles, and arcs below, get one whole-object navigator when Center,
                    // Distance or RadiusCenter is set.
                    if ((mode & NavigationMode.Center) != 0 || (mode & NavigationMode.Distance) != 0 || (mode & NavigationMode.RadiusCenter) != 0)
                    {
                        list.Add(new NavigationObject(obj));
                    }
                }
                else if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsArcShape(obj))
                {
                    if ((mode & NavigationMode.Center) != 0 || (mode & NavigationMode.Distance) != 0 || (mode & NavigationMode.RadiusCenter) != 0)
                    {
                        list.Add(new NavigationObject(obj));
                    }
                }
                else if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsRectAngleShape(obj))
                {
                    // Rectangles respond only to RectAngleCenter.
                    if ((mode & NavigationMode.RectAngleCenter) != 0)
                    {
                        list.Add(new NavigationObject(obj));
                    }
                }
                else if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsPadStackShape(obj) || Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsViaStackShape(obj))
                {
                    // Pad and via stacks go through GetPadStackNavigationDatas, which throws
                    // unless the chosen outline has four points.
                    var padstack = obj as PadStack;
                    list.AddRange(GetPadStackNavigationDatas(window, padstack, point.X, point.Y, mode, target_layer));
                }
                else if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsRouteShape(obj))
                {
                    // Routes respond only to the NetObject bit; see CreateRouteNavigation.
                    NavigationObject distanceShape = CreateDimensionNavigaterCommand.Instance.CreateRouteNavigation(obj, point.X, point.Y, mode);

                    if (distanceShape != null)
                    {
                        list.Add(distanceShape);
                    }
                }
                else if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsRatShape(obj))
                {
                    if ((mode & NavigationMode.Rat) != 0 || (mode & NavigationMode.NetObject) != 0)
                    {
                        // Rats need Rat or NetObject, and they must also pass the select-filter
                        // configuration for the current command.
                        if (AbstractConfig.PCBSelectFilterConfig.CanSelect(window, window.CommandManager.CurrentType, obj))
                        {
                            list.Add(new NavigationObject(obj));
                        }
                    }
                }
                else if (obj.ItemTypeBit == PCBItemType.BitType.Net)
                {
                    if ((mode & NavigationMode.NetObject) != 0)
                    {
                        // Net objects need NetObject; during TRIMMING only those without a parent
                        // are navigated.
                        if (obj.ParentData == null || window.CommandManager.CurrentType != PCBDetailCmdExecuteType.TRIMMING)
                        {
                            list.Add(new NavigationObject(obj));
                        }
                    }
                }
                else if (mode == NavigationMode.AllButRat)
                {
                    // Other shapes are navigated only when mode equals AllButRat exactly. This
                    // also holds for AllButRatAndRoute and AllButRatShiftCutout, which share its
                    // value, but a value with extra bits such as Rat does not match.
                    list.Add(new NavigationObject(obj));
                }

                //フットプリントがくるかどうか
                if (!list.Any())
                {
                    // When no navigator was made, the object itself, or its parent if it has one,
                    // is tried as a footprint, so a child object that produced nothing can still
                    // navigate to the footprint center.
                    AbstractData check = obj;
                    if (obj.ParentData != null)
                    {
                        check = obj.ParentData;
                    }

                    if (Renrano.Data.PCB.Helper.ShapeChecker.Instance.IsFootPringShape(check))
                    {
                        var footprint = check as FootPrint;
                        list.AddRange(GetFootPrintNavigationDatas(footprint, mode));
                    }
                }

                foreach (NavigationObject nav in list)
                {
                    // Results are yielded only after the whole list is built.
                    yield return nav;
                }
            }
        }

        #endregion Create

        #region CreateObj

        /// <summary>
        /// 前回処理していたオブジェクトリストを取得
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        public IEnumerable<int> GetOldNavObjectIds(IPCBDataCore window)
        {
            // ToArray copies the IDs, so the returned sequence survives the Clear that follows.
            var oldNavObjIds = window.TempDataManager.NavigationObjects.Select(p => p.TargetID).ToArray();
            window.TempDataManager.NavigationObjects.Clear();
            return oldNavObjIds;
        }

        /// <summary>
        /// ナビゲーターに依存しないはずだけど置いている。
        /// 考慮するべきデータ群を取得する。
        /// </summary>
        /// <param name="window"></param>
        /// <param name="selection_mode"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public IEnumerable<AbstractData> GetCandidateNavObjects(IPCBDataCore window, SelectionMode selection_mode, int x, int y)
        {
            // Objects under the point, in the order GetSortedPicObjects returns; the later Union
            // keeps that relative order.
            List<AbstractData> objects = window.ActiveDocument.GetSortedPicObjects(window.Environment,
                                                                               window.DataManager,
                                                                               window.TempDataManager,
                                                                               x, y);


            List<AbstractData> userSpecifedHighPriorityShapes = new List<AbstractData>();

            if (objects.Any())
            {
                //Rat以外はフィルタリングする
                var setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
                // Deferred query over the unfiltered list: non-rat objects whose layer is -1 skip
                // the visibility and current-layer checks below and are placed first when the
                // Union runs.
                IEnumerable<AbstractData> selectionPriorityShapes = objects.Where(p => p.ItemType != PCBItemType.Rat && p.SharedLayer.Equals(-1));
                // In Single mode this turns true at the first object on the current layer; from
                // then on, objects on other layers are dropped unless they are pad or via stacks.
                bool isCheckVisible = false;

                foreach (AbstractData obj in objects)
                {
                    if (obj.ItemType == PCBItemType.Rat)
                    {
                        // Rats bypass every layer filter.
                        userSpecifedHighPriorityShapes.Add(obj);
                        continue;
                    }

                    if (obj is PadStack)
                    {
                        // In distance and pad dimension creation, a pad stack lacking the
                        // configured target layer and type is skipped, unless that layer type
                        // equals the string-table entry compared below and the stack has a drill.
                        if (window.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION, PCBDetailCmdExecuteType.CREATE_PADDIMENSION) && setting != null)
                        {
                            var padstack = obj as PadStack;
                            if (!padstack.ContainsLayer(setting.SharedTargetLayer, setting.SharedTargetLayerType))
                            {
                                if (setting.SharedTargetLayerType != StringTable.GetString(70894) || padstack.SharedDrill == null)
                                {
                                    continue;
                                }
                            }
                        }
                    }
                    else
                    {
                        AbstractPhysicalLayer temp = window.Environment.LayerSetting.GetPhysicalLayer(obj.SharedLayer);
                        // Other objects need a visible physical layer. Unless their layer type is
                        // one of the two string-table entries listed, they also need a visible
                        // layer of that type within it.
                        if (temp != null && temp.IsVisible)
                        {
                            if (!obj.SharedLayerType.EqualsAny(StringTable.GetString(70888), StringTable.GetString(70879)))
                            {
                                AbstractLayer layer = temp.GetLayer(obj.SharedLayerType);
                                if (layer == null || !layer.SharedIsVisible)
                                {
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }

                    if (selection_mode == SelectionMode.Single)
                    {
                        // Example with current layer 1 and candidates X on layer 2, Y on layer 1
                        // and Z on layer 3: X is added, Y clears the list and sets the flag, and Z
                        // is skipped, so the list ends as [Y].
                        if (isCheckVisible && !obj.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack) && (window.Environment.CurrentLayer != obj.SharedLayer))
                        {
                            continue;
                        }

                        if ((window.Environment.CurrentLayer == obj.SharedLayer) && !isCheckVisible)
                        {
                            // The clear also discards rats gathered before this point; rats found
                            // later are still kept.
                            userSpecifedHighPriorityShapes.Clear();
                            isCheckVisible = true;
                        }
                    }

                    userSpecifedHighPriorityShapes.Add(obj);
                }
                // Union removes duplicates and puts the layer -1 objects first.
                userSpecifedHighPriorityShapes = selectionPriorityShapes.Union(userSpecifedHighPriorityShapes).ToList();
            }

            return userSpecifedHighPriorityShapes;
        }

        #endregion CreateObj

        /// <summary>
        /// Virtual hook called by Execute before navigators are built. The first call installs a
        /// MultiColorFilter seeded with an ObjectHighLightFilter, and later calls clear the
        /// existing filter so that only this update's highlights remain.
        /// </summary>
        protected virtual void _create_multi_color_filter(IPCBDataCore pcb)
        {
            if (pcb.Environment.ColorFilter == null)
            {
                //複合フィルターを最初に作成
                pcb.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(pcb));
            }
            else
            {
                pcb.Environment.ColorFilter.Clear();
            }
            return;
        }

        /// <summary>
        /// 点が線の始点付近(線幅の半分以内)にあるかどうか
        /// </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private bool IsPriorityViaStack(AbstractData p, long x, long y)
        {
            // True when the point is within half the line thickness of the start point. Integer
            // division truncates, so a thickness of 11 gives a limit of 5.
            long l = p.SharedLineThickness / 2;

            //判定用に作る
            return Renrano.Utility.Math.Instance.Diagonal(p.SharedStartPointX, p.SharedStartPointY, x, y, true) <= l;
        }

        /// <summary>
        /// 点が線の終点付近(線幅の半分以内)にあるかどうか
        /// </summary>
        private bool IsPriorityViaStackEnd(AbstractData p, long x, long y)
        {
            long l = p.SharedLineThickness / 2;
            // Same test against the end point.
            return Renrano.Utility.Math.Instance.Diagonal(p.SharedEndPointX, p.SharedEndPointY, x, y, true) <= l;
        }

        private NavigationObject CreateRouteNavigation(AbstractData p, long x, long y, NavigationMode mode)
        {
            NavigationObject distanceShape = null;

            // Only the NetObject bit produces a route navigator; otherwise the result is null.
            if ((mode & NavigationMode.NetObject) != 0)
            {
                distanceShape = new NavigationObject(p);
                if (p is PolyRoute)
                {
                    // For a poly route, the segment closest to the cursor is stored as
                    // TargetIndex, which CreateNavigation passes to the highlight filter.
                    distanceShape.TargetIndex = (p as PolyRoute).GetClosestSegmentIndex(new PointL(x, y));
                }
            }

            return distanceShape;
        }
        private NavigationObject CreateLineNavigation(AbstractData p, long x, long y, NavigationMode mode)
        {
            NavigationObject navObj = null;

            // Center or LineCenter wins over Distance. With Distance alone, the start point is
            // preferred, then the end point, then the center: with thickness 10 and the cursor 4
            // units from the start, the result is StartPoint.
            if ((mode & NavigationMode.Center) != 0 || (mode & NavigationMode.LineCenter) != 0)
            {
                navObj = new NavigationObject(p, NavigationObject.TargetPointType.Center);
            }
            else if ((mode & NavigationMode.Distance) != 0)
            {
                if (this.IsPriorityViaStack(p, x, y))
                {
                    navObj = new NavigationObject(p, NavigationObject.TargetPointType.StartPoint);
                }
                else if (this.IsPriorityViaStackEnd(p, x, y))
                {
                    navObj = new NavigationObject(p, NavigationObject.TargetPointType.EndPoint);
                }
                else
                {
                    navObj = new NavigationObject(p, NavigationObject.TargetPointType.Center);
                }
            }

            return navObj;
        }

        /// <summary>
        /// 点が2点を結ぶ直線上にある時trueを返す。
        /// </summary>
        /// <param name="Xp"></param>
        /// <param name="Yp"></param>
        /// <param name="X1"></param>
        /// <param name="Y1"></param>
        /// <param name="X2"></param>
        /// <param name="Y2"></param>
        /// <returns></returns>
        private bool IsOnLine(long Xp, long Yp, long X1, long Y1, long X2, long Y2)
        {
            // The argument order differs from this method's: CheckOnLine takes the segment
            // endpoints first and the tested point last.
            return Renrano.Utility.Calc.CrossTest.Instance.CheckOnLine(X1, Y1, X2, Y2, Xp, Yp);
        }
    }
}
