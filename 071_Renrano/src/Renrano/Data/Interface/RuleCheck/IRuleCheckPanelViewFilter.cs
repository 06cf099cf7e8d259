/*
 * Holds a view filter as a settable XML string.
 */
namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckPanelViewFilter
    {
        string FilterXmlString { get; set; }
    }
}
