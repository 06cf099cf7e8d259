/*
 * Read-only row data: a past flag, the error type text, an index, two target strings and the error
 * date.
 */
using System;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckGetableErrorDataProperty
    {
        bool IsPast { get; }
        string ErrorType { get; }
        int Index { get; }
        string Target1 { get; }
        string Target2 { get; }
        DateTime ErrorDate { get; }
    }
}
