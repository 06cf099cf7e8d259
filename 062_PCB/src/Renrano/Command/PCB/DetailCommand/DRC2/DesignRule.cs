/*
 * Supplies the common base for design-rule checks. DesignRuleArg bundles what a check needs, and
 * the DesignRule constructor copies those references into protected fields for derived rules. The
 * base Check does nothing, and GetViolations returns the shared error collection. The ExecuteCheck
 * extension runs Check and hands back the same rule, so calls can be chained.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System;
using System.Collections.Generic;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class DesignRuleArg
    {
        public IPCBDataCore Window;


        /// <summary>
        /// Ctrl＋ドラッグ中など　固定物
        /// </summary>
        public DesignEntityCollection SourceEntities;
        /// <summary>
        /// マウスポインタ、ドラッグ対象物
        /// </summary>
        public DesignEntityCollection TargetEntities;

        public DesignRuleCache DesignRuruCache;
        public DRErrorCollection DRErrors;
    }

    public class DesignRule
    {
        protected IPCBDataCore _window;
        protected ClearanceAccesser _clearance_accesser;
        protected DRErrorCollection _dr_error_collection;
        protected DesignEntityCollection _source_entities;
        protected DesignEntityCollection _target_entities;
        protected DesignRuleCache _design_rule_cache;

        public DesignRule(DesignRuleArg arg)
        {
            _window = arg.Window;
            // Resolves the clearance accessor once per rule, from the environment's design rule
            // using the window's DesignRuleMap. A null Window throws here.
            _clearance_accesser = _window.Environment.DesignRule.GetClearanceAccesser(_window.DesignRuleMap);

            // Keeps the reference rather than a copy, so every rule built from one arg reports
            // through the same collection.
            _dr_error_collection = arg.DRErrors;
            _source_entities = arg.SourceEntities;
            _target_entities = arg.TargetEntities;
            _design_rule_cache = arg.DesignRuruCache;
        }

        public virtual void Check()
        {

        }

        public virtual IEnumerable<DRError> GetViolations()
        {
            // Returns whatever DRErrors held, including errors added by other rules that share it.
            // If the arg had none, this returns null.
            return _dr_error_collection;
        }
    }

    public static class DesignRule_Extension
    {
        /// <summary>
        /// 自身([in])に対し、<see cref="Renrano.Command.PCB.DetailCommand.DRC2.DesignRule.Check"/>を実行する。
        /// </summary>
        /// <returns>引数の[in]</returns>
        public static DesignRule ExecuteCheck(this DesignRule self)
        {
            self.Check();
            // For example, rule.ExecuteCheck().GetViolations() runs the check and reads the
            // results in one expression.
            return self;
        }
    }
}
