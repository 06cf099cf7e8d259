/*
 * Turns the current board selection into a plain-text length report and a set of objects to
 * highlight. Call LoadView first to bind the board and create an instance. GetData then clears the
 * highlight sets, runs one of four collectors chosen by the board's route-length mode (net, route,
 * segment or two-point) and finishes with a teardrop pass. Each collector writes RouteLengthText
 * and fills the shared highlight sets as a side effect of its length and count helpers.
 * HightLightTargetList later pushes those sets into the board's highlight filter.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;
using Renrano.Command.PCB.DetailCommand;
using static Renrano.Command.PCB.DetailCommand.SpreadHelper;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Serializable view model whose only data member is the report text; the board reference and
    /// the highlight sets are runtime state that LoadView and GetData fill.
    /// </summary>
    [DataContract(Name = "PCBRouteLengthViewModel", Namespace = "http://schema.zaldarel.com/2011")]
    public class PCBRouteLengthViewModel : MementoBase
    {

        #region private
        /// <summary>
        /// ------
        /// </summary>
        private const string SEPARATE_LINE_FIRST = "------------------------------------------------------";
        /// <summary>
        /// =====
        /// </summary>
        private const string SEPARATE_LINE_SECOND = "======================================================";
        /// <summary>
        /// Board whose data, selection, environment and net map every query reads. Only LoadView
        /// sets it, so an instance made with the public constructor cannot run GetData or
        /// HightLightTargetList.
        /// </summary>
        private IPCBDataCore pcb;
        /// <summary>
        /// Maps each selected object's ID to the IDs counted as its route. Route mode adds the
        /// spread signal tracks to each entry; segment mode keeps only the object itself. Net and
        /// two-point modes do not read it.
        /// </summary>
        private Dictionary<int, HashSet<int>> spread_route_dic;
        /// <summary>
        /// 強調表示するターゲットIDのリスト
        /// </summary>
        private HashSet<int> HightLight_Terget_IDList;
        /// <summary>
        /// IDs of teardrop tapers whose two connected objects are both highlighted, filled by the
        /// post pass in GetData and read through GetHightLightTaperIDList.
        /// </summary>
        private HashSet<int> Add_HightLight_Terget_IDList;
        /// <summary>
        /// Ratsnest lines to highlight; net mode adds every rat of each reported net.
        /// </summary>
        private HashSet<Rat> hightlight_rat_list;
        /// <summary>
        /// Backing field for RouteLengthText; it stays null until the first report is written.
        /// </summary>
        private string _route_length_text;

        [OnDeserialized]
        // ReSharper disable once UnusedParameter.Local
        private void OnDeserialized(StreamingContext context)
        {
        }
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            // EntityBaseクラスから継承した初期化処理
        }
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        #endregion

        /// <summary>
        /// Leaves the board reference and the sets unset; LoadView is the factory that binds a
        /// board.
        /// </summary>
        public PCBRouteLengthViewModel() { }
        /// <summary>
        /// The setter returns early when the new text equals the stored one, so no change
        /// notifications fire for an identical report. A null stored value always goes through.
        /// </summary>
        [DataMember]
        public virtual string RouteLengthText
        {
            get { return _route_length_text; }
            set
            {
                if (_route_length_text != null && _route_length_text.Equals(value)) return;
                OnBeforePropertyChanged(nameof(RouteLengthText), this);
                _route_length_text = value;
                OnAfterPropertyChanged(nameof(RouteLengthText), this);
            }
        }

        #region internal
        /// <summary>
        /// Binds the board and starts with an empty spread map; the highlight sets are created
        /// lazily or by the reset in GetData.
        /// </summary>
        internal static PCBRouteLengthViewModel LoadView(IPCBDataCore pcb)
        {
            return new PCBRouteLengthViewModel
            {
                pcb = pcb,
                spread_route_dic = new Dictionary<int, HashSet<int>>()
            };
        }


        /// <summary>
        /// Switches back to the select command only when the object-inspector command is active,
        /// leaving any other running command alone.
        /// </summary>
        internal void OnClosed_ChangeSelectMode()
        {
            if (pcb.CommandManager.CurrentType == PCBDetailCmdExecuteType.OBJECT_INSPECTOR)
                pcb.CommandManager.Commands.Select.Exucecute();
        }
        /// <summary>
        /// Rebuilds the highlight filter from the sets that the last GetData filled. Run GetData
        /// first, or the lists are empty or missing and the getters create empty ones.
        /// </summary>
        internal void HightLightTargetList()
        {
            #region フィルターリセット
            // When the board has no colour filter yet, a multi filter holding a fresh object
            // highlight filter is installed, so the FindFilter call below has one to return.
            MultiColorFilter filter = pcb.Environment.ColorFilter;
            if (filter == null)
                pcb.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(pcb));
            // The filter is cleared before anything is added, so the highlight shows only the
            // current report and nothing from an earlier one.
            var hf = pcb.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
            hf.Clear();
            #endregion
            #region フィルター適用
            // Each ID is first looked up among the board objects; an ID found there is highlighted
            // directly.
            var HightLight_IDs = GetHightLightTargetIDList();
            foreach (var id in HightLight_IDs)
            {
                var obj = pcb.DataManager.Objects[id];
                if (obj != null)
                    hf.AddFilter(obj);
                else
                {
                    // When the board has no object for the ID, every navigation object whose
                    // target ID matches has its target highlighted instead; more than one match
                    // adds more than one object.
                    var nav_list = pcb.TempDataManager.NavigationObjects;
                    foreach (var navobj in nav_list)
                        if (navobj.TargetID == id)
                            hf.AddFilter(navobj.TargetObject);
                }
            }
            // Teardrop IDs are looked up in the taper store and skipped when no taper is found.
            var taper_ids = GetHightLightTaperIDList();
            foreach (var id in taper_ids)
                if (pcb.DataManager.TaperObjects.GetObejct(id) is { } taper)
                    hf.AddFilter(taper);
            // Rats are added as objects rather than by ID, because net mode stores them directly.
            var rat_list = GetHightLightRatsList();
            foreach (var rat in rat_list)
                hf.AddFilter(rat);
            #endregion
        }

        /// <summary>
        /// 強調ターゲットのIDリストを取得
        /// </summary>
        /// <returns></returns>
        internal HashSet<int> GetHightLightTargetIDList()
        {
            // Lazily creates the set so callers never get null, even before GetData has run.
            return HightLight_Terget_IDList ??= new HashSet<int>();
        }
        internal HashSet<Rat> GetHightLightRatsList()
        {
            return hightlight_rat_list ??= new HashSet<Rat>();
        }
        /// <summary>
        /// Returns the teardrop taper set, which is created lazily like the other two.
        /// </summary>
        internal HashSet<int> GetHightLightTaperIDList()
        {
            return Add_HightLight_Terget_IDList ??= new HashSet<int>();
        }

        /// <summary>
        /// Empties whichever sets exist without creating missing ones, so a set that was never
        /// built stays null.
        /// </summary>
        internal void ClearHightLightTargetIDList()
        {
            HightLight_Terget_IDList?.Clear();
            hightlight_rat_list?.Clear();
            Add_HightLight_Terget_IDList?.Clear();
        }

        /// <summary>
        /// 強調表示ターゲットIDリストの初期化
        /// </summary>
        private void _reset_hight_light_target_id_list()
        {
            //Clearだとエラー発生が確認されたため
            if (HightLight_Terget_IDList == null)
                HightLight_Terget_IDList = new HashSet<int>();
            else
                HightLight_Terget_IDList.Clear();
            if (hightlight_rat_list == null)
                hightlight_rat_list = new HashSet<Rat>();
            else
                hightlight_rat_list.Clear();
            
            if (Add_HightLight_Terget_IDList == null)
                Add_HightLight_Terget_IDList = new HashSet<int>();
            else
                Add_HightLight_Terget_IDList.Clear();
        }
        /// <summary>
        /// ハイライト表示のターゲットIDリストを集める
        /// </summary>
        private void _set_hight_light_terget_after()
        {
            // Runs after a collector has filled the target IDs. A teardrop joins the highlight
            // only when both objects it connects (TargetId1 and TargetId2) are already targets.
            foreach (var taper in pcb.DataManager.TaperObjects.Values)
            {
                if (taper is not TearDrop bufobj) continue;
                if (!HightLight_Terget_IDList.Contains(bufobj.TargetId1)) continue; //接続元あり
                if (!HightLight_Terget_IDList.Contains(bufobj.TargetId2)) continue; //接続先あり
                // Teardrops go to the separate taper set because HightLightTargetList looks them
                // up in the taper store, not among the board objects.
                Add_HightLight_Terget_IDList.Add(bufobj.ID);
            }
        }

        /// <summary>
        /// 画面表示のためのデータ取得
        /// </summary>
        internal void GetData()
        {
            // All three sets must exist and be empty before a collector runs, because the
            // collectors call Add on them directly without null checks.
            _reset_hight_light_target_id_list();

            // The mode is reduced to its bit form so that each of the four modes picks exactly one
            // collector.
            switch (pcb.Environment.Mode.RouteLengthMode.RouteLengthType.ToBitType())
            {
                case RouteLengthType.BitType.Net:
                    _get_net_data();
                    break;
                case RouteLengthType.BitType.Route:
                    _get_route_data();
                    break;
                case RouteLengthType.BitType.Segment:
                    _get_segment_data();
                    break;
                case RouteLengthType.BitType.TwoPoint:
                    _get_2_point_data();
                    break;
                // Any other mode writes no text and adds no targets, so RouteLengthText keeps its
                // previous value.
                default:
                    break;
            }

            // Must come after the collector; with the target list still empty, no teardrop would
            // qualify.
            _set_hight_light_terget_after();
        }

        #endregion

        #region private

        /// <summary>
        /// ネットの配線長
        /// </summary>
        private void _get_net_data()
        {
            // The report is built by string concatenation: an optional count line, then one block
            // per net, each behind its own header.
            var buf_text = string.Empty;
            // One text block per net name, kept in first-seen order of the selection. Several
            // selected objects on the same net produce a single block.
            var netname_text_dic = new Dictionary<string, StringBuilder>();
            // result_tab is indexed by each label's message text to get the form printed before
            // the colon, so every label used below must be in this list.
            var result_tab = MathText.SetTab(new List<string> { Renrano_.Message(LM.String.Net), Renrano_.Message(LM.String.PinCount_Net), Renrano_.Message(LM.String.Via_Net), Renrano_.Message(LM.String.NodeLengthSpace), Renrano_.Message(LM.String.ManhattanLengthSpace), Renrano_.Message(LM.String.ManhattanPercentage), Renrano_.Message(LM.String.PinPairCountSpace), Renrano_.Message(LM.String.UnConnectPadStackCountSpace), Renrano_.Message(LM.String.NodeCountSpace), Renrano_.Message(LM.String.ShownNetName) }.ToArray());
            // Net chunks are cached by net name so each net's connectivity is built only once.
            var netname_chunk_dic = new Dictionary<string, NetChunk>();
            foreach (var data_obj in pcb.TempDataManager.SelectedObjects.Objects)
            {
                var netname = _get_net_name(data_obj);
                // Skips objects whose net already has a block; everything below runs once per
                // distinct net.
                if (!netname_text_dic.ContainsKey(netname))
                {
                    if (!netname_chunk_dic.ContainsKey(netname))
                        netname_chunk_dic[netname] = new NetChunk(pcb, netname);
                    var chunk = netname_chunk_dic[netname];
                    // The pin and via counters also add every pad and via object ID to the
                    // highlight targets.
                    var pin_count = _get_pin_count(chunk);
                    var via_count = _get_via_count(chunk);
                    var length = _get_net_length(chunk);
                    var manhattan_length = _get_manhattan_length(netname);
                    // The percentage calls the net length again, which re-adds the same IDs; the
                    // highlight set makes the repeat harmless.
                    var manhattan_percentage = _get_manhattan_percentage(netname, chunk);
                    var un_connect_pad_stack_count = _get_un_connect_pin_paer_count(netname);
                    // Pin pairs are counted as pins minus one, clamped at zero. For example, 5
                    // pins give 4 pairs, and 0 pins give 0 pairs rather than -1.
                    var pin_pair_count = pin_count - 1;
                    if (pin_pair_count < 0)
                        pin_pair_count = 0;
                    // The reported pair count subtracts the unconnected group count. For example,
                    // 4 pairs with 1 unconnected give 3.
                    var pin_pair_count_no_un_connect = pin_pair_count - un_connect_pad_stack_count;

                    // Dummy and empty nets print a blank name while the real key is still used for
                    // all lookups.
                    var buf_rename = netname.IsDummyNetOrEmptyNet() ? string.Empty : netname;
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.Net)]} : {buf_rename}");
                    sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.PinCount_Net)]} : {pin_count}");
                    sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.Via_Net)]} : {via_count}");
                    sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.NodeLengthSpace)]} : {UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, length)}");
                    sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.ManhattanLengthSpace)]} : {UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, manhattan_length)}");
                    sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.ManhattanPercentage)]} : {manhattan_percentage} %");
                    sb.AppendLine($"{SEPARATE_LINE_FIRST}");
                    sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.PinPairCountSpace)]} : {pin_pair_count_no_un_connect}");
                    sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.UnConnectPadStackCountSpace)]} : {un_connect_pad_stack_count}");
                    netname_text_dic[netname] = sb;

                    //ハイライトする対象のID登録

                    foreach (var obj in pcb.DataManager.Objects.NetObjects.At(netname)??new List<AbstractData>())
                        HightLight_Terget_IDList.Add(obj.ID);
                    // Redundant after the reset in GetData, but it keeps the add loop from hitting
                    // a null set.
                    hightlight_rat_list ??= new HashSet<Rat>();
                    foreach (var rat in pcb.NetMap.GetRats(netname))
                        hightlight_rat_list.Add(rat);
                }
            }

            // With more than one net, a total line comes first and each block gets a numbered
            // header. For example, 3 nets print the count 3 and then the headers "1 / 3", "2 / 3"
            // and "3 / 3".
            if (netname_text_dic.Count > 1)
            {
                StringBuilder header = new StringBuilder();
                header.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.NodeCountSpace)]} : {netname_text_dic.Count}");
                // The same builder is reused for each header, so it is cleared before every block.
                buf_text += header.ToStringOrEmpty();

                int count = 0;
                foreach(var key in netname_text_dic.Keys)
                {
                    count++;

                    header.Clear();
                    header.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                    header.AppendLine($"{result_tab[Renrano_.Message(LM.String.ShownNetName)]} {count} / {netname_text_dic.Count}");
                    header.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                    buf_text += header.ToStringOrEmpty();

                    buf_text += netname_text_dic[key].ToStringOrEmpty();
                }
            }
            else
            {
                // With one net, or with an empty selection, a single unnumbered header is written;
                // an empty selection yields that header alone.
                StringBuilder header = new StringBuilder();
                header.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                header.AppendLine(Renrano_.Message(LM.String.ShownNetName));
                header.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                buf_text += header.ToStringOrEmpty();

                foreach (var key in netname_text_dic.Keys)
                    buf_text += netname_text_dic[key].ToStringOrEmpty();
            }

            // The whole report is assigned once, so the change notification fires only once per
            // call.
            RouteLengthText = buf_text;
        }

        /// <summary>
        /// Routeの配線長
        /// </summary>
        private void _get_route_data()
        {
            // The spread map is rebuilt from scratch so entries from a previous route run do not
            // leak into this one.
            spread_route_dic = new Dictionary<int, HashSet<int>>();
            foreach (var data_obj in pcb.TempDataManager.SelectedObjects.Objects)
            {
                // Each entry is seeded with the selected object itself, so its own length is
                // always counted.
                if (!spread_route_dic.ContainsKey(data_obj.ID))
                    spread_route_dic[data_obj.ID] = new HashSet<int> { data_obj.ID };
                // A chunk built from this single route provides its block points, pads and vias.
                // These decide whether each end of the route already sits on a junction.
                var net_chunk = new NetChunk(pcb, data_obj.SharedNetName, new HashSet<int> { data_obj.ID });
                net_chunk.CreateBlockPointsFromRoutes();
                // A flag stays true when no chunk point lies on that end, meaning the route
                // continues there and must be followed further.
                var buf_start_flag = true;
                var buf_end_flag = true;
                // Because of the else-if, a chunk point equal to both ends clears only the start
                // flag.
                foreach (var chunk_point in net_chunk.BlockPoints.Keys.Concat(
                    net_chunk.PadObjects.Keys).Concat(net_chunk.ViaObjects.Keys))
                {
                    // Coordinates are compared for exact equality; no tolerance is applied.
                    if (chunk_point.X == data_obj.SharedStartPointX && chunk_point.Y == data_obj.SharedStartPointY)
                        buf_start_flag = false;
                    else
                    if (chunk_point.X == data_obj.SharedEndPointX && chunk_point.Y == data_obj.SharedEndPointY)
                        buf_end_flag = false;
                }
                // The route is followed from its free start point, stopping before vias, branches
                // and pad stacks. The selected ID is passed in so the spread starts from it.
                if (buf_start_flag)
                {
                    Dictionary<string, HashSet<DataPointPair>> buf_select_point;
                    var buf_netname = data_obj.SharedNetName;
                    buf_select_point = new Dictionary<string, HashSet<DataPointPair>>()
                    {
                        [buf_netname] = new HashSet<DataPointPair>
                        {
                             new DataPointPair
                             {
                                Layer = data_obj.SharedLayer,
                                Point = data_obj.GetStartPoint(),
                                IsStartPadPoint = true,
                             },
                        },
                    };
                    // Marking the point as a start pad point, with the route ID passed in, tells
                    // the spread where to start; only signal-track objects that still exist are
                    // kept below.
                    var buf_net_spread = SelectRouteSpreadSelectMode_stopBeforeViaStack_stopBeforeBranchedRoutes_stopBeforePadStack(pcb,
                        buf_select_point, new List<int> { data_obj.ID });
                    // Spread results that are not board objects, or are not signal tracks, are
                    // dropped so they add neither length nor segments.
                    foreach (var net_spread_id in buf_net_spread)
                        if (pcb.DataManager.ContainsKey(net_spread_id))
                            if (pcb.DataManager.Objects[net_spread_id].IsSignalTrack)
                                spread_route_dic[data_obj.ID].Add(net_spread_id);
                }
                // The end side repeats the start-side spread from the end point, adding to the
                // same entry.
                if (buf_end_flag)
                {
                    Dictionary<string, HashSet<DataPointPair>> buf_select_point;
                    var buf_netname = data_obj.SharedNetName;
                    buf_select_point = new Dictionary<string, HashSet<DataPointPair>>()
                    {
                        [buf_netname] = new HashSet<DataPointPair>
                        {
                             new DataPointPair
                             {
                                Layer = data_obj.SharedLayer,
                                Point = data_obj.GetEndPoint(),
                                IsStartPadPoint = true,
                             },
                        },
                    };
                    var buf_net_spread = SelectRouteSpreadSelectMode_stopBeforeViaStack_stopBeforeBranchedRoutes_stopBeforePadStack(pcb,
                        buf_select_point, new List<int> { data_obj.ID });
                    foreach (var net_spread_id in buf_net_spread)
                        if (pcb.DataManager.ContainsKey(net_spread_id))
                            if (pcb.DataManager.Objects[net_spread_id].IsSignalTrack)
                                spread_route_dic[data_obj.ID].Add(net_spread_id);
                }
            }
            // The route report uses its own label set; the segment count and route header labels
            // replace the net mode's pin and via labels.
            var result_tab = MathText.SetTab(new List<string> { Renrano_.Message(LM.String.Net), Renrano_.Message(LM.String.Layer), Renrano_.Message(LM.String.NodeLengthSpace), Renrano_.Message(LM.String.ManhattanLengthSpace), Renrano_.Message(LM.String.ManhattanPercentage), Renrano_.Message(LM.String.SegCountSpace), Renrano_.Message(LM.String.NodeCountSpace), Renrano_.Message(LM.String.ShownRouteName) }.ToArray());
            var buf_text = string.Empty;
            var buf_text_dic = new Dictionary<int, StringBuilder>();
            // Holds IDs already printed as segments of an earlier route, so selecting several
            // pieces of one route gives a single block.
            var show_id_has = new HashSet<int>();
            var netname_chunk_dic = new Dictionary<string, NetChunk>();
            foreach (var data_obj in pcb.TempDataManager.SelectedObjects.Objects)
            {
                var netname = _get_net_name(data_obj);
                // The check runs before the chunk lookup, so a skipped object costs no chunk
                // build.
                if (show_id_has.Contains(data_obj.ID))
                    continue;
                if (!netname_chunk_dic.ContainsKey(netname))
                    netname_chunk_dic[netname] = new NetChunk(pcb, netname);
                var chunk = netname_chunk_dic[netname];
                var buf_layer = _get_layer(data_obj);
                // Sums the lengths of every ID in this object's spread entry. In route mode it
                // also adds those IDs to the highlight.
                var buf_length = _get_node_length(data_obj.ID);
                var manhattan_length = _get_manhattan_length(netname);
                var manhattan_percentage = _get_manhattan_percentage(netname, chunk);
                // Returns the route's segments chained in end-to-end order and highlights each
                // segment ID it collected.
                var segment_list = _get_segment_list(data_obj.ID);

                var buf_rename = netname.IsDummyNetOrEmptyNet() ? string.Empty : netname;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.Net)]} : {buf_rename}");
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.Layer)]} : {buf_layer}");
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.NodeLengthSpace)]} : {UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, buf_length)}");
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.ManhattanLengthSpace)]} : {UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, manhattan_length)}");
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.ManhattanPercentage)]} : {manhattan_percentage} %");
                sb.AppendLine($"{SEPARATE_LINE_FIRST}");
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.SegCountSpace)]} : {segment_list.Count}");
                sb.AppendLine($"{SEPARATE_LINE_FIRST}");
                // Each segment line prints a 1-based index padded to four characters, then the
                // thickness, then the start and end coordinates, all converted to the board's
                // display unit.
                var segment_count = 0;
                foreach (var seg in segment_list)
                {
                    segment_count++;
                    sb.AppendLine($@"{string.Format("{0,4}", segment_count)}." +
                    $@" {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedLineThickness))}" +
                    $" ---- {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedStartPointX))}" +
                    $" {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedStartPointY))}" +
                    $" ------ {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedEndPointX))}" +
                    $" {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedEndPointY))}");
                    // Marking every listed segment stops a later selected piece of the same route
                    // from getting its own block.
                    show_id_has.Add(seg.ID);
                }
                buf_text_dic[data_obj.ID] = sb;
            }
            // Header logic is the same as in net mode: a total line and numbered headers when
            // there are several routes, otherwise one plain header.
            if (buf_text_dic.Count > 1)
            {
                StringBuilder buf_sb = new StringBuilder();
                buf_sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.NodeCountSpace)]} : {buf_text_dic.Count}");
                buf_text += buf_sb.ToStringOrEmpty();
                int count = 0;
                foreach (var key in buf_text_dic.Keys)
                {
                    count++;

                    buf_sb.Clear();
                    buf_sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                    buf_sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.ShownRouteName)]} {count} / {buf_text_dic.Count}");
                    buf_sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                    buf_text += buf_sb.ToStringOrEmpty();

                    buf_text += buf_text_dic[key].ToStringOrEmpty();
                }
            }
            else
            {
                // The single-route branch also covers an empty selection, which outputs the header
                // alone.
                StringBuilder buf_sb = new StringBuilder();
                buf_sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                buf_sb.AppendLine(Renrano_.Message(LM.String.ShownRouteName));
                buf_sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                buf_text += buf_sb.ToStringOrEmpty();

                foreach (var key in buf_text_dic.Keys)
                    buf_text += buf_text_dic[key].ToStringOrEmpty();
            }
            RouteLengthText = buf_text;
        }

        /// <summary>
        /// セグメント別配線長
        /// </summary>
        private void _get_segment_data()
        {
            // Segment mode maps each selected object only to itself, so lengths and segment lists
            // cover just that object, with no spreading.
            spread_route_dic = new Dictionary<int, HashSet<int>>();
            foreach (var data_obj in pcb.TempDataManager.SelectedObjects.Objects)
            {
                if (spread_route_dic.ContainsKey(data_obj.ID))
                    continue;
                // The duplicate check above keeps the first entry when an ID appears more than
                // once.
                spread_route_dic[data_obj.ID] = new HashSet<int>
                {
                    data_obj.ID
                };
            }
            var result_tab = MathText.SetTab(new List<string>
            {
                Renrano_.Message(LM.String.Net),Renrano_.Message(LM.String.Layer),Renrano_.Message(LM.String.SegLengthSpace),Renrano_.Message(LM.String.SegCountSpace),Renrano_.Message(LM.String.NodeCountSpace),Renrano_.Message(LM.String.ShownSegmentName)
            }.ToArray());
            var buf_text = string.Empty;
            
            var buf_text_dic = new Dictionary<int, StringBuilder>();
            foreach (var data_obj in pcb.TempDataManager.SelectedObjects.Objects)
            {
                // Each selected ID produces at most one block.
                if(buf_text_dic.ContainsKey(data_obj.ID))
                    continue;
                var netname = _get_net_name(data_obj);
                var buf_layer = _get_layer(data_obj);
                // Takes the length from the selection first, then from the board objects, and
                // falls back to 0. In segment mode it also highlights the ID.
                var buf_length = _get_segment_length(data_obj.ID);
                // Since the spread entry holds only this object, the list has one segment for a
                // route type and none for anything else.
                var segment_list = _get_segment_list(data_obj.ID);
                var buf_rename = netname.IsDummyNetOrEmptyNet() ? string.Empty : netname;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.Net)]} : {buf_rename}");
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.Layer)]} : {buf_layer}");
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.SegLengthSpace)]} : {UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, buf_length)}");
                sb.AppendLine($"{SEPARATE_LINE_FIRST}");
                sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.SegCountSpace)]} : {segment_list.Count}");
                sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_FIRST}");
                // Segment lines use the same format as route mode, but no IDs are collected for
                // skipping, because each block already holds a single object.
                var segment_count = 0;
                foreach (var seg in segment_list)
                {
                    segment_count++;
                    sb.AppendLine($@"{string.Format("{0,4}", segment_count)}." +
                    $@" {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedLineThickness))}" +
                    $" ---- {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedStartPointX))}" +
                    $" {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedStartPointY))}" +
                    $" ------ {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedEndPointX))}" +
                    $" {string.Format("{0,3}", UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, seg.SharedEndPointY))}");
                }
                buf_text_dic[data_obj.ID] = sb;
            }
            // Numbered headers appear only when more than one segment was selected.
            if (buf_text_dic.Count > 1)
            {
                StringBuilder buf_sb = new StringBuilder();
                buf_sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.NodeCountSpace)]} : {buf_text_dic.Count}");
                buf_text += buf_sb.ToStringOrEmpty();
                int count = 0;
                foreach (var key in buf_text_dic.Keys)
                {
                    count++;

                    buf_sb.Clear();
                    buf_sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                    buf_sb.AppendLine(
                        $"{result_tab[Renrano_.Message(LM.String.ShownSegmentName)]} {count} / {buf_text_dic.Count}");
                    buf_sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                    buf_text += buf_sb.ToStringOrEmpty();

                    buf_text += buf_text_dic[key].ToStringOrEmpty();
                }
            }
            else
            {
                StringBuilder buf_sb = new StringBuilder();
                buf_sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                buf_sb.AppendLine(Renrano_.Message(LM.String.ShownSegmentName));
                buf_sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_SECOND}");
                buf_text += buf_sb.ToStringOrEmpty();

                foreach (var key in buf_text_dic.Keys)
                    buf_text += buf_text_dic[key].ToStringOrEmpty();
            }
            RouteLengthText = buf_text;
        }

        /// <summary>
        /// 二点間配線長
        /// </summary>
        private void _get_2_point_data()
        {
            // Two-point mode measures the route between two picked points. Each pick pairs a point
            // (Type1) with the object it lies on (Type2).
            var buf_text = string.Empty;
            // The text is cleared first, so even a run that returns early leaves no stale report.
            RouteLengthText = string.Empty;
            // A missing pair or a missing pick yields only the choose-two-points prompt, with no
            // length and no highlight.
            var target_selected = pcb.Environment.TempEnv.PointToPointTargetObjects;
            if (target_selected == null || target_selected.Type1 == null || target_selected.Type2 == null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_FIRST}");
                sb.AppendLine(Renrano_.Message(LM.String.Choice_2points));
                sb.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_FIRST}");
                buf_text += sb.ToStringOrEmpty();
                RouteLengthText = buf_text;
                return;
            }
            var p1 = target_selected.Type1;
            var p2 = target_selected.Type2;
            var routes = new List<int>(); //特定ID配下にある配線たち
            var buf_rename = string.Empty;
            var buf_sb = new StringBuilder();
            // Routes are searched only when both picked objects share a net name; otherwise the
            // list stays empty and the no-route branch runs.
            if (p1.Type2.SharedNetName == p2.Type2.SharedNetName)
                routes = _get_routes_from_2_point(p1.Type2, p2.Type2);

            var result_tab = MathText.SetTab(new List<string>
            { Renrano_.Message(LM.String.Net), Renrano_.Message(LM.String.NodeLengthSpace) }.ToArray());
            // Navigation objects are cleared before the highlight is rebuilt, so any that are left
            // over cannot be matched by ID in HightLightTargetList.
            pcb.TempDataManager.NavigationObjects.Clear();
            //2点間配線長道中
            if (routes.Any())
            {
                StringBuilder separator_line = new StringBuilder();
                separator_line.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_FIRST}");
                separator_line.AppendLine(Renrano_.Message(LM.String.Choice_2points));
                separator_line.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_FIRST}");
                var netname = p1.Type2.SharedNetName;
                // The length covers only the section between the two picked points on their
                // objects, not the full spread.
                long length = _get_selected_length(routes, p1.Type2, p1.Type1, p2.Type2, p2.Type1);
                buf_rename = netname.IsDummyNetOrEmptyNet() ? string.Empty : netname;
                buf_sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.Net)]} : {buf_rename}");
                buf_sb.AppendLine(
                    $"{result_tab[Renrano_.Message(LM.String.NodeLengthSpace)]} : {UnitConverterD.Du2SomeUnit(pcb.Environment.Unit, length)}");

                buf_text += separator_line.ToStringOrEmpty();
                buf_text += buf_sb.ToStringOrEmpty();
                RouteLengthText = buf_text;

                // When a picked object is itself a route, arc route or poly route, its ID is
                // removed from the highlight after the section pass.
                if (
                    new[]
                    {
                        PCBItemType.Route,
                        PCBItemType.ArcRoute,
                        PCBItemType.PolyRoute
                    }.Contains(p1.Type2.ItemType))
                    HightLight_Terget_IDList.Remove(p1.Type2.ID);

                if (
                    new[]
                    {
                        PCBItemType.Route,
                        PCBItemType.ArcRoute,
                        PCBItemType.PolyRoute
                    }.Contains(p2.Type2.ItemType))
                    HightLight_Terget_IDList.Remove(p2.Type2.ID);
                // Returns here, so the append at the end of the method runs only in the no-route
                // branch.
                return;
            }
            //2点間配線なし
            else
            {
                // With no connecting route, only the first picked object is highlighted, next to
                // the no-route message.
                HightLight_Terget_IDList.Add(p1.Type2.ID);

                StringBuilder separator_line = new StringBuilder();
                separator_line.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_FIRST}");
                separator_line.AppendLine(Renrano_.Message(LM.String.Choice_2points));
                separator_line.AppendLine($"{PCBRouteLengthViewModel.SEPARATE_LINE_FIRST}");
                buf_text += separator_line.ToStringOrEmpty();
                buf_sb.AppendLine(Renrano_.Message(LM.String.Route_None));
            }

            // Reached only from the no-route branch, where buf_sb holds the no-route message.
            buf_text += buf_sb.ToStringOrEmpty();
            RouteLengthText = buf_text;
        }
        private string _get_net_name(AbstractData obj)
        {
            return obj.SharedNetName;
        }
        private string _get_layer(AbstractData obj)
        {
            // Maps the object's layer to its physical layer and prints that layer's name.
            return pcb.Environment.LayerSetting.GetPhysicalLayer(obj.SharedLayer).SharedName;
        }
        /// <summary>
        /// Adds every pad object at every chunk position to the highlight. It returns the number of
        /// positions, so several pads at one position count once.
        /// </summary>
        private int _get_pin_count(NetChunk chunk)
        {
            foreach (var pad in chunk.PadObjects.Keys)
            {
                var pads = chunk.PadObjects[pad];
                foreach (var buf_obj in pads)
                    HightLight_Terget_IDList.Add(buf_obj.ID);
            }
            // The count is the number of pad keys, not the number of pad objects.
            return chunk.PadObjects.Count;
        }
        private int _get_via_count(NetChunk chunk)
        {
            foreach (var via in chunk.ViaObjects.Keys)
            {
                var vias = chunk.ViaObjects[via];
                foreach (var buf_obj in vias)
                    HightLight_Terget_IDList.Add(buf_obj.ID);
            }
            return chunk.ViaObjects.Count;
        }
        /// <summary>
        /// Sums GetLength over the spread entry for the ID. An ID with no entry returns 0 and adds
        /// nothing.
        /// </summary>
        private long _get_node_length(int id)
        {
            var length = 0L;
            var buf_idlist = new HashSet<int>();
            // Each ID is read from the board objects without a presence check; the route spread
            // above keeps only IDs the board holds.
            if (spread_route_dic.ContainsKey(id))
            {
                foreach (var over_id in spread_route_dic[id])
                {
                    var obj = pcb.DataManager.Objects[over_id];
                    length += obj.GetLength();
                    buf_idlist.Add(over_id);
                }
            }

            //ハイライト表示用
            if (pcb.Environment.Mode.RouteLengthMode.RouteLengthType == RouteLengthType.Route)
                HightLight_Terget_IDList.AddRange(buf_idlist);
            // The total stays in raw board units; callers convert it with the unit converter only
            // for display.
            return length;
        }

        /// <summary>
        /// Used by segment mode. The highlight is added only when the mode really is Segment, even
        /// though the length is always returned.
        /// </summary>
        private long _get_segment_length(int id)
        {
            var type = pcb.Environment.Mode.RouteLengthMode.RouteLengthType;
            if (type == RouteLengthType.Segment)
                HightLight_Terget_IDList.Add(id);
            // The selection is checked before the board objects, so a selected object's current
            // state wins.
            if (pcb.TempDataManager.SelectedObjects.ContainsKey(id))
            {
                return pcb.TempDataManager.SelectedObjects[id].GetLength();
            }
            if (pcb.DataManager.Objects.ContainsKey(id))
                return pcb.DataManager.Objects[id].GetLength();
            // Returns 0 when the ID is in neither store, which prints as a zero length.
            return 0;
        }
        /// <summary>
        /// The same route can appear under several chunk positions, so IDs are de-duplicated and
        /// each route is counted once. For example, a route listed at both of its ends adds its
        /// length a single time.
        /// </summary>
        private long _get_net_length(NetChunk chunk)
        {
            var length = 0L;
            var buf_idlist = new HashSet<int>();
            // Each entry's Type2 is the route object whose length is summed.
            foreach (var pos in chunk.RouteObjects.Keys)
            {
                foreach (var info in chunk.RouteObjects[pos])
                {
                    var buf_obj = info.Type2;
                    // The local set does the de-duplication; the highlight set is added to only
                    // afterwards, and only in net mode.
                    if (!buf_idlist.Contains(buf_obj.ID))
                    {
                        length += buf_obj.GetLength();
                        buf_idlist.Add(buf_obj.ID);
                    }
                }
            }

            //ハイライト表示用
            if (pcb.Environment.Mode.RouteLengthMode.RouteLengthType == RouteLengthType.Net)
                HightLight_Terget_IDList.AddRange(buf_idlist);
            return length;
        }

        /// <summary>
        /// Manhattan length is the sum, over the rats built from the net's pad stacks, of the x and
        /// y differences of each rat's ends. For example, rats with differences 3+4 and 2+0 give 9.
        /// </summary>
        private long _get_manhattan_length(string netname)
        {
            // Rats here come from pad stacks alone, with no grouping by existing copper.
            var rats = pcb.NetMap.CreateRatsOnlyFromPadStacks(netname);
            long distance = 0;
            foreach (var rat in rats)
            {
                //マンハッタン
                long difference_x = rat.StartPointX.Difference(rat.EndPointX);
                long difference_y = rat.StartPointY.Difference(rat.EndPointY);
                // Both axes are added rather than combined diagonally; that is what makes the
                // result a Manhattan distance.
                long buf_distance = difference_x + difference_y;
                distance += buf_distance;
            }

            return distance;
        }

        /// <summary>
        /// Groups the net's pad stacks by what is already connected, then sums the Manhattan length
        /// of the rats between the groups. The result is the distance still left to route.
        /// </summary>
        private long _get_un_connected_manhattan_length(string netname)
        {
            var data_list = new HashSet<AbstractData>();
            // Only pad stacks are gathered; a missing net yields an empty set and a total of 0.
            foreach (var data_obj in pcb.DataManager.Objects.NetObjects.At(netname)??new List<AbstractData>())
            {
                if (data_obj.ItemTypeBit != PCBItemType.BitType.PadStack)
                    continue;
                data_list.Add(data_obj);
            }
            var enum_list = new List<List<AbstractData>>();
            // Each loop removes at least one pad stack, so it ends once every pad stack is in a
            // group.
            while (data_list.Count > 0)
            {
                var target_select = data_list.First();
                var add_list = new List<AbstractData>();
                data_list.Remove(target_select);
                add_list.Add(target_select);
                // Spreads from the group's first pad stack with no stop condition, so everything
                // electrically reached counts as one group.
                var buf_has_list = SelectRouteSpread_NoStop(pcb, new[] { target_select });
                foreach (var over_id in buf_has_list)
                {
                    var buf_obj = pcb.GetData(over_id);
                    if(buf_obj is not null)
                    {
                        // A reached pad stack still waiting is moved into the current group, so it
                        // cannot start a group of its own.
                        if (data_list.Contains(buf_obj))
                        {
                            data_list.Remove(buf_obj);
                            add_list.Add(buf_obj);
                            continue;
                        }
                        // Reached objects can carry inner pad stacks; those are pulled into the
                        // group as well.
                        if (buf_obj.SharedInnerObjects is not null)
                        {
                            var buf_inner_list = buf_obj.SharedInnerObjects.PadStacks;
                            foreach (var buf_inner_obj in buf_inner_list)
                            {
                                if (data_list.Contains(buf_inner_obj))
                                {
                                    data_list.Remove(buf_inner_obj);
                                    add_list.Add(buf_inner_obj);
                                }
                            }
                        }
                    }
                }
                enum_list.Add(add_list);
            }
            // Rats are built between the groups rather than between single pads, so already
            // connected pads add no distance.
            var rats = pcb.NetMap.CreateRatsOnlyFromPadStacks(netname, enum_list);
            long distance = 0;
            foreach (var rat in rats)
            {
                //マンハッタン
                long difference_x = rat.StartPointX.Difference(rat.EndPointX);
                long difference_y = rat.StartPointY.Difference(rat.EndPointY);
                long buf_distance = difference_x + difference_y;
                distance += buf_distance;
            }

            return distance;
        }

        /// <summary>
        /// Returns (unrouted Manhattan + routed length) / full Manhattan * 100. For example, 2000
        /// unrouted, 10000 routed and 8000 Manhattan give 150.
        /// </summary>
        private double _get_manhattan_percentage(string netname, NetChunk chunk)
        {
            var un_connected_length = _get_un_connected_manhattan_length(netname);
            var constructed_length = _get_net_length(chunk);
            var manhattan_length = _get_manhattan_length(netname);
            var buf_sum_length = un_connected_length + constructed_length;
            // A net whose pad-stack rats add nothing would divide by zero, so it reports 100.
            if (manhattan_length == 0)
                return 100;

            // The cast to double keeps the fraction; long division would drop it before the
            // multiply.
            return (buf_sum_length / (double)manhattan_length) * 100;
        }
        /// <summary>
        /// Counts the connectivity groups of the net that contain at least one pad-stack point, and
        /// returns that count minus one.
        /// </summary>
        private int _get_un_connect_pin_paer_count(string netname)
        {
            // Dummy and empty nets have no meaningful groups and report 0.
            if (netname.IsDummyNetOrEmptyNet())
                return 0;
            var netgroup_list_all = pcb.NetMap.GetNetGroup(netname);
            HashSet<int> copper_list = pcb.NetMap.CopperDic[netname];
            // Net groups are first merged wherever copper connects them, so the count reflects
            // electrical islands.
            var check_netgroup_list = pcb.NetMap.ConnectNetGroupsByCopper(netname, netgroup_list_all, copper_list);
            if (check_netgroup_list.Any())
            {
                var point_has = new HashSet<PointL>();
                var buf_padstack_dic = pcb.DataManager.Objects.NetObjects.At(netname) ??
                                       new List<AbstractData>();
                foreach (var obj in buf_padstack_dic)
                    if (obj.ItemType == PCBItemType.PadStack)
                        point_has.AddRange(obj.NetPoints);
                // A net with no pad-stack points reports 0 before any group is checked.
                if (point_has.Count == 0)
                    return 0;
                int result = 0;
                // A group counts once no matter how many pad points it holds; the break stops at
                // its first match.
                foreach (var group in check_netgroup_list)
                    foreach (var point in group.AllPoints)
                        if (point_has.Contains((PointL)point))
                        {
                            result++;
                            break;
                        }

                // One group means fully connected, giving 0. For example, 3 groups with pads give
                // 2 unconnected pairs.
                return result - 1;
            }
            return 0;
        }

        /// <summary>
        /// 頂点リストを取得
        /// </summary>
        /// <param name="id">取得配線ID</param>
        /// <returns>頂点リスト</returns>
        private List<RouteSegment2> _get_segment_list(int id)
        {
            // Only route, arc route and poly route objects from the spread entry become segments;
            // other item types are left out of both the list and the highlight.
            var segment_list = new List<RouteSegment2>();
            if (spread_route_dic.ContainsKey(id))
            {
                foreach (var over_id in spread_route_dic[id])
                {
                    var obj = pcb.DataManager.Objects[over_id];
                    // The type array is rebuilt for every object; the check is a plain membership
                    // test.
                    if (new[]
                    {
                        PCBItemType.Route,
                        PCBItemType.ArcRoute,
                        PCBItemType.PolyRoute
                    }.Contains(obj.ItemType))
                    {
                        var bufsegment = new RouteSegment2(
                            obj.ID,
                            obj.GetStartPoint(),
                            obj.GetEndPoint(),
                            obj.SharedLineThickness
                            );
                        segment_list.Add(bufsegment);
                    }
                }
            }

            // The segments are chained into one path. recycle_obj tracks the free point at the
            // head and last_obj the free point at the tail.
            var result_segment_list = new List<RouteSegment2>();
            var recycle_obj = new PointL();
            var last_obj = new PointL();
            foreach (var segmemtobj in segment_list)
            {
                // The Contains check compares segment instances; every instance here is new, so it
                // does not skip any.
                if (result_segment_list.Contains(segmemtobj)) continue;
                var start_point = segmemtobj.GetStartPoint();
                var end_point = segmemtobj.GetEndPoint();
                // The first segment fixes the path's initial head and tail.
                if (result_segment_list.Count<1)
                {
                    recycle_obj = start_point;
                    last_obj = end_point;
                    result_segment_list.Add(segmemtobj);
                    continue;
                }
                // A segment touching the tail is appended. It is flipped first when its end is the
                // shared point, so the printed start matches the previous segment's end.
                if (last_obj == start_point || last_obj == end_point)
                {
                    if (last_obj == start_point)
                        last_obj = end_point;
                    else
                    {
                        // SwitchStartEnd changes the instance, so the flipped coordinates are what
                        // gets printed.
                        segmemtobj.SwitchStartEnd();
                        last_obj = start_point;
                    }
                    result_segment_list.Add(segmemtobj);
                    continue;
                }
                // A segment touching the head is prepended and flipped when needed so its end
                // meets the old head. For example, with the head at (0,0), a segment (-5,0)-(0,0)
                // is prepended as is, and the head becomes (-5,0).
                if (recycle_obj == start_point || recycle_obj == end_point)
                {
                    if (recycle_obj == start_point)
                    {
                        // Here start_point still holds the pre-flip start, so the new head is
                        // taken from the pre-flip end.
                        segmemtobj.SwitchStartEnd();
                        recycle_obj = end_point;
                    }
                    else
                        recycle_obj = start_point;
                    result_segment_list.Insert(0, segmemtobj);
                    continue;
                }
            }

            // Highlighting uses the collected list, so a segment that did not join the chain is
            // still highlighted although it is not printed.
            foreach (var segmemtobj in segment_list)
                HightLight_Terget_IDList.Add(segmemtobj.ID);

            return result_segment_list;
        }

        /// <summary>
        /// Collects the IDs spread between two objects and highlights all of them. The section pass
        /// may remove the endpoints again later.
        /// </summary>
        private List<int> _get_routes_from_2_point(AbstractData net_obj_1, AbstractData net_obj_2)
        {
            var result = SelectSpreadBetweenTwoObjects(pcb, net_obj_1, net_obj_2);
            HightLight_Terget_IDList.AddRange(result);
            return result.ToList();
        }

        /// <summary>
        /// Measures only the section between the two picked points. The helper returns the objects
        /// in the section plus one flag per endpoint; a set flag removes that endpoint object from
        /// the highlight.
        /// </summary>
        private long _get_selected_length(List<int> list, AbstractData target1, PointL pt1, AbstractData target2, PointL pt2)
        {
            var buf_result = SpreadHelper.GetSectionObjects(list, target1, pt1, target2, pt2, pcb);
            var length = 0L;
            var buf_has_list = buf_result.Type1;
            // Removals run before the loop, so an endpoint object also listed in the section is
            // added back by the loop.
            if(buf_result.Type2)
                HightLight_Terget_IDList.Remove(target1.ID);
            if(buf_result.Type3)
                HightLight_Terget_IDList.Remove(target2.ID);
            // Each section object adds its full length and its ID to the highlight.
            foreach (var buf_id in buf_has_list)
            {
                var buf_obj = buf_id;
                length+= buf_obj.GetLength();
                HightLight_Terget_IDList.Add(buf_obj.ID);
            }
            return length;
        }
        #endregion

        #region Segment
        /// <summary>
        /// Mutable copy of a route's endpoints and thickness that the chaining step can flip
        /// without changing the board object.
        /// </summary>
        private class RouteSegment2
        {
            internal long SharedLineThickness { set; get; }
            internal int ID { set; get; }
            internal long SharedStartPointX { set; get; }
            internal long SharedStartPointY { set; get; }
            internal long SharedEndPointX { set; get; }
            internal long SharedEndPointY { set; get; }
            /// <summary>
            /// Copies the coordinates into the fields, so later flips never touch the source
            /// points.
            /// </summary>
            internal RouteSegment2(int id, PointL start_point, PointL end_point, long line_thickness)
            {
                ID = id;
                SharedStartPointX = start_point.X;
                SharedStartPointY = start_point.Y;
                SharedEndPointX = end_point.X;
                SharedEndPointY = end_point.Y;
                SharedLineThickness = line_thickness;
            }
            /// <summary>
            /// A new point is built on each call, so callers compare values, never shared
            /// instances.
            /// </summary>
            internal PointL GetStartPoint()
            {
                return new PointL(SharedStartPointX, SharedStartPointY);
            }
            internal PointL GetEndPoint()
            {
                return new PointL(SharedEndPointX, SharedEndPointY);
            }
            /// <summary>
            /// Swaps both coordinates of the two ends; the ID and thickness stay unchanged.
            /// </summary>
            internal void SwitchStartEnd()
            {
                var buftemp_y = SharedStartPointY;
                var buftemp_x = SharedStartPointX;
                SharedStartPointX = SharedEndPointX;
                SharedStartPointY = SharedEndPointY;
                SharedEndPointX = buftemp_x;
                SharedEndPointY = buftemp_y;
            }
        }
        #endregion
    }
}
