/*
 * Builds a per-layer index of named design rule areas when constructed, then answers which of
 * those areas hold a point or a board object. Object results are cached by layer and object ID.
 * Area settings are filtered down to the matching names. The constructor reads every named area's
 * clearance outline once, and each lookup works on that snapshot.
 */
using System.Collections.Generic;
using System.Linq;
using System;


namespace Renrano.Data.PCB {
    /// <summary>
    /// The outer key is a layer index and the inner key is an area name. Areas sharing a name add
    /// their outlines to one list, so one name can own several outlines.
    /// </summary>
    public class DesignRuleMap : Dictionary<int, Dictionary<string, List<Vectors>>> {

        private IPCBDataCoreInfo _parent;
        /// <summary>
        /// Maps layer, then object ID, to the area names found for that object; only
        /// getAreaNames(int, AbstractData) fills it.
        /// </summary>
        private Dictionary<int, Dictionary<int, HashSet<string>>> _areaCaches;

        public DesignRuleMap(IPCBDataCoreInfo parent) {
            _areaCaches = new Dictionary<int, Dictionary<int, HashSet<string>>>();
            _parent = parent;

            foreach(var a in parent.DataManager.DataDictionary.AllDesignRuleAreas.OfType<DesignRuleArea>()) {
                // Null areas and areas with no name are skipped, so they can never be matched.
                if(string.IsNullOrEmpty(a?.AreaName)) continue;
                // The outline is computed once per area, and the same instance is added under
                // every layer the area spans.
                var clearanceRect = a.GetClearanceVectors();
                foreach(var layer in a.GetLayerLength().GetLayerIndexs(parent.DataManager.Environments.LayerSetting)) {
                    if(!ContainsKey(layer)) this[layer] = new Dictionary<string, List<Vectors>>();

                    if(!this[layer].ContainsKey(a.AreaName)) this[layer][a.AreaName] = new List<Vectors>();
                    this[layer][a.AreaName].Add(clearanceRect);
                }
            }
        }

        public bool ExistAnyArea(int layer) {
            return GetDesignRuleAreas(layer).Any();
        }

        public IEnumerable<Vectors> GetDesignRuleAreas(int layer) {
            if(ContainsKey(layer)) {
                foreach(var areas in this[layer].Values) {
                    foreach(var area in areas) yield return area;
                }
            }
        }

        /// <summary>
        /// Returns the stored list itself, or null when the layer or the name is absent.
        /// </summary>
        public List<Vectors> GetVectors(string areaName, int layer) {
            if(ContainsKey(layer)) {
                if(this[layer].ContainsKey(areaName)) {
                    return this[layer][areaName];
                }
            }

            return null;
        }

        public List<AreaSettingsAreaSetting> FindContainsArea(AreaSettings areaSettings, int layer, PointL p) {
            // Collect Areas
            var names = getAreaNames(layer, new PointL[] { p });
            // Unlike FindContainsAreas, this returns null rather than an empty list when no area
            // holds the point.
            if(names == null || !names.Any()) return null;
            return getAreaNames(areaSettings, names);
        }

        public List<AreaSettingsAreaSetting> FindContainsAreas(AreaSettings areaSettings, AbstractData obj, int layer) {
            var names = getAreaNames(layer, obj);
            if(names == null || !names.Any()) return new List<AreaSettingsAreaSetting>();
            return getAreaNames(areaSettings, names);
        }

        /// <summary>
        /// Settings keep the order of a.AreaSetting, and only those whose name is in b are kept.
        /// </summary>
        private List<AreaSettingsAreaSetting> getAreaNames(AreaSettings a, HashSet<string> b) {
            var results = new List<AreaSettingsAreaSetting>();
            foreach(var setting in a.AreaSetting) {
                if(!b.Contains(setting.AreaName)) continue;
                results.Add(setting);
            }

            return results;
        }

