using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.UI.Window;

internal sealed partial class RuleCheckRunner
{
    /// <summary>
    /// The rows of the rule check result window that show the errors of the data source: the schematic's electrical,
    /// design or library rule check (as the board's runner in 062 chooses its rows).
    /// </summary>
    private RuleCheckRowType GetCommand(IRuleCheckErrorDataSource errorDataSource)
    {
        switch (errorDataSource)
        {
            case SchSoldafenErrorDataSource _:
                return RuleCheckRowType.SCH_SOLDAFEN;
            case SchFrcErrorDataSource _:
                return RuleCheckRowType.SCH_FRC;
            default:
                return RuleCheckRowType.SCH_DRC;
        }
    }
}
