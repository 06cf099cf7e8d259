/*
 * Runs a PCB clearance design-rule check and reports each pair of objects that sits closer than
 * its required clearance. Check calls _Check, which builds a LayerGroups (the checkable objects
 * grouped by layer, plus an ID lookup and a bounding area). For each layer it feeds the objects
 * into a spatial index, filters the candidate pairs by net relation against the sameNet mode,
 * looks up the required clearance, and hands the close pairs to a detailed checker that reports
 * through ClearanceErrorReporter. A true result means the error limit was reached and checking
 * stops. CopperCacher and ClearanceChecker are helpers that cache clearance outlines, connection
 * points and rule accessors.
 */
using Renrano.Command.PCB.DetailCommand.ClearanceCheck;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Collection;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using static Renrano.Data.PCB.Helper.GeoCalculator;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DrcErrorConfig = Renrano.Data.PCB.DrcErrorConfig;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 隙間チェック.（同一ネット同士はチェックしない）
    /// </summary>
    public class DRCClearanceCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        /// <summary>
        /// コマンドを作成.
        /// </summary>
        internal DRCClearanceCommand() { }

        /// <summary>
        /// The same-net clearance check's form: only pairs of one net are checked.
        /// </summary>
        internal DRCClearanceCommand(bool sameNet) => this.sameNet = sameNet;

        /// <summary>
        /// False for the default form, which checks pairs on different nets or with no net. True
        /// for the same-net form, which checks only pairs that share a net name.
        /// </summary>
        private readonly bool sameNet;

        /// <summary>
        /// このコマンドが現在有効かを判定する.
        /// </summary>
        /// <returns>有効かどうか.</returns>
        public bool Active(IRuleCheckSource source) => ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();

        /// <summary>
        /// チェック処理.
        /// </summary>
        /// <param name="source">チェックデータの参照先.</param>
        /// <returns>チェック実行を停止状態にするかどうか</returns>
        public bool Check(IRuleCheckSource source)
        {
            // An inactive rule returns false, so the run carries on without this check instead of
            // stopping.
            if (!Active(source)) return false;
            return _Check(source.DataSource, source.GetSetting(this) as IDrcClearanceRuleCheckSetting);
        }

        private bool _Check(IRuleCheckDataSource dataSource, IDrcClearanceRuleCheckSetting setting)
        {
            // The same data source serves as the PCB data core that the detailed checker and the
            // reporter read from.
            var window = dataSource as IPCBDataCore;

            var errorType = setting.ToErrorType();
            // The navigator is disposed in the finally block, so it is released even when a layer
            // returns early on reaching the error limit.
            var navigator = ProgressNavigator.CreateNavigator();
            try
            {
                // All targets are collected once, before any layer is checked, so the ID lookup
                // and window area cover every layer.
                var items = new LayerGroups(dataSource, setting);
                // A single dictionary is shared by every layer's checker, so state recorded while
                // checking one layer is still present for the later layers.
                var all_has_errors = new Dictionary<int, HashSet<int>>();

                foreach (var item in items)
                {
                    int layer = item.Key;
                    var targets = item.Value;

                    // Each layer gets its own detailed checker and its own reporter bound to that
                    // layer number. The progress sub-navigator is sized to the number of targets
                    // on the layer.
                    using (var drc_helper_proc = new ClearanceChecker2(window, layer, all_has_errors, new ClearanceErrorReporter(window, setting.ClearanceAccesser, layer, errorType)))
                    using (navigator.CreateSubNavigator(1, targets.Length))
                    {
                        // A fresh spatial index is built per layer, so only objects of the same
                        // layer are ever paired. It is given the overall window area and the
                        // largest clearance in the setting.
                        var checker = new PCBDivisionedSpaceClearance(true, items.GetWindowArea(), setting.MaximumClearance);

                        var resolver = setting.ClearanceAccesser;

                        foreach (var obj in targets)
                        {
                            // Each object is added to the index when it is visited, and the IDs
                            // returned for it are treated as its candidate partners.
                            var list0 = checker.AddAndGetHits(obj.ID, obj.GetArea());

                            foreach (var id in list0)
                            {
                                // The next test keeps a pair only when its same-net status equals
                                // sameNet. For example, two objects both on net A pass only in the
                                // same-net form, while A against B, or A against an object with no
                                // net, pass only in the default form.
                                var to = items.GetById(id);

                                //同じネットなら無視 (the same-net form checks only those, less the pairs joined at a net point)
                                if (this.IgnoreBecauseSameNet(obj, to) != sameNet) continue;
                                // In the same-net form, a pair that shares any net point is also
                                // skipped, so only same-named objects with no common net point are
                                // measured.
                                if (sameNet && obj.NetPoints.Intersect(to.NetPoints).Any()) continue;

                                // A null clearance means no rule applies to this pair, and the
                                // pair is skipped by the test below.
                                var clearance = resolver.GetClearance(obj, to, layer, false);

                                // A cheap rectangle test with the clearance as margin runs before
                                // the detailed geometric check, so far-apart candidates never
                                // reach the checker.
                                if (null != clearance && RectangleLClass_.IsHit(obj.GetArea(), to.GetArea(), -clearance.Value))
                                {
                                    // True from the checker means the error limit was reached, and
                                    // that result is passed straight up as "stop".
                                    if (drc_helper_proc.HasViolation(obj, to, clearance.Value, layer)) return true;
                                }
                            }
                        }

                        // Once every target of the layer has been visited, violations the checker
                        // is still holding are settled, and the limit result is honoured in the
                        // same way.
                        if (drc_helper_proc.HasPendingViolation()) return true;
                    }
                }
            }
            finally
            {
                navigator?.Dispose();
            }

            // Reached only when no layer hit the error limit, so the run may continue.
            return false;
        }

        /// <summary>
        /// Returns true only when both objects have a non-empty SharedNetName and the two names are
        /// equal. An empty name on either side counts as a different net, so "GND" against an
        /// unnamed object is not the same net.
        /// </summary>
        private bool IgnoreBecauseSameNet(AbstractData from, AbstractData to)
        {
            //同一ネット.
            if (from.SharedNetName.IsEmpty())
            {
                return false;
            }
            else
            {
                if (to.SharedNetName.IsEmpty())
                {
                    return false;
                }
                else
                {
                    // String inequality here is an ordinal, case-sensitive comparison, so "Vcc"
                    // and "VCC" count as different nets.
                    if (from.SharedNetName != to.SharedNetName) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Turns measured clearances into DRC error entries. The layer and error type are handed to
        /// RuleCheckBase, which also supplies the destination the errors go to.
        /// </summary>
        internal class ClearanceErrorReporter : RuleCheckBase
        {
            /// <summary>
            /// Used only to look up the setting name and to detect same-net pairs. The
            /// null-conditional calls mean that with no resolver there is no setting name and no
            /// same-net tag.
            /// </summary>
            private ClearanceAccesser resolver;

            internal ClearanceErrorReporter(IPCBDataCore dataCore, ClearanceAccesser resolver, int layer, ErrorType errorType) : base(dataCore, layer, errorType) => this.resolver = resolver;

            internal override bool IsViolation(AbstractData from, AbstractData to, long clearance, ClearanceMeasure measure)
            {
                // A required clearance of 0 reports every measurement handed in. Otherwise a
                // measurement at or above the requirement passes: with a requirement of 200, a
                // measurement of 150 is reported and 200 is not.
                if (0 != clearance && measure.Clearance >= clearance) return false;

                // The result is whether the destination has reached its error limit, which the
                // caller uses to stop.
                return SendError(from, to, clearance, measure, GetClearanceSettingName(from, to));
            }

            private bool SendError(AbstractData from, AbstractData to, long restrictedClearanceVal, ClearanceMeasure measure, string settingName)
            {
                // The measured value is read before the swap below, and the swap does not affect
                // it.
                long value = measure.Clearance;

                // Pairs are ordered by ItemTypeBit, so the same two types are always listed in the
                // same order whichever object was measured first.
                if (from.ItemTypeBit > to.ItemTypeBit)
                {
                    var temp = from;
                    from = to;
                    to = temp;
                }

                // Pieces whose parent is a teardrop are labelled as teardrops. Anything else is
                // labelled by its clearance type on its own layer, and a display net name is
                // appended between dots, giving "Type.NET.".
                string from_type_info = from.ParentData?.ItemType == PCBItemType.TearDrop ? PCBItemType.TearDrop.ToDescription() : from.GetClearanceType(from.SharedLayer).ToDescription();
                if (from.SharedDisplayNetName.IsEmpty() == false)
                    from_type_info = from_type_info + "." + from.SharedDisplayNetName + ".";

                string to_type_info = to.ParentData?.ItemType == PCBItemType.TearDrop ? PCBItemType.TearDrop.ToDescription() : to.GetClearanceType(to.SharedLayer).ToDescription();
                if (to.SharedDisplayNetName.IsEmpty() == false)
                    to_type_info = to_type_info + "." + to.SharedDisplayNetName + ".";

                var drc_type = DRCCheckType.Clearance;

                // The error records the layer of the first object after the swap, the measured and
                // required values, the rule name, and the measurement centre as its position.
                DrcErrorConfig config = new DrcErrorConfig()
                    .SetType(errorType, drc_type)
                    .SetLayer(new[] { from.SharedLayer })
                    .SetTarget(from_type_info, to_type_info)
                    .Setmeasuredvalue(value)
                    .SetSettingValue(restrictedClearanceVal)
                    .SetSettingName(settingName)
                    .SetPoint(new[] { measure.Center });

                // Pairs that the resolver classifies as same-net objects carry an extra
                // SameNetClearance tag, so they can be told apart from ordinary clearance errors.
                if (resolver?.GetClearanceType(from, to) == PcbClearanceType.SameNetObject)
                {
                    config = config.SetExtraInfo(DRCCheckType.SameNetClearance.ToString());
                }

                destination.AddError(config);

                return destination.IsLimit();
            }

            private string GetClearanceSettingName(AbstractData from, AbstractData to)
            {
                // Returns null when no resolver was supplied.
                return resolver?.GetClearanceSettingName(from, to, checkIndex);
            }
        }

        /// <summary>
        /// DRC用銅箔のキャッシャー.
        /// </summary>
        public class CopperCacher
        {
            /// <summary>
            /// Created and dropped together with cachedCoppers by the cache section.
            /// </summary>
            private Dictionary<DynamicCopper, List<VectorsSet>> copperCache;
            /// <summary>
            /// Keyed by "id_clearance_layer". It is null outside a cache section, so Get must run
            /// inside one opened with CreateSection_Cache.
            /// </summary>
            private Dictionary<string, List<IVectors>> cachedCoppers;
            /// <summary>
            /// Holds strings for both object IDs and layer numbers, since both are ints; the same
            /// int always maps to the same string.
            /// </summary>
            private Dictionary<int, string> layerCacheString = new Dictionary<int, string>();
            private Dictionary<long, string> clearanceCacheString = new Dictionary<long, string>();

            /// <summary>
            /// 銅箔用のクリアランス領域を取得する. （取得したベクタはキャッシュされる）
            /// </summary>
            /// <param name="to_target">対象.</param>
            /// <param name="clearance">追加クリアランス値.</param>
            /// <param name="layer">取得レイヤー.</param>
            /// <returns>銅箔用のクリアランス領域.</returns>
            public List<IVectors> Get(AbstractData to_target, long clearance, int layer)
            {
                // For example, object 42 with clearance 100 on layer 3 gives the key "42_100_3".
                string key = GenerateClearanceCacheKey(to_target.ID, clearance, layer);

                // Each key is computed only once per section. Later calls return the same stored
                // list, or the stored null.
                if (!this.cachedCoppers.ContainsKey(key))
                {
                    if (to_target is VectorsCopper copper)
                    {
                        var data = new List<IVectors>();

                        // A VectorsCopper returns its shapes only when the clearance is 0; any
                        // other clearance stores an empty list.
                        if (clearance == 0) data.Add(copper.Shapes); //クリアランスが0なら図形を返す.

                        this.cachedCoppers[key] = data;
                    }
                    else if (to_target.ItemType == PCBItemType.Polygon)//ポリゴン
                    {
                        // Polygons get clearance outlines that include their cutouts.
                        this.cachedCoppers[key] = to_target.GetClearanceVectorsIncludingCutouts(layer, clearance);
                    }
                    else if (to_target.ItemType == PCBItemType.RouteRestrictedArea || to_target.ItemType == PCBItemType.DrillRestrictedArea)//配線禁止領域
                    {
                        var copper_datas = new List<IVectors>();

                        // Restricted areas are drawn grown by their own supplemental clearance
                        // plus the requested clearance.
                        foreach (var vector in (to_target as BaseRestrictedArea).ToDrawAreas(to_target.SharedSupplementalClearance + clearance))
                            copper_datas.Add(vector);

                        this.cachedCoppers[key] = copper_datas;
                    }
                    else//それ以外はそのまま.
                    {
                        var list = new List<IVectors>();

                        var lines = to_target.GetClosedClearanceVectors(layer, clearance);

                        foreach (var l in lines)
                        {
                            list.Add(l);
                        }

                        // A result made of a single vector set with no outlines is stored as null,
                        // so callers of Get must handle null.
                        if (list.Count == 1 && list[0].Outlines.Count == 0)
                        {
                            this.cachedCoppers[key] = null;
                        }
                        else
                        {
                            this.cachedCoppers[key] = list;
                        }
                    }
                }

                return this.cachedCoppers[key];
            }

            private string GenerateClearanceCacheKey(int to_target_id, long clearance, int layer)
            {
                if (!this.layerCacheString.ContainsKey(to_target_id))
                {
                    this.layerCacheString[to_target_id] = to_target_id.ToString();
                }

                if (!this.clearanceCacheString.ContainsKey(clearance))
                {
                    this.clearanceCacheString[clearance] = clearance.ToString();
                }

                if (!this.layerCacheString.ContainsKey(layer))
                {
                    this.layerCacheString[layer] = layer.ToString();
                }

                // The builder is static and shared by every CopperCacher, and it is cleared before
                // each key is built.
                builder.Clear();
                builder.Append(this.layerCacheString[to_target_id]);
                builder.Append('_');
                builder.Append(this.clearanceCacheString[clearance]);
                builder.Append('_');
                builder.Append(this.layerCacheString[layer]);

                return builder.ToString();
            }

            private static StringBuilder builder = new StringBuilder();

            /// <summary>
            /// 接続ポイントのネット名を取得する.
            /// </summary>
            /// <param name="window">ウィンドウ.</param>
            /// <param name="layer">レイヤ番号.</param>
            /// <returns>ネット名リスト.</returns>
            public Dictionary<PointL, List<HashSet<string>>> GetConnectionPoints(IPCBDataCore window, int layer)
            {
                // Only one layer is cached at a time. Asking for layers A, B, then A again
                // rebuilds the map three times.
                if
                (
                    this.connectionCachingLayer != layer/*別レイヤー*/ ||
                    this.cachedConnectionPointIDs == null/*未キャッシュ状態*/
                )
                {
                    //キャッシュする
                    this.cachedConnectionPointIDs = GetConnectionPointIDs(window, layer);
                    this.connectionCachingLayer = layer;
                }

                return this.cachedConnectionPointIDs;
            }

            private Dictionary<PointL, List<HashSet<string>>> cachedConnectionPointIDs = null;
            /// <summary>
            /// -1 together with the null check marks the state where nothing is cached yet.
            /// </summary>
            private int connectionCachingLayer = -1;

            /// <summary>
            /// Groups the connection points of one layer by their centre point. Each centre maps to
            /// one net-name set per object, so two objects at the same centre give a list of two
            /// sets.
            /// </summary>
            private Dictionary<PointL, List<HashSet<string>>> GetConnectionPointIDs(IPCBDataCore p, int layer)
            {
                var all_net_names = new Dictionary<PointL, List<HashSet<string>>>();

                foreach (var id in p.DataManager.Objects.ConnectionPointIDs)
                {
                    var o = p.DataManager.Objects[id];

                    if (layer != o.SharedLayer) continue; //ターゲットレイヤのみ

                    var point = o.CenterPoint();

                    if (!all_net_names.ContainsKey(point))
                    {
                        all_net_names[point] = new List<HashSet<string>>();
                    }

                    // Each object's net names are copied into a new set rather than stored as the
                    // object's own collection.
                    all_net_names[point].Add(new HashSet<string>(o.SharedNetNames));
                }

                return all_net_names;
            }

            /// <summary>
            /// キャッシュ区間.
            /// </summary>
            /// <returns>Dispose で解除</returns>
            public IDisposable CreateSection_Cache() => new CacheSection(this);

            /// <summary>
            /// Creating a section gives the parent fresh, empty cache dictionaries, and disposing
            /// it sets them back to null.
            /// </summary>
            internal class CacheSection : IDisposable
            {
                private CopperCacher parent;

                public CacheSection(CopperCacher p)
                {
                    this.parent = p;
                    this.parent.copperCache = new Dictionary<DynamicCopper, List<VectorsSet>>();
                    this.parent.cachedCoppers = new Dictionary<string, List<IVectors>>();
                }

                void IDisposable.Dispose()
                {
                    this.parent.copperCache = null;
                    this.parent.cachedCoppers = null;
                }
            }
        }

        /// <summary>
        /// クリアランスをチェッカー.
        /// </summary>
        public class ClearanceChecker
        {
            /// <summary>
            /// The accessors for the electrical and same-net rules are built once, in the
            /// constructor, from the window's design rule.
            /// </summary>
            private AbstractNetClassRule.QuickAccesser electricalClearance;
            private SameNetClearanceRule.QuickAccesser sameNetClearance;
            private IPCBDataCore window;
            /********************************キャッシュ**********************************************/
            private Dictionary<ElectricalClearanceSettingLayerSetting, ElectricalClearanceSettingLayerSetting.QuickAccesser> clearanceAccessers;
            private Dictionary<SameNetClearanceSettingLayerSetting, SameNetClearanceSettingLayerSetting.QuickAccesser> sameNetClearanceSettingAccessers;
            /**************************************************************************************/

            /// <summary>
            /// インスタンスを生成.
            /// </summary>
            /// <param name="window">ウィンドウ.</param>
            /// <returns>インスタンス.</returns>
            public static ClearanceChecker Create(IPCBDataCore window)
            {
                // One checker is kept per window. It is rebuilt only when the window's Breath
                // value differs from the one stored with it, so the cached accessors stay in use
                // until that value changes.
                if (cached.ContainsKey(window))
                {
                    if (cached[window].Type1 != window.Catetaker.Breath)
                    {
                        cached[window] = new Pair<long, ClearanceChecker>(window.Catetaker.Breath, new ClearanceChecker(window));
                    }
                }
                else
                {
                    cached[window] = new Pair<long, ClearanceChecker>(window.Catetaker.Breath, new ClearanceChecker(window));
                }

                return cached[window].Type2;
            }

            /// <summary>
            /// A static map that spans all windows and all check runs.
            /// </summary>
            private static Dictionary<IPCBDataCore, Pair<long, ClearanceChecker>> cached = new Dictionary<IPCBDataCore, Pair<long, ClearanceChecker>>();

            private ClearanceChecker(IPCBDataCore window)
            {
                this.electricalClearance = window.Environment.DesignRule.ElectricClearance.CreateAccesser(window.Environment.DesignRule, window.DesignRuleMap);
                this.sameNetClearance = window.Environment.DesignRule.SameNetClearance.CreateAccesser();
                this.window = window;
                this.clearanceAccessers = new Dictionary<ElectricalClearanceSettingLayerSetting, ElectricalClearanceSettingLayerSetting.QuickAccesser>();
                this.sameNetClearanceSettingAccessers = new Dictionary<SameNetClearanceSettingLayerSetting, SameNetClearanceSettingLayerSetting.QuickAccesser>();
            }

            /// <summary>
            /// クリアランスを取得する.
            /// </summary>
            /// <param name="obj1">対象1.</param>
            /// <param name="obj2">対象2.</param>
            /// <param name="layer">チェックレイヤー.</param>
            /// <param name="is_checking_un_plated_pad">ランドの場合、非メッキパッドかチェックするか</param>
            /// <returns>クリアランス.</returns>
            public long? GetClearance(AbstractData obj1, AbstractData obj2, int layer, bool is_checking_un_plated_pad = false)
            {
                var rect1 = obj1.GetArea();
                var rect2 = obj2.GetArea();

                // Two objects that both have the Board clearance type on this layer get no
                // clearance (null). Board against any other type falls through to the rule lookup.
                if (obj1.GetClearanceType(layer) == PCBElectricalClearanceType.Board)
                {
                    if (obj1.GetClearanceType(layer) == obj2.GetClearanceType(layer)) return null;
                }

                // Because the names are equal, the non-empty test means both objects are on the
                // same named net. If either object's same-net type is None, null is returned;
                // otherwise the layer's same-net setting decides. Passing true for
                // is_checking_un_plated_pad skips this branch and always uses the electrical rule.
                if (!is_checking_un_plated_pad && obj1.SharedNetName == obj2.SharedNetName)
                {
                    if (false == string.IsNullOrEmpty(obj1.SharedNetName) || false == string.IsNullOrEmpty(obj2.SharedNetName))
                    {
                        if (obj1.GetSameNetClearanceType(layer) == PCBSameNetClearanceType.None || obj2.GetSameNetClearanceType(layer) == PCBSameNetClearanceType.None)
                        {
                            return null;
                        }
                        else
                        {
                            var setting = this.sameNetClearance.FindLayerSetting(layer) as SameNetClearanceSettingLayerSetting;
                            if (!this.sameNetClearanceSettingAccessers.ContainsKey(setting))
                            {
                                this.sameNetClearanceSettingAccessers[setting] = setting.CreateAccesser();
                            }
                            return this.sameNetClearanceSettingAccessers[setting].GetClearance(obj1, obj2);
                        }
                    }
                }

                {
                    // Every other pair uses the electrical setting found for the two objects on
                    // this layer, and the value is looked up on obj1's own layer.
                    var accesserKey = this.electricalClearance.FindLayerSetting(obj1, obj2, layer) as ElectricalClearanceSettingLayerSetting;
                    if (!this.clearanceAccessers.ContainsKey(accesserKey))
                    {
                        this.clearanceAccessers[accesserKey] = accesserKey.CreateAccesser(this.window.Environment.DesignRule);
                    }
                    return this.clearanceAccessers[accesserKey].GetClearance(obj1, obj2, obj1.SharedLayer);
                }
            }
        }

        #region クリアランスチェック対象

        /// <summary>
        /// クリアランスチェックで使用されるデータ.
        /// </summary>
        private class LayerGroups : IEnumerable<KeyValuePair<int, AbstractData[]>>
        {
            private IPCBDataCore dataSource;
            private IDrcClearanceRuleCheckSetting setting;
            private AbstractData[] data;
            private RectangleL area;
            private Dictionary<int, AbstractData[]> clearanceCheckingTarget;
            private Dictionary<int, AbstractData> clearanceCheckingItem;

            /// <summary>
            /// Order matters here: the bounding area, the per-layer groups and the ID lookup are
            /// all derived from data, so data is filled first.
            /// </summary>
            internal LayerGroups(IRuleCheckDataSource source, IDrcClearanceRuleCheckSetting setting)
            {
                this.dataSource = source as IPCBDataCore;
                this.setting = setting;
                this.data = this._GetClearanceCheckingTarget().ToArray();
                this.area = this._GetClearanceCheckingArea();
                this.clearanceCheckingTarget = this._GetClearanceCheckingTarget2();
                this.clearanceCheckingItem = this._GetClearanceCheckingItem();
            }

            /// <summary>
            /// IDからクリアランスチェック対象を取得する.
            /// </summary>
            /// <param name="id">オブジェクトID.</param>
            /// <returns>オブジェクト.</returns>
            public AbstractData GetById(int id) => this.clearanceCheckingItem.At(id);

            /// <summary>
            /// 対象エリア.
            /// </summary>
            /// <returns>エリア情報.</returns>
            public RectangleL GetWindowArea() => area;

            /// <summary>
            /// The screen area is used only when CheckWithinWindow is set and a document is active.
            /// Otherwise the flag is false and the collectors receive a default rectangle.
            /// </summary>
            private (bool, RectangleL) _GetCheckArea()
            {
                var document = this.dataSource.ActiveDocument;
                if (this.setting.CheckWithinWindow && null != document)
                {
                    return (true, this.dataSource.GetScreenArea());
                }
                else
                {
                    return (false, default);
                }
            }

            private IEnumerable<AbstractData> _GetClearanceCheckingTarget()
            {
                // The array makes the splitting run only once, so the ID set and the returned
                // items come from the same pass.
                IEnumerable<AbstractData> part_shape_data = this._GetPartShapeItems().ToArray();

                var ids = part_shape_data.Select(d => d.ID).ToHashSet();

                // Teardrops whose ID collides with a part-shape item are replaced by clones with
                // fresh IDs, so the ID lookup can tell the two apart.
                IEnumerable<AbstractData> clone_data = this._ModifyColneId(this._GetTearDropItems(), ids);

                return part_shape_data.Concat(clone_data);
            }

            /// <summary>
            /// パーツ形状の情報を取得.
            /// </summary>
            /// <returns>パーツ形状の情報</returns>
            private IEnumerable<AbstractData> _GetPartShapeItems()
            {
                // A single splitter breaks both copper fills and land coppers into the pieces that
                // are checked.
                var copp_checker = new DynamicCopperSpliter(false);

                var (enabled_area, area) = this._GetCheckArea();

                var attributeHelper = new SharedLayerVisibilityChecker(this.dataSource);
                var comp_enum_objs = new ClearanceObjectCollector(this.dataSource).CollectClearanceObjects(EnumObjectMode.ExceptTearDrop, true, area);

                foreach (var target in comp_enum_objs)
                {
                    // When the check is limited to the window, objects whose shared layer is
                    // hidden are left out.
                    if (enabled_area && !attributeHelper.IsSharedLayerVisible(target)) continue;

                    //属性が非表示のテキストパッドは除外する.
                    if (target.ItemTypeBit == PCBItemType.BitType.TextPad && !target.GetAttributeVisible()) continue;

                    // Copper is split as a FillingShape and Land as a StaticCopper; every other
                    // type is checked as it is.
                    switch (target.ItemTypeBit)
                    {
                        case PCBItemType.BitType.Copper:
                            {
                                foreach (var item in copp_checker.Split(target as FillingShape))
                                {
                                    yield return item;
                                }
                                break;
                            }

                        case PCBItemType.BitType.Land:
                            {
                                foreach (var item in copp_checker.Split(target as StaticCopper))
                                {
                                    yield return item;
                                }
                                break;
                            }

                        default:
                            {
                                yield return target;
                                break;
                            }
                    }
                }
            }

            /// <summary>
            /// ティアドロップの情報を取得.
            /// </summary>
            /// <returns>ティアドロップの情報</returns>
            private IEnumerable<AbstractData> _GetTearDropItems()
            {
                var (enabled_area, area) = this._GetCheckArea();

                var attributeHelper = new SharedLayerVisibilityChecker(this.dataSource);

                var enum_objs = new ClearanceObjectCollector(this.dataSource).CollectClearanceObjects(EnumObjectMode.OnlyTearDrop, true, area);

                foreach (var target in enum_objs)
                {
                    if (enabled_area && !attributeHelper.IsSharedLayerVisible(target)) continue;

                    yield return target;
                }
            }

            private IEnumerable<AbstractData> _ModifyColneId(IEnumerable<AbstractData> origin, HashSet<int> ids)
            {
                foreach (var item in origin)
                {
                    yield return ids.Contains(item.ID) ? this._ModifyCloneId(item) : item;
                }
            }

            private AbstractData _ModifyCloneId(AbstractData p)
            {
                // The clone keeps the original's parent, so the reporter can still label it as a
                // teardrop through ParentData.
                var clone = p.Clone(false/*忠実ではないクローン*/);
                clone.ParentData = p.ParentData;

                clone.ID = IDManagerPCB.Instance.GetUniqueID();

                return clone;
            }

            /// <summary>
            /// The union of all target areas is what each layer's spatial index receives as its
            /// window area.
            /// </summary>
            private RectangleL _GetClearanceCheckingArea()
            {
                var builder = new MaximalAreaBuilder();

                foreach (var obj in this.data)
                {
                    builder.AddArea(obj.GetArea());
                }

                var area = builder.Build();

                area.Offset(-this.setting.MaximumClearance, -this.setting.MaximumClearance);

                return area;
            }

            /// <summary>
            /// Each object belongs only to the group of its SharedLayer, and that group is the one
            /// it is checked in.
            /// </summary>
            private Dictionary<int, AbstractData[]> _GetClearanceCheckingTarget2() => this.data.GroupBy(_ => _.SharedLayer).ToDictionary(_ => _.Key, _ => _.ToArray());
            /// <summary>
            /// When several targets share an ID, the last one in data is what GetById returns.
            /// </summary>
            private Dictionary<int, AbstractData> _GetClearanceCheckingItem() => this.data.GroupBy(_ => _.ID).ToDictionary(_ => _.Key, _ => _.Last());

            /// <summary>
            /// クリアランスチェック対象を取得する.
            /// </summary>
            /// <returns></returns>
            public IEnumerator<KeyValuePair<int, AbstractData[]>> GetEnumerator() => this.clearanceCheckingTarget.GetEnumerator();

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();
        }

        #endregion
    }
}