        /// <summary>
        /// Return area names belonging to target
        /// </summary>
        private HashSet<string> getAreaNames(int layer, AbstractData target) {
            if(!_areaCaches.ContainsKey(layer)) _areaCaches[layer] = new Dictionary<int, HashSet<string>>();
            #region Get Areas
            // Names are worked out once per layer and ID; after that the stored set is returned as
            // is.
            if(!_areaCaches[layer].ContainsKey(target.ID)) {
                HashSet<string> areas;
                switch(target) {
                    case VectorsCopper vectors:
                        // Copper is tested by its clearance outline on this layer, not by its
                        // points.
                        areas = getAreaNames(layer, new Vectors[] { vectors.GetClearanceVectors(layer) });
                        break;
                    default:
                        if(target.HasAdditionalNetPointsForAreaCheck) {
                            // The extra points must also fall inside an area for that area to
                            // match.
                            areas = getAreaNames(layer, target.NetPoints.Concat(target.GetAdditionalNetPointsForAreaCheck()));
                        } else {
                            areas = getAreaNames(layer, target.NetPoints);
                        }
                        break;
                }
                if(areas != null && areas.Any()) {
                    // Pads and drills that passed the point test are checked again by their
                    // clearance outlines, and this second result replaces the first when any
                    // outline is collected.
                    if(target is AbstractPad || target is AbstractDrill)
                    {
                        var vecs = new List<Vectors>();
                        if(target.ParentData is PadStack pad) {
                            var ted = pad.CheckEnableClearance(layer, true);
                            if((ted & PadStack.EnableClearanceType.Pad) != 0) vecs.Add(pad.GetPad(layer, "Electric").GetClearanceVectors(layer));
                            if((ted & PadStack.EnableClearanceType.Drill) != 0) vecs.Add(pad.SharedDrill.GetClearanceVectors(layer));
                        }
                        // If the parent is not a PadStack, vecs stays empty and the point result
                        // is kept.
                        if(vecs.Any()) areas = getAreaNames(layer, vecs);
                    }
                }
                // The stored set may be empty; the two overloads it comes from never return null.
                _areaCaches[layer][target.ID] = areas;
            }
            #endregion
            return _areaCaches[layer][target.ID];
        }

        /// <summary>
        /// A name matches when any one of its outlines contains every point; the first such outline
        /// ends the search for that name. With an empty point list every area on the layer matches.
        /// When clearance is given, the outline must also contain it or touch it.
        /// </summary>
        private HashSet<string> getAreaNames(int layer, IEnumerable<PointL> ps, Vectors clearance = null) {
            var names = new HashSet<string>();
            if(!ContainsKey(layer)) return names;


            foreach(var area in this[layer].Keys) {
                foreach(var carea in this[layer][area]) {
                    var isMatch = true;
                    foreach(var p in ps) if(!carea.Contains(p, true)) {
                            isMatch = false;
                            break;
                        }
                    if(isMatch) {
                        if(clearance != null) {
                            if(carea.ContainsOrOnlineAllVector(clearance, false)) {
                                names.Add(area);
                                break;
                            }
                        } else {
                            names.Add(area);
                            break;
                        }
                    }
                }
            }

            return names;
        }

        /// <summary>
        /// Every clearance must lie inside or on the outline. For example, if a pad outline and a
        /// drill outline both fit in area A, but the drill crosses area B's edge, only A is
        /// returned. An empty list matches every area on the layer.
        /// </summary>
        private HashSet<string> getAreaNames(int layer, IEnumerable<Vectors> clearances) {
            var names = new HashSet<string>();
            if(!ContainsKey(layer)) return names;

            foreach(var area in this[layer].Keys) {
                foreach(var carea in this[layer][area]) {
                    var isMatch = true;
                    foreach(var p in clearances)
                        if(!carea.ContainsOrOnlineAllVector(p, false)) {
                            isMatch = false;
                            break;
                        }
                    if(isMatch) names.Add(area);
                }
            }
            return names;
        }
    }
}
