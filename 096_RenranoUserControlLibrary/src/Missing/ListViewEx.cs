using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The list view the program's dialogs place (XAML of 089, 093 and this part); its callers use the
    /// members of the WPF list view only.
    /// </summary>
    public class ListViewEx : ListView
    {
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
