/*
 * Gives the panel index of an error row and its RuleCheckPanelRowType.
 */
namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckPanelErrorRow
    {
		int RuleCheckPanelIndex { get; }

        RuleCheckPanelRowType GetType();
    }
}
