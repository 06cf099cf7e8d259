/*
 * Filter whose XML string is always empty; assignments are discarded.
 */
using Renrano.Data.Interface.RuleCheck;

internal sealed class NullRuleCheckPanelViewFilter : IRuleCheckPanelViewFilter
{
    public string FilterXmlString
    {
        get => string.Empty;
        set { }
    }
}
