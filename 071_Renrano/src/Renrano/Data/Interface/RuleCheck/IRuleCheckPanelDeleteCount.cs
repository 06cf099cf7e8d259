/*
 * Exposes a Count, updates a count for each row type and lists the pairs of type and count.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckPanelDeleteCount
    {
        int Count { get; }
        void UpdateCount(RuleCheckPanelRowType check_type, int count);
        IEnumerable<(RuleCheckPanelRowType type, int count)> GetCounts();

    }
}
