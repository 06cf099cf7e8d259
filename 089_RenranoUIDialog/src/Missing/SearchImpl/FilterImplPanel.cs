using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The filter list of the search panel (its page is in no file): a list of the FilterImpl's
    /// FilterItems whose selection is the SelectedFilterItem. SearchImplPanel reads ctlFilter.
    /// </summary>
    public class FilterImplPanel : ContentControl
    {
        internal ListView ctlFilter;

        public FilterImplPanel()
        {
            ctlFilter = new ListView();
            ctlFilter.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("FilterItems"));
            ctlFilter.SetBinding(Selector.SelectedItemProperty, new Binding("SelectedFilterItem") { Mode = BindingMode.TwoWay });
            Content = ctlFilter;
        }
    }
}
