/*
 * Checks net objects against drill restricted areas on each layer of the cache's restricted-area
 * map. For every net object, the source entities' restricted areas that span the current layer are
 * passed to Hit. Hit tests only drill restricted areas through CheckHit, recording the area's ID
 * and the error on a hit.
 */
using Renrano.Command.PCB.DetailCommand.DRC2.Core;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DRC2.DR
{
    public class DRDrillRestrictedArea : DesignRule
    {
        CheckHit _hit;
        public DRDrillRestrictedArea(DesignRuleArg arg) : base(arg)
        {
            _hit = new CheckHit(_window, _design_rule_cache);
        }

        public override void Check()
        {
            AllNetObjectDrillsCheck();
        }

        private void AllNetObjectDrillsCheck()
        {
            foreach (var layer in _design_rule_cache.CheckNetObjects.GetNetObjectsForRestrectedArea().Keys)
            {
                foreach (var netobj in _design_rule_cache.CheckNetObjects.GetNetObjectsForRestrectedArea()[layer])
                {
                    foreach (var source in _source_entities.GetRestrictedArea(netobj))
                    {
                        var data = source.RawData;
                        // Areas already held by the target set are not checked here.
                        if (_target_entities.ContainsAllWithTaperRawID(source)) continue;
                        // The area must span the layer being checked.
                        if (!data.GetLayerLength().In(layer)) continue;
                        if (_dr_error_collection.IsLimit() && _design_rule_cache.ContainsHitID(data.ID)) continue;
                        // The returned hit flag is not used.
                        Hit(netobj, data, layer);
                    }
                }
            }
        }

        private bool Hit(AbstractData router, AbstractData source, int layer)
        {
            // A source that is not a drill restricted area gives null, and the method returns
            // false without a check.
            var rra = source as DrillRestrictedArea;
            // Both loops run at most once: the inner one returns on a present error, and setting
            // rra to null ends the outer one.
            while (rra != null)
            {
                DRError error = _hit.CheckDrillRestrectedArea(layer, router, rra);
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
