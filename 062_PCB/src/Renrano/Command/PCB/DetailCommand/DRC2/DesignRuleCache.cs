/*
 * Bundles the state that one DRC run shares: a set of hit IDs, a copper-to-copper hit map, a
 * physical-layer-name lookup, a restricted-area cache and a clearance finder. Everything except
 * the net-object checker passed in is built from the PCB data core in the constructor. Dispose
 * releases the restricted-area cache and the clearance finder.
 */
using Renrano.Command.PCB.DetailCommand.DRC2.Cache;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class DesignRuleCache : IDisposable
    {
        private Dictionary<int, HashSet<int>> _hit_copper_to_copper;
        private HashSet<int> _hit_id;
        private Cache.PhysicalLayerName _physical_lyaer_name;
        private DRCRestrictedAreaCommand.RestrectedAreaCache _restrected_area_cache;
        private ClearanceFinder _clearance_finder;
        private RouteLogicOnlineDRC.OnlineDrcCheckNetObjects _check_net_objects;

        internal ClearanceFinder GetDrcDataCache() => _clearance_finder;
        public RouteLogicOnlineDRC.OnlineDrcCheckNetObjects CheckNetObjects => _check_net_objects;
        
        public DesignRuleCache(IPCBDataCore window, RouteLogicOnlineDRC.OnlineDrcCheckNetObjects check_net_objects)
        {
            _hit_copper_to_copper = new();
            _hit_id = new();
            _physical_lyaer_name = new Cache.PhysicalLayerName(window);
            _check_net_objects= check_net_objects;
            // The as cast turns any route restricted area item that is not a RouteRestrictedArea
            // into null before it reaches the cache.
            _restrected_area_cache = new(window.DataManager.Objects.RouteRestrictedAreas.Select(p => p as RouteRestrictedArea));
            _clearance_finder = new ClearanceFinder(window);
        }

        /// <summary>
        /// Returns false if the ID was already recorded, which lets callers handle each ID once.
        /// </summary>
        public bool AddHitID(int id) => _hit_id.Add(id);
        public bool ContainsHitID(int id) => _hit_id.Contains(id);
        /// <summary>
        /// Exposes the live set, not a copy, so IDs added later show up in it.
        /// </summary>
        public IEnumerable<int> GetHitIDs() => _hit_id;

        public string GetPhyisicalLayerName(int layer_number) => _physical_lyaer_name.Get(layer_number);
        
        /// <summary>
        /// Returns the field itself, so every holder of the cache sees the same mutable map.
        /// </summary>
        public Dictionary<int, HashSet<int>> GetHitCopperToCopperDictionary() => _hit_copper_to_copper;
        
        public  DRCRestrictedAreaCommand.RestrectedAreaCache GetRestrectedAreaCache() => _restrected_area_cache;
        /// <summary>
        /// Only the restricted-area cache and the clearance finder are released. The hit
        /// collections stay as they are.
        /// </summary>
        public void Dispose()
        {
            _restrected_area_cache.SafeDispose();
            _clearance_finder.SafeDispose();
        }
    }
}
