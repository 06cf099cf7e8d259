/*
 * Gives the panel row type of an error and a settable visibility flag.
 */
namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckErrorData
    {
		RuleCheckPanelRowType GetRuleCheckPanelRowType();
		bool IsVisible { get; set; }
	}
}
