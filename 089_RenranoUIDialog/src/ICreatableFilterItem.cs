/*
 * Factory that builds a filter panel item from a filter and a window.
 */
namespace Renrano.UI.Dialog
{
    public interface ICreatableFilterItem
    {
        FilterSettingPanel.FilterItem Create(IFilter filter, Renrano.Interface.UI.Window.IRenranoWindow window);
    }
}
