/*
 * Rule check error store: counts errors, warnings and their approved forms, holds an over-limit
 * flag, builds error data from a config and adds it, and clears all or only the data being added.
 */
using System.Collections.Generic;
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data.Interface
{
    public interface IErrorDataDictionary
	{
        int ErrorCount { get; }
        int WarningCount { get; }
        int ApprovedErrorCount { get; }
        int ApprovedWarningCount { get; }
        bool IsOverLimit { get; set; }

        void Clear();
        void ClearAddingErrorData();
        IEnumerable<IRuleCheckErrorDataForAdding> GetErrors();
        void Add(IRuleCheckErrorConfig config);
        void AddErrorData(IRuleCheckErrorDataForAdding error);
        IRuleCheckErrorDataForAdding CreateErrorData(IRuleCheckErrorConfig config);
    }
}
