/*
 * Finds line-like PCB objects that need cleanup and either rebuilds them as connected outlines or
 * reports where they need correcting. Each public query first calls Preprocess, which refills
 * _target_group_list from the selection or from all objects. It then partitions that list by
 * layer, then by layer type, then into signal and non-signal groups. Each group is split by its
 * own SplitRunner. The setters must be called before a query because every query reads the current
 * field values. Results from different groups never mix geometry; correction reports from all
 * groups are merged by string key in GroupAccumulator.
 */
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;

namespace Renrano.Data.PCB
{
    public class CorrectLines : IDisposable
    {
        public enum CorrectionType { Split, Overlap, Inclusion,
            // Names the PCB commands (062) use.
            NG_ArcCenter,
            NG_Set,
            NG_Vertex
 }

        private IPCBDataCoreInfo _core;
        private bool _is_selected, _is_arc_2_segments;
        /// <summary>
        /// Filled by Preprocess on every query, so a group here always holds objects sharing layer,
        /// layer type and signal status once partitioning succeeds.
        /// </summary>
        private List<List<AbstractData>> _target_group_list;
        private bool _is_original_point;
        /// <summary>
        /// Default of 1,000,000 is repeated in the constructor; it is passed straight to
        /// SplitRunner.
        /// </summary>
        private long _tolerance = 1000 * 1000;
        /// <summary>
        /// Kept in degrees and turned into the integer form SplitRunner expects by SplitAngle2Du.
        /// </summary>
        private double _split_angle = 15;

        public CorrectLines(IPCBDataCoreInfo core)
        {
            _core = core;
            _is_selected = false;
            _is_arc_2_segments = false;
            _tolerance = 1000 * 1000;
            _split_angle = 15;
            _target_group_list = new List<List<AbstractData>>();
            _is_original_point = false;
        }
        public void SetIsSelected(bool value) => _is_selected = value;
        public void SetIsArc2Segments(bool value) => _is_arc_2_segments = value;
        public void SetTolerance(long value) => _tolerance = value;
        public void SetSplitAngle(double value) => _split_angle = value;
        public void SetIsOriginalPoint(bool value) => _is_original_point = value;
        public bool GetIsArc2Segments() => _is_arc_2_segments;

        /// <summary>
        /// Runs Preprocess only for its side effect, so the returned IDs are every candidate object
        /// in the current scope, deduplicated.
        /// </summary>
        public IEnumerable<int> GetTargetIDs()
        {
            #region 前処理
            Preprocess();
            #endregion
            return GetIDs();
        }

