/*
 * Reports pads that get too few thermal spokes from a copper pour on their net. The private Check
 * groups non-static, net-bearing pours and matching pad stacks by net, expands route restricted
 * areas once, then pairs each pour with its net's pad stacks. The per-pair Check logs an error
 * when a thermal-connected pad touching the pour is met by fewer thermal lines than the least
 * count. Its true result, meaning the error limit was reached, ends the whole run.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCThermalSpokeCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCThermalSpokeCommand()
        {
        }

        public bool Active(IRuleCheckSource source)
        {
            return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        }

        /// <summary>
        /// Returns true only when the error limit was reached; an inactive rule returns false
        /// without reading any board data.
        /// </summary>
        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
            {
                return false;
            }

            return Check(source.DataSource, source.GetSetting(this));
        }

        private bool Check(IRuleCheckDataSource p, IRuleCheckSetting x)
        {
            var core = p as IPCBDataCore;
            var dataManager = core.DataManager;
            var errorDictionary = dataManager.ErrorDataDictionary;
            var errorType = ((IRuleCheckActiveSetting)x).ToErrorType();
            var copperSetting = core.Environment.DesignRule.Check.ThermalSpoke;
            var condition = copperSetting.LeastCount;
            var directionRestrictedAreas = core.DesignRuleMap;
            // Pours are grouped by net name; static pours and pours without a net name are never
            // checked.
            var directedDynamicCoppers = new SafetyNewDictionary<string, List<DynamicCopper>>();
            var copperIDs = dataManager.Objects.AllDynamicCopperIDs;
            foreach (var i in copperIDs)
            {
                var o = dataManager.Objects[i] as DynamicCopper;
                if (o.IsStatic)
                {
                    continue;
                }

                if (string.IsNullOrEmpty(o.NetName))
                {
                    continue;
                }

                directedDynamicCoppers[o.NetName].Add(o);
            }

            // Only pad stacks on a net that has at least one grouped pour are kept, so pad stacks
            // on other nets are never visited.
            var netNames = directedDynamicCoppers.Keys.ToArray();
            var padStacks = new SafetyNewDictionary<string, List<AbstractData>>();

            var padStackIDs = dataManager.Objects.AllPadStackIDs;
            foreach (var i in padStackIDs)
            {
                var o = dataManager.Objects[i];
                if (!netNames.Contains(o.SharedNetName))
                {
                    continue;
                }

                padStacks[o.SharedNetName].Add(o);
            }

            // Route restricted areas are expanded into their offset copies once here, instead of
            // once per pad stack.
            var routeRestrictedAreasAtLayer =
                dataManager
                    .Objects
                    .RouteRestrictedAreas
                    .SelectMany(a => ((BaseRestrictedArea)(a as RouteRestrictedArea))
                        .ToOffsetedData())
                    .Select(a => a as RouteRestrictedArea)
                    .ToList();

            foreach (var netName in directedDynamicCoppers.Keys)
            {
                if (padStacks.ContainsKey(netName))
                {
                    var coppers = directedDynamicCoppers[netName];
                    var padStackArray = padStacks[netName].ToArray();
                    foreach (var copper in coppers)
                    {
                        var layer = copper.Layer;
                        // Outline, thermal line and cutout vectors are built once per pour on its
                        // own layer and reused for every pad stack paired with it.
                        var copperVectors = copper.GetClearanceVectors();
                        var copperCutOutsVectors = new List<Vectors>();
                        var copperThermalLinesVectozrs = new List<Vectors>();
                        foreach (var i in copper.SharedInnerObjects.AllThermalLineIDs)
                        {
                            copperThermalLinesVectozrs.Add(copper.SharedInnerObjects[i].GetClearanceVectors(layer));
                        }

                        foreach (var i in copper.SharedInnerObjects.CutoutIDs)
                        {
                            copperCutOutsVectors.Add(copper.SharedInnerObjects[i].GetClearanceVectors(layer));
                        }

                        // Becomes true once the error limit is reached; later callbacks then
                        // return true without checking, and the pour loop returns true after the
                        // walk.
                        var sw = false;
                        UseTree<AbstractData>.BruteForce(new AbstractData[]
                        {
                            copper,
                        }, padStackArray, (p2, x2) =>
                        {
                            if (sw)
                            {
                                return true;
                            }

                            var copperData = p2 as DynamicCopper;
                            var padStackData = x2 as PadStack;
                            // The callback arguments may arrive in either order, so whichever one
                            // is the pad stack is swapped into place.
                            if (p2 is PadStack)
                            {
                                copperData = x2 as DynamicCopper;
                                padStackData = p2 as PadStack;
                            }

                            sw = Check(core, errorDictionary, errorType,
                                condition, copperData,
                                copperVectors, copperCutOutsVectors, routeRestrictedAreasAtLayer, copperThermalLinesVectozrs,
                                padStackData);
                            return sw;
                        });

                        if (sw)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        private bool Check(IPCBDataCore core, ErrorDataDictionary errorDictionary, ErrorType errorType, int condition, DynamicCopper n, Vectors copperVectors, List<Vectors> copperCutOutsVectors, List<RouteRestrictedArea> directionRestrictedAreas, List<Vectors> copperThermalLinesVectors, PadStack p2)
        {
            if (n == null)
            {
                return false;
            }

            // A missing connect rule for this layer and pad stack, or one whose type is not
            // thermal, means no spokes are required and no error is logged.
            var copperSetting = core.Environment.DesignRule.GetCopperConnect(core.DesignRuleMap, n.SharedLayer, p2);
            var settings = new[] { copperSetting };

            foreach (var i in settings)
            {
                if (i == null)
                {
                    return false;
                }

                if (i.SharedConnectType != CopperConnectionSettingType.Thermal)
                {
                    return false;
                }

                // A pad stack with no pad on the pour's layer is skipped.
                var pad = p2.GetPad(n.Layer, StringTable.GetString(70808));
                if (pad == null)
                {
                    return false;
                }

                var padVector = pad.GetClearanceVectors(n.SharedLayer);
                // A pad that neither hits nor lies inside the pour's outline is not counted.
                if (copperVectors.GetHitOrContainsAny(padVector) == null)
                {
                    continue;
                }

                // A pad lying fully inside or on the edge of a cutout, or reached by any
                // restricted area below, is exempt from the count.
                foreach (var directionRestrictedArea in copperCutOutsVectors)
                {
                    if (directionRestrictedArea.ContainsOrOnlineAllVector(padVector))
                    {
                        return false;
                    }
                }

                foreach (var directionRestrictedArea in directionRestrictedAreas)
                {
                    if (GetDirectionRestrictedArea(directionRestrictedArea, p2, n.SharedLayer) != null)
                    {
                        return false;
                    }
                }

                // Counts thermal lines that hit or contain the pad, ignoring lines that only touch
                // its edge. With a least count of 4 and three such lines, errorCount is 3 and an
                // error measuring 3 against 4 is logged at the pad's centre; four or more lines
                // pass.
                var errorCount = 0;
                foreach (var thermalVector in copperThermalLinesVectors)
                {
                    if (!thermalVector.IsHitOrContainsAnyVectorWithoutOnline(padVector))
                    {
                        continue;
                    }

                    errorCount++;
                }

                if (errorCount >= condition)
                {
                    continue;
                }

                errorDictionary.AddDrcError(
                    new DrcErrorConfig()
                        .SetType(errorType, DRCCheckType.ThermalSpoke)
                        .SetLayer(n.SharedLayer)
                        .SetTarget(n.SharedDisplayNetName)
                        .Setmeasuredvalue(errorCount)
                        .SetSettingValue(condition)
                        .SetPoint(pad.CenterPoint()));

                // Reaching the configured error limit returns true so that every caller stops.
                if (core.Environment.DesignRule.Check.Options.ErrorLimit <= errorDictionary.DrcErrorCount)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first point where the area meets the pad stack's clearance on layer y, or
        /// null when x is not a pad stack, shares the area's parent, lies outside the area's
        /// layers, has an allowed net, or does not meet the area.
        /// </summary>
        private Pair<PointL, bool> GetDirectionRestrictedArea(RouteRestrictedArea p, AbstractData x, int y)
        {
            if (!(x is PadStack padStackData))
            {
                return null;
            }

            if (p.ParentData != null && x.ParentData != null)
            {
                if (p.ParentData.ID == x.ParentData.ID)
                {
                    return null;
                }
            }

            if (!p.GetLayerLength().In(y))
            {
                return null;
            }

            // Dummy or empty nets are allowed only when the area allows no-net objects; named nets
            // are allowed when listed in the area's allowed nets.
            if (x.SharedNetName.IsDummyNetOrEmptyNet())
            {
                if (p.AllowNoneNet)
                {
                    return null;
                }
            }
            else
            {
                if (p.AllowedNetNames.Contains(x.SharedNetName))
                {
                    return null;
                }
            }

            if (!p.GetArea().IsHit(x.GetArea()))
            {
                return null;
            }

            // Only pad stacks with pad clearance enabled on this layer are compared, against the
            // area drawn with zero offset.
            if (((PadStack)x).CheckEnableClearance(y).HasFlag(PadStack.EnableClearanceType.Pad))
            {
                var padStackVectors = x.GetClearanceVectors(y);
                var restrictAreas =
                    p
                        .ToDrawAreas(0L);
                foreach (var i in restrictAreas)
                {
                    var hitPoint = i.GetHitOrContainsAny(padStackVectors, false);
                    if (hitPoint != null)
                    {
                        return hitPoint;
                    }
                }
            }

            return null;
        }
    }
}
