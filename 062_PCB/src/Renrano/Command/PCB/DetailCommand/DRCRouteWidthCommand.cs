/*
 * Reports routes whose line thickness lies outside the minimum and maximum set for their layer.
 * Check runs only when this command's setting is active. The check walks every route ID, skips
 * routes on dummy or empty nets, and looks up each route's layer setting through a route-rule
 * accessor. Each violation is added to the shared error dictionary. The check returns true once
 * the dictionary's DRC error count reaches the error limit, and false after all routes are
 * checked.
 */
using System;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCRouteWidthCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCRouteWidthCommand() { }

        public bool Active(IRuleCheckSource source)
            => source.GetSetting(this).Active();

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
                return false;

            return DrcRouteWidthCheck(source.DataSource, source.GetSetting(this));

        }
        private bool DrcRouteWidthCheck(IRuleCheckDataSource p, IRuleCheckSetting x)
        {
            IPCBDataCore data = p as IPCBDataCore;
            ErrorDataDictionary errorCount = data.DataManager.ErrorDataDictionary;
            ErrorType type = x.ToErrorType();
            // The accessor is built once from the design rule and DesignRuleMap, then used for
            // every route's layer lookup.
            var rule = data.Environment.DesignRule.Route.CreateAccesser(data.Environment.DesignRule, data.DesignRuleMap);
            foreach (var id in data.DataManager.Objects.RouteIDs)
            {
                var route = data.DataManager.Objects[id];
                if (route.SharedNetName.IsDummyNetOrEmptyNet())
                    continue;
                var rsrule = rule.FindLayerSetting(route) as RouteSettingLayerSetting;
                // Both bounds are inclusive. With min 100 and max 200, a thickness of 200 passes
                // and 201 is reported.
                if (route.SharedLineThickness >= rsrule.Thickness.Min &&
                    rsrule.Thickness.Max >= route.SharedLineThickness)
                {
                    continue;
                }

                // The error records the layer, the display net name, the measured thickness, the
                // allowed range and the route's center point.
                errorCount.AddDrcError(new DrcErrorConfig()
                .SetType(type, DRCCheckType.RouteWidth)
                .SetLayer(route.SharedLayer)
                .SetTarget(route.SharedDisplayNetName)
                .Setmeasuredvalue(route.SharedLineThickness)
                .SetSettingValue(rsrule.Thickness.Min, rsrule.Thickness.Max)
                .SetPoint(route.CenterPoint()));

                if (data.Environment.DesignRule.Check.Options.ErrorLimit <= errorCount.DrcErrorCount)
                    return true;
            }
            return false;
        }
    }
}
