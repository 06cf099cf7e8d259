// Members of IRuleCheckErrorDataForAdding / IRuleCheckErrorData that every error record (DrcErrorData, FrcErrorData,
// MrcErrorData) overrides, declared on their common base.
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data.PCB
{
    public abstract partial class AbstractErrorData
    {
        public abstract string StrComment { get; set; }

        public abstract string StrApprover { get; set; }

        public abstract bool IsSame(IRuleCheckErrorDataForAdding other);

        public abstract RuleCheckPanelRowType GetRuleCheckPanelRowType();
    }
}
