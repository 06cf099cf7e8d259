/*
 * Builds the set of design rules to run for a check, choosing the set by the mode fixed when the
 * factory is constructed. Online mode returns an empty set when online DRC is disabled in the
 * window's design-rule settings, and otherwise returns five rules built from the same
 * DesignRuleArg. Batch mode returns an empty set.
 */
using Renrano.Command.PCB.DetailCommand.DRC2.DR;
using System;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class DRFactory
    {
        public enum FactoryType
        {
            /// <summary>
            /// オンラインDRCの設定です。
            /// </summary>
            FactoryTypeOnline,
            /// <summary>
            ///バッチDRCの設定です。
            /// </summary>
            FactroyTypeBatch,
        }

        private FactoryType _fty;

        public DRFactory(FactoryType type)
        {
            _fty = type;
        }

        public DRCollection Create(DesignRuleArg arg)
        {
            switch (_fty)
            {
                case FactoryType.FactoryTypeOnline:
                    return OnlineDRCSetting(arg);
                // Any value outside the two enum members falls through to the batch branch.
                default:           
                case FactoryType.FactroyTypeBatch:
                    return BatchDRCSetting(arg);
            }
        }

        private DRCollection OnlineDRCSetting(DesignRuleArg p)
        {
            var ret = new DRCollection();
            var dr_model = p.Window.Environment.DesignRule;
            if (dr_model.RuleCheck.OnlineDRCType == Type.OnlineDRCType.Disable)
                return ret;

            // All five rules receive the same arg, so they share its window, entity collections,
            // cache and error collection.
            ret.Add(new AssemblyAreaRule(p));
            ret.Add(new DRClearance(p));
            ret.Add(new DRRouteRestrictedArea(p));
            ret.Add(new DRDrillRestrictedArea(p));
            ret.Add(new DRRouteWidth(p));
            return ret;
        }

        private DRCollection BatchDRCSetting(DesignRuleArg p)
        {
            return new DRCollection();
        }
    }
}
