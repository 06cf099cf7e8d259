/*
 * Works out the clearance needed between two PCB items on a given layer from a PCBDesignRule, and
 * returns null when no clearance applies. The constructor builds quick accessers for the
 * electrical and same-net clearance rules. The per-layer setting accessers these lead to are
 * created lazily and cached in two dictionaries keyed by setting object, so repeated queries reuse
 * them. The pairwise GetClearance does the core work, and the collection overload expands items
 * with their shared drills and keeps the largest pairwise result. GetClearanceSettingName and
 * GetClearanceType follow the same decisions to report which rule applies.
 */
using System;
using System.Collections.Generic;
using Renrano;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using static System.LM;

namespace Renrano.Data.PCB
{
    public class ClearanceAccesser
    { 
        private PCBDesignRule _rule; 
        private AbstractNetClassRule.QuickAccesser _setting_accesser;
        private SameNetClearanceRule.QuickAccesser _setting_same_net_accesser;
        /// <summary>
        /// Filled lazily by GetClearance and GetClearanceSettingName; each setting object maps to
        /// one accesser built with the rule.
        /// </summary>
        private Dictionary<ElectricalClearanceSettingLayerSetting, ElectricalClearanceSettingLayerSetting.QuickAccesser> _layer_setting_accessers = 
            new Dictionary<ElectricalClearanceSettingLayerSetting, ElectricalClearanceSettingLayerSetting.QuickAccesser>();
        private Dictionary<SameNetClearanceSettingLayerSetting, SameNetClearanceSettingLayerSetting.QuickAccesser> _layer_same_net_setting_accessers =
            new Dictionary<SameNetClearanceSettingLayerSetting, SameNetClearanceSettingLayerSetting.QuickAccesser>();
        /// <summary>
        /// Read once in the constructor, so the differential-pair branch is skipped entirely when
        /// the rule had no pairs at construction.
        /// </summary>
        private bool existAnyDifferentialPair;
        public ClearanceAccesser(PCBDesignRule rule, DesignRuleMap map)
        {
            this.existAnyDifferentialPair = rule.DifferentialPair.ExistAnyPair();
            this._setting_accesser = rule.ElectricClearance.CreateAccesser(rule, map);
            this._setting_same_net_accesser = rule.SameNetClearance.CreateAccesser();
            this._rule = rule;
        }

        public long? GetClearance(AbstractData obj1, AbstractData obj2, int layer)
        {
            return this.GetClearance(obj1, obj2, layer, true);
        }

