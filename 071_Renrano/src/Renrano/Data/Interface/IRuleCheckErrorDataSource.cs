/*
 * Summary of a rule-check error store. It holds error and warning counts, split into approved and
 * unapproved, plus totals. It also holds a notice, a deleted count, an over-limit flag and an
 * update date, methods that build messages, and a disposable section used while data is added.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface IRuleCheckErrorDataSource
    {
        IDisposable CreateSection_AddingData();

        int UnApprovedErrorCount { get; }
        int UnApprovedWarningCount { get; }
        int ApprovedErrorCount { get; }
        int ApprovedWarningCount { get; }
        int TotalErrorCount { get; }
        int TotalWarningCount { get; }
        string Notice { get; set; }
        int DeletedCount { get; set; }
        bool IsOverLimit { get; set; }
        DateTime UpdateDate { get; set; }

        string CreateErrorCheckedMessage();
        string CreateRuleCheckedMessage();
        string GetRunningMessage();
        void UpdateNotice(Renrano.Data.Interface.RuleCheck.IRuleCheckSource source);
    }
}
