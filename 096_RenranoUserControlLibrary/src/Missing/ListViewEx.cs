using System.Linq;
using System.Windows.Controls;
using Renrano.Utility.Wpf;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The list view the program's dialogs place (XAML of 089, 093 and this part); its callers use the
    /// members of the WPF list view, and its scroll viewer.
    /// </summary>
    public class ListViewEx : ListView
    {
        /// <summary>
        /// The list's own scroll viewer (of its template); null before the template is applied. The layer lists read its
        /// ComputedVerticalScrollBarVisibility to size their columns.
        /// </summary>
        public ScrollViewer scroll { get; private set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            scroll = this.GetDescendantsByType<ScrollViewer>().FirstOrDefault();
        }

        // Its rows are ListViewItemEx, which the dialogs' styles and code name.
        protected override System.Windows.DependencyObject GetContainerForItemOverride() => new ListViewItemEx();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is ListViewItemEx;
    }

    /// <summary>
    /// A row of ListViewEx.
    /// </summary>
    public class ListViewItemEx : ListViewItem
    {
    }
}
