using System.Linq;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The rule-check list panel asks its ListViewEx for the row a selection change put in focus (in no file).
    /// </summary>
    internal static class ListViewEx_
    {
        /// <summary>
        /// The last row of the kind that the change selected; with none added (a row taken out), the list's selected row.
        /// </summary>
        internal static T GetSelectedFocusItem<T>(this ListViewEx view, SelectionChangedEventArgs e) where T : class
        {
            var added = e?.AddedItems?.OfType<T>().LastOrDefault();
            return added ?? view.SelectedItem as T;
        }
    }
}
