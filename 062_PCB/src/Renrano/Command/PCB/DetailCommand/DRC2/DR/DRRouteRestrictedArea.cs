/*
 * Checks net objects against route restricted areas. In the first pass, for each layer, every
 * non-drill net object is tested against the route restricted areas the source entities report for
 * it. A padstack_parent map keeps one pad stack or dynamic copper parent from reporting the same
 * area more than once per layer. If the environment's route restricted area rule includes drills,
 * a second pass tests each object from the cache's restricted-area map as a drill against areas
 * spanning its layer. Each hit records the area's ID in the cache and adds the error.
 */
using Renrano.Command.PCB.DetailCommand.DRC2.Core;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DRC2.DR
{
    public class DRRouteRestrictedArea : DesignRule
    {
        CheckHit _hit;

        public DRRouteRestrictedArea(DesignRuleArg arg) : base(arg)
        {
            _hit = new CheckHit(_window, _design_rule_cache);
        }

        public override void Check()
        {
            AllNetObjectsCheck();
            // The drill pass runs only when the route restricted area rule's IsIncludeDrill
            // setting is on.
            if (_window.Environment.DesignRule.RouteRestrictedAreaRule.IsIncludeDrill)
            {
                AllNetObjectDrillsCheck();
            }
        }

        ///ネットオブジェクト群のチェック
        private void AllNetObjectsCheck()
        {
            foreach (var layer in _design_rule_cache.CheckNetObjects.GetNetObjects().Keys)
            {
                // Maps an area's ID to the pad stack or dynamic copper parents that already hit
                // it; rebuilt for each layer.
                var padstack_parent = new Dictionary<int, HashSet<int>>();
                // Drills are left out here; they are tested only in the optional drill pass.
                foreach (var netobj in _design_rule_cache.CheckNetObjects.GetNetObjects()[layer].Where(p=>!(p is AbstractDrill)))
                {
                    foreach (var source in _source_entities.GetRestrictedArea(netobj))
                    {
                        var data = source.RawData;
                        // Other restricted area types are skipped before padstack_parent is
                        // touched, so it only holds route restricted areas.
                        if (!(data is RouteRestrictedArea)) continue;
                        if (padstack_parent.ContainsKey(data.ID))
                        {
                            // A parent whose other child already hit this area is not reported for
                            // it again on this layer.
                            if (netobj.ParentData != null && padstack_parent[data.ID].Contains(netobj.ParentData.ID)) continue;
                        }
                        else
                        {
                            // An empty set is created on first sight so the Add below needs no
                            // existence check.
                            padstack_parent[data.ID] = new HashSet<int>();
                        }
                        // Areas already held by the target set are not checked here.
                        if (_target_entities.ContainsAllWithTaperRawID(source)) continue;
                        // Once the error limit is reached, areas already recorded as hit are
                        // skipped.
                        if (_dr_error_collection.IsLimit() && _design_rule_cache.ContainsHitID(data.ID)) continue;
                        // Only a reported hit goes on to record the parent.
                        if (!HitRouteNetObjectAndRouteRestrectArea(netobj, data, layer)) continue;
                        if (netobj.ParentData != null)
                        {
                            if (netobj.ParentData is PadStack || netobj.ParentData is DynamicCopper)
                            {
                                padstack_parent[data.ID].Add(netobj.ParentData.ID);
                            }
                        }
                    }
                }
            }
        }
        ///ネットオブジェクトと禁止エリアのチェック
        private void AllNetObjectDrillsCheck()
        {
            foreach (var layer in _design_rule_cache.CheckNetObjects.GetNetObjectsForRestrectedArea().Keys)
            {
                foreach (var netobj in _design_rule_cache.CheckNetObjects.GetNetObjectsForRestrectedArea()[layer])
                {
                    foreach (var source in _source_entities.GetRestrictedArea(netobj))
                    {
                        var data = source.RawData;
                        if (_target_entities.ContainsAllWithTaperRawID(source)) continue;
                        // The area must span the layer being checked.
                        if (!data.GetLayerLength().In(layer)) continue;
                        if (_dr_error_collection.IsLimit() && _design_rule_cache.ContainsHitID(data.ID)) continue;
                        // The hit flag is not used in this pass.
                        HitRouteNetObjectDrillAndRouteRestrectArea(netobj as AbstractDrill, data, layer);
                    }
                }
            }
        }

        private bool HitRouteNetObjectAndRouteRestrectArea(AbstractData router, AbstractData source, int layer)
        {
            // A source that is not a route restricted area gives null, and the method returns
            // false without a check.
            var rra = source as RouteRestrictedArea;
            // Both loops run at most once: the inner one returns on a present error, and setting
            // rra to null ends the outer one.
            while (rra != null)
            {
                DRError error = _hit.CheckRouteRestrectedAreaToNetObject(layer, router, rra);
                while (error?.IsPresent() == true)
                {
                    _design_rule_cache.AddHitID(source.ID);
                    _dr_error_collection.Add(error);
                    return true;
                }
                rra = null;
            }
            return false;
        }
        private bool HitRouteNetObjectDrillAndRouteRestrectArea(AbstractDrill drill, AbstractData source, int layer)
        {
            var rra = source as RouteRestrictedArea;
            // Both loops run at most once, as in the net-object variant above.
            while (rra != null)
            {
                DRError error = _hit.CheckRouteRestrectedAreaToDrill(layer, drill, rra);
                while (error?.IsPresent() == true)
                {
                    _design_rule_cache.AddHitID(source.ID);
                    _dr_error_collection.Add(error);
                    return true;
                }
                rra = null;
            }
            return false;
        }
    }
}
