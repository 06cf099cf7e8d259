/*
 * Carries the approval status, date, comment, approver, past flag and index of an error entry.
 * IsSame compares two entries, IsEdited detects edits, and CopyApproved and
 * CopyApprovedApproverAndCommand copy approval data from another entry.
 */
using Renrano.Type;
using System;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckErrorDataForAdding
    {
        ApprovedStatusType ApprovedStatusType { get; }

        DateTime ErrorDate { get; }

        String StrComment { get; set; }

        String StrApprover { get; set; }

        bool IsPast { get; set; }

        int Index { get; set; }

        void UpdateDateTime(DateTime date);

        void UpdateIsPast(int index);

        bool IsSame(IRuleCheckErrorDataForAdding other);

        bool IsEdited();

        bool IsError();

        void CopyApproved(IRuleCheckErrorDataForAdding otehr);

        void CopyApprovedApproverAndCommand(IRuleCheckErrorDataForAdding otehr);
    }
}
