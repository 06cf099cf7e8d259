/*
 * Pairs a panel row type with a string value to form a notice.
 */
namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckPanelNotice
    {
        RuleCheckPanelRowType Type { get; }
        string Value { get; }
    }
}
