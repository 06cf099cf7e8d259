using System.Collections.Generic;

namespace Renrano.Data.Interface.RuleCheck
{
    /// <summary>
    /// The visibility settings of the rule check panel: one entry per row type, and the lookup by
    /// row type and approval status.
    /// </summary>
    public interface IRcVisibleSetting : IGetVisibleErrorDataWithRowType, IEnumerable<IRcVisibleErrorData>
    {
    }
}
