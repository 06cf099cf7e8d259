using System.Collections.Generic;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Manufacturing clearance check (the first of ManufacturingRuleCheckCommand's checks), in the form of
    /// DRCClearanceCommand: the board's objects are wrapped by ClearanceItemFactory by their manufacturing clearance type
    /// (silk, silk text, resist, copper, copper silk, drill, board), grouped by layer, and every pair of a layer whose
    /// types have a clearance in the rule (ManufacturingClearanceRule.QuickAccesser) and whose bounds come within it is
    /// measured by ClearanceChecker2; a pair below the clearance is reported. Pairs of the same footprint are checked
    /// only when the rule's CheckSameFootprint is set.
    /// </summary>
    public class MRCManufacturingClearanceCommand : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal MRCManufacturingClearanceCommand() : base()
        { }

        public new bool Active(IRuleCheckSource source)
            => ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();

        public new bool Check(IRuleCheckSource source)
            => this.Active(source) && CheckMain(source.DataSource as IPCBDataCore, source.GetSetting(this) as IManufacturingClearanceRuleCheckSetting, source.GetDest());

        /// <summary>True when the destination's limit is reached.</summary>
        private bool CheckMain(IPCBDataCore pcb, IManufacturingClearanceRuleCheckSetting setting, IRuleCheckDest dest)
        {
            if (pcb == null || setting == null) return false;
            ErrorType error_type = ((IRuleCheckActiveSetting)setting).ToErrorType();
            var factory = new ClearanceItemFactory(setting);
            var accesser = setting.CreateAccesser();
            var groups = pcb.DataManager.Objects.Objects
                .Select(factory.CreateClearanceItem)
                .Where(item => item != null)
                .GroupBy(item => item.GetIndex());
            var all_has_errors = new Dictionary<int, HashSet<int>>();
            foreach (var group in groups)
            {
                int layer = group.Key;
                var items = group.ToList();
                using (var checker = new ClearanceChecker2(pcb, layer, all_has_errors, new ManufacturingClearanceRule(dest, layer, error_type)))
                {
                    for (int i = 0; i < items.Count; i++)
                    {
                        for (int j = i + 1; j < items.Count; j++)
                        {
                            var from = items[i];
                            var to = items[j];
                            var from_parent = from.GetData().ParentData;
                            if (!setting.CheckSameFootprint && from_parent != null && from_parent == to.GetData().ParentData) continue;
                            var clearance = accesser.GetClearance(from.GetClearanceType(), to.GetClearanceType());
                            if (clearance == null || !from.IsHit(to, clearance.Value)) continue;
                            if (checker.HasViolationWrapped(from, to, clearance.Value, layer)) return true;
                        }
                    }
                    if (checker.HasPendingViolation()) return true;
                }
            }
            return false;
        }

        /// <summary>Reports a measured pair whose clearance is below the rule's as a manufacturing clearance error.</summary>
        internal class ManufacturingClearanceRule : RuleCheckBase
        {
            internal ManufacturingClearanceRule(IRuleCheckDest dest, int layer, ErrorType error_type) : base(dest, layer, error_type) { }

            internal bool IsViolation(IPcbClearanceItem from, IPcbClearanceItem to, long clearance, ClearanceMeasure measure)
            {
                if (measure.Clearance >= clearance) return false;
                return Report(from.GetData(), from.GetClearanceType().ToString(), to.GetClearanceType().ToString(), clearance, measure);
            }

            /// <summary>The pairs ClearanceChecker2 still holds after a layer (HasPendingViolation) come here; reported the same way.</summary>
            internal override bool IsViolation(AbstractData from, AbstractData to, long clearance, ClearanceMeasure measure)
            {
                if (measure.Clearance >= clearance) return false;
                return Report(from, from.ItemType.ToString(), to.ItemType.ToString(), clearance, measure);
            }

            /// <summary>Adds the error; true when the destination's limit is reached.</summary>
            private bool Report(AbstractData from, string from_type, string to_type, long clearance, ClearanceMeasure measure)
            {
                destination.AddError(new MrcErrorConfig()
                    .SetType(errorType, MRCCheckType.Clearance)
                    .SetLayer(from.SharedLayer)
                    .SetTarget(from_type, to_type)
                    .SetMeasuredvalue(measure.Clearance)
                    .SetSettingValue(clearance)
                    .SetPoint(measure.Center));
                return destination.IsLimit();
            }
        }
    }
}