        /// <summary>
        /// Rebuilds each group's connected open outlines as new objects and returns them with the
        /// IDs they came from (TargetIDs) and every candidate ID (SplittedIDs).
        /// </summary>
        public (List<AbstractData> DataList, int[] TargetIDs, int[] SplittedIDs) GetAllConnectedLineAsAbstractData()
        {
            #region　前処理
            Preprocess();
            var result = new List<(VectorsSet VectorSet, List<int> IDs)>();
            var lim = SplitAngle2Du();
            #endregion

            #region 本処理
            var grid = _core.Environment.GridSetting.CurrentGrid;
            using (var pg = ProgressNavigator.CreateNavigator())
            using (var pgs = pg.CreateSubNavigator(1, _target_group_list.Where(n => n.Any()).Count() * 2))
            {
                foreach (var item in _target_group_list)
                {
                    // A group can be empty when Preprocess found no targets and left the single
                    // empty list from SetTargets.
                    if (String_.IsEmpty(item))
                        continue;
                    using var pgss1 = pgs.IncStepCreateSubNavigator(2);
                    var splitter = new SplitRunner(_is_arc_2_segments, _tolerance, lim, _is_original_point, grid);
                    var splitted = splitter.SplitByPlanner(item).CollectOpenOutlines();
                    if (!String_.IsEmpty(splitted))
                        result.AddRange(splitted);
                }
            }
            #endregion

            #region アウトプット
            var dataList = new List<AbstractData>();
            var ids = new HashSet<int>();
            foreach (var (vectorSet, relationalIDs) in result)
            {
                if (String_.IsEmpty(relationalIDs)) continue;
                // Attributes of the whole outline set come from its first source object, so all
                // outlines in one set get that object's net, thickness and layer.
                var id = relationalIDs.FirstOrDefault();
                var data = _core.GetData(id);
                if (data is null) continue;
                if (data.IsSignalTrack)
                {
                    var netname = data.SharedNetName;
                    var thickness = data.SharedLineThickness;
                    var layer = data.SharedLayer;
                    foreach (var vector in vectorSet.Outlines)
                    {
                        var obj = vector.ToSignalData(netname, thickness, layer);
                        dataList.Add(obj);
                    }
                }
                else
                {
                    var thickness = data.SharedLineThickness;
                    var layer = data.SharedLayer;
                    var type = data.SharedLayerType;
                    foreach (var vector in vectorSet.Outlines)
                    {
                        var obj = vector.ToData(thickness, layer, type);
                        dataList.Add(obj);
                    }
                }
                // Only IDs of sets that produced output reach TargetIDs, while SplittedIDs below
                // covers every candidate.
                ids.AddRange(relationalIDs);
            }
            var splittedIDs = GetIDs();
            return (dataList, ids.ToArray(), splittedIDs.ToArray());
            #endregion
        }