        /// <summary>
        /// Returns the largest clearance over every pair drawn from the two sets, or null if no
        /// pair yields a value; for example, pair results 200, null and 150 give 200. The second
        /// set is enumerated again for each item of the first.
        /// </summary>
        public long? GetClearance(IEnumerable<AbstractData> objs1, IEnumerable<AbstractData> objs2, int layer, bool do_quick_hit_check, bool check_drill_of_pad_via)
        {
            long? r = null;
            {
                IEnumerable<AbstractData> targets1 = EnumerateWithDrills(objs1, check_drill_of_pad_via);
                foreach (var obj1 in targets1)
                {
                    IEnumerable<AbstractData> targets2 = EnumerateWithDrills(objs2, check_drill_of_pad_via);
                    foreach (var obj2 in targets2)
                    {
                        // A drill paired with a drill is skipped, so two shared drills never
                        // produce a clearance here; a drill still pairs with a non-drill item.
                        if (obj1 is AbstractDrill && obj2 is AbstractDrill) continue;

                        long? v = this.GetClearance(obj1, obj2, layer, do_quick_hit_check);
                        if (v != null)
                        {
                            if (r == null || r.Value < v.Value)
                            {
                                r = v;
                            }
                        }
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Yields each non-null item, followed directly by its SharedDrill when the flag is set and
        /// that drill exists.
        /// </summary>
        private IEnumerable<AbstractData> EnumerateWithDrills(IEnumerable<AbstractData> objs, bool check_drill_of_pad_via)
        {
            foreach (var v in objs)
            {
                if (v == null) continue;
                yield return v;
                if (check_drill_of_pad_via)
                {
                    if (v.SharedDrill != null) yield return v.SharedDrill;
                }
            }
        }
        
        /// <summary>
        /// The checks run in a fixed order. Board-versus-board pairs, two members of the same
        /// PadStack and items from the same split area all return null before any net test.
        /// Same-net pairs never fall through to the electrical rules.
        /// </summary>
        public long? GetClearance(AbstractData obj1, AbstractData obj2, int layer, bool do_quick_hit_check)
        {
            if (obj1.SharedLayerType == "Board")
            {
                if (obj2.SharedLayerType == "Board")
                {
                    return null;
                }
            }
            if ((obj1.ParentData != null) && (obj1.ParentData == obj2.ParentData) && (obj1.ParentData is PadStack))
            {
                return null;
            }
            if (obj1.IsSameSplitWIthDRAreaOriginaObject(obj2))
            {
                return null;
            }
            if (IsSameNet(obj1, obj2))
            {
                if (IsSameNetClearanceTarget(obj1, obj2))
                {
                    // The same-net setting is chosen by layer only, unlike the electrical setting
                    // below, which also depends on the two items.
                    var _ = this._setting_same_net_accesser.FindLayerSetting(layer) as SameNetClearanceSettingLayerSetting;
                    if (!this._layer_same_net_setting_accessers.ContainsKey(_))
                    {
                        this._layer_same_net_setting_accessers[_] = _.CreateAccesser();
                    }
                    return this._layer_same_net_setting_accessers[_].GetClearance(obj1, obj2);
                }
                return null;
            }

            // Any restricted or height-limit area on either side gives zero clearance, and this
            // result bypasses the quick hit check.
            if (obj1.ItemType.EqualsAny(PCBItemType.RouteRestrictedArea, PCBItemType.ComponentRestrictedArea, PCBItemType.DrillRestrictedArea, PCBItemType.HeightLimitArea) ||
                obj2.ItemType.EqualsAny(PCBItemType.RouteRestrictedArea, PCBItemType.ComponentRestrictedArea, PCBItemType.DrillRestrictedArea, PCBItemType.HeightLimitArea))
            {
                return 0;
            }

            long clearance = 0;
            bool _s = false;

            // When the two signal tracks' nets have a differential-pair gap on this layer, that
            // gap replaces the electrical setting rather than being compared with it.
            if (this.existAnyDifferentialPair)
            {
                if (obj1.IsSignalTrack && obj2.IsSignalTrack)
                {
                    long? _a = _rule.DifferentialPair.GetDifferencialPairGap(obj1.SharedNetName, obj2.SharedNetName, layer);
                    if (_a != null)
                    {
                        clearance = _a.Value;
                        _s = true;
                    }
                }
            }

            if (!_s)
            {
                ElectricalClearanceSettingLayerSetting setting = this._setting_accesser.FindLayerSetting(obj1, obj2, layer) as ElectricalClearanceSettingLayerSetting;
                if (!this._layer_setting_accessers.ContainsKey(setting))
                {
                    this._layer_setting_accessers[setting] = setting.CreateAccesser(this._rule);
                }
                clearance = this._layer_setting_accessers[setting].GetClearance(obj1, obj2, layer);
            }
            // With the check on, a pair whose areas do not hit when tested with the negated
            // clearance as margin is reported as null, meaning the clearance is not in play for
            // these two shapes.
            if (do_quick_hit_check)
            {
                long lclearance = clearance;
                if (!obj1.GetArea().IsHit(obj2.GetArea(), -lclearance))
                {
                    return null;
                }
            }
            return clearance;
        }

        /// <summary>
        /// Returns empty text for board pairs, PadStack siblings and same-net items, the
        /// differential-pair message when a gap exists, and otherwise the electrical setting name.
        /// Unlike GetClearance, the board test compares clearance types on the layer, and same-net
        /// pairs give empty text even when they are same-net clearance targets.
        /// </summary>
        public string GetClearanceSettingName(AbstractData obj1, AbstractData obj2, int layer)
        {

            PCBElectricalClearanceType objt1 = obj1.GetClearanceType(layer);
            if (objt1 == PCBElectricalClearanceType.Board)
            {
                PCBElectricalClearanceType objt2 = obj2.GetClearanceType(layer);
                // Only board-to-board pairs return here; a board item paired with anything else
                // continues.
                if (objt1 == objt2) return string.Empty;
            }

          
            if ((obj1.ParentData != null) && (obj1.ParentData == obj2.ParentData) && (obj1.ParentData is PadStack))
            {
                return string.Empty;
            }
            var s = this._setting_accesser.FindLayerSetting(obj1) as ElectricalClearanceSettingLayerSetting;
            if (!this._layer_setting_accessers.ContainsKey(s))
            {
                this._layer_setting_accessers[s] = s.CreateAccesser(this._rule);
            }

            if (IsSameNet(obj1, obj2))
            {
                return string.Empty;
            }

            if (this.existAnyDifferentialPair)
            {
                if (obj1.IsSignalTrack && obj2.IsSignalTrack)
                {
                    var _v = _rule.DifferentialPair.GetDifferencialPairGap(obj1.SharedNetName, obj2.SharedNetName,layer);
                    if(_v != null)
                    {
                        return System.Renrano_.Message(System.LM.String.Str_PCBDRCSetting_DifferentialPair);
                    }
                }
            }

            return this._setting_accesser.FindSettingName(obj1, obj2, layer);
        }



        /// <summary>
        /// SameNet only when both items share a non-empty net and both are same-net clearance
        /// targets; every other pair, including same-net items that are not targets, counts as
        /// DifferentNet.
        /// </summary>
        public PcbClearanceType GetClearanceType(AbstractData obj1, AbstractData obj2)
        {
            if (IsSameNet(obj1, obj2))
            {
                if (IsSameNetClearanceTarget(obj1, obj2))
                {
                    return PcbClearanceType.PcbClearanceType_SameNet;
                }
            }
            return PcbClearanceType.PcbClearanceType_DifferentNet;
        }

        /// <summary>
        /// An empty net name on either side means the items are never treated as the same net, even
        /// when both are empty.
        /// </summary>
        private bool IsSameNet(AbstractData obj1, AbstractData obj2)
        {
            string snn1 = obj1.SharedNetName;
            if (snn1.IsEmpty()) return false;
            string snn2 = obj2.SharedNetName;
            if (snn2.IsEmpty()) return false;
            if (snn1 != snn2) return false;
            return true;
        }

        /// <summary>
        /// Each item is tested on its own SharedLayer, not on the layer passed to the clearance
        /// query.
        /// </summary>
        private bool IsSameNetClearanceTarget(AbstractData obj1, AbstractData obj2)
        {
            var t1 = obj1.GetSameNetClearanceType(obj1.SharedLayer).ToBitType();
            if (t1 == PCBSameNetClearanceType.BitType.None) return false;
            if (obj2.GetSameNetClearanceType(obj2.SharedLayer).ToBitType() == PCBSameNetClearanceType.BitType.None) return false;
            return true;
        }
    }
}
