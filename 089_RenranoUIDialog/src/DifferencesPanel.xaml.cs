/*
 * Grid that owns the differences view model, uses it as its own DataContext and attaches a sort
 * helper to its list view. It also reports column header texts and forwards header clicks to the
 * view model.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog {
  public partial class DifferencesPanel : Grid {

    private DifferencesPanelViewModel _vm;
    public DifferencesPanelViewModel ViewModel { get { return _vm; } }

    private GridViewSortHelper _sort_helper;
    public DifferencesPanel() {
      // The view model is assigned before InitializeComponent, so it is already in place when the
      // XAML content is created.
      _vm = new DifferencesPanelViewModel();
      this.DataContext = _vm;
      InitializeComponent();
      _sort_helper = new GridViewSortHelper(ctlListView);
      _sort_helper.AutoRegistHandler();
    }

    /// <summary>
    /// For each column, a GridViewColumnHeader gives its Content text; otherwise a blank header
    /// falls back to a non-empty sort key, so a blank column sorted by "Name" yields "Name".
    /// </summary>
    public string[] GetViewHeader() {
      return (ctlListView.View as GridView).Columns.Select(col => {
        GridViewColumnHeader header = col.Header as GridViewColumnHeader;
        if (header == null) {
          if (string.IsNullOrEmpty(col.Header.ToStringOrEmpty())) {
            if (!string.IsNullOrEmpty(GridViewSortHelper.GetSortKey(col))) {
              return GridViewSortHelper.GetSortKey(col).ToStringOrEmpty();
            }
          }
          return col.Header.ToStringOrEmpty();
        }
        return (col.Header as GridViewColumnHeader).Content.ToStringOrEmpty();
      }
        ).ToArray();
    }
    private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e) {
      _vm.DoIconHeader();
      // Marking the click handled stops it bubbling further to handlers that don't request handled
      // events.
      e.Handled = true;
    }
  }
}