        /// <summary>
        /// Collects Inclusion, Overlap and Split findings per group, then merges them so entries
        /// with equal keys combine their IDs and points.
        /// </summary>
        public List<(CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> GetAllPointsThatNeedCorrection()
        {
            #region 前処理
            Preprocess();
            #endregion

            GroupAccumulator output = new GroupAccumulator();

            #region 本処理
            var grid = _core.Environment.GridSetting.CurrentGrid;
            var lim = SplitAngle2Du();
            GroupAccumulator group = new GroupAccumulator();
            GroupAccumulator group2 = new GroupAccumulator();
            using (var pg = ProgressNavigator.CreateNavigator())
            using (var pgs = pg.CreateSubNavigator(1, _target_group_list.Where(n => n.Any()).Count()))
            {
                foreach (var item in _target_group_list.Where(n => n.Count() > 0))
                {
                    using var pgss1 = pgs.IncStepCreateSubNavigator(1);
                    // Arc flag is fixed to false here regardless of _is_arc_2_segments, so
                    // detection does not depend on SetIsArc2Segments.
                    var splitter = new SplitRunner(false, _tolerance, lim, _is_original_point, grid);
                    var splitted = splitter.SplitByPlanner(item);
                    var inclusions = GetInclusions(splitted);
                    group.MergeCorrections(inclusions);
                    var overlaps = GetOverlaps(splitted);
                    group2.MergeCorrections(overlaps);
                    var splitPoints = GetSplitPoint(splitted);
                    output.MergeCorrections(splitPoints);
                }
            }
            #endregion

            #region アウトプット
            // Overlaps are merged first, so when an inclusion or split key equals an overlap key
            // the stored entry keeps the Overlap type and gains the other IDs and points.
            group2.MergeGroups(group);
            group2.MergeGroups(output);
            return group2.ToCorrectionList().ToList();
            #endregion
        }

        /// <summary>
        /// Order matters: CorrectTargets and AssignTargets each split the lists left by the
        /// previous step.
        /// </summary>
        private void Preprocess()
        {
            SetTargets();
            CorrectTargets();
            AssignTargets();
        }
        private void SetTargets()
        {
            _target_group_list.Clear();
            // The same six item types are accepted in both branches; only the source collection
            // differs.
            if (_is_selected)
                _target_group_list.Add(_core.TempDataManager.SelectedObjects.Objects.Where(n => n.ItemType.EqualsAny(new object[] { PCBItemType.Line, PCBItemType.Arc, PCBItemType.Rectangle, PCBItemType.Circle, PCBItemType.Route, PCBItemType.ArcRoute })).ToList());
            else
                _target_group_list.Add(_core.DataManager.Objects.Objects.Where(n => n.ItemType.EqualsAny(new object[] { PCBItemType.Line, PCBItemType.Arc, PCBItemType.Rectangle, PCBItemType.Circle, PCBItemType.Route, PCBItemType.ArcRoute })).ToList());
        }
        /// <summary>
        /// Replaces each group with one list per distinct layer and layer type pair; for two layers
        /// each with two layer types this yields four lists.
        /// </summary>
        private void CorrectTargets()
        {
            var targets_group = new List<List<AbstractData>>();
            var groups = _target_group_list.ToArray();
            foreach (var item in groups)
            {
                foreach (var item2 in item.Select(n => n.SharedLayer).Distinct())
                {
                    var layer_objs = item.Where(n => n.SharedLayer == item2).ToArray();
                    foreach (var item3 in layer_objs.Select(n => n.SharedLayerType).Distinct())
                    {
                        var targets = layer_objs.Where(n => n.SharedLayerType == item3).ToList();
                        if (String_.IsEmpty(targets)) continue;
                        targets_group.Add(targets);
                    }
                }
            }
            // With no targets the list is left as is, keeping the one empty group.
            if (!targets_group.Any()) return;
            _target_group_list.Clear();
            _target_group_list.AddRange(targets_group);
        }
        /// <summary>
        /// Splits each group into signal tracks and other objects, adding only non-empty halves, so
        /// a group of 3 signal and 2 other objects becomes two groups.
        /// </summary>
        private void AssignTargets()
        {
            var targets_group = new List<List<AbstractData>>();
            var groups = _target_group_list.ToArray();
            foreach (var item in groups)
            {
                var signal = item.Where(n => n.IsSignalTrack).ToList();
                if (!String_.IsEmpty(signal))
                    targets_group.Add(signal);
                var seg = item.Where(n => !n.IsSignalTrack).ToList();
                if (!String_.IsEmpty(seg))
                    targets_group.Add(seg);
            }
            if (!targets_group.Any()) return;
            _target_group_list.Clear();
            _target_group_list.AddRange(targets_group);
        }
        private IEnumerable<int> GetIDs() => new HashSet<int>(_target_group_list.SelectMany(n => n).Select(n => n.ID));
        private long SplitAngle2Du() => UnitConverterD.Degree2Du(_split_angle);
        /// <summary>
        /// Keys each loop by its sorted line IDs joined with ", ", so IDs 7 and 3 give key "3, 7"
        /// and the same loop found twice merges its points.
        /// </summary>
        private Dictionary<string, (CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> GetInclusions(PcbOutlineBuilder vs)
        {
            Dictionary<string, (CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> output = new();
            foreach (var (lineIndex, pointIndexies) in vs.GetLoopLinePaths())
            {
                var l = lineIndex.ToList();
                var wps = pointIndexies;
                l.Sort();
                var key = l.Select(n => n.ToString()).Join(", ");
                if (!output.ContainsKey(key))
                    output[key] = (CorrectionType.Inclusion, new(l), new(wps));
                // The indexer returns a tuple copy, but Item3 is a HashSet reference, so AddRange
                // updates the stored set.
                output[key].Item3.AddRange(wps);
            }
            return output;
        }
        private Dictionary<string, (CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> GetOverlaps(PcbOutlineBuilder vs)
        {
            Dictionary<string, (CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> output = new();
            var overlaps = vs.GetLineIdsAndPoints();
            // Largest ID sets come first so the superset search below meets bigger groups before
            // their subsets.
            overlaps.Sort((x, y) => y.Item1.Count - x.Item1.Count);
            foreach (var overlap in overlaps)
            {
                // Finds the first entry whose IDs include all of this entry's IDs; with sets
                // {1,2,3} then {2,3}, the search for {2,3} returns {1,2,3}.
                var pair = overlaps.FirstOrDefault(n => !overlap.Item1.Except(n.Item1).Any());
                var (lineIndex1, pointIndexList) = pair;
                var (lineIndex2, _) = overlap;
                // Only entries that are their own first superset are kept, so {2,3} is dropped and
                // {1,2,3} is reported.
                if (lineIndex1 != lineIndex2 || pointIndexList != overlap.Item2) continue;
                var l = pair.Item1.ToList();
                var wps = pair.Item2;
                l.Sort();
                var key = l.Select(n => n.ToString()).Join(", ");
                if (!output.ContainsKey(key))
                    output[key] = (CorrectionType.Overlap, new(l), new(wps));
                output[key].Item3.AddRange(wps);
            }
            return output;
        }
        /// <summary>
        /// Reports each segment path keyed by its sorted point list and adds, for each point, the
        /// line IDs that MapPointsToLineIds links to it.
        /// </summary>
        private Dictionary<string, (CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> GetSplitPoint(PcbOutlineBuilder vs)
        {
            Dictionary<string, (CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> output = new();
            var wpSplitCandidateDic = vs.MapPointsToLineIds();

            foreach (var (index, wp) in vs.GetLineSegmentPaths())
            {
                var wpList = wp;
                // wpList is the same list as wp, so this sorts wp in place, and the stored point
                // set and the key both use the sorted list.
                wpList.Sort();
                var key = wpList.ToShowString((UnitType)null);
                if (!output.ContainsKey(key))
                    output[key] = (CorrectionType.Split, new() { index }, new(wp));
                foreach (var item3 in wpList)
                {
                    if (wpSplitCandidateDic.ContainsKey(item3))
                        output[key].Item2.AddRange(wpSplitCandidateDic[item3]);
                }
            }
            return output;
        }
        /// <summary>
        /// After disposal _target_group_list is null, so any later query fails in SetTargets.
        /// </summary>
        void IDisposable.Dispose()
        {
            _target_group_list.Clear();
            _core = null;
            _target_group_list = null;
        }
        /// <summary>
        /// Merges correction dictionaries by key; the first entry stored for a key keeps its type,
        /// and later ones only add IDs and points.
        /// </summary>
        private class GroupAccumulator
        {
            private Dictionary<string, (CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> _group = new();
            internal void MergeCorrections(Dictionary<string, (CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> input)
            {
                foreach (var item in input)
                {
                    var wp_key = item.Key;
                    var wp_value = item.Value;
                    if (_group.ContainsKey(wp_key))
                    {
                        _group[wp_key].Item2.AddRange(wp_value.IDs);
                        _group[wp_key].Item3.AddRange(wp_value.PointLList);
                    }
                    else
                        _group[wp_key] = wp_value;
                }
            }
            internal void MergeGroups(GroupAccumulator other)
            {
                MergeCorrections(other._group);
            }
            /// <summary>
            /// Returns inclusions, then overlaps, then splits.
            /// </summary>
            internal IEnumerable<(CorrectionType Type, HashSet<int> IDs, HashSet<PointL> PointLList)> ToCorrectionList()
            {
                var inclusions = _group.Values.Where(n => n.Type == CorrectionType.Inclusion).ToArray();
                var overlaps = _group.Values.Where(n => n.Type == CorrectionType.Overlap).ToArray();
                // A split is dropped when all its IDs fall inside some overlap's IDs, e.g. split
                // {2} beside overlap {1,2}.
                var splits = _group.Values.Where(n => n.Type == CorrectionType.Split).Where(n => !overlaps.Any(m => !n.IDs.Except(m.IDs).Any())).ToArray();
                return inclusions.Concat(overlaps).Concat(splits);
            }
        }
    }
}
