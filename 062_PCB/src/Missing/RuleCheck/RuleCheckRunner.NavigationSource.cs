using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.UI.Window;

internal sealed partial class RuleCheckRunner
{
    /// <summary>
    /// The rows of the rule check result window that show the errors of the data source: the board's design,
    /// manufacturing or library rule check.
    /// </summary>
    private static RuleCheckRowType CreateNavigationSource(IRuleCheckErrorDataSource errorDataSource)
    {
        switch (errorDataSource)
        {
            case PcbMrcErrorDataSource _:
                return RuleCheckRowType.PCB_MRC;
            case PcbFrcErrorDataSource _:
                return RuleCheckRowType.PCB_FRC;
            default:
                return RuleCheckRowType.PCB_DRC;
        }
    }
}
