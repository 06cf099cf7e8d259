/*
 * Saves, loads and clears one panel view filter.
 */
namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckPanelViewFilterSetting
    {
        void SaveFilter(IRuleCheckPanelViewFilter filters);
        IRuleCheckPanelViewFilter LoadFilter();
        void ClearFilter();
    }
}
