/*
 * Checks electrical clearance between net objects, one layer at a time, using the layer map from
 * the design rule cache. First it builds a lookup of connection points grouped by their center
 * point, shared by every check. On each layer, each net object is tested against the source
 * entities in the same area. Unless the current command is line creation, every pair of net
 * objects on that layer is then tested against each other. HitClearance passes each pair to
 * CheckHit.Check with the clearance accessor and the connection points. On a present error it
 * records the target ID and adds the error.
 */
using Renrano.Command.PCB.DetailCommand.DRC2.Core;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DRC2.DR
{
    public class DRClearance : DesignRule
    {
        ///衝突チェック
        CheckHit _hit;
        public DRClearance(DesignRuleArg arg) : base(arg)
        {
            _hit = new CheckHit(_window, _design_rule_cache);
        }

        public override void Check()
        {
            AllNetObjectsCheck();
        }

        private void AllNetObjectsCheck()
        {
            // Built once and shared by every layer and pair checked below.
            Dictionary<PointL, List<ConnectionPoint>> connection_points = CreateConnectionPoints();
            foreach (var layer in _design_rule_cache.CheckNetObjects.GetNetObjects().Keys)
            {
                // Maps a source item's ID to the IDs of pad stack or dynamic copper parents that
                // already produced a clearance error with it; rebuilt for each layer.
                var padstack_parent = new Dictionary<int, HashSet<int>>();
                var netobjs = _design_rule_cache.CheckNetObjects.GetNetObjects()[layer];
                foreach (var netobj in netobjs)
                {
                    // Clearance vectors are computed once per net object and layer, then reused
                    // for every source it is tested against.
                    var objclearance = netobj.GetClearanceVectors(layer);
                    foreach (var source in _source_entities.GetNetObjectsWithinTheSameArea(netobj, false, layer))
                    {
                        var data = source.RawData;
                        // If another child of the same parent already hit this source, the pair is
                        // skipped, so one parent reports a given source only once per layer.
                        if (padstack_parent.ContainsKey(data.ID))
                        {
                            if (netobj.ParentData != null && padstack_parent[data.ID].Contains(netobj.ParentData.ID)) continue;
                        }
                        else
                        {
                            // An empty set is created on first sight so the Add below needs no
                            // existence check.
                            padstack_parent[data.ID] = new HashSet<int>();
                        }
                        if (_target_entities.ContainsAllWithTaperRawID(source)) continue;
                        if (_dr_error_collection.IsLimit() && _design_rule_cache.ContainsHitID(data.ID)) continue;
                        // Attributes that are not visible are never checked for clearance.
                        if (data.ItemTypeBit == PCBItemType.BitType.ATTRIBUTE && !data.GetAttributeVisible()) continue;
                        // Only a reported hit goes on to record the parent in padstack_parent.
                        if (!HitClearance(netobj, objclearance, data, layer, connection_points)) continue;
                        if (netobj.ParentData != null)
                        {
                            if (netobj.ParentData is PadStack || netobj.ParentData is DynamicCopper)
                            {
                                padstack_parent[data.ID].Add(netobj.ParentData.ID);
                            }
                        }
                    }
                }
                // During line creation the net-object-to-net-object pass is skipped for this
                // layer; only the source pass above runs.
                if (_window.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_LINE) continue;
                // With i below Count - 1 and j from i + 1, each unordered pair is visited once; a
                // layer with zero or one objects yields no pairs.
                for (int i = 0; i < netobjs.Count - 1; i++)
                {
                    if (_dr_error_collection.IsLimit())
                    {
                        break;
                    }
                    var source = netobjs[i];
                    var footprint = source.GetParentFootPrint();
                    // The flag keeps two objects that both have no footprint from being treated as
                    // sharing one.
                    var fp_exist_flag = footprint != null;
                    var clearance = source.GetClearanceVectors(layer);
                    for (int j = i + 1; j < netobjs.Count; j++)
                    {
                        if (_dr_error_collection.IsLimit())
                        {
                            break;
                        }
                        var target = netobjs[j];
                        // Objects from the same footprint are skipped unless both are filling
                        // shapes; for example, two filling shapes of one footprint are still
                        // checked against each other.
                        if (fp_exist_flag && footprint == target.GetParentFootPrint())
                        {
                            if (source.ItemType != PCBItemType.FillingShape || target.ItemType != PCBItemType.FillingShape) continue;
                        }
                        // The hit result is not used here, so this pass does no parent
                        // bookkeeping.
                        HitClearance(source, clearance, target, layer, connection_points);
                    }
                }
            }
        }

        private Dictionary<PointL, List<ConnectionPoint>> CreateConnectionPoints()
        {
            // Target connection points go in first, keyed by ID.
            var embark_selected_conn = _target_entities.GetConnectionPoints().ToDictionary(p => p.ID);
            foreach(var point in _source_entities.GetConnectionPoints())
            {
                // Source points are added only for IDs not yet present, so for a shared ID the
                // target's point is kept.
                if (!embark_selected_conn.ContainsKey(point.ID)) 
                    embark_selected_conn[point.ID] = point;
            }
            //ｺﾈｸｼｮﾝﾎﾟｲﾝﾀの中央座標でKeyValuePair作成
            return embark_selected_conn.Values
                .GroupBy(p => p.CenterPoint())
                .ToDictionary(p=>p.Key, p=>p.Select(q=>q).ToList());
        }

        private bool HitClearance(AbstractData source, Vectors source_clearance, AbstractData target, int layer, Dictionary<PointL, List<ConnectionPoint>> connection_points)
        {
            var e = _hit.Check(_clearance_accesser, connection_points, source, source_clearance, target, layer);
            // A null or empty result counts as no hit.
            if (e == null || !e.IsPresent()) return false;
            _design_rule_cache.AddHitID(target.ID);
            _dr_error_collection.Add(e);
            return true;
        }
    }
}
